using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Shared;

namespace DMS.Forms
{
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager
                resources = new System.ComponentModel.ComponentResourceManager(typeof (MDI));
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tmr_reminder_info_trigger = new System.Windows.Forms.Timer(this.components);
            this._not_DMS = new System.Windows.Forms.NotifyIcon(this.components);
            this._ctm_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_open_DMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_intray_info = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_reminder_info = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_exit_DMS = new System.Windows.Forms.ToolStripMenuItem();
            this._tmr_up_time = new System.Windows.Forms.Timer(this.components);
            this._tmr_tray_info_trigger = new System.Windows.Forms.Timer(this.components);
            this._ttp_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this._tmr_reminder_info_launcher = new System.Windows.Forms.Timer(this.components);
            this._nav_cabinets = new DMS.Components.Navigator.KryptonNavigator();
            this._tsb_main = new System.Windows.Forms.ToolStrip();
            this._mnu_tool_search = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_tool_search_selected_cabinets = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_tool_user_management = new System.Windows.Forms.ToolStripSplitButton();
            this._mnu_tool_group = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tool_user = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tools_user_search_cabinet_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_tool_workspace = new System.Windows.Forms.ToolStripButton();
            this._mnu_tool_sets = new System.Windows.Forms.ToolStripButton();
            this._mnu_tool_reminders = new System.Windows.Forms.ToolStripButton();
            this._mnu_tools_workspace_set_reminder_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_tool_help = new System.Windows.Forms.ToolStripButton();
            this._mnu_tools_exit_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_tool_exit = new System.Windows.Forms.ToolStripButton();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._ctm_mdi_context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_ctm_help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_ctm_about = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_ctm_minimize_to_tray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_ctm_exit = new System.Windows.Forms.ToolStripMenuItem();
            this._tsl_status_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
            this._tsl_host_type = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_server_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_current_user = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_product_type = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_version = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_system_uptime = new System.Windows.Forms.ToolStripStatusLabel();
            this._mnu_main = new System.Windows.Forms.MenuStrip();
            this._mnu_file = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_search_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_search_selected_cabinets = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tsp_multiple = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_scan = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_device = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_device_profile = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_import_document_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_input_data = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_to_my_intray = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_to_my_intray_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_lock_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_lock = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_minimize_to_tray = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_restart = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_view = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_workspace = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_workspace_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_set = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_set_manager = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_sets_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_reminder = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tools = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_user = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_group = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_cabinet_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_import_recover_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_import = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_recover_data = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_backup_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_backup = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_cabinet_backup = new System.Windows.Forms.ToolStripMenuItem();
            this._tss_backup = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_system_backup = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_restore = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_compilations = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_system_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_system = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_statistics = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_statistics_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_applicaton_log = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_system_log = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_error_log = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_diagnostic_log = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_audit_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_migration_wizard = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_configuration_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_configuration = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_administrator_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_administrator = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_password_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_change_password = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_personalize = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_modules = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_description_of_tools = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_windows = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_cascade = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tile_vertical = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_tile_horizontal = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_close_all = new System.Windows.Forms.ToolStripMenuItem();
            this._tsm_seperator = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_help = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_manual = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_show_tips = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_user_manual_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_check_for_update = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_register_product = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_send_logs = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_update_register_product_sep = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_about = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSpecAny3 = new DMS.Components.Toolkit.ButtonSpecAny();
            this.kryptonContextMenuItem8 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem9 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator4 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem10 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator5 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem11 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.buttonSpecAny2 = new DMS.Components.Toolkit.ButtonSpecAny();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._ctm_scan_management = new DMS.Components.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem2 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator3 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuItem4 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem6 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._ctm_manage_cabinet = new DMS.Components.Toolkit.KryptonContextMenu();
            this._mnu_manage_cabinet_heading = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this._ctm_manage_cabinet_items = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this._mnu_input_document = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._mnu_import_data_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._mnu_import_data = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._mnu_search_document_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._mnu_search_document = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._mnu_backup_cabinet_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._mnu_backup_cabinet = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonManager = new DMS.Components.Toolkit.KryptonManager(this.components);
            this.buttonSpecAny1 = new DMS.Components.Toolkit.ButtonSpecAny();
            this._rmnu_search_cabinet = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems2 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator1 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_scan = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_input_data_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_input_data = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems3 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this._rmnu_to_my_intray = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuSeparator2 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_backup = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_compile = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_lock_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_lock = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_minimize_to_tray = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_restart_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_restart = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_exit = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._ctm_manage_rcabinet = new DMS.Components.Toolkit.KryptonContextMenu();
            this._ctm_manage_rcabinet_heading = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this._ctm_manage_rcabinet_items = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this._rmnu_input_document = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_import_data_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_import_data = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_import_loadfile = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_search_document_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_search_document = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rmnu_backup_cabinet_sep = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this._rmnu_backcup_cabinet = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem3 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems4 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems5 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem5 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems6 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem7 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this._rib_main = new DMS.Components.Ribbon.KryptonRibbon();
            this._bsa_exit_DMS = new DMS.Components.Ribbon.ButtonSpecAppMenu();
            this._rcntxt_document_tools = new DMS.Components.Ribbon.KryptonRibbonContext();
            this._rcntxt_record_tools = new DMS.Components.Ribbon.KryptonRibbonContext();
            this._rcntxt_workspace_tools = new DMS.Components.Ribbon.KryptonRibbonContext();
            this._rtb_home = new DMS.Components.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup3 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple10 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_scan = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rgpScan = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_devices = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_profiles = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rchk_ShowUI = new DMS.Components.Ribbon.KryptonRibbonGroupCheckBox();
            this._grp_cabinets = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple23 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_cabinet_selector = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtrp_cabinet_info = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rlbl_cabinet_name = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this._rlbl_cabinet_description = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this._rlbl_cabinet_in_use = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this.kryptonRibbonGroup6 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple12 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_search = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator1 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple16 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupLabel1 = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this.kryptonRibbonGroupLabel2 = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this.kryptonRibbonGroupLabel3 = new DMS.Components.Ribbon.KryptonRibbonGroupLabel();
            this.kryptonRibbonGroupTriple28 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rcmb_cabinet = new DMS.Components.Ribbon.KryptonRibbonGroupComboBox();
            this._rcmb_field = new DMS.Components.Ribbon.KryptonRibbonGroupComboBox();
            this.btnClearFieldCombo = new DMS.Components.Toolkit.ButtonSpecAny();
            this._rtxt_search = new DMS.Components.Ribbon.KryptonRibbonGroupTextBox();
            this.kryptonRibbonGroupTriple17 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_execute = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup9 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple14 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_workspace = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_reminder = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_set = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup8 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple19 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_exitx = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator6 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple18 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_lock = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_minimize = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_restart = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator7 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple6 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_manual = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_show_tips = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_about = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtb_admin = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._grpb_auditx = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rib_group_audit = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_statistics = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_application_log = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_system_log = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator2 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple1 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_error_logs = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_diagnostic_logs = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator3 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple13 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_Configuration = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_Administrator = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup7 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple5 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_check_for_update = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_register_product = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtb_modules = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgp_plugins = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple4 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rmnu_description_of_tools = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtr_plugins = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rtp_user_preference = new DMS.Components.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup1 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple11 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_change_username = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_change_password = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_personalize = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtb_tools = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._grp_access = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple22 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_user = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_cabinet = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple21 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_recover_data = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._grp_import_export = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple29 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_import_file = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_import_cabinet_1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_import_cabinet_2 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple30 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_migratation_wizard = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator8 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple25 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_backup = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_System_backup = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple3 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this.rbtn_restore_system = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtab_picture = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgrp_image = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rgrp_annotations = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._krgl_annotation_lines = new DMS.Components.Ribbon.KryptonRibbonGroupLines();
            this.kryptonRibbonGroupTriple24 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_print1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_mail1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rtab_text = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgrp_text = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rtab_audio_video = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgrp_media = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rtab_pdf = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgrp_pdf = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rtab_web = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgrp_web = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rtab_record = new DMS.Components.Ribbon.KryptonRibbonTab();
            this._rgp_record = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._rtab_workspace = new DMS.Components.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup2 = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple2 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_scan1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple7 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_devices1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rchk_ShowUI1 = new DMS.Components.Ribbon.KryptonRibbonGroupCheckBox();
            this._rbtn_profiles1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator4 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple8 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this.Rbtn_Open = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_save = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_send_to_intray = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupSeparator5 = new DMS.Components.Ribbon.KryptonRibbonGroupSeparator();
            this.kryptonRibbonGroupTriple9 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_forward = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_share = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_refresh_intray = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple15 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rbtn_print = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_mail = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rgrp_scanned_image = new DMS.Components.Ribbon.KryptonRibbonGroup();
            this._krgl_scanned_image_annotations = new DMS.Components.Ribbon.KryptonRibbonGroupLines();
            this._rbtn_show_ui1 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rbtn_show_ui = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._bsa_help = new DMS.Components.Toolkit.ButtonSpecAny();
            this._imgLst_annotations = new System.Windows.Forms.ImageList(this.components);
            this.kryptonRibbonGroupButton15 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._bsa_execute_query = new DMS.Components.Toolkit.ButtonSpecAny();
            this._grp_lns_modules = new DMS.Components.Ribbon.KryptonRibbonGroupLines();
            this.kryptonRibbonGroupTriple20 = new DMS.Components.Ribbon.KryptonRibbonGroupTriple();
            this._rmnu_cabinet_list = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._rmnu_input = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton6 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton7 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton16 = new DMS.Components.Ribbon.KryptonRibbonGroupButton();
            this._ctm_menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nav_cabinets)).BeginInit();
            this._nav_cabinets.SuspendLayout();
            this._tsb_main.SuspendLayout();
            this._sts_status.SuspendLayout();
            this._ctm_mdi_context.SuspendLayout();
            this._mnu_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._rib_main)).BeginInit();
            this.SuspendLayout();
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(32, 19);
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabel1.Text = "Ready...";
            this._tmr_reminder_info_trigger.Interval = 50000;
            this._not_DMS.ContextMenuStrip = this._ctm_menu;
            this._not_DMS.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this._not_DMS_MouseDoubleClick);
            this._ctm_menu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_open_DMS,
            this.toolStripMenuItem15,
            this._mnu_intray_info,
            this.toolStripSeparator1,
            this._mnu_reminder_info,
            this.toolStripSeparator2,
            this._mnu_exit_DMS});
            this._ctm_menu.Name = "_ctm_menu";
            this._ctm_menu.Size = new System.Drawing.Size(150, 110);
            this._mnu_open_DMS.Name = "_mnu_open_DMS";
            this._mnu_open_DMS.Size = new System.Drawing.Size(149, 22);
            this._mnu_open_DMS.Text = "Open ";
            this._mnu_open_DMS.Click += new System.EventHandler(this._mnu_open_DMS_Click);
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(146, 6);
            this._mnu_intray_info.Name = "_mnu_intray_info";
            this._mnu_intray_info.Size = new System.Drawing.Size(149, 22);
            this._mnu_intray_info.Text = "Intray Info";
            this._mnu_intray_info.Click += new System.EventHandler(this._mnu_info_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
            this._mnu_reminder_info.Name = "_mnu_reminder_info";
            this._mnu_reminder_info.Size = new System.Drawing.Size(149, 22);
            this._mnu_reminder_info.Text = "Reminder Info";
            this._mnu_reminder_info.Click += new System.EventHandler(this._mnu_reminder_info_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(146, 6);
            this._mnu_exit_DMS.Name = "_mnu_exit_DMS";
            this._mnu_exit_DMS.Size = new System.Drawing.Size(149, 22);
            this._mnu_exit_DMS.Text = "Exit";
            this._mnu_exit_DMS.Click += new System.EventHandler(this._mnu_exit_Click);
            this._tmr_up_time.Enabled = true;
            this._tmr_up_time.Interval = 60000;
            this._tmr_up_time.Tick += new System.EventHandler(this._tmr_up_time_Tick);
            this._tmr_tray_info_trigger.Interval = 100000;
            this._tmr_tray_info_trigger.Tick += new System.EventHandler(this._tmr_tray_info_trigger_Tick);
            this._tmr_reminder_info_launcher.Interval = 50000;
            this._nav_cabinets.AutoSize = true;
            this._nav_cabinets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._nav_cabinets.Bar.BarOrientation = DMS.Components.Toolkit.VisualOrientation.Bottom;
            this._nav_cabinets.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.None;
            this._nav_cabinets.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Hide;
            this._nav_cabinets.Button.NextButton.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.FixedTop;
            this._nav_cabinets.Button.NextButton.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._nav_cabinets.Button.NextButton.UniqueName = "C040B82CAA434A07C040B82CAA434A07";
            this._nav_cabinets.Button.PreviousButton.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.FixedTop;
            this._nav_cabinets.Button.PreviousButton.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._nav_cabinets.Button.PreviousButton.UniqueName = "FCE59B45EA154AA9FCE59B45EA154AA9";
            this._nav_cabinets.Dock = System.Windows.Forms.DockStyle.Top;
            this._nav_cabinets.Location = new System.Drawing.Point(0, 164);
            this._nav_cabinets.Name = "_nav_cabinets";
            this._nav_cabinets.NavigatorMode = DMS.Components.Navigator.NavigatorMode.BarRibbonTabOnly;
            this._nav_cabinets.PageBackStyle = DMS.Components.Toolkit.PaletteBackStyle.RibbonInactiveTab;
            this._nav_cabinets.Panel.PanelBackStyle = DMS.Components.Toolkit.PaletteBackStyle.RibbonInactiveFormDocked;
            this._nav_cabinets.Size = new System.Drawing.Size(1380, 21);
            this._nav_cabinets.TabIndex = 4;
            this._nav_cabinets.SelectedPageChanged += new System.EventHandler(this._nav_cabinets_SelectedPageChanged);
            this._nav_cabinets.DoubleClick += new System.EventHandler(this._nav_cabinets_DoubleClick);
            this._tsb_main.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._tsb_main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._tsb_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_tool_search,
            this._mnu_tool_user_management,
            this._mnu_tools_user_search_cabinet_sep,
            this._mnu_tool_workspace,
            this._mnu_tool_sets,
            this._mnu_tool_reminders,
            this._mnu_tools_workspace_set_reminder_sep,
            this._mnu_tool_help,
            this._mnu_tools_exit_sep,
            this._mnu_tool_exit});
            this._tsb_main.Location = new System.Drawing.Point(0, 139);
            this._tsb_main.Name = "_tsb_main";
            this._tsb_main.Size = new System.Drawing.Size(1380, 25);
            this._tsb_main.TabIndex = 3;
            this._tsb_main.Text = "toolStrip1";
            // _mnu_tool_search
            this._mnu_tool_search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_search.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_tool_search_selected_cabinets,
            this.toolStripMenuItem1});
            this._mnu_tool_search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_search.Name = "_mnu_tool_search";
            this._mnu_tool_search.Size = new System.Drawing.Size(16, 22);
            this._mnu_tool_search.Text = "Search Selected Cabinets";
            this._mnu_tool_search.ToolTipText = "System Search";
            this._mnu_tool_search.Visible = false;
            this._mnu_tool_search.ButtonClick += new System.EventHandler(this._mnu_search_selected_cabinets_Click);
            // _mnu_tool_search_selected_cabinets
            this._mnu_tool_search_selected_cabinets.Name = "_mnu_tool_search_selected_cabinets";
            this._mnu_tool_search_selected_cabinets.Size = new System.Drawing.Size(167, 22);
            this._mnu_tool_search_selected_cabinets.Text = "Multiple Cabinets";
            this._mnu_tool_search_selected_cabinets.Click += new System.EventHandler(this._mnu_search_selected_cabinets_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 6);
            // _mnu_tool_user_management
            this._mnu_tool_user_management.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_user_management.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_tool_group,
            this._mnu_tool_user});
            this._mnu_tool_user_management.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_user_management.Name = "_mnu_tool_user_management";
            this._mnu_tool_user_management.Size = new System.Drawing.Size(16, 22);
            this._mnu_tool_user_management.Text = "Group Management";
            this._mnu_tool_user_management.ToolTipText = "System Access Management";
            this._mnu_tool_user_management.Visible = false;
            this._mnu_tool_user_management.ButtonClick += new System.EventHandler(this._mnu_group_Click);
            // _mnu_tool_group
            this._mnu_tool_group.Name = "_mnu_tool_group";
            this._mnu_tool_group.Size = new System.Drawing.Size(208, 22);
            this._mnu_tool_group.Text = "Group..";
            this._mnu_tool_group.Visible = false;
            this._mnu_tool_group.Click += new System.EventHandler(this._mnu_group_Click);
            // _mnu_tool_user
            this._mnu_tool_user.Name = "_mnu_tool_user";
            this._mnu_tool_user.Size = new System.Drawing.Size(208, 22);
            this._mnu_tool_user.Text = "Manage Users && Groups..";
            this._mnu_tool_user.Click += new System.EventHandler(this._mnu_user_Click);
            // _mnu_tools_user_search_cabinet_sep
            this._mnu_tools_user_search_cabinet_sep.Name = "_mnu_tools_user_search_cabinet_sep";
            this._mnu_tools_user_search_cabinet_sep.Size = new System.Drawing.Size(6, 25);
            this._mnu_tools_user_search_cabinet_sep.Visible = false;
            // _mnu_tool_workspace
            this._mnu_tool_workspace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_workspace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_workspace.Name = "_mnu_tool_workspace";
            this._mnu_tool_workspace.Size = new System.Drawing.Size(23, 22);
            this._mnu_tool_workspace.Text = "Workspace";
            this._mnu_tool_workspace.ToolTipText = "Working Area - Image Acquisition, Image Manipulation, Document/Record Management";
            this._mnu_tool_workspace.Visible = false;
            this._mnu_tool_workspace.Click += new System.EventHandler(this._mnu_workspace_Click);
            // _mnu_tool_sets
            this._mnu_tool_sets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_sets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_sets.Name = "_mnu_tool_sets";
            this._mnu_tool_sets.Size = new System.Drawing.Size(23, 22);
            this._mnu_tool_sets.Text = "Set Management";
            this._mnu_tool_sets.Visible = false;
            this._mnu_tool_sets.Click += new System.EventHandler(this._mnu_set_Click);
            // _mnu_tool_reminders
            this._mnu_tool_reminders.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_reminders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_reminders.Name = "_mnu_tool_reminders";
            this._mnu_tool_reminders.Size = new System.Drawing.Size(23, 22);
            this._mnu_tool_reminders.Text = "Reminder Management";
            this._mnu_tool_reminders.Visible = false;
            this._mnu_tool_reminders.Click += new System.EventHandler(this._mnu_reminder_Click);
            // _mnu_tools_workspace_set_reminder_sep
            this._mnu_tools_workspace_set_reminder_sep.Name = "_mnu_tools_workspace_set_reminder_sep";
            this._mnu_tools_workspace_set_reminder_sep.Size = new System.Drawing.Size(6, 25);
            this._mnu_tools_workspace_set_reminder_sep.Visible = false;
            // _mnu_tool_help
            this._mnu_tool_help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_help.Name = "_mnu_tool_help";
            this._mnu_tool_help.Size = new System.Drawing.Size(23, 22);
            this._mnu_tool_help.Text = "Help";
            this._mnu_tool_help.Click += new System.EventHandler(this._mnu_manual_Click);
            // _mnu_tools_exit_sep
            this._mnu_tools_exit_sep.Name = "_mnu_tools_exit_sep";
            this._mnu_tools_exit_sep.Size = new System.Drawing.Size(6, 25);
            // _mnu_tool_exit
            this._mnu_tool_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mnu_tool_exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_tool_exit.Name = "_mnu_tool_exit";
            this._mnu_tool_exit.Size = new System.Drawing.Size(23, 22);
            this._mnu_tool_exit.Text = "Exit ";
            this._mnu_tool_exit.Click += new System.EventHandler(this._mnu_exit_Click);
            this._sts_status.ContextMenuStrip = this._ctm_mdi_context;
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status_info,
            this._tsp_progress,
            this._tsl_host_type,
            this._tsl_server_status,
            this._tsl_current_user,
            this._tsl_product_type,
            this._tsl_version,
            this._tsl_system_uptime});
            this._sts_status.Location = new System.Drawing.Point(0, 660);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(1380, 22);
            this._sts_status.TabIndex = 6;
            this._ctm_mdi_context.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_mdi_context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_ctm_help,
            this.toolStripMenuItem2,
            this._mnu_ctm_about,
            this.toolStripMenuItem3,
            this._mnu_ctm_minimize_to_tray,
            this.toolStripMenuItem4,
            this._mnu_ctm_exit});
            this._ctm_mdi_context.Name = "contextMenuStrip1";
            this._ctm_mdi_context.Size = new System.Drawing.Size(164, 110);
            this._mnu_ctm_help.Name = "_mnu_ctm_help";
            this._mnu_ctm_help.Size = new System.Drawing.Size(163, 22);
            this._mnu_ctm_help.Text = "Help";
            this._mnu_ctm_help.Click += new System.EventHandler(this._mnu_manual_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(160, 6);
            this._mnu_ctm_about.Name = "_mnu_ctm_about";
            this._mnu_ctm_about.Size = new System.Drawing.Size(163, 22);
            this._mnu_ctm_about.Text = "About";
            this._mnu_ctm_about.Click += new System.EventHandler(this._mnu_about_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(160, 6);
            this._mnu_ctm_minimize_to_tray.Name = "_mnu_ctm_minimize_to_tray";
            this._mnu_ctm_minimize_to_tray.Size = new System.Drawing.Size(163, 22);
            this._mnu_ctm_minimize_to_tray.Text = "Minimze To Tray";
            this._mnu_ctm_minimize_to_tray.Click += new System.EventHandler(this._mnu_minimize_to_tray_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(160, 6);
            this._mnu_ctm_exit.Name = "_mnu_ctm_exit";
            this._mnu_ctm_exit.Size = new System.Drawing.Size(163, 22);
            this._mnu_ctm_exit.Text = "Exit";
            this._mnu_ctm_exit.Click += new System.EventHandler(this._mnu_exit_Click);
            this._tsl_status_info.Name = "_tsl_status_info";
            this._tsl_status_info.Size = new System.Drawing.Size(39, 17);
            this._tsl_status_info.Text = "Ready";
            this._tsl_status_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._tsp_progress.Margin = new System.Windows.Forms.Padding(1, 3, 10, 3);
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(100, 23);
            this._tsp_progress.Visible = false;
            this._tsl_host_type.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this._tsl_host_type.Name = "_tsl_host_type";
            this._tsl_host_type.Size = new System.Drawing.Size(32, 17);
            this._tsl_host_type.Text = "Host";
            this._tsl_server_status.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this._tsl_server_status.Name = "_tsl_server_status";
            this._tsl_server_status.Size = new System.Drawing.Size(116, 22);
            this._tsl_server_status.Text = "Server Status: Offline";
            this._tsl_server_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._tsl_current_user.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this._tsl_current_user.Name = "_tsl_current_user";
            this._tsl_current_user.Size = new System.Drawing.Size(73, 17);
            this._tsl_current_user.Text = "Current User";
            this._tsl_current_user.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._tsl_product_type.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this._tsl_product_type.Name = "_tsl_product_type";
            this._tsl_product_type.Size = new System.Drawing.Size(0, 17);
            this._tsl_version.Margin = new System.Windows.Forms.Padding(0);
            this._tsl_version.Name = "_tsl_version";
            this._tsl_version.Size = new System.Drawing.Size(33, 22);
            this._tsl_version.Text = "Ver 5";
            this._tsl_version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._tsl_system_uptime.Margin = new System.Windows.Forms.Padding(0);
            this._tsl_system_uptime.Name = "_tsl_system_uptime";
            this._tsl_system_uptime.Size = new System.Drawing.Size(1032, 22);
            this._tsl_system_uptime.Spring = true;
            this._tsl_system_uptime.Text = "Active For: 0 Minute(s)";
            this._tsl_system_uptime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._mnu_main.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._mnu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_file,
            this._mnu_view,
            this._mnu_tools,
            this._mnu_modules,
            this._mnu_windows,
            this._mnu_help});
            this._mnu_main.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this._mnu_main.Location = new System.Drawing.Point(0, 115);
            this._mnu_main.MdiWindowListItem = this._mnu_windows;
            this._mnu_main.Name = "_mnu_main";
            this._mnu_main.Size = new System.Drawing.Size(1380, 24);
            this._mnu_main.TabIndex = 2;
            this._mnu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_search_cabinet,
            this.toolStripSeparator4,
            this._mnu_scan,
            this._mnu_device,
            this._mnu_import_document_sep,
            this._mnu_input_data,
            this._mnu_lock_sep,
            this._mnu_lock,
            this._mnu_minimize_to_tray,
            this.toolStripMenuItem5,
            this._mnu_restart,
            this._mnu_exit});
            this._mnu_file.Name = "_mnu_file";
            this._mnu_file.Size = new System.Drawing.Size(37, 20);
            this._mnu_file.Text = "File";
            this._mnu_search_cabinet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_search_selected_cabinets,
            this._mnu_tsp_multiple});
            this._mnu_search_cabinet.MergeIndex = 0;
            this._mnu_search_cabinet.Name = "_mnu_search_cabinet";
            this._mnu_search_cabinet.Size = new System.Drawing.Size(280, 22);
            this._mnu_search_cabinet.Text = "Search";
            this._mnu_search_cabinet.Visible = false;
            this._mnu_search_selected_cabinets.Name = "_mnu_search_selected_cabinets";
            this._mnu_search_selected_cabinets.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this._mnu_search_selected_cabinets.Size = new System.Drawing.Size(208, 22);
            this._mnu_search_selected_cabinets.Text = "Multiple Cabinets";
            this._mnu_search_selected_cabinets.Click += new System.EventHandler(this._mnu_search_selected_cabinets_Click);
            this._mnu_tsp_multiple.Name = "_mnu_tsp_multiple";
            this._mnu_tsp_multiple.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(277, 6);
            this._mnu_scan.Name = "_mnu_scan";
            this._mnu_scan.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this._mnu_scan.Size = new System.Drawing.Size(280, 22);
            this._mnu_scan.Text = "Scan";
            this._mnu_scan.Visible = false;
            this._mnu_scan.Click += new System.EventHandler(this._mnu_scan_Click);
            this._mnu_device.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_device_profile});
            this._mnu_device.Name = "_mnu_device";
            this._mnu_device.Size = new System.Drawing.Size(280, 22);
            this._mnu_device.Text = "Device";
            this._mnu_device_profile.Name = "_mnu_device_profile";
            this._mnu_device_profile.Size = new System.Drawing.Size(146, 22);
            this._mnu_device_profile.Text = "Device Profile";
            this._mnu_import_document_sep.MergeIndex = 1;
            this._mnu_import_document_sep.Name = "_mnu_import_document_sep";
            this._mnu_import_document_sep.Size = new System.Drawing.Size(277, 6);
            this._mnu_import_document_sep.Visible = false;
            this._mnu_input_data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_to_my_intray,
            this._mnu_to_my_intray_sep});
            this._mnu_input_data.MergeIndex = 2;
            this._mnu_input_data.Name = "_mnu_input_data";
            this._mnu_input_data.Size = new System.Drawing.Size(280, 22);
            this._mnu_input_data.Text = "Import File(s)";
            this._mnu_input_data.Visible = false;
            // _mnu_to_my_intray
            this._mnu_to_my_intray.Name = "_mnu_to_my_intray";
            this._mnu_to_my_intray.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I;
            this._mnu_to_my_intray.Size = new System.Drawing.Size(174, 22);
            this._mnu_to_my_intray.Text = "To My Intray";
            this._mnu_to_my_intray.Click += new System.EventHandler(this._mnu_to_my_intray_Click);
            // _mnu_to_my_intray_sep
            this._mnu_to_my_intray_sep.Name = "_mnu_to_my_intray_sep";
            this._mnu_to_my_intray_sep.Size = new System.Drawing.Size(171, 6);
            // _mnu_lock_sep
            this._mnu_lock_sep.MergeIndex = 4;
            this._mnu_lock_sep.Name = "_mnu_lock_sep";
            this._mnu_lock_sep.Size = new System.Drawing.Size(277, 6);
            this._mnu_lock_sep.Visible = false;
            this._mnu_lock.MergeIndex = 6;
            this._mnu_lock.Name = "_mnu_lock";
            this._mnu_lock.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.L)));
            this._mnu_lock.Size = new System.Drawing.Size(280, 22);
            this._mnu_lock.Text = "Lock";
            this._mnu_lock.Click += new System.EventHandler(this._mnu_lock_Click);
            this._mnu_minimize_to_tray.MergeIndex = 7;
            this._mnu_minimize_to_tray.Name = "_mnu_minimize_to_tray";
            this._mnu_minimize_to_tray.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.T)));
            this._mnu_minimize_to_tray.Size = new System.Drawing.Size(280, 22);
            this._mnu_minimize_to_tray.Text = "Minimize To System Tray";
            this._mnu_minimize_to_tray.Click += new System.EventHandler(this._mnu_minimize_to_tray_Click);
            this.toolStripMenuItem5.MergeIndex = 8;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(277, 6);
            this._mnu_restart.MergeIndex = 9;
            this._mnu_restart.Name = "_mnu_restart";
            this._mnu_restart.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.R)));
            this._mnu_restart.Size = new System.Drawing.Size(280, 22);
            this._mnu_restart.Text = "Restart";
            this._mnu_restart.Click += new System.EventHandler(this._mnu_log_off_Click);
            this._mnu_exit.MergeIndex = 10;
            this._mnu_exit.Name = "_mnu_exit";
            this._mnu_exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this._mnu_exit.Size = new System.Drawing.Size(280, 22);
            this._mnu_exit.Text = "Exit";
            this._mnu_exit.Click += new System.EventHandler(this._mnu_exit_Click);
            this._mnu_view.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_workspace,
            this._mnu_workspace_sep,
            this._mnu_set,
            this._mnu_sets_sep,
            this._mnu_reminder});
            this._mnu_view.Name = "_mnu_view";
            this._mnu_view.Size = new System.Drawing.Size(44, 20);
            this._mnu_view.Text = "View";
            this._mnu_view.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._mnu_workspace.Name = "_mnu_workspace";
            this._mnu_workspace.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W;
            this._mnu_workspace.Size = new System.Drawing.Size(173, 22);
            this._mnu_workspace.Text = "Workspace";
            this._mnu_workspace.ToolTipText = "Working Area - Image Acquisition, Image Manipulation, Document/Record Management";
            this._mnu_workspace.Visible = false;
            this._mnu_workspace.Click += new System.EventHandler(this._mnu_workspace_Click);
            this._mnu_workspace_sep.Name = "_mnu_workspace_sep";
            this._mnu_workspace_sep.Size = new System.Drawing.Size(170, 6);
            this._mnu_workspace_sep.Visible = false;
            this._mnu_set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_set_manager});
            this._mnu_set.Name = "_mnu_set";
            this._mnu_set.Size = new System.Drawing.Size(173, 22);
            this._mnu_set.Text = "Sets";
            this._mnu_set.Visible = false;
            this._mnu_set_manager.Name = "_mnu_set_manager";
            this._mnu_set_manager.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this._mnu_set_manager.Size = new System.Drawing.Size(176, 22);
            this._mnu_set_manager.Text = "Set Manager";
            this._mnu_set_manager.Click += new System.EventHandler(this._mnu_set_Click);
            this._mnu_sets_sep.Name = "_mnu_sets_sep";
            this._mnu_sets_sep.Size = new System.Drawing.Size(170, 6);
            this._mnu_sets_sep.Visible = false;
            this._mnu_reminder.Name = "_mnu_reminder";
            this._mnu_reminder.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R;
            this._mnu_reminder.Size = new System.Drawing.Size(173, 22);
            this._mnu_reminder.Text = "Reminder";
            this._mnu_reminder.Visible = false;
            this._mnu_reminder.Click += new System.EventHandler(this._mnu_reminder_Click);
            this._mnu_tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_user,
            this._mnu_group,
            this._mnu_cabinet_sep,
            this._mnu_cabinet,
            this._mnu_import_recover_sep,
            this._mnu_import,
            this._mnu_recover_data,
            this._mnu_backup_sep,
            this._mnu_backup,
            this._mnu_restore,
            this._mnu_compilations,
            this._mnu_system_sep,
            this._mnu_system,
            this._mnu_password_sep,
            this._mnu_change_password,
            this._mnu_personalize});
            this._mnu_tools.Name = "_mnu_tools";
            this._mnu_tools.Size = new System.Drawing.Size(48, 20);
            this._mnu_tools.Text = "Tools";
            this._mnu_tools.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._mnu_user.Name = "_mnu_user";
            this._mnu_user.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U;
            this._mnu_user.Size = new System.Drawing.Size(244, 22);
            this._mnu_user.Text = "Manage Users / Groups...";
            this._mnu_user.Visible = false;
            this._mnu_user.Click += new System.EventHandler(this._mnu_user_Click);
            this._mnu_group.Name = "_mnu_group";
            this._mnu_group.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.G;
            this._mnu_group.Size = new System.Drawing.Size(244, 22);
            this._mnu_group.Text = "Create / Modify Group...";
            this._mnu_group.Visible = false;
            this._mnu_group.Click += new System.EventHandler(this._mnu_group_Click);
            this._mnu_cabinet_sep.Name = "_mnu_cabinet_sep";
            this._mnu_cabinet_sep.Size = new System.Drawing.Size(241, 6);
            this._mnu_cabinet_sep.Visible = false;
            this._mnu_cabinet.Name = "_mnu_cabinet";
            this._mnu_cabinet.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this._mnu_cabinet.Size = new System.Drawing.Size(244, 22);
            this._mnu_cabinet.Text = "Manage Cabinets...";
            this._mnu_cabinet.Visible = false;
            this._mnu_cabinet.Click += new System.EventHandler(this._mnu_cabinet_Click);
            this._mnu_import_recover_sep.Name = "_mnu_import_recover_sep";
            this._mnu_import_recover_sep.Size = new System.Drawing.Size(241, 6);
            this._mnu_import_recover_sep.Visible = false;
            this._mnu_import.Name = "_mnu_import";
            this._mnu_import.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O;
            this._mnu_import.Size = new System.Drawing.Size(244, 22);
            this._mnu_import.Text = "Import Data...";
            this._mnu_import.Visible = false;
            this._mnu_import.Click += new System.EventHandler(this._mnu_import_Click);
            this._mnu_recover_data.Name = "_mnu_recover_data";
            this._mnu_recover_data.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V;
            this._mnu_recover_data.Size = new System.Drawing.Size(244, 22);
            this._mnu_recover_data.Text = "Recover Data...";
            this._mnu_recover_data.Visible = false;
            this._mnu_recover_data.Click += new System.EventHandler(this._mnu_recycle_data_Click);
            this._mnu_backup_sep.Name = "_mnu_backup_sep";
            this._mnu_backup_sep.Size = new System.Drawing.Size(241, 6);
            this._mnu_backup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_cabinet_backup,
            this._tss_backup,
            this._mnu_system_backup});
            this._mnu_backup.MergeIndex = 3;
            this._mnu_backup.Name = "_mnu_backup";
            this._mnu_backup.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B;
            this._mnu_backup.Size = new System.Drawing.Size(244, 22);
            this._mnu_backup.Text = "Backup";
            this._mnu_backup.Visible = false;
            this._mnu_cabinet_backup.Name = "_mnu_cabinet_backup";
            this._mnu_cabinet_backup.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.C)));
            this._mnu_cabinet_backup.Size = new System.Drawing.Size(189, 22);
            this._mnu_cabinet_backup.Text = "Cabinet...";
            this._mnu_cabinet_backup.Click += new System.EventHandler(this._mnu_cabinet_backup_Click);
            this._tss_backup.Name = "_tss_backup";
            this._tss_backup.Size = new System.Drawing.Size(186, 6);
            this._mnu_system_backup.Name = "_mnu_system_backup";
            this._mnu_system_backup.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.S)));
            this._mnu_system_backup.Size = new System.Drawing.Size(189, 22);
            this._mnu_system_backup.Text = "System...";
            this._mnu_system_backup.Click += new System.EventHandler(this._mnu_system_backup_Click);
            this._mnu_restore.Name = "_mnu_restore";
            this._mnu_restore.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Y;
            this._mnu_restore.Size = new System.Drawing.Size(244, 22);
            this._mnu_restore.Text = "Restore System";
            this._mnu_restore.Visible = false;
            this._mnu_restore.Click += new System.EventHandler(this._mnu_restore_Click);
            this._mnu_compilations.MergeIndex = 5;
            this._mnu_compilations.Name = "_mnu_compilations";
            this._mnu_compilations.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L;
            this._mnu_compilations.Size = new System.Drawing.Size(244, 22);
            this._mnu_compilations.Text = "Compile";
            this._mnu_compilations.Visible = false;
            this._mnu_system_sep.Name = "_mnu_system_sep";
            this._mnu_system_sep.Size = new System.Drawing.Size(241, 6);
            this._mnu_system.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_statistics,
            this._mnu_statistics_sep,
            this._mnu_applicaton_log,
            this._mnu_system_log,
            this._mnu_error_log,
            this._mnu_diagnostic_log,
            this._mnu_audit_sep,
            this._mnu_migration_wizard,
            this._mnu_configuration_sep,
            this._mnu_configuration,
            this._mnu_administrator_sep,
            this._mnu_administrator});
            this._mnu_system.Name = "_mnu_system";
            this._mnu_system.Size = new System.Drawing.Size(244, 22);
            this._mnu_system.Text = "System";
            this._mnu_system.Visible = false;
            this._mnu_statistics.Name = "_mnu_statistics";
            this._mnu_statistics.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T;
            this._mnu_statistics.Size = new System.Drawing.Size(214, 22);
            this._mnu_statistics.Text = "Statistics...";
            this._mnu_statistics.Visible = false;
            this._mnu_statistics.Click += new System.EventHandler(this._mnu_statistics_Click);
            this._mnu_statistics_sep.Name = "_mnu_statistics_sep";
            this._mnu_statistics_sep.Size = new System.Drawing.Size(211, 6);
            this._mnu_statistics_sep.Visible = false;
            this._mnu_applicaton_log.Name = "_mnu_applicaton_log";
            this._mnu_applicaton_log.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this._mnu_applicaton_log.Size = new System.Drawing.Size(214, 22);
            this._mnu_applicaton_log.Text = "Application Audit...";
            this._mnu_applicaton_log.Visible = false;
            this._mnu_applicaton_log.Click += new System.EventHandler(this._mnu_applicaton_log_Click);
            this._mnu_system_log.Name = "_mnu_system_log";
            this._mnu_system_log.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            this._mnu_system_log.Size = new System.Drawing.Size(214, 22);
            this._mnu_system_log.Text = "System Audit...";
            this._mnu_system_log.Visible = false;
            this._mnu_system_log.Click += new System.EventHandler(this._mnu_system_log_Click);
            this._mnu_error_log.Name = "_mnu_error_log";
            this._mnu_error_log.Size = new System.Drawing.Size(214, 22);
            this._mnu_error_log.Text = "Error Logs";
            this._mnu_error_log.Click += new System.EventHandler(this._mnu_error_log_Click);
            this._mnu_diagnostic_log.Name = "_mnu_diagnostic_log";
            this._mnu_diagnostic_log.Size = new System.Drawing.Size(214, 22);
            this._mnu_diagnostic_log.Text = "Diagnostics";
            this._mnu_diagnostic_log.Click += new System.EventHandler(this._mnu_diagnostic_log_Click);
            this._mnu_audit_sep.Name = "_mnu_audit_sep";
            this._mnu_audit_sep.Size = new System.Drawing.Size(211, 6);
            this._mnu_audit_sep.Visible = false;
            this._mnu_migration_wizard.Name = "_mnu_migration_wizard";
            this._mnu_migration_wizard.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z;
            this._mnu_migration_wizard.Size = new System.Drawing.Size(214, 22);
            this._mnu_migration_wizard.Text = "Migration Wizard...";
            this._mnu_migration_wizard.Visible = false;
            this._mnu_migration_wizard.Click += new System.EventHandler(this._mnu_migration_wizard_Click);
            this._mnu_configuration_sep.Name = "_mnu_configuration_sep";
            this._mnu_configuration_sep.Size = new System.Drawing.Size(211, 6);
            this._mnu_configuration_sep.Visible = false;
            this._mnu_configuration.Name = "_mnu_configuration";
            this._mnu_configuration.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this._mnu_configuration.Size = new System.Drawing.Size(214, 22);
            this._mnu_configuration.Text = "Configurations...";
            this._mnu_configuration.Visible = false;
            this._mnu_configuration.Click += new System.EventHandler(this._mnu_configuration_Click);
            this._mnu_administrator_sep.Name = "_mnu_administrator_sep";
            this._mnu_administrator_sep.Size = new System.Drawing.Size(211, 6);
            this._mnu_administrator_sep.Visible = false;
            this._mnu_administrator.Name = "_mnu_administrator";
            this._mnu_administrator.Size = new System.Drawing.Size(214, 22);
            this._mnu_administrator.Text = "Administrator...";
            this._mnu_administrator.Visible = false;
            this._mnu_administrator.Click += new System.EventHandler(this._mnu_administrator_Click);
            this._mnu_password_sep.Name = "_mnu_password_sep";
            this._mnu_password_sep.Size = new System.Drawing.Size(241, 6);
            this._mnu_change_password.Name = "_mnu_change_password";
            this._mnu_change_password.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
            this._mnu_change_password.Size = new System.Drawing.Size(244, 22);
            this._mnu_change_password.Text = "Change Password...";
            this._mnu_change_password.Click += new System.EventHandler(this._mnu_change_password_Click);
            this._mnu_personalize.Name = "_mnu_personalize";
            this._mnu_personalize.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q;
            this._mnu_personalize.Size = new System.Drawing.Size(244, 22);
            this._mnu_personalize.Text = "Preference...";
            this._mnu_personalize.Click += new System.EventHandler(this._mnu_options_Click);
            this._mnu_modules.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_description_of_tools});
            this._mnu_modules.Name = "_mnu_modules";
            this._mnu_modules.Size = new System.Drawing.Size(65, 20);
            this._mnu_modules.Text = "Modules";
            this._mnu_description_of_tools.Name = "_mnu_description_of_tools";
            this._mnu_description_of_tools.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this._mnu_description_of_tools.Size = new System.Drawing.Size(206, 22);
            this._mnu_description_of_tools.Text = "Module Manager";
            this._mnu_description_of_tools.Click += new System.EventHandler(this._mnu_description_of_tools_Click);
            this._mnu_windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_cascade,
            this._mnu_tile_vertical,
            this._mnu_tile_horizontal,
            this._mnu_close_all,
            this._tsm_seperator});
            this._mnu_windows.Name = "_mnu_windows";
            this._mnu_windows.Size = new System.Drawing.Size(68, 20);
            this._mnu_windows.Text = "Windows";
            this._mnu_windows.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._mnu_windows.DropDownOpening += new System.EventHandler(this._mnu_windows_DropDownOpening);
            this._mnu_cascade.Name = "_mnu_cascade";
            this._mnu_cascade.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Space)));
            this._mnu_cascade.Size = new System.Drawing.Size(236, 22);
            this._mnu_cascade.Text = "Cascade";
            this._mnu_cascade.Click += new System.EventHandler(this._mnu_cascade_Click);
            this._mnu_tile_vertical.Name = "_mnu_tile_vertical";
            this._mnu_tile_vertical.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.RButton)));
            this._mnu_tile_vertical.Size = new System.Drawing.Size(236, 22);
            this._mnu_tile_vertical.Text = "Tile Vertical";
            this._mnu_tile_vertical.Click += new System.EventHandler(this._mnu_tile_vertical_Click);
            this._mnu_tile_horizontal.Name = "_mnu_tile_horizontal";
            this._mnu_tile_horizontal.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.LButton)));
            this._mnu_tile_horizontal.Size = new System.Drawing.Size(236, 22);
            this._mnu_tile_horizontal.Text = "Tile Horizontal";
            this._mnu_tile_horizontal.Click += new System.EventHandler(this._mnu_tile_horizontal_Click);
            this._mnu_close_all.Name = "_mnu_close_all";
            this._mnu_close_all.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.X)));
            this._mnu_close_all.Size = new System.Drawing.Size(236, 22);
            this._mnu_close_all.Text = "Close All";
            this._mnu_close_all.Click += new System.EventHandler(this._mnu_close_all_Click);
            this._tsm_seperator.Name = "_tsm_seperator";
            this._tsm_seperator.Size = new System.Drawing.Size(233, 6);
            this._tsm_seperator.Visible = false;
            this._mnu_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_manual,
            this._mnu_show_tips,
            this._mnu_user_manual_sep,
            this._mnu_check_for_update,
            this._mnu_register_product,
            this.toolStripSeparator3,
            this._mnu_send_logs,
            this._mnu_update_register_product_sep,
            this._mnu_about});
            this._mnu_help.Name = "_mnu_help";
            this._mnu_help.Size = new System.Drawing.Size(44, 20);
            this._mnu_help.Text = "Help";
            this._mnu_help.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this._mnu_manual.Name = "_mnu_manual";
            this._mnu_manual.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this._mnu_manual.Size = new System.Drawing.Size(208, 22);
            this._mnu_manual.Text = "User Manual";
            this._mnu_manual.Click += new System.EventHandler(this._mnu_manual_Click);
            this._mnu_show_tips.Name = "_mnu_show_tips";
            this._mnu_show_tips.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I;
            this._mnu_show_tips.Size = new System.Drawing.Size(208, 22);
            this._mnu_show_tips.Text = "Show Tips...";
            this._mnu_show_tips.Click += new System.EventHandler(this._mnu_show_tips_Click);
            this._mnu_user_manual_sep.Name = "_mnu_user_manual_sep";
            this._mnu_user_manual_sep.Size = new System.Drawing.Size(205, 6);
            this._mnu_check_for_update.Name = "_mnu_check_for_update";
            this._mnu_check_for_update.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K;
            this._mnu_check_for_update.Size = new System.Drawing.Size(208, 22);
            this._mnu_check_for_update.Text = "Check for Updates";
            this._mnu_check_for_update.Visible = false;
            this._mnu_check_for_update.Click += new System.EventHandler(this._mnu_check_for_update_Click);
            this._mnu_register_product.Name = "_mnu_register_product";
            this._mnu_register_product.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P;
            this._mnu_register_product.Size = new System.Drawing.Size(208, 22);
            this._mnu_register_product.Text = "Register Product...";
            this._mnu_register_product.Visible = false;
            this._mnu_register_product.Click += new System.EventHandler(this._mnu_register_product_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator3.Visible = false;
            this._mnu_send_logs.Name = "_mnu_send_logs";
            this._mnu_send_logs.Size = new System.Drawing.Size(208, 22);
            this._mnu_send_logs.Text = "Send Logs...";
            this._mnu_send_logs.Visible = false;
            this._mnu_send_logs.Click += new System.EventHandler(this._mnu_send_logs_Click);
            this._mnu_update_register_product_sep.Name = "_mnu_update_register_product_sep";
            this._mnu_update_register_product_sep.Size = new System.Drawing.Size(205, 6);
            this._mnu_update_register_product_sep.Visible = false;
            this._mnu_about.Name = "_mnu_about";
            this._mnu_about.Size = new System.Drawing.Size(208, 22);
            this._mnu_about.Text = "About ";
            this._mnu_about.Click += new System.EventHandler(this._mnu_about_Click);
            this.buttonSpecAny3.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.FixedLeft;
            this.buttonSpecAny3.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this.buttonSpecAny3.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this.buttonSpecAny3.UniqueName = "7EBF6A637D5B454031A6B33E7CBFE1E8";
            this.kryptonContextMenuItem8.Text = "Search";
            this.kryptonContextMenuItem9.Text = "Import Document";
            this.kryptonContextMenuItem10.Text = "Change Active Cabinet";
            this.kryptonContextMenuItem11.Text = "Menu Item";
            this.buttonSpecAny2.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this.buttonSpecAny2.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Context;
            this.buttonSpecAny2.UniqueName = "0882F938AC51482D298802BED977DA90";
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "flag_australia.png");
            this.imageList1.Images.SetKeyName(1, "flag_bahamas.png");
            this.imageList1.Images.SetKeyName(2, "flag_belgium.png");
            this.imageList1.Images.SetKeyName(3, "flag_brazil.png");
            this.imageList1.Images.SetKeyName(4, "flag_canada.png");
            this.imageList1.Images.SetKeyName(5, "flag_england.png");
            this.imageList1.Images.SetKeyName(6, "flag_germany.png");
            this.imageList1.Images.SetKeyName(7, "flag_jamaica.png");
            this.imageList1.Images.SetKeyName(8, "flag_norway.png");
            this.imageList1.Images.SetKeyName(9, "flag_scotland.png");
            this.imageList1.Images.SetKeyName(10, "flag_south_africa.png");
            this.imageList1.Images.SetKeyName(11, "flag_spain.png");
            this.imageList1.Images.SetKeyName(12, "flag_switzerland.png");
            this.imageList1.Images.SetKeyName(13, "flag_united_kingdom.png");
            this.imageList1.Images.SetKeyName(14, "flag_usa.png");
            this.imageList1.Images.SetKeyName(15, "flag_wales.png");
            this._ctm_scan_management.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            this.kryptonContextMenuItems1.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuSeparator3,
            this.kryptonContextMenuItem4,
            this.kryptonContextMenuItem6});
            this.kryptonContextMenuItem2.Text = "Scan";
            this.kryptonContextMenuItem4.Text = "Devices";
            this.kryptonContextMenuItem6.Text = "Profiles";
            this._ctm_manage_cabinet.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this._mnu_manage_cabinet_heading,
            this._ctm_manage_cabinet_items});
            this._ctm_manage_cabinet.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_manage_cabinet_Opening);
            this._mnu_manage_cabinet_heading.ExtraText = "";
            this._ctm_manage_cabinet_items.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this._mnu_input_document,
            this._mnu_import_data_sep,
            this._mnu_import_data,
            this._mnu_search_document_sep,
            this._mnu_search_document,
            this._mnu_backup_cabinet_sep,
            this._mnu_backup_cabinet});
            this._mnu_input_document.Tag = "inputdocument";
            this._mnu_input_document.Text = "Import File(s)";
            this._mnu_import_data.Tag = "importdata";
            this._mnu_import_data.Text = "Import Data";
            this._mnu_search_document.Tag = "searchdocument";
            this._mnu_search_document.Text = "Search Document(s)";
            this._mnu_backup_cabinet.Tag = "backup";
            this._mnu_backup_cabinet.Text = "Backup";
            this.buttonSpecAny1.Text = "i";
            this.buttonSpecAny1.UniqueName = "899C5C9044014109899C5C9044014109";
            this._rmnu_search_cabinet.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems2});
            this._rmnu_search_cabinet.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this._rmnu_search_cabinet.SplitSubMenu = true;
            this._rmnu_search_cabinet.Text = "Search";
            this.kryptonContextMenuItems2.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuSeparator1});
            this.kryptonContextMenuItem1.Text = "Multiple Cabinets";
            this._rmnu_scan.ShortcutKeyDisplayString = "F12";
            this._rmnu_scan.Text = "Scan";
            this._rmnu_input_data.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems3});
            this._rmnu_input_data.ShortcutKeyDisplayString = "F3";
            this._rmnu_input_data.Text = "Import File(s)";
            this.kryptonContextMenuItems3.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this._rmnu_to_my_intray,
            this.kryptonContextMenuSeparator2});
            this._rmnu_to_my_intray.Text = "To My Intray";
            this._rmnu_to_my_intray.Click += new System.EventHandler(this._mnu_to_my_intray_Click);
            this._rmnu_backup.Text = "Menu Item";
            this._rmnu_compile.Text = "Compile";
            this._rmnu_compile.Visible = false;
            this._rmnu_lock.ShortcutKeyDisplayString = "Ctrl+Shft+L";
            this._rmnu_lock.Text = "Lock";
            this._rmnu_minimize_to_tray.ShortcutKeyDisplayString = "Ctrl+Shft+T";
            this._rmnu_minimize_to_tray.Text = "Minimize to System Tray";
            this._rmnu_restart.ShortcutKeyDisplayString = "Ctrl+Shft+R";
            this._rmnu_restart.Text = "Restart";
            this._rmnu_exit.ShortcutKeyDisplayString = "Ctrl+Shft+X";
            this._rmnu_exit.Text = "Exit";
            this._ctm_manage_rcabinet.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this._ctm_manage_rcabinet_heading,
            this._ctm_manage_rcabinet_items});
            this._ctm_manage_rcabinet_heading.ExtraText = "";
            this._ctm_manage_rcabinet_items.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this._rmnu_input_document,
            this._rmnu_import_data_sep,
            this._rmnu_import_data,
            this._rmnu_import_loadfile,
            this._rmnu_search_document_sep,
            this._rmnu_search_document,
            this._rmnu_backup_cabinet_sep,
            this._rmnu_backcup_cabinet});
            this._rmnu_input_document.Tag = "inputdocument";
            this._rmnu_input_document.Text = "Import File(s)";
            this._rmnu_import_data.Tag = "importdata";
            this._rmnu_import_data.Text = "Import Data";
            this._rmnu_import_loadfile.Tag = "importloadfile";
            this._rmnu_import_loadfile.Text = "Import Loadfile";
            this._rmnu_import_loadfile.Visible = false;
            this._rmnu_search_document.Tag = "searchdocument";
            this._rmnu_search_document.Text = "Search Document(s)";
            this._rmnu_backcup_cabinet.Tag = "backup";
            this._rmnu_backcup_cabinet.Text = "Backup";
            this.kryptonContextMenuItem3.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems4});
            this.kryptonContextMenuItem3.Text = "Menu Item";
            this.kryptonContextMenuItem5.Text = "Menu Item";
            this.kryptonContextMenuItems6.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem7});
            this.kryptonContextMenuItem7.Text = "Menu Item";
            this._rib_main.InDesignHelperMode = true;
            this._rib_main.Name = "_rib_main";
            this._rib_main.QATLocation = DMS.Components.Ribbon.QATLocation.Below;
            this._rib_main.RibbonAppButton.AppButtonImage = null;
            this._rib_main.RibbonAppButton.AppButtonMinRecentSize = new System.Drawing.Size(300, 450);
            this._rib_main.RibbonAppButton.AppButtonSpecs.AddRange(new DMS.Components.Ribbon.ButtonSpecAppMenu[] {
            this._bsa_exit_DMS});
            this._rib_main.RibbonAppButton.AppButtonVisible = false;
            this._rib_main.RibbonContexts.AddRange(new DMS.Components.Ribbon.KryptonRibbonContext[] {
            this._rcntxt_document_tools,
            this._rcntxt_record_tools,
            this._rcntxt_workspace_tools});
            this._rib_main.RibbonTabs.AddRange(new DMS.Components.Ribbon.KryptonRibbonTab[] {
            this._rtb_home,
            this._rtb_admin,
            this._rtb_modules,
            this._rtp_user_preference,
            this._rtb_tools,
            this._rtab_picture,
            this._rtab_text,
            this._rtab_audio_video,
            this._rtab_pdf,
            this._rtab_web,
            this._rtab_record,
            this._rtab_workspace});
            this._rib_main.SelectedTab = this._rtb_home;
            this._rib_main.Size = new System.Drawing.Size(1380, 115);
            this._rib_main.TabIndex = 8;
            this._rib_main.Visible = false;
            this._bsa_exit_DMS.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_exit_DMS.Text = "Exit ";
            this._bsa_exit_DMS.UniqueName = "FB00B615EBDA4BDBFB00B615EBDA4BDB";
            this._rcntxt_document_tools.ContextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this._rcntxt_document_tools.ContextName = "Document Tools";
            this._rcntxt_document_tools.ContextTitle = "Document Tools";
            this._rcntxt_record_tools.ContextName = "Record Tools";
            this._rcntxt_record_tools.ContextTitle = "Record Tools";
            this._rcntxt_workspace_tools.ContextColor = System.Drawing.Color.Yellow;
            this._rcntxt_workspace_tools.ContextName = "Workspace Tools";
            this._rcntxt_workspace_tools.ContextTitle = "Workspace Tools";
            this._rtb_home.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup3,
            this._grp_cabinets,
            this.kryptonRibbonGroup6,
            this.kryptonRibbonGroup9,
            this.kryptonRibbonGroup8});
            this._rtb_home.Text = "Home";
            this.kryptonRibbonGroup3.DialogBoxLauncher = false;
            this.kryptonRibbonGroup3.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup3.Image")));
            this.kryptonRibbonGroup3.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple10,
            this._rgpScan});
            this.kryptonRibbonGroup3.TextLine1 = "Scan";
            this.kryptonRibbonGroupTriple10.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_scan});
            this._rbtn_scan.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_scan.ImageLarge")));
            this._rbtn_scan.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_scan.ImageSmall")));
            this._rbtn_scan.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this._rbtn_scan.TextLine1 = "Scan";
            this._rbtn_scan.Click += new System.EventHandler(this._mnu_scan_Click);
            this._rgpScan.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_devices,
            this._rbtn_profiles,
            this._rchk_ShowUI});
            this._rgpScan.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this._rbtn_devices.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_devices.TextLine1 = "Devices";
            this._rbtn_profiles.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_profiles.TextLine1 = "Profiles";
            this._rbtn_profiles.Visible = false;
            this._rchk_ShowUI.TextLine1 = "Advanced Scan";
            this._rchk_ShowUI.CheckedChanged += new System.EventHandler(this.RbtnShowUiClick);
            this._grp_cabinets.DialogBoxLauncher = false;
            this._grp_cabinets.Image = ((System.Drawing.Image)(resources.GetObject("_grp_cabinets.Image")));
            this._grp_cabinets.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple23,
            this._rtrp_cabinet_info});
            this._grp_cabinets.TextLine1 = "Cabinets";
            this.kryptonRibbonGroupTriple23.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_cabinet_selector});
            this._rbtn_cabinet_selector.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_cabinet_selector.TextLine1 = "Select";
            this._rbtn_cabinet_selector.TextLine2 = "Cabinet";
            this._rtrp_cabinet_info.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rlbl_cabinet_name,
            this._rlbl_cabinet_description,
            this._rlbl_cabinet_in_use});
            this._rtrp_cabinet_info.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this._rtrp_cabinet_info.Visible = false;
            this._rlbl_cabinet_name.StateNormal.TextColor = System.Drawing.Color.Green;
            this._rlbl_cabinet_name.TextLine1 = "CABINET NAME";
            this._rlbl_cabinet_description.StateNormal.TextColor = System.Drawing.Color.Green;
            this._rlbl_cabinet_description.TextLine1 = "SHORT DESCRIPTION";
            this._rlbl_cabinet_in_use.StateNormal.TextColor = System.Drawing.Color.Green;
            this._rlbl_cabinet_in_use.TextLine1 = "IN USE";
            this._rlbl_cabinet_in_use.Visible = false;
            this.kryptonRibbonGroup6.DialogBoxLauncher = false;
            this.kryptonRibbonGroup6.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple12,
            this.kryptonRibbonGroupSeparator1,
            this.kryptonRibbonGroupTriple16,
            this.kryptonRibbonGroupTriple28,
            this.kryptonRibbonGroupTriple17});
            this.kryptonRibbonGroup6.TextLine1 = "Search";
            this.kryptonRibbonGroupTriple12.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_search});
            this._rbtn_search.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_search.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_search.ImageLarge")));
            this._rbtn_search.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_search.ImageSmall")));
            this._rbtn_search.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this._rbtn_search.TextLine1 = "Search";
            this._rbtn_search.Click += new System.EventHandler(this._mnu_search_selected_cabinets_Click);
            this.kryptonRibbonGroupTriple16.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupLabel1,
            this.kryptonRibbonGroupLabel2,
            this.kryptonRibbonGroupLabel3});
            this.kryptonRibbonGroupTriple16.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this.kryptonRibbonGroupLabel1.TextLine1 = "Cabinet";
            this.kryptonRibbonGroupLabel2.TextLine1 = "Field";
            this.kryptonRibbonGroupLabel3.TextLine1 = "Value";
            this.kryptonRibbonGroupTriple28.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rcmb_cabinet,
            this._rcmb_field,
            this._rtxt_search});
            this.kryptonRibbonGroupTriple28.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this._rcmb_cabinet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._rcmb_cabinet.DropDownWidth = 121;
            this._rcmb_cabinet.FormattingEnabled = false;
            this._rcmb_cabinet.ItemHeight = 15;
            this._rcmb_cabinet.MaximumSize = new System.Drawing.Size(181, 0);
            this._rcmb_cabinet.Text = "";
            this._rcmb_cabinet.SelectedIndexChanged += new System.EventHandler(this._rcmb_cabinet_SelectedIndexChanged);
            this._rcmb_field.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this.btnClearFieldCombo});
            this._rcmb_field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._rcmb_field.DropDownWidth = 121;
            this._rcmb_field.FormattingEnabled = false;
            this._rcmb_field.ItemHeight = 15;
            this._rcmb_field.MaximumSize = new System.Drawing.Size(181, 0);
            this._rcmb_field.Text = "";
            this.btnClearFieldCombo.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Close;
            this.btnClearFieldCombo.UniqueName = "72F53EB1892B42A68B871FE02D3DF622";
            this._rtxt_search.MaximumSize = new System.Drawing.Size(181, 0);
            this._rtxt_search.Text = "";
            this._rtxt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this._rtxt_search_KeyDown);
            this.kryptonRibbonGroupTriple17.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_execute});
            this._rbtn_execute.TextLine1 = "GO";
            this._rbtn_execute.Click += new System.EventHandler(this._bsa_execute_query_Click);
            this.kryptonRibbonGroup9.DialogBoxLauncher = false;
            this.kryptonRibbonGroup9.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple14});
            this.kryptonRibbonGroup9.TextLine1 = "Application";
            this.kryptonRibbonGroupTriple14.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_workspace,
            this._rbtn_reminder,
            this._rbtn_set});
            this._rbtn_workspace.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_workspace.ImageLarge")));
            this._rbtn_workspace.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_workspace.ImageSmall")));
            this._rbtn_workspace.TextLine1 = "Workspace";
            this._rbtn_workspace.Click += new System.EventHandler(this._mnu_workspace_Click);
            this._rbtn_reminder.TextLine1 = "Reminder";
            this._rbtn_reminder.Click += new System.EventHandler(this._mnu_reminder_Click);
            this._rbtn_set.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_set.TextLine1 = "Set";
            this._rbtn_set.Visible = false;
            this._rbtn_set.Click += new System.EventHandler(this._mnu_set_Click);
            this.kryptonRibbonGroup8.DialogBoxLauncher = false;
            this.kryptonRibbonGroup8.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup8.Image")));
            this.kryptonRibbonGroup8.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple19,
            this.kryptonRibbonGroupSeparator6,
            this.kryptonRibbonGroupTriple18,
            this.kryptonRibbonGroupSeparator7,
            this.kryptonRibbonGroupTriple6});
            this.kryptonRibbonGroup8.TextLine1 = "System";
            this.kryptonRibbonGroupTriple19.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_exitx});
            this._rbtn_exitx.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_exitx.ImageLarge")));
            this._rbtn_exitx.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_exitx.ImageSmall")));
            this._rbtn_exitx.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this._rbtn_exitx.TextLine1 = "Exit";
            this._rbtn_exitx.Click += new System.EventHandler(this._mnu_exit_Click);
            this.kryptonRibbonGroupTriple18.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_lock,
            this._rbtn_minimize,
            this._rbtn_restart});
            this.kryptonRibbonGroupTriple18.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this._rbtn_lock.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_lock.ImageLarge")));
            this._rbtn_lock.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_lock.ImageSmall")));
            this._rbtn_lock.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.L)));
            this._rbtn_lock.TextLine1 = "Lock";
            this._rbtn_lock.Click += new System.EventHandler(this._mnu_lock_Click);
            this._rbtn_minimize.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_minimize.ImageLarge")));
            this._rbtn_minimize.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_minimize.ImageSmall")));
            this._rbtn_minimize.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.T)));
            this._rbtn_minimize.TextLine1 = "Minimize";
            this._rbtn_minimize.Click += new System.EventHandler(this._mnu_minimize_to_tray_Click);
            this._rbtn_restart.TextLine1 = "Restart";
            this._rbtn_restart.Visible = false;
            this._rbtn_restart.Click += new System.EventHandler(this._mnu_log_off_Click);
            this.kryptonRibbonGroupTriple6.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_manual,
            this._rbtn_show_tips,
            this._rbtn_about});
            this._rbtn_manual.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this._rbtn_manual.TextLine1 = "Manual";
            this._rbtn_manual.Visible = false;
            this._rbtn_manual.Click += new System.EventHandler(this._mnu_manual_Click);
            this._rbtn_show_tips.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_show_tips.ImageLarge")));
            this._rbtn_show_tips.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_show_tips.ImageSmall")));
            this._rbtn_show_tips.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this._rbtn_show_tips.TextLine1 = "Tips";
            this._rbtn_show_tips.Click += new System.EventHandler(this._mnu_show_tips_Click);
            this._rbtn_about.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_about.ImageLarge")));
            this._rbtn_about.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_about.ImageSmall")));
            this._rbtn_about.TextLine1 = "About";
            this._rbtn_about.Click += new System.EventHandler(this._mnu_about_Click);
            this._rtb_admin.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._grpb_auditx,
            this.kryptonRibbonGroup7});
            this._rtb_admin.Text = "Admin";
            this._grpb_auditx.DialogBoxLauncher = false;
            this._grpb_auditx.Image = ((System.Drawing.Image)(resources.GetObject("_grpb_auditx.Image")));
            this._grpb_auditx.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this._rib_group_audit,
            this.kryptonRibbonGroupSeparator2,
            this.kryptonRibbonGroupTriple1,
            this.kryptonRibbonGroupSeparator3,
            this.kryptonRibbonGroupTriple13});
            this._grpb_auditx.TextLine1 = "Reports";
            this._rib_group_audit.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_statistics,
            this._rbtn_application_log,
            this._rbtn_system_log});
            this._rbtn_statistics.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.T)));
            this._rbtn_statistics.TextLine1 = "Statistics";
            this._rbtn_statistics.Click += new System.EventHandler(this._mnu_statistics_Click);
            this._rbtn_application_log.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this._rbtn_application_log.TextLine1 = "Application ";
            this._rbtn_application_log.TextLine2 = "Logs";
            this._rbtn_application_log.Click += new System.EventHandler(this._mnu_applicaton_log_Click);
            this._rbtn_system_log.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D;
            this._rbtn_system_log.TextLine1 = "System";
            this._rbtn_system_log.TextLine2 = "Logs";
            this._rbtn_system_log.Click += new System.EventHandler(this._mnu_system_log_Click);
            this.kryptonRibbonGroupTriple1.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_error_logs,
            this._rbtn_diagnostic_logs});
            this._rbtn_error_logs.TextLine1 = "Errors";
            this._rbtn_error_logs.Click += new System.EventHandler(this._mnu_error_log_Click);
            this._rbtn_diagnostic_logs.TextLine1 = "Diagnostics";
            this._rbtn_diagnostic_logs.Click += new System.EventHandler(this._mnu_diagnostic_log_Click);
            this.kryptonRibbonGroupTriple13.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_Configuration,
            this._rbtn_Administrator});
            this._rbtn_Configuration.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this._rbtn_Configuration.TextLine1 = "Configuration";
            this._rbtn_Configuration.Click += new System.EventHandler(this._mnu_configuration_Click);
            this._rbtn_Administrator.TextLine1 = "Administrator";
            this._rbtn_Administrator.Click += new System.EventHandler(this._mnu_administrator_Click);
            this.kryptonRibbonGroup7.DialogBoxLauncher = false;
            this.kryptonRibbonGroup7.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup7.Image")));
            this.kryptonRibbonGroup7.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple5});
            this.kryptonRibbonGroup7.TextLine1 = "Information and Registration";
            this.kryptonRibbonGroupTriple5.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_check_for_update,
            this._rbtn_register_product});
            this._rbtn_check_for_update.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_check_for_update.ImageLarge")));
            this._rbtn_check_for_update.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_check_for_update.ImageSmall")));
            this._rbtn_check_for_update.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K;
            this._rbtn_check_for_update.TextLine1 = "Update";
            this._rbtn_check_for_update.Click += new System.EventHandler(this._mnu_check_for_update_Click);
            this._rbtn_register_product.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_register_product.ImageLarge")));
            this._rbtn_register_product.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_register_product.ImageSmall")));
            this._rbtn_register_product.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P;
            this._rbtn_register_product.TextLine1 = "Register";
            this._rbtn_register_product.Click += new System.EventHandler(this._mnu_register_product_Click);
            this._rtb_modules.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgp_plugins});
            this._rtb_modules.Text = "Modules";
            this._rgp_plugins.DialogBoxLauncher = false;
            this._rgp_plugins.Image = ((System.Drawing.Image)(resources.GetObject("_rgp_plugins.Image")));
            this._rgp_plugins.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple4,
            this._rtr_plugins});
            this._rgp_plugins.TextLine1 = "Module Managment";
            this.kryptonRibbonGroupTriple4.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rmnu_description_of_tools});
            this._rmnu_description_of_tools.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rmnu_description_of_tools.ImageLarge")));
            this._rmnu_description_of_tools.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rmnu_description_of_tools.ImageSmall")));
            this._rmnu_description_of_tools.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this._rmnu_description_of_tools.TextLine1 = "Module";
            this._rmnu_description_of_tools.TextLine2 = "Manager";
            this._rmnu_description_of_tools.Click += new System.EventHandler(this._mnu_description_of_tools_Click);
            this._rtp_user_preference.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup1});
            this._rtp_user_preference.Text = "User Preference";
            this.kryptonRibbonGroup1.DialogBoxLauncher = false;
            this.kryptonRibbonGroup1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup1.Image")));
            this.kryptonRibbonGroup1.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple11});
            this.kryptonRibbonGroup1.TextLine1 = "User Settings";
            this.kryptonRibbonGroupTriple11.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_change_username,
            this._rbtn_change_password,
            this._rbtn_personalize});
            this._rbtn_change_username.TextLine1 = "Change";
            this._rbtn_change_username.TextLine2 = "Username";
            this._rbtn_change_username.Click += new System.EventHandler(this._mnu_change_username_Click);
            this._rbtn_change_password.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_change_password.ImageLarge")));
            this._rbtn_change_password.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_change_password.ImageSmall")));
            this._rbtn_change_password.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
            this._rbtn_change_password.TextLine1 = "Change";
            this._rbtn_change_password.TextLine2 = "Password";
            this._rbtn_change_password.Click += new System.EventHandler(this._mnu_change_password_Click);
            this._rbtn_personalize.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rbtn_personalize.ImageLarge")));
            this._rbtn_personalize.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rbtn_personalize.ImageSmall")));
            this._rbtn_personalize.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q;
            this._rbtn_personalize.TextLine1 = "Personalize";
            this._rbtn_personalize.Click += new System.EventHandler(this._mnu_options_Click);
            this._rtb_tools.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._grp_access,
            this._grp_import_export});
            this._rtb_tools.Text = "System Tools";
            this._grp_access.DialogBoxLauncher = false;
            this._grp_access.Image = ((System.Drawing.Image)(resources.GetObject("_grp_access.Image")));
            this._grp_access.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple22,
            this.kryptonRibbonGroupTriple21});
            this._grp_access.TextLine1 = "Management Tools";
            this.kryptonRibbonGroupTriple22.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_user,
            this._rbtn_cabinet});
            this._rbtn_user.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U;
            this._rbtn_user.TextLine1 = "Users";
            this._rbtn_user.Click += new System.EventHandler(this._mnu_user_Click);
            this._rbtn_cabinet.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this._rbtn_cabinet.TextLine1 = "Cabinet";
            this._rbtn_cabinet.Click += new System.EventHandler(this._mnu_cabinet_Click);
            this.kryptonRibbonGroupTriple21.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_recover_data});
            this._rbtn_recover_data.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_recover_data.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V;
            this._rbtn_recover_data.TextLine1 = "Recover";
            this._rbtn_recover_data.Click += new System.EventHandler(this._mnu_recycle_data_Click);
            this._grp_import_export.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple29,
            this.kryptonRibbonGroupTriple30,
            this.kryptonRibbonGroupSeparator8,
            this.kryptonRibbonGroupTriple25,
            this.kryptonRibbonGroupTriple3});
            this._grp_import_export.TextLine1 = "Import / Export";
            this.kryptonRibbonGroupTriple29.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_import_file,
            this._rbtn_import_cabinet_1,
            this._rbtn_import_cabinet_2});
            this._rbtn_import_file.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_import_file.TextLine1 = "Import";
            this._rbtn_import_file.TextLine2 = "Files";
            this._rbtn_import_cabinet_1.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_import_cabinet_1.TextLine1 = "Import";
            this._rbtn_import_cabinet_1.TextLine2 = "Cabinet";
            this._rbtn_import_cabinet_1.Visible = false;
            this._rbtn_import_cabinet_2.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_import_cabinet_2.TextLine1 = "Import";
            this._rbtn_import_cabinet_2.TextLine2 = "Cabinet";
            this._rbtn_import_cabinet_2.Click += new System.EventHandler(this._mnu_import_Click);
            this.kryptonRibbonGroupTriple30.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_migratation_wizard});
            this._rbtn_migratation_wizard.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z;
            this._rbtn_migratation_wizard.TextLine1 = "Migratation";
            this._rbtn_migratation_wizard.TextLine2 = "Wizard";
            this._rbtn_migratation_wizard.Click += new System.EventHandler(this._mnu_migration_wizard_Click);
            this.kryptonRibbonGroupTriple25.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_backup,
            this._rbtn_System_backup});
            this._rbtn_backup.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_backup.TextLine1 = "Cabinet";
            this._rbtn_backup.TextLine2 = "Backup";
            this._rbtn_backup.Click += new System.EventHandler(this._mnu_cabinet_backup_Click);
            this._rbtn_System_backup.TextLine1 = "System";
            this._rbtn_System_backup.TextLine2 = "Backup";
            this._rbtn_System_backup.Click += new System.EventHandler(this._mnu_system_backup_Click);
            this.kryptonRibbonGroupTriple3.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this.rbtn_restore_system});
            this.rbtn_restore_system.TextLine1 = "Restore";
            this.rbtn_restore_system.TextLine2 = "System";
            this.rbtn_restore_system.Visible = false;
            this._rtab_picture.ContextName = "Document Tools";
            this._rtab_picture.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgrp_image,
            this._rgrp_annotations});
            this._rtab_picture.Text = "Picture";
            this._rgrp_image.Image = ((System.Drawing.Image)(resources.GetObject("_rgrp_image.Image")));
            this._rgrp_image.TextLine1 = "File Management";
            this._rgrp_annotations.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this._krgl_annotation_lines,
            this.kryptonRibbonGroupTriple24});
            this._rgrp_annotations.TextLine1 = "Image Management";
            this.kryptonRibbonGroupTriple24.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_print1,
            this._rbtn_mail1});
            this.kryptonRibbonGroupTriple24.Visible = false;
            this._rbtn_print1.TextLine1 = "Print";
            this._rbtn_mail1.TextLine1 = "Mail";
            this._rtab_text.ContextName = "Document Tools";
            this._rtab_text.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgrp_text});
            this._rtab_text.Text = "Text";
            this._rgrp_text.TextLine1 = "Text File Managment";
            this._rtab_audio_video.ContextName = "Document Tools";
            this._rtab_audio_video.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgrp_media});
            this._rtab_audio_video.Text = "Audio Video";
            this._rgrp_media.TextLine1 = "Media File Management";
            this._rtab_pdf.ContextName = "Document Tools";
            this._rtab_pdf.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgrp_pdf});
            this._rtab_pdf.Text = "PDF File Management";
            this._rtab_web.ContextName = "Document Tools";
            this._rtab_web.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgrp_web});
            this._rtab_web.Text = "Web";
            this._rgrp_web.TextLine1 = "Web File Management";
            this._rtab_record.ContextName = "Record Tools";
            this._rtab_record.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this._rgp_record});
            this._rtab_record.Text = "Record";
            this._rgp_record.TextLine1 = "Record Management";
            this._rtab_workspace.ContextName = "Workspace Tools";
            this._rtab_workspace.Groups.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup2,
            this._rgrp_scanned_image});
            this._rtab_workspace.Text = "Workspace";
            this.kryptonRibbonGroup2.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple2,
            this.kryptonRibbonGroupTriple7,
            this.kryptonRibbonGroupSeparator4,
            this.kryptonRibbonGroupTriple8,
            this.kryptonRibbonGroupSeparator5,
            this.kryptonRibbonGroupTriple9,
            this.kryptonRibbonGroupTriple15});
            this.kryptonRibbonGroup2.TextLine1 = "Workspace Management";
            this.kryptonRibbonGroupTriple2.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_scan1});
            this._rbtn_scan1.TextLine1 = "Scan";
            this._rbtn_scan1.Click += new System.EventHandler(this._mnu_scan_Click);
            this.kryptonRibbonGroupTriple7.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_devices1,
            this._rchk_ShowUI1,
            this._rbtn_profiles1});
            this.kryptonRibbonGroupTriple7.MaximumSize = DMS.Components.Ribbon.GroupItemSize.Medium;
            this._rbtn_devices1.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_devices1.TextLine1 = "Devices";
            this._rchk_ShowUI1.TextLine1 = "Advanced Scan";
            this._rchk_ShowUI1.CheckedChanged += new System.EventHandler(this.RbtnShowUiClick1);
            this._rbtn_profiles1.ButtonType = DMS.Components.Ribbon.GroupButtonType.DropDown;
            this._rbtn_profiles1.TextLine1 = "Profiles";
            this._rbtn_profiles1.Visible = false;
            this.kryptonRibbonGroupTriple8.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this.Rbtn_Open,
            this._rbtn_save,
            this._rbtn_send_to_intray});
            this.Rbtn_Open.TextLine1 = "Open";
            this.Rbtn_Open.Click += new System.EventHandler(this.RbtnOpenClick);
            this._rbtn_save.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rbtn_save.TextLine1 = "Save";
            this._rbtn_save.Click += new System.EventHandler(this.RbtnSaveClick);
            this._rbtn_send_to_intray.TextLine1 = "Send To";
            this._rbtn_send_to_intray.TextLine2 = "Intray";
            this._rbtn_send_to_intray.Click += new System.EventHandler(this.RbtnSendToIntrayClick);
            this.kryptonRibbonGroupTriple9.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_forward,
            this._rbtn_share,
            this._rbtn_refresh_intray});
            this._rbtn_forward.ButtonType = DMS.Components.Ribbon.GroupButtonType.Check;
            this._rbtn_forward.TextLine1 = "Forward";
            this._rbtn_forward.Click += new System.EventHandler(this.RbtnForwardClick);
            this._rbtn_share.TextLine1 = "Share";
            this._rbtn_share.Click += new System.EventHandler(this.RbtnShareClick);
            this._rbtn_refresh_intray.TextLine1 = "Refresh";
            this._rbtn_refresh_intray.TextLine2 = "Intray";
            this.kryptonRibbonGroupTriple15.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rbtn_print,
            this._rbtn_mail});
            this._rbtn_print.TextLine1 = "Print";
            this._rbtn_print.Click += new System.EventHandler(this.RbtnPrintClick);
            this._rbtn_mail.TextLine1 = "Mail";
            this._rbtn_mail.Click += new System.EventHandler(this.RbtnMailClick);
            this._rgrp_scanned_image.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupContainer[] {
            this._krgl_scanned_image_annotations});
            this._rgrp_scanned_image.TextLine1 = "Scanned Image Managment";
            this._rbtn_show_ui1.ButtonType = DMS.Components.Ribbon.GroupButtonType.Check;
            this._rbtn_show_ui1.TextLine1 = "Show UI";
            this._rbtn_show_ui1.Click += new System.EventHandler(this.RbtnShowUiClick);
            this._rbtn_show_ui.ButtonType = DMS.Components.Ribbon.GroupButtonType.Check;
            this._rbtn_show_ui.TextLine1 = "Show UI";
            this._rbtn_show_ui.ToolTipBody = "Toggle showing scan options window while scanning";
            this._rbtn_show_ui.Click += new System.EventHandler(this.RbtnShowUiClick);
            this._bsa_help.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_help.UniqueName = "97F58B5337484117788FFA5FDF0B86AA";
            this._imgLst_annotations.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imgLst_annotations.ImageSize = new System.Drawing.Size(16, 16);
            this._imgLst_annotations.TransparentColor = System.Drawing.Color.Transparent;
            this._bsa_execute_query.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Next;
            this._bsa_execute_query.UniqueName = "AA88E098BEDC4506C28DC74B1531799D";
            this._bsa_execute_query.Click += new System.EventHandler(this._bsa_execute_query_Click);
            this.kryptonRibbonGroupTriple20.Items.AddRange(new DMS.Components.Ribbon.KryptonRibbonGroupItem[] {
            this._rmnu_cabinet_list});
            this._rmnu_cabinet_list.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rmnu_cabinet_list.TextLine1 = "Cabinets";
            this._rmnu_input.ButtonType = DMS.Components.Ribbon.GroupButtonType.Split;
            this._rmnu_input.ImageLarge = ((System.Drawing.Image)(resources.GetObject("_rmnu_input.ImageLarge")));
            this._rmnu_input.ImageSmall = ((System.Drawing.Image)(resources.GetObject("_rmnu_input.ImageSmall")));
            this._rmnu_input.TextLine1 = "Import";
            this._rmnu_input.Click += new System.EventHandler(this._mnu_import_Click);
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1380, 682);
            this.Controls.Add(this._nav_cabinets);
            this.Controls.Add(this._tsb_main);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._mnu_main);
            this.Controls.Add(this._rib_main);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this._mnu_main;
            this.Name = "MDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDI_FormClosing);
            this.Load += new System.EventHandler(this.MDI_Load);
            this.MdiChildActivate += new System.EventHandler(this.MDI_MdiChildActivate);
            this.Shown += new System.EventHandler(this.MDI_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MDI_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MDI_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDI_KeyDown);
            this._ctm_menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nav_cabinets)).EndInit();
            this._nav_cabinets.ResumeLayout(false);
            this._tsb_main.ResumeLayout(false);
            this._tsb_main.PerformLayout();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this._ctm_mdi_context.ResumeLayout(false);
            this._mnu_main.ResumeLayout(false);
            this._mnu_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._rib_main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

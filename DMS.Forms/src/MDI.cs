/*
 * Declares the fields of the MDI main form: its menus, tool strips, status bar, ribbon tabs,
 * groups and buttons, context menus, timers and tray icon, plus the state that the form's worker,
 * settings and ribbon methods share. Several fields are handed out as they are through the
 * ToolStrip, StatusStrip, MainMenu, menu and Ribbon properties, so callers work on the live
 * controls. Page registration and ribbon clicks meet in these fields. RegisterWindowMenus stores a
 * page's tool strip in toolStrip and picks a ribbon context and tab through SetContext. ItemClick
 * then forwards ribbon button clicks to the item of that strip whose name matches the button's
 * Tag.
 */
using System; using System.Collections.Generic; using System.Collections; using System.Drawing; using System.Runtime.InteropServices; using System.ComponentModel; using System.Windows.Forms; using System.Data; using System.Net.NetworkInformation; using System.Management; using System.IO; using System.Diagnostics; using System.Globalization; using System.Reflection; using System.Xml; using System.Reflection.Emit; using System.Threading; using System.Net; using System.ServiceModel; using System.Xml.Serialization; using System.Xml.XPath; using System.Linq;

using DMS; using DMS.Components; using DMS.Shared; using DMS.Core;


using Environment = System.Environment; using ResourceDictionary = System.Collections.Hashtable; using ResourceDescriptionDictionary = System.Collections.Hashtable; using Path = System.IO.Path; using System.Collections.ObjectModel; using System.Threading.Tasks;

namespace DMS.Forms { public partial class MDI : Components.Toolkit.KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip { private bool isChecked;

#region Private attribute

/// <summary>
/// Only the Form type is fixed here, so any window can be held. Code that needs members of a
/// specific status window must cast it first.
/// </summary>
private Form _status_form;
private DateTime _system_up_time;
/// <summary>
/// Replaced by a new Stack each time the reminder worker completes, filled with the current user's
/// unseen reminders for today as returned by ReminderManager.Get. The Stack(ICollection)
/// constructor throws ArgumentNullException on null, so a worker result that is not a
/// Collection&lt;IReminder&gt; fails at that assignment.
/// </summary>
private Stack TodaysReminderStack;

/// <summary>
/// This is a non-generic Hashtable, so keys and values come back as object and readers must cast
/// them. Lookups with a missing key return null rather than throwing. Assigning through the indexer
/// replaces an existing entry, while Add throws on a duplicate key. Concurrent writers need outside
/// locking.
/// </summary>
private Hashtable _session_forms_hash;

/// <summary>
/// A BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the synchronization context
/// it was started from. When started on the UI thread, those handlers may touch controls, but
/// DoWork runs on a pool thread and must not. RunWorkerAsync throws if the worker is already busy,
/// so check IsBusy before restarting it.
/// </summary>
private BackgroundWorker _merge_worker;
/// <summary>
/// The same BackgroundWorker threading rules apply here. DoWork runs off the UI thread, and calling
/// RunWorkerAsync again while IsBusy is true throws.
/// </summary>
private BackgroundWorker _intray_worker;

// device manager
private Imaging.Util.DeviceManager _device_manager;
#endregion

#region Private properties

/// <summary>
/// This holds a single workspace for the window. Anything that reads it before it is assigned will
/// see null.
/// </summary>
private Workspace _workspaceMain;

/// <summary>
/// This is also a non-generic Hashtable, so keys and values need casts when read, and a missing key
/// yields null.
/// </summary>
private Hashtable _pages;
#endregion

/// <summary>
/// This keeps a reference to a ribbon tab between events. It stays null until it is first assigned.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _previousTab;
/// <summary>
/// Holds the tool strip of the page most recently passed to RegisterWindowMenus, which docks it to
/// the top. ItemClick searches its Items for a name matching a ribbon button's Tag and clicks that
/// item, so ribbon buttons act on whichever page registered last. While this is null, ribbon button
/// clicks do nothing, and export context menu clicks fail inside ItemClick's try block and are
/// ignored.
/// </summary>
private ToolStrip toolStrip;
private KryptonPageEx _page;
/// <summary>
/// Returned as it is by the MainMenu property, so a caller that adds or removes items changes this
/// form's menu bar directly.
/// </summary>
private System.Windows.Forms.MenuStrip _mnu_main;
/// <summary>
/// Returned by the ToolStrip property and passed by ref to ApplyCurrentUserToolBarStyle in
/// UpdateSettings. Passing by ref lets that call assign a different ToolStrip to this field, and
/// the property then returns the new one.
/// </summary>
private System.Windows.Forms.ToolStrip _tsb_main;
/// <summary>
/// Exposed through HelpMenu. The File, View, Tools, Modules and Windows menu fields are exposed the
/// same way through their own properties, each returning the field itself.
/// </summary>
private System.Windows.Forms.ToolStripMenuItem _mnu_help;
private System.Windows.Forms.ToolStripMenuItem _mnu_manual;
private System.Windows.Forms.ToolStripSeparator _mnu_user_manual_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_about;
/// <summary>
/// UpdateSettings sets this navigator's Bar.BarMultiline from the CabinetStyle user setting only
/// after the toolbar style has been applied to _tsb_main. An exception in the toolbar step
/// therefore also skips this assignment.
/// </summary>
private DMS.Components.Navigator.KryptonNavigator _nav_cabinets;
private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
private System.Windows.Forms.ToolStripMenuItem _mnu_view;
private System.Windows.Forms.ToolStripMenuItem _mnu_set;
private System.Windows.Forms.ToolStripSeparator _mnu_sets_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_reminder;
private System.Windows.Forms.ToolStripSeparator _mnu_workspace_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_check_for_update;
private System.Windows.Forms.ToolStripMenuItem _mnu_register_product;
private System.Windows.Forms.ToolStripSeparator _mnu_update_register_product_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_workspace;

private DMS.Components.Toolkit.KryptonContextMenu _ctm_manage_cabinet;
private DMS.Components.Toolkit.KryptonContextMenuHeading _mnu_manage_cabinet_heading;
private DMS.Components.Toolkit.KryptonContextMenuItems _ctm_manage_cabinet_items;
private DMS.Components.Toolkit.KryptonContextMenuItem _mnu_search_document;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _mnu_import_data_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _mnu_input_document;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _mnu_search_document_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _mnu_import_data;
private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
private System.Windows.Forms.ToolStripButton _mnu_tool_exit;
private System.Windows.Forms.ToolStripButton _mnu_tool_workspace;
private System.Windows.Forms.ToolStripButton _mnu_tool_sets;
private System.Windows.Forms.ToolStripSplitButton _mnu_tool_search;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
private System.Windows.Forms.ToolStripMenuItem _mnu_tool_search_selected_cabinets;
private System.Windows.Forms.ToolStripMenuItem _mnu_windows;
private System.Windows.Forms.ToolStripButton _mnu_tool_reminders;
private System.Windows.Forms.ToolStripSeparator _mnu_tools_exit_sep;
private System.Windows.Forms.ToolStripSeparator _mnu_tools_user_search_cabinet_sep;
private System.Windows.Forms.ToolStripSeparator _mnu_tools_workspace_set_reminder_sep;
private System.Windows.Forms.ToolStripButton _mnu_tool_help;
/// <summary>
/// Returned unchanged by the StatusStrip property, so callers outside the form can add items to or
/// read the live status strip.
/// </summary>
private System.Windows.Forms.StatusStrip _sts_status;
/// <summary>
/// More than one path writes this label. The shutdown worker's progress handler writes the
/// countdown text once a second, and RbtnBackupClick writes a loading message before it builds the
/// backup form. Each write replaces the previous text, so a countdown that is running overwrites
/// the backup message on its next tick.
/// </summary>
private System.Windows.Forms.ToolStripStatusLabel _tsl_status_info;
private System.Windows.Forms.ToolStripStatusLabel _tsl_current_user;
private System.Windows.Forms.ToolStripStatusLabel _tsl_version;
/// <summary>
/// The System.Windows.Forms.Timer fields all raise Tick on the UI thread. Their handlers may update
/// controls directly, but any long work inside a Tick blocks the whole window. A tick is skipped
/// while an earlier handler is still running.
/// </summary>
private System.Windows.Forms.Timer _tmr_reminder_info_trigger;
/// <summary>
/// The NotifyIcon places an icon in the system tray. If the process ends without hiding or
/// disposing it, the icon can linger in the tray until the mouse passes over it.
/// </summary>
private System.Windows.Forms.NotifyIcon _not_DMS;
private System.Windows.Forms.ContextMenuStrip _ctm_menu;
private System.Windows.Forms.ToolStripMenuItem _mnu_open_DMS;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
private System.Windows.Forms.ToolStripMenuItem _mnu_exit_DMS;
/// <summary>
/// A ToolStripProgressBar throws if Value is set outside the Minimum..Maximum range. For example,
/// with the default range of 0..100, setting 101 throws.
/// </summary>
private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
private System.Windows.Forms.ToolStripStatusLabel _tsl_system_uptime;
private System.Windows.Forms.ToolStripStatusLabel _tsl_server_status;
private System.Windows.Forms.ToolStripMenuItem _mnu_tools;
/// <summary>
/// This timer also ticks on the UI thread. Subtracting a stored DateTime from DateTime.Now gives a
/// TimeSpan. For example, 09:00 subtracted from 11:30 on the same day gives 02:30:00.
/// </summary>
private System.Windows.Forms.Timer _tmr_up_time;
private DMS.Components.Toolkit.KryptonManager kryptonManager;
private System.Windows.Forms.Timer _tmr_tray_info_trigger;
private System.Windows.Forms.ToolStripMenuItem _mnu_set_manager;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _mnu_backup_cabinet_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _mnu_backup_cabinet;
private System.Windows.Forms.ToolStripMenuItem _mnu_file;
private System.Windows.Forms.ToolStripMenuItem _mnu_lock;
private System.Windows.Forms.ToolStripMenuItem _mnu_minimize_to_tray;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
private System.Windows.Forms.ToolStripMenuItem _mnu_restart;
private System.Windows.Forms.ToolStripMenuItem _mnu_exit;
private System.Windows.Forms.ContextMenuStrip _ctm_mdi_context;
private System.Windows.Forms.ToolStripMenuItem _mnu_ctm_help;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
private System.Windows.Forms.ToolStripMenuItem _mnu_ctm_about;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
private System.Windows.Forms.ToolStripMenuItem _mnu_ctm_minimize_to_tray;
private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
private System.Windows.Forms.ToolStripMenuItem _mnu_ctm_exit;
private System.Windows.Forms.ToolStripMenuItem _mnu_intray_info;
private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
private System.Windows.Forms.ToolStripMenuItem _mnu_reminder_info;
private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
private System.Windows.Forms.ToolStripMenuItem _mnu_cascade;
private System.Windows.Forms.ToolStripMenuItem _mnu_tile_vertical;
private System.Windows.Forms.ToolStripMenuItem _mnu_tile_horizontal;
private System.Windows.Forms.ToolStripMenuItem _mnu_close_all;

private System.Windows.Forms.ToolStripSeparator _tsm_seperator;
private System.Windows.Forms.ToolStripMenuItem _mnu_search_cabinet;
private System.Windows.Forms.ToolStripMenuItem _mnu_search_selected_cabinets;
private System.Windows.Forms.ToolStripSeparator _mnu_tsp_multiple;
private System.Windows.Forms.ToolStripMenuItem _mnu_modules;
private System.Windows.Forms.ToolStripMenuItem _mnu_user;
private System.Windows.Forms.ToolStripMenuItem _mnu_group;
private System.Windows.Forms.ToolStripMenuItem _mnu_cabinet;
private System.Windows.Forms.ToolStripMenuItem _mnu_change_password;
private System.Windows.Forms.ToolStripMenuItem _mnu_personalize;
private System.Windows.Forms.ToolStripMenuItem _mnu_description_of_tools;
private System.Windows.Forms.ToolStripSeparator _mnu_import_recover_sep;
private System.Windows.Forms.ToolStripSeparator _mnu_cabinet_sep;
private System.Windows.Forms.ToolStripSeparator _mnu_import_document_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_input_data;
private System.Windows.Forms.ToolStripSeparator _mnu_lock_sep;
private ToolStripMenuItem _mnu_import;
private ToolStripMenuItem _mnu_scan;
private ToolStripSeparator _mnu_password_sep;
private ToolStripSeparator _mnu_system_sep;

/// <summary>
/// A single ToolTip component can serve many controls, with the text set per control through
/// SetToolTip.
/// </summary>
private System.Windows.Forms.ToolTip _ttp_tooltip;

private System.Windows.Forms.ToolStripSplitButton _mnu_tool_user_management;
private System.Windows.Forms.ToolStripMenuItem _mnu_tool_group;
private System.Windows.Forms.ToolStripMenuItem _mnu_tool_user;
private System.Windows.Forms.ToolStripMenuItem _mnu_system;

private System.Windows.Forms.ToolStripMenuItem _mnu_statistics;
private System.Windows.Forms.ToolStripSeparator _mnu_statistics_sep;
private ToolStripMenuItem _mnu_applicaton_log;
private ToolStripMenuItem _mnu_system_log;
private ToolStripSeparator _mnu_configuration_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_configuration;
/// <summary>
/// Exposed through the Ribbon property. SetContext writes both SelectedContext and SelectedTab.
/// ResetContext clears SelectedContext to an empty string when the _pages count for the page type
/// is above one: a count of 2 for Image clears it, while a count of 1 keeps it. RegisterWindowMenus
/// passes one of three context names: Record Tools for record pages, Workspace Tools for workspace
/// pages and Document Tools for the other five handled types.
/// </summary>
private DMS.Components.Ribbon.KryptonRibbon _rib_main;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_search_cabinet;
private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
private DMS.Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_scan;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_input_data_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_input_data;
private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_to_my_intray;
private DMS.Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator2;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_compile;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_lock_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_lock;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_minimize_to_tray;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_restart_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_restart;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_exit;
private DMS.Components.Ribbon.ButtonSpecAppMenu _bsa_exit_DMS;
private DMS.Components.Ribbon.KryptonRibbonContext _rcntxt_document_tools;
private DMS.Components.Ribbon.KryptonRibbonTab _rtb_home;
private DMS.Components.Ribbon.KryptonRibbonGroup _grp_cabinets;
private DMS.Components.Ribbon.KryptonRibbonTab _rtb_tools;
private DMS.Components.Ribbon.KryptonRibbonGroup _grp_access;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_change_password;
private DMS.Components.Ribbon.KryptonRibbonTab _rtb_modules;
private DMS.Components.Ribbon.KryptonRibbonGroup _rgp_plugins;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rmnu_description_of_tools;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple _rtr_plugins;
private DMS.Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup7;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_check_for_update;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_register_product;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_about;
private DMS.Components.Toolkit.ButtonSpecAny buttonSpecAny1;
private System.Windows.Forms.ToolStripMenuItem _mnu_recover_data;
private DMS.Components.Toolkit.KryptonContextMenu _ctm_manage_rcabinet;
private DMS.Components.Toolkit.KryptonContextMenuHeading _ctm_manage_rcabinet_heading;
private DMS.Components.Toolkit.KryptonContextMenuItems _ctm_manage_rcabinet_items;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_input_document;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_import_data_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_import_data;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_import_loadfile;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_search_document_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_search_document;
private DMS.Components.Toolkit.KryptonContextMenuSeparator _rmnu_backup_cabinet_sep;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_backcup_cabinet;
private DMS.Components.Toolkit.KryptonContextMenuItem _rmnu_backup;
private System.Windows.Forms.Timer _tmr_reminder_info_launcher;
private DMS.Components.Ribbon.KryptonRibbonGroup _grpb_auditx;
private DMS.Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup1;
private System.Windows.Forms.ToolStripStatusLabel _tsl_host_type;
private System.Windows.Forms.ToolStripSeparator _mnu_audit_sep;
private System.Windows.Forms.ToolStripMenuItem _mnu_migration_wizard;
private System.Windows.Forms.ToolStripMenuItem _mnu_show_tips;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_show_tips;
private System.Windows.Forms.ToolStripSeparator _mnu_backup_sep;
private ToolStripMenuItem _mnu_compilations;
private ToolStripMenuItem _mnu_backup;
private ToolStripMenuItem _mnu_cabinet_backup;
private ToolStripSeparator _tss_backup;
private ToolStripMenuItem _mnu_system_backup;
private ToolStripStatusLabel _tsl_product_type;
private ToolStripMenuItem _mnu_to_my_intray;
private ToolStripSeparator _mnu_to_my_intray_sep;
private DMS.Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup3;
private DMS.Components.Ribbon.KryptonRibbonGroupLines _grp_lns_modules;
/// <summary>
/// SetContext selects this tab for PageType.Image pages, after storing the tab that was selected
/// before in _previousTab.
/// </summary>
private DMS.Components.Ribbon.KryptonRibbonTab _rtab_picture;
private DMS.Components.Ribbon.KryptonRibbonGroup _rgrp_image;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_scan;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_search;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_workspace;
private DMS.Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup8;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple18;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_lock;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_minimize;
private DMS.Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple19;
private DMS.Components.Ribbon.KryptonRibbonGroupButton _rbtn_exitx;
private System.Windows.Forms.ToolStripMenuItem _mnu_restore;
private ToolStripSeparator _mnu_administrator_sep;
private ToolStripMenuItem _mnu_administrator;
private ToolStripSeparator toolStripSeparator3;
private ToolStripMenuItem _mnu_send_logs;
private Components.Toolkit.KryptonContextMenu _ctm_scan_management;
private Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
private Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator3;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
private Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
private Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems5;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
private Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems6;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem7;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple20;
private Components.Ribbon.KryptonRibbonGroupButton _rmnu_cabinet_list;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple22;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_user;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_cabinet;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple21;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_import_cabinet_2;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_migratation_wizard;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_recover_data;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_import_file;
private Components.Ribbon.KryptonRibbonGroupButton _rmnu_input;
private Components.Toolkit.ButtonSpecAny buttonSpecAny2;
private ImageList imageList1;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
private Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator4;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem10;
private Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator5;
private Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem11;
private Components.Ribbon.KryptonRibbonGroupTriple _rib_group_audit;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_statistics;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_application_log;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_system_log;
private ToolStripMenuItem _mnu_device;
private ToolStripSeparator toolStripSeparator4;
private ToolStripMenuItem _mnu_device_profile;
private Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup6;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple23;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_cabinet_selector;
private Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup9;
private Components.Toolkit.ButtonSpecAny buttonSpecAny3;
private Components.Ribbon.KryptonRibbonGroupTriple _rgpScan;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_devices;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_profiles;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_show_ui;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple28;
private Components.Ribbon.KryptonRibbonGroupComboBox _rcmb_cabinet;
/// <summary>
/// btnClearFieldCombo_Click sets SelectedIndex to -1, which leaves no field selected, and in the
/// same step empties _rtxt_search, so the field choice and the search text are cleared together.
/// </summary>
private Components.Ribbon.KryptonRibbonGroupComboBox _rcmb_field;
private Components.Ribbon.KryptonRibbonGroupTextBox _rtxt_search;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_import_cabinet_1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_reminder;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_set;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_restart;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_manual;
private Components.Ribbon.KryptonRibbonGroupTriple _rtrp_cabinet_info;
private Components.Ribbon.KryptonRibbonGroupLabel _rlbl_cabinet_name;
private Components.Ribbon.KryptonRibbonGroupLabel _rlbl_cabinet_description;
private Components.Ribbon.KryptonRibbonGroupLabel _rlbl_cabinet_in_use;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator1;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple16;
private Components.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel1;
private Components.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel2;
private Components.Ribbon.KryptonRibbonGroupLabel kryptonRibbonGroupLabel3;
private Components.Toolkit.ButtonSpecAny _bsa_execute_query;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple17;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_execute;
private Components.Toolkit.ButtonSpecAny _bsa_help;
private Components.Ribbon.KryptonRibbonTab _rtp_user_preference;
private Components.Ribbon.KryptonRibbonTab _rtb_admin;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_Configuration;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_Administrator;
private Components.Ribbon.KryptonRibbonGroup _grp_import_export;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple29;
private Components.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton15;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple30;
private Components.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton6;
private Components.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton7;
private Components.Ribbon.KryptonRibbonGroupButton kryptonRibbonGroupButton16;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_change_username;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_personalize;
/// <summary>
/// SetContext selects this tab for PageType.Text, which RegisterWindowMenus pairs with the Document
/// Tools context.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_text;
/// <summary>
/// SetContext selects this tab for PageType.AudioVideo, under the Document Tools context.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_audio_video;
/// <summary>
/// SetContext selects this tab for PageType.Pdf, under the Document Tools context.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_pdf;
/// <summary>
/// SetContext selects this tab for PageType.Web, under the Document Tools context.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_web;
private Components.Ribbon.KryptonRibbonContext _rcntxt_record_tools;
/// <summary>
/// SetContext selects this tab for PageType.Record, after it has set the Record Tools context
/// passed by RegisterWindowMenus.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_record;
private ImageList _imgLst_annotations;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_error_logs;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_diagnostic_logs;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator2;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator3;
private ToolStripMenuItem _mnu_error_log;
private ToolStripMenuItem _mnu_diagnostic_log;
private Components.Ribbon.KryptonRibbonGroup _rgrp_web;
private Components.Ribbon.KryptonRibbonGroup _rgrp_text;
private Components.Ribbon.KryptonRibbonGroup _rgrp_media;
private Components.Ribbon.KryptonRibbonGroup _rgp_record;
private Components.Ribbon.KryptonRibbonGroup _rgrp_annotations;
private Components.Ribbon.KryptonRibbonGroupLines _krgl_annotation_lines;
private Components.Ribbon.KryptonRibbonGroup _rgrp_pdf;
/// <summary>
/// Selected for PageType.WorkSpace under the Workspace Tools context. A page type that matches none
/// of the seven cases in SetContext still overwrites _previousTab with the current tab, even though
/// the selection itself does not move.
/// </summary>
private Components.Ribbon.KryptonRibbonTab _rtab_workspace;
private Components.Ribbon.KryptonRibbonGroup kryptonRibbonGroup2;
private Components.Ribbon.KryptonRibbonContext _rcntxt_workspace_tools;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_scan1;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_devices1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_profiles1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_show_ui1;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator4;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_save;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_send_to_intray;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator5;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_refresh_intray;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_forward;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_share;
private Components.Ribbon.KryptonRibbonGroup _rgrp_scanned_image;
private Components.Ribbon.KryptonRibbonGroupLines _krgl_scanned_image_annotations;
private Components.Ribbon.KryptonRibbonGroupButton Rbtn_Open;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_print;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_mail;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple24;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_print1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_mail1;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator6;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator7;
private Components.Ribbon.KryptonRibbonGroupSeparator kryptonRibbonGroupSeparator8;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple25;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_backup;
private Components.Toolkit.ButtonSpecAny btnClearFieldCombo;
/// <summary>
/// Kept in step with _rchk_ShowUI1. RbtnShowUiClick copies this box's Checked value onto the twin,
/// so checking this box leaves _rchk_ShowUI1 checked without RbtnShowUiClick1 running.
/// </summary>
private Components.Ribbon.KryptonRibbonGroupCheckBox _rchk_ShowUI;
/// <summary>
/// Mirrors _rchk_ShowUI. RbtnShowUiClick1 copies this box's state back to it, so a change made on
/// either box shows on both, and each change runs only the handler of the box that was clicked.
/// </summary>
private Components.Ribbon.KryptonRibbonGroupCheckBox _rchk_ShowUI1;
private Components.Ribbon.KryptonRibbonGroupButton _rbtn_System_backup;
private Components.Ribbon.KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
private Components.Ribbon.KryptonRibbonGroupButton rbtn_restore_system;

/// <summary>
/// This is a non-generic Stack, so Pop and Peek return object and need a cast. Both throw
/// InvalidOperationException when the stack is empty, so check Count first.
/// </summary>
private Stack gw;
} }

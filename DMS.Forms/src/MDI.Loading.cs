/*
 * Private setup helpers for the MDI main window. They fill in the status bar, menus, background
 * image, tray notifier, cabinet menus and rights, plugin buttons and scanning-device menus, and
 * they open child forms. Child forms are tracked in _session_forms_hash, keyed by form Name, so a
 * second request for "workspace" or "Updater" brings the open form forward instead of creating
 * another. Long jobs (intray import, batch merge, reminder loading) run on BackgroundWorker
 * instances whose handlers live elsewhere in the class. The device menus read _device_manager, so
 * LoadDevices must create it before any device menu builder runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;

using DMS.Components.Toolkit;
using DMS.Shared;
using DMS.Checker;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Core;
using DMS.Imaging;


namespace DMS.Forms {
    public partial class MDI
      : Components.Toolkit.KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip {

        #region Private Methods
        /// <summary>
        /// If the item has children, every child that is a menu item or separator is made visible,
        /// but the parent item itself is not changed. Other child item types are left alone. Only a
        /// childless item has its own Visible set to true.
        /// </summary>
        private void SetupSystemMenusSingleUser(ToolStripMenuItem menuitem)
        {
            if (menuitem.DropDownItems.Count > 0)
            {
                ToolStripMenuItem item;
                ToolStripSeparator separator;
                foreach (object obj in menuitem.DropDownItems)
                {
                    item = obj as ToolStripMenuItem;
                    separator = obj as ToolStripSeparator;

                    if (item != null)
                        item.Visible = true;
                    if (separator != null)
                        separator.Visible = true;
                }
            }
            else
                menuitem.Visible = true;
        }
        private void SetupUpgradeMenu()
        {
            // Only the three AnywhereCourtConsultation product types are affected, and only when
            // the FreeTrialAccess system configuration is true. In every other case the register
            // item keeps its caption and Tag.
            switch (ProductSettings.ProductType)
            {
                case ProductType.AnywhereCourtConsultation_Desktop:
                case ProductType.AnywhereCourtConsultation_Web:
                case ProductType.AnywhereCourtConsultation_BackOffice:

                    bool existfreetrial = Globus.GetSystemConfiguration<bool>(SystemSettingTitles.FreeTrialAccess);
                    if (existfreetrial)
                    {
                        _mnu_register_product.Text = "Upgrade Product...";
                        // The Tag is set together with the caption, so both show that the item now
                        // means upgrade rather than register.
                        _mnu_register_product.Tag = "upgrade";
                    }
                    break;
            }
        }
        private void SetupStatusBar()
        {
            // The current user name is shown in invariant upper case, so "jsmith" reads "User:
            // JSMITH".
            _tsl_current_user.Text = "User: " + CoreSingletonManager.CoreGlobals.Current_User.Username.ToUpperInvariant();
            _tsl_server_status.Visible = false;
            _tsl_status_info.Text = "Ready...";
            _tsl_host_type.Text = "Host: " + CoreSingletonManager.CoreGlobals.Current_Host_Plugin.PluginProperties.Name;
            _tsl_version.Text = "Ver: " + Application.ProductVersion;
            // The enum name has its underscores turned into spaces, e.g.
            // AnywhereCourtConsultation_Web becomes "AnywhereCourtConsultation Web".
            _tsl_product_type.Text = ProductSettings.ProductType.ToString().Replace("_", " ");

            // The start time is recorded before the up-time timer is started, so the timer
            // measures elapsed time from this moment.
            _system_up_time = DateTime.Now;
            _tmr_up_time.Start();
        }
        private void SetupNotifier()
        {
            _not_DMS.BalloonTipText = "Monitoring Intray and Reminders";
            _not_DMS.BalloonTipTitle = ProductSettings.ProductName;
        }
        private void SetBackgroundImage()
        {
            try
            {
                // Both the layout and the image come from the per-user settings table. A missing
                // key or a value of the wrong type throws, and the catch below then falls back to
                // the built-in bitmap.
                this.BackgroundImageLayout = (ImageLayout)Globus.UserSettings[UserSettingTitles.BackgroundImageLayout.ToString()];

                Image bgimage = Globus.UserSettings[UserSettingTitles.BackgroundImage.ToString()] as Image;

                // An Image setting is used as is. Null, or a value that is not an Image, gives the
                // resource bitmap named "__background" plus the product image suffix.
                if (bgimage != null)
                    this.BackgroundImage = bgimage;
                else
                    this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__background" + ProductSettings.ImageSuffix];
            }
            catch
            {
                // In the fallback path, the resource manager is checked for null first. If it is
                // null, the form keeps whatever background it already had.
                if (CoreSingletonManager.CoreGlobals.Current_Resource_Manager != null)
                    this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__background" + ProductSettings.ImageSuffix];
            }
        }
        /// <summary>
        /// Same as the parameterless overload, but the image comes from the caller. Null, or any
        /// failure while reading the layout setting, gives the built-in "__background" bitmap.
        /// </summary>
        private void SetBackgroundImage(Image image)
        {
            try
            {
                this.BackgroundImageLayout = (ImageLayout)Globus.UserSettings[UserSettingTitles.BackgroundImageLayout.ToString()];

                if (image != null)
                    this.BackgroundImage = image;
                else
                    this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__background" + ProductSettings.ImageSuffix];
            }
            catch
            {
                // Unlike the other overload, this fallback does not check the resource manager for
                // null.
                this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__background" + ProductSettings.ImageSuffix];
            }
        }
        /// <summary>
        /// Rights are applied before the menu is built, so the new cabinet's menu is created after
        /// the rights grants.
        /// </summary>
        private void SetupCabinetMenu(CabinetManagementEventArgs e) {
            ApplyCabinetSecurity(e);
            CreateCabinetMenu(e.Cabinet);
        }
        /// <summary>
        /// First applies system-level administrative rights for the cabinet, then grants user
        /// rights, and the users granted depend on the product type. Last, it reads the current
        /// user's rights again after the grants.
        /// </summary>
        private static void ApplyCabinetSecurity(CabinetManagementEventArgs e) {
            CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(e.Cabinet.ID);

            switch (ProductSettings.ProductType) {
                case ProductType.RecordsGoldDesktop:
                case ProductType.RecordsGoldWeb:
                case ProductType.RecordsBackOfficeDesktop:
                case ProductType.AnywhereCourtConsultation_Desktop:
                case ProductType.AnywhereCourtConsultation_Web:
                case ProductType.AnywhereCourtConsultation_BackOffice:
                case ProductType.RecordsGoldMobile:

                    // For the listed products, the admin user always gets rights. The current user
                    // is granted separately only when it is a different account, which avoids
                    // granting the same ID twice.
                    CoreSingletonManager.CoreSecurity.ApplyAdministrativeRights(e.Cabinet.ID, Globus.AdminUser.ID);
                    if (Globus.AdminUser.ID != CoreSingletonManager.CoreGlobals.Current_User.ID) CoreSingletonManager.CoreSecurity.ApplyAdministrativeRights(e.Cabinet.ID, CoreSingletonManager.CoreGlobals.Current_User.ID);
                    break;
                default:
                    // For all other products, groups whose Name column equals InbuiltAccess.None
                    // are looked up, and every member of each matching group is granted rights on
                    // the cabinet.
                    Collection<SearchParameter> parameters = new Collection<SearchParameter>();
                    parameters.Add(new SearchParameter(new DataColumn("Name"), InbuiltAccess.None, ComparismType.Equal));
                    foreach (IGroup g in new GroupManager().Get(parameters)) {
                        foreach (IUser u in new UserGroupManager().GetMembers(g.ID)) {
                            CoreSingletonManager.CoreSecurity.ApplyAdministrativeRights(e.Cabinet.ID, u.ID);
                        }
                    }
                    break;
            }            
            // This runs after every grant above, so the current user's rights are fetched once
            // they include this cabinet.
            CoreSingletonManager.CoreSecurity.GetUserRights(CoreSingletonManager.CoreGlobals.Current_User.ID);
        }
        /// <summary>
        /// Hides the main window and shows the tray icon with an info balloon. The two timers are
        /// started after the icon is visible, and they go on running while the window is hidden.
        /// </summary>
        private void MinimizeToSystemTray() {
            this.Hide();
            _not_DMS.BalloonTipIcon = ToolTipIcon.Info;
            _not_DMS.Visible = true;

            _tmr_tray_info_trigger.Start();

            _tmr_reminder_info_trigger.Start();
        }
        private void ProcessSendToMyIntray(string[] files) {
            // An empty array returns before any worker is created, so nothing in the UI changes.
            if (files.Length <= 0) return;
            // A new worker is built on each call with its three handlers attached. The file paths
            // reach the DoWork handler as its Argument.
            _intray_worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _intray_worker.DoWork += new DoWorkEventHandler(_intray_worker_DoWork);
            _intray_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_intray_worker_RunWorkerCompleted);
            _intray_worker.ProgressChanged += new ProgressChangedEventHandler(_intray_worker_ProgressChanged);

            if (!_intray_worker.IsBusy) {
                _tsp_progress.Visible = true;
                // The status strip must contain an item keyed "Cancel", otherwise this indexer
                // returns null and the line throws.
                _sts_status.Items["Cancel"].Visible = true;
                _intray_worker.RunWorkerAsync(files);
                return;
            }
        }
        /// <summary>
        /// Opens the save dialog for the cabinet and passes the workspace's save handler when a
        /// main workspace exists. It then makes the cabinet current and brings its navigator page
        /// forward.
        /// </summary>
        private void InputDocument(ICabinet cabinet) {
            IWorkspaceForm mainworkspace = _workspaceMain;
            Globus.LaunchSave(cabinet, this, "", new Collection<IAttachment>(), true,
                mainworkspace != null ? mainworkspace.SaveEventHandler : null);
            CoreSingletonManager.CoreGlobals.Current_Cabinet = cabinet;
            bool exist = false;
            // Pages are looked up here by the Name key "_pag_" plus the cabinet name, while the
            // existence check below compares page Text with the cabinet's DisplayName.
            _nav_cabinets.SelectedPage = _nav_cabinets.Pages["_pag_" + cabinet.Name];

            // The new page is only a candidate. It is added only when no existing page has the
            // same display text.
            KryptonPage newpage = new KryptonPage(cabinet.DisplayName);
            foreach (KryptonPage page in this._nav_cabinets.Pages)
            {
                if (page.Text == newpage.Text)
                {
                    exist = true;
                    break;
                }
            }

            // Failures while adding or selecting the page are written to the file-system log and
            // are not shown to the user.
            try {
                if (!exist)
                    this._nav_cabinets.Pages.Add(newpage);

                this._nav_cabinets.Pages["_pag_" + cabinet.Name].Select();
            }
            catch (System.Exception ex) {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }
        /// <summary>
        /// Starts the batch-merge worker with the file list as its argument. Unlike the intray
        /// import, it shows only the progress bar and no Cancel item.
        /// </summary>
        private void SaveAsBatch(string[] files) {
            _merge_worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            _merge_worker.DoWork += new DoWorkEventHandler(_merge_worker_DoWork);
            _merge_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_merge_worker_RunWorkerCompleted);
            _merge_worker.ProgressChanged += new ProgressChangedEventHandler(_merge_worker_ProgressChanged);

            if (!_merge_worker.IsBusy) {
                _tsp_progress.Visible = true;
                _merge_worker.RunWorkerAsync(files);
                return;
            }
        }
        private void LaunchPocketBackup()
        {
            PocketBackup backup = null;
            // With no saved disk serial, the backup form opens with the default constructor.
            if (Globus.SystemSettings[SystemSettingTitles.PocketBackupDiskSerial.ToString()] == null)
                backup = new PocketBackup();
            else
            {
                // The drive root is taken from the saved backup folder, e.g. "E:\Backups\Daily"
                // gives "E:\". The serial of that volume is then compared with the saved one.
                DirectoryInfo di = new DirectoryInfo(Globus.SystemSettings[SystemSettingTitles.PocketBackupDir.ToString()].ToString());
                string drive = di.Root.Name;

                string volumeserial = Volume.GetVolumeSerial(drive);

                // The form opens in the true mode only when the serials match. On a mismatch
                // backup stays null and no form is shown.
                if (Globus.SystemSettings[SystemSettingTitles.PocketBackupDiskSerial.ToString()].ToString() == volumeserial)
                    backup = new PocketBackup(true);
            }

            if (backup != null)
            {
                backup.MdiParent = this;
                backup.StartPosition = FormStartPosition.CenterScreen;
                backup.Show();
            }
        }
        /// <summary>
        /// Forms are keyed by Name. The first call registers the form and returns false. Later
        /// calls with the same Name bring the registered form forward and return true, and the
        /// new instance is not shown. Names such as
        /// "Updater" and "workspace" must therefore be unique per kind of form.
        /// </summary>
        private bool InstanceExist(Form form)
        {
            // The table is created lazily on first use.
            if (_session_forms_hash == null) _session_forms_hash = new Hashtable();

            if (!_session_forms_hash.Contains(form.Name))
            {
                _session_forms_hash.Add(form.Name, form);
                return false;
            }
            else
            {
                ((Form)_session_forms_hash[form.Name]).Activate();
                // The status text is reset here because callers set a "Loading ..." message before
                // this check, and no new form will appear to clear it.
                _tsl_status_info.Text = "Ready...";
                return true;
            }
        }
        /// <summary>
        /// Removing a Name that was never registered does nothing. A null table is just created
        /// empty.
        /// </summary>
        private void RemoveInstance(Form form)
        {
            if (_session_forms_hash == null)
                _session_forms_hash = new Hashtable();
            else if (_session_forms_hash.Contains(form.Name))
                _session_forms_hash.Remove(form.Name);
        }
        /// <summary>
        /// These Trigger methods expect the table to exist already, which InstanceExist or
        /// RemoveInstance ensures. They do nothing when no workspace is registered or the entry is
        /// not a Workspace.
        /// </summary>
        private void TriggerWorkspaceIntrayLoad()
        {
            if (_session_forms_hash.Contains("workspace"))
            {
                Workspace workspace = _session_forms_hash["workspace"] as Workspace;
                if (workspace != null) workspace.RefreshIntray();
            }
        }
        private void TriggerWorkspaceScanFileOpen(string filename)  
        {
            if (_session_forms_hash.Contains("workspace"))
            {
                Workspace workspace = _session_forms_hash["workspace"] as Workspace;
                if (workspace != null) workspace.OpenScanedFile(filename);
            }
        }
        private void TriggerWorkspaceScanFileDelete(string filename)
        {
            if (_session_forms_hash.Contains("workspace"))
            {
                Workspace workspace = _session_forms_hash["workspace"] as Workspace;
                if (workspace != null) workspace.DeleteScanedFile(filename);
            }
        }

        /// <summary>
        /// Shows one reminder per call, taken from the top of today's stack, as an MDI child at the
        /// top-left of the client area.
        /// </summary>
        private void LaunchReminder() {
            if (TodaysReminderStack != null) {
                if (TodaysReminderStack.Count > 0) {
                    IReminder reminder = TodaysReminderStack.Pop() as IReminder;
                    // The flag is the count left after Pop. With 3 reminders, the first shown gets
                    // true (2 left) and the last gets false (0 left).
                    ReminderInfo info = new ReminderInfo(reminder, Convert.ToBoolean(TodaysReminderStack.Count)) { 
                        StartPosition = FormStartPosition.Manual,
                        Location      = new Point(this.ClientRectangle.Left,this.ClientRectangle.Top),
                        MdiParent     = this
                    };
                    info.FormClosed += new FormClosedEventHandler(_info_FormClosed);
                    info.Show();
                    // A missing or failing "notify" sound is ignored, and the reminder stays on
                    // screen.
                    try {
                        CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Sounds["notify"].Play();
                    }
                    catch { /* just skip */ }
                }
            }
        }
        private void LaunchUpdateCheck(bool autoupdate) {
            // Pending window messages are processed before the updater is built, so earlier UI
            // changes are painted first.
            Application.DoEvents();

            _tsl_status_info.Text = "Loading Updater Form...";
            DMS.Checker.Checker checker = new DMS.Checker.Checker(true, autoupdate, CoreSingletonManager.CoreGlobals.Paths.UpdatePath) { Name = "Updater" };
            // ForceTerminate is attached before the duplicate check, so it is wired even on an
            // instance that is never shown. Shown and FormClosed are attached only to the
            // registered instance.
            checker.ForceTerminate += new EventHandler(_checker_ForceTerminate);
            
            if (InstanceExist(checker)) return;
            checker.Shown += new EventHandler(Form_Shown);
            checker.FormClosed += new FormClosedEventHandler(Form_FormClosed);
            checker.MdiParent        = this;
            checker.StartPosition    = FormStartPosition.CenterScreen;
            checker.WindowState      = FormWindowState.Normal;
            checker.Show();       
        }
        private void RegisterCabinetTabContextEvents() {
            _mnu_search_document.Click += new EventHandler(_ctm_manage_item_Click);
            _mnu_input_document.Click   += new EventHandler(_ctm_manage_item_Click);
            _mnu_import_data.Click      += new EventHandler(_ctm_manage_item_Click);
            _mnu_backup_cabinet.Click   += new EventHandler(_ctm_manage_item_Click);
        }
        /// <summary>
        /// Returns the single Workspace instance. When one is already registered, the new object is
        /// discarded, the registered one is returned, and a scan is started on it if asked for.
        /// </summary>
        private Workspace LaunchWorkspace(bool startscanning) {
            Application.DoEvents();
            _tsl_status_info.Text = "Loading Workspace Form...";
            Workspace workspace = new Workspace(startscanning, isChecked) { Name = "workspace" };
            if (InstanceExist(workspace)) {
                _workspaceMain = (Workspace)_session_forms_hash[workspace.Name];
                // For an open workspace, scanning starts by clicking its scan menu, because the
                // constructor argument applies only to newly created instances.
                if (startscanning) _workspaceMain.ScanMenu.PerformClick();
                return _workspaceMain;
            }
            else {
                // The status window is shown before the workspace is shown, and it is kept in
                // _status_form for the handlers to use.
                _status_form = Globus.ShowStatus("Loading Workspace. Please Wait...");
                workspace.StatusChanged += new DMSStatusEventHandler(_workspace_StatusChanged);
                workspace.CabinetCreated += new CabinetManagementEventHandler(_cabinet_CabinetCreated);
                workspace.Shown += new EventHandler(Form_Shown);
                workspace.FormClosed += new FormClosedEventHandler(Form_FormClosed);
                workspace.FormClosing += new FormClosingEventHandler(_workspaceMain_FormClosing);
                workspace.MdiParent = this;
                workspace.StartPosition = FormStartPosition.CenterScreen;
                workspace.Show();
                // _workspaceMain is set in both branches, so the save handler in InputDocument can
                // always reach the live workspace.
                _workspaceMain = workspace;
                return workspace;
            }
        }
        private void LoadCabinets() {
            CreateCabinetContextMenus();
        }
        private void CreateCabinetContextMenus() {
            // The cabinet list is fetched once, and each ribbon button then gets its own menu
            // built from that list. The menus differ only in the click handler that receives the
            // chosen cabinet.
            Collection<ICabinet> cabinets = Globus.GetCurrentUserCabinets();

            _rbtn_search.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_cabinet_search_menu_Click));
            _rbtn_import_file.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_cabinet_menu_Click));
            _rbtn_recover_data.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_cabinet_recover_menu_Click));
            _rbtn_import_cabinet_1.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_mnu_import_Click));
            _rbtn_import_cabinet_2.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_mnu_import_Click));
            _rbtn_cabinet_selector.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_mnu_setcabinet_Click));
            _rbtn_save.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(_mnu_save_to_cabinet_Click));
            _rbtn_backup.KryptonContextMenu = CreateCabinetListContextMenu(cabinets, new EventHandler(RbtnBackupClick));
                       

            // The combo box is cleared before refilling, so calling this again does not duplicate
            // entries.
            _rcmb_cabinet.Items.Clear();


            foreach (ICabinet cabinet in cabinets)
            {
                CreateCabinetMenu(cabinet);
                _rcmb_cabinet.Items.Add(cabinet);
            }

            // The default selection runs last, after the navigator pages and the selector menu
            // exist.
            SelectUsersDefaultCabinet();
        }

        /// <summary>
        /// A DefaultCabinet setting above zero selects the matching navigator page and checks the
        /// matching selector item. Zero or below selects the first page and clicks the first
        /// selector item instead. Nothing happens when there are no navigator pages.
        /// </summary>
        private void SelectUsersDefaultCabinet()
        {
            int usercabinet = Globus.GetUserConfiguration<int>(UserSettingTitles.DefaultCabinet);
            if (this._nav_cabinets.Pages.Count > 0)
            {
                if (usercabinet > 0)
                {
                    ICabinet cabinet = null;
                    foreach (KryptonPage page in this._nav_cabinets.Pages)
                    {
                        // Each page's Tag must hold an ICabinet. The loop does not stop at a
                        // match, and SelectCabinet runs here and again in the selector loop below.
                        cabinet = page.Tag as ICabinet;
                        if (cabinet.ID == usercabinet)
                        {
                            this._nav_cabinets.SelectedPage = page;
                            SelectCabinet(cabinet);
                        }
                    }

                    // The cast expects the selector menu's first entry to be a
                    // KryptonContextMenuItems group holding one item per cabinet, each tagged with
                    // its ICabinet.
                    foreach (KryptonContextMenuItem item in ((KryptonContextMenuItems)this._rbtn_cabinet_selector.KryptonContextMenu.Items[0]).Items)
                    {
                        cabinet = item.Tag as ICabinet;
                        if (cabinet.ID == usercabinet)
                        {
                            item.Checked = true;
                            SelectCabinet(cabinet);
                        }
                    }
                }
                else
                {
                    this._nav_cabinets.SelectedPage = this._nav_cabinets.Pages[0];
                    KryptonContextMenuItem item = ((KryptonContextMenuItems)this._rbtn_cabinet_selector.KryptonContextMenu.Items[0]).Items[0] as KryptonContextMenuItem;
                    // Clicking the first selector item runs the handler given to that menu in
                    // CreateCabinetContextMenus, so selection goes through the same path as a user
                    // click.
                    item.PerformClick();
                }
            }
        }

        private void LoadTodaysReminders() {
            // The worker has no progress or cancel support. DoWork runs off the UI thread, and the
            // completed handler runs on the thread that started the worker.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(_reminder_worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_reminder_worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }
        private void LoadUserSetting() {
            try {
                // A failure in the palette cast skips the status strip line too, because both
                // share one try block. Either way the current values stay.
                kryptonManager.GlobalPaletteMode = (PaletteModeManager)Globus.UserSettings[UserSettingTitles.PaletteModeManager.ToString()];
                // The setting is inverted: FormToolStrip true hides the status strip.
                _sts_status.Visible = !(bool)Globus.UserSettings[UserSettingTitles.FormToolStrip.ToString()];
            }
            catch {
            }
        }
        /// <summary>
        /// Each plugin with a UI gets a ribbon button and a modules menu entry, both tagged with
        /// the plugin and routed to Plugin_Click. A UI plugin continues to configuration only if it
        /// is an IFormIntercepter, while a plugin without a UI goes straight to configuration.
        /// </summary>
        private void LoadPlugables() {
            if (CoreSingletonManager.CoreGlobals.Plugins.Count > 0) {
                ToolStripSeparator separator;
                foreach (IPlugin plugin in CoreSingletonManager.CoreGlobals.Plugins) {
                    separator = new ToolStripSeparator();
                    IPlugin interface_plugin = plugin;
                   
                        if (interface_plugin.PluginProperties.HasUI) {
                            // A plugin without its own image uses the main form's icon as a
                            // bitmap.
                            Image icon = (interface_plugin.PluginProperties.Image != null ? interface_plugin.PluginProperties.Image.ToBitmap() : this.Icon.ToBitmap());
                            KryptonRibbonGroupButton button = new KryptonRibbonGroupButton() { 
                                TextLine1 = interface_plugin.PluginProperties.MenuText, 
                                Tag = interface_plugin
                            };
                            button.Click += new EventHandler(Plugin_Click);
                            button.ImageSmall = icon;
                            button.ImageLarge = icon;
                            
                            // Buttons are packed three to a ribbon triple. When the current triple
                            // holds 0, 3, 6... items, a new one is created and added to the group,
                            // so the fourth plugin starts a second triple. _rtr_plugins must
                            // already be non-null when this runs.
                            if (_rtr_plugins.Items.Count % 3 == 0)
                            {
                                _rtr_plugins = new KryptonRibbonGroupTriple();
                                KryptonRibbonGroupContainer container = _rtr_plugins;
                                _rgp_plugins.Items.Add(container);
                            }
                            _rtr_plugins.Items.Add(button);

                            // A separator is added before every plugin entry, including the first.
                            _mnu_modules.DropDownItems.Add(separator);
                            ToolStripMenuItem plugin_menu_item = new ToolStripMenuItem(
                                            interface_plugin.PluginProperties.MenuText,
                                            icon,
                                            new EventHandler(Plugin_Click))
                            {
                                Tag = interface_plugin
                            };
                            _mnu_modules.DropDownItems.Add(plugin_menu_item);

                            IFormIntercepter intercepter = interface_plugin as IFormIntercepter;
                            if (intercepter == null)
                                continue;
                        }
                    
                    
                    // The plugin is passed by ref, so configuration may replace interface_plugin.
                    // The later Integrate call uses the possibly replaced reference, while the
                    // MainController assignment uses the original plugin.
                    Globus.ConfigurePlugin(ref interface_plugin);
                    // Any exception from integration or controller assignment is swallowed, and
                    // the loop goes on to the next plugin.
                    try {
                        IIntegrateMDIWithoutRibbon e;
                        e = interface_plugin as IIntegrateMDIWithoutRibbon;
                        if (e != null)
                            e.Integrate(this);
                        
                        if (plugin == null) continue;
                        IRequierMainController requiermd;
                        requiermd = plugin as IRequierMainController;
                        if (requiermd != null)
                            requiermd.MainController = this;
                    }
                    catch {
                    }
                }
            }
        }
        private void LoadSets() {
            ISetManager manager  = new SetManager();
            Collection<ISet> col = manager.GetUsersSets(CoreSingletonManager.CoreGlobals.Current_User.ID,false);
            // The separator string "-" is added only when the user has at least one set. The menu
            // collection turns this string into a separator.
            if (col.Count > 0)_mnu_set.DropDownItems.Add("-");
            foreach (ISet set in col){
                CreateMenuStripSetMenu(set);
            }
        }
        /// <summary>
        /// Reads the default device name and profile, creates the device manager, then builds the
        /// menu-strip and ribbon device menus in that order. Any failure is swallowed, so the menus
        /// may be left partly built.
        /// </summary>
        private void LoadDevices()
        {
        
            try
            {
                string def = Globus.GetDefaultDevice();
                string defprofile = Globus.GetDefaultDeviceDefaultProfile();

                _device_manager = new DMS.Imaging.Util.DeviceManager(def, defprofile);

                LoadMenuStripDevices(def);
                LoadRibbonDevices(def);
            }
            catch
            {
            }

        }
        private void LoadRibbonDevices(string def)
        {
            _rbtn_devices.KryptonContextMenu = CreateDeviceContextMenus(def);
            // Each ribbon button needs its own menu instance. The second call passes index 1 and
            // the first uses the default 0.
            _rbtn_devices1.KryptonContextMenu = CreateDeviceContextMenus(def, 1);
        }
        /// <summary>
        /// Linear search by exact, case-sensitive name. Returns the first match, or null when no
        /// device has that name.
        /// </summary>
        private DMS.Imaging.Util.SafeDevice GetDeviceFromDef(string def)
        {
            foreach (DMS.Imaging.Util.SafeDevice device in _device_manager.DeviceDetails.SafeDevices)
            {
                if (device.Name == def)
                {
                    return device;
                }
            }
            return null;

        }
        /// <summary>
        /// Builds one checkable item per device, each tagged with its device and routed to
        /// OnDeviceClick. With no devices, the menu holds an empty item group.
        /// </summary>
        private KryptonContextMenu CreateDeviceContextMenus(string def, int index = 0)
        {
            KryptonContextMenu menu = new KryptonContextMenu();

            // This also appends a separator to the menu-strip device menu whenever devices exist,
            // separate from the ribbon menu being built.
            if (_device_manager.DeviceDetails.SafeDevices.Count > 0) {
                _mnu_device.DropDownItems.Add("-");
            }

                KryptonContextMenuItemBase[] items = new KryptonContextMenuItemBase[_device_manager.DeviceDetails.SafeDevices.Count];
                int count = 0;
                foreach (DMS.Imaging.Util.SafeDevice device in _device_manager.DeviceDetails.SafeDevices)
                {
                    string name = device.Name.Replace(" ", "").Replace("-", "").Replace(".", "") + index;

                    KryptonContextMenuItem item = new KryptonContextMenuItem(device.Name, OnDeviceClick) { Tag = device};
                    if (device.Name == def)
                    {
                        // Profiles are loaded before the item is checked because
                        // LoadProfilesForRibbon returns at once on a checked item. Reversing these
                        // two lines would leave the profiles menu empty.
                        LoadProfilesForRibbon(item);
                        item.Checked = true;
                    }
                    items[count++] = item;
                }

                KryptonContextMenuItems menuitems = new KryptonContextMenuItems(items);
                menu.Items.Add(menuitems);

            return menu;
        }

        /// <summary>
        /// Adds each device to the menu-strip device menu after a separator. The default device
        /// gets its profiles loaded but is not checked here.
        /// </summary>
        private void LoadMenuStripDevices(string def, int index = 0)
        {
            if (_device_manager.DeviceDetails.SafeDevices.Count > 0)
            {
                _mnu_device.DropDownItems.Add("-");
            }
         foreach (DMS.Imaging.Util.SafeDevice device in _device_manager.DeviceDetails.SafeDevices)
                {

                    // The item name drops spaces, hyphens and dots and adds the index, e.g. "HP
                    // Scan-Jet 2.0" with index 0 becomes "HPScanJet2.00" minus the dot, giving
                    // "HPScanJet200".
                    string name = device.Name.Replace(" ", "").Replace("-", "").Replace(".", "") + index;

                    ToolStripMenuItem item = new ToolStripMenuItem(device.Name, null, new EventHandler(OnDeviceClick)) { Tag = device };
                    item.Name = name;

                    if (device.Name == def)
                    {
                        LoadProfilesForMenuStrip(item);
                    }
                    _mnu_device.DropDown.Items.Add(item);
                }
        }

        /// <summary>
        /// Takes an object so it can also serve as an event handler. A sender that is not a
        /// context-menu item, or an item already checked, is ignored.
        /// </summary>
        private void LoadProfilesForRibbon(object sender)
        {
            if (sender as KryptonContextMenuItem != null)
            {
                KryptonContextMenuItem item = sender as KryptonContextMenuItem;
                {
                    if (item.Checked) return;
                    string currentdevice = item.Text;
                    try
                    {
                        // The pixel types come from the device manager's default device, not from
                        // the item passed in.
                        Atalasoft.Twain.ImagePixelType[] pixeltypes = _device_manager.DeviceDetails.DefaultDevicePixelType;

                        KryptonContextMenuItemBase[] items = new KryptonContextMenuItemBase[pixeltypes.Length];

                        // The old profiles menu is dropped first, so a failure below leaves the
                        // button with no menu rather than a stale one.
                        _rbtn_profiles.KryptonContextMenu = null;

                        if (pixeltypes != null)
                        {
                            // One profile item is built per pixel type, with the enum name as text
                            // and the pixel type as Tag. Three types fill indices 0 to 2.
                            for(int i = pixeltypes.GetLowerBound(0) ; i <= pixeltypes.GetUpperBound(0) ; i ++  )
                            {
                                KryptonContextMenuItem amitem = new KryptonContextMenuItem(((Atalasoft.Twain.ImagePixelType)(pixeltypes[i])).ToString(), OnChangeProfileClick) { Tag = pixeltypes[i] };

                                items[i] = amitem;
                            }

                            KryptonContextMenuItems menuitems = new KryptonContextMenuItems(items);
                            KryptonContextMenu menu = new KryptonContextMenu();
                            menu.Items.Add(menuitems);
                            _rbtn_profiles.KryptonContextMenu = menu;
                        }
                    }
                    catch { }
                }
            }

        }
        #endregion
    }
}

/*
 * Builds the main window and routes its menus, ribbon, tray icon, timers and drag-and-drop to the
 * rest of the program. MDI_Load fills the ribbon, menus, devices and plug-ins, applies the user's
 * settings, then picks a starting cabinet. Most handlers open a child window through LaunchForm,
 * which keys windows by Name so each kind opens only once; the Shown and FormClosed hooks it
 * attaches close the status form and free the name again. SelectCabinet stores the chosen cabinet
 * in CoreGlobals.Current_Cabinet, which later menu handlers read. TagOf lets one handler serve
 * tool-strip items, Krypton context-menu items and ribbon buttons alike.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.licensehost;
using DMS.Shared;

namespace DMS.Forms
{
    /// <summary>
    /// The main window's construction, start and the handlers of its menus, ribbon, tray icon and timers.
    /// </summary>
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set while the user logs off, so that closing the window does not end the program.
        /// </summary>
        private bool _logging_off;

        public MDI()
        {
            // Only the controls are built here; everything that needs data or settings waits for
            // the Load event.
            InitializeComponent();
        }

        #region Start

        private void MDI_Load(object sender, EventArgs e)
        {
            // Both tables are created anew on every Load, so code that uses them must not run
            // before the window loads.
            _pages = new Hashtable();
            _session_forms_hash = new Hashtable();
            // The ribbon shows only when either the RDI or the Both setting is on.
            _rib_main.Visible = ProductSettings.UseRDI || ProductSettings.UseBoth;
            SetupImages();
            SetupTexts();
            CreateCancelButton();
            LoadCabinets();
            LoadSets();
            LoadDevices();
            AddSelectedMenus(_krgl_scanned_image_annotations);
            AddSelectedMenus(_krgl_annotation_lines);
            LoadPlugables();
            SetupSystemMenus();
            SetupUpgradeMenu();
            SetShortCutKey();
            SetupStatusBar();
            SetupNotifier();
            // User settings are loaded, then applied by UpdateSettings, and only then are the
            // cabinet tab's context events registered.
            LoadUserSetting();
            UpdateSettings();
            RegisterCabinetTabContextEvents();
            // The Count guard keeps Items[0] from failing on an empty list. The saved
            // DefaultCabinet ID wins if a cabinet has it, otherwise the first one is used: with
            // cabinet IDs 3, 5 and 8, a saved 5 selects 5, while a saved 0 or 9 selects 3.
            if (_rcmb_cabinet.Items.Count > 0)
                _rcmb_cabinet.SelectedItem = _rcmb_cabinet.Items.Cast<ICabinet>().FirstOrDefault(c => c.ID == Globus.GetUserConfiguration<int>(UserSettingTitles.DefaultCabinet)) ?? _rcmb_cabinet.Items[0];
        }

        private void MDI_Shown(object sender, EventArgs e)
        {
            // Shown comes after the first display, so reminders and tips open over the visible
            // main window.
            LoadTodaysReminders();
            RunTips(TipsLaunchedFrom.Startup);
        }

        /// <summary>
        /// Closing the main window ends the program, except when the user logs off.
        /// </summary>
        private void MDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tray icon is hidden whether the program ends or the user is only logging off.
            _not_DMS.Visible = false;
            // While _logging_off is set, the program keeps running so that the new Login window
            // can take over.
            if (!_logging_off)
                Globus.TerminateApplication();
        }

        private void MDI_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 goes to the same handler as the Manual menu entry.
            if (e.KeyCode == Keys.F1)
                _mnu_manual_Click(sender, e);
        }

        private void MDI_MdiChildActivate(object sender, EventArgs e)
        {
            // ActiveMdiChild is null once the last child window has closed, and then nothing is
            // normalized.
            if (ActiveMdiChild != null)
                NormalizeForms(ActiveMdiChild);
        }

        private void MDI_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and as a copy, so the dropped files are never moved.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// Dropped files are merged and offered to the Save window.
        /// </summary>
        private void MDI_DragDrop(object sender, DragEventArgs e)
        {
            // For FileDrop, GetData returns the dropped paths as a string array.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                SaveAsBatch((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        #endregion

        #region Session

        private void _mnu_exit_Click(object sender, EventArgs e)
        {
            // Closing runs MDI_FormClosing, and since _logging_off is false there, the program
            // ends.
            Close();
        }

        /// <summary>
        /// Logs the user off: the seat is given back, the windows close and the login opens again.
        /// </summary>
        private void _mnu_log_off_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close below, because MDI_FormClosing reads it and would
            // otherwise end the program.
            _logging_off = true;
            // Child windows close while the user is still logged into the database and
            // Current_User is still set.
            CloseChildForms();
            Globus.LogOutOfDB(Globus.LoggedInIndex);
            CoreSingletonManager.CoreGlobals.Current_User = null;
            Close();
            // A fresh Login opens after this window closes; the program is still running because
            // of the flag.
            new Login().Show();
        }

        /// <summary>
        /// Hides the window behind the login of the current user, who unlocks it.
        /// </summary>
        private void _mnu_lock_Click(object sender, EventArgs e)
        {
            // The true argument opens the login in lock mode, with this window passed in. Hiding
            // rather than closing keeps the window and its children as they are.
            Login login = new Login(this, true);
            Hide();
            login.Show();
        }

        private void _mnu_minimize_to_tray_Click(object sender, EventArgs e)
        {
            MinimizeToSystemTray();
        }

        private void _mnu_open_DMS_Click(object sender, EventArgs e)
        {
            // The tray menu's Open entry and a double-click on the tray icon both end in
            // StopTrayInfoTrigger.
            StopTrayInfoTrigger();
        }

        private void _not_DMS_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StopTrayInfoTrigger();
        }

        private void _mnu_info_Click(object sender, EventArgs e)
        {
            // The menu entries pass true to force the Info window; the tray timer passes false.
            ShowInfo(true).StartTrayCheck();
        }

        private void _mnu_reminder_info_Click(object sender, EventArgs e)
        {
            ShowInfo(true).StartReminderCheck();
        }

        private void _tmr_tray_info_trigger_Tick(object sender, EventArgs e)
        {
            // Each tick creates a new Info without forcing it and starts its tray check.
            ShowInfo(false).StartTrayCheck();
        }

        private void _tmr_up_time_Tick(object sender, EventArgs e)
        {
            // Time since _system_up_time, refreshed on every timer tick.
            TimeSpan up = DateTime.Now - _system_up_time;
            // TotalHours is cast to int so hours keep counting past a day: 26 hours, 5 minutes and
            // 3 seconds show as "Up: 26:05:03", where up.Hours would show 02.
            _tsl_system_uptime.Text = string.Format(CultureInfo.CurrentUICulture, "Up: {0:00}:{1:00}:{2:00}", (int)up.TotalHours, up.Minutes, up.Seconds);
        }

        private Info ShowInfo(bool force)
        {
            // Every call makes a new Info; the caller picks which check to start on the returned
            // window.
            Info info = new Info(force) { MDI = this };
            // When the Info window asks for the main window, the tray trigger stops.
            info.OpenMDI += (s, e) => StopTrayInfoTrigger();
            return info;
        }

        private void CommandObject_SendMessageRequested(string message)
        {
            new Info().ShowMessage(message);
        }

        /// <summary>
        /// Counts the seconds down in the status bar, then logs out and ends the program.
        /// </summary>
        private void CommandObject_LogoutRequested(int seconds)
        {
            // Progress reporting is switched on so the countdown can reach the status bar; the
            // seconds go in as the worker's argument, and the three handlers attached here carry
            // out the countdown and what follows it.
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += _shutdown_worker_DoWork;
            worker.ProgressChanged += _shutdown_worker_ProgressChanged;
            worker.RunWorkerCompleted += _shutdown_worker_RunWorkerCompleted;
            worker.RunWorkerAsync(seconds);
        }

        #endregion

        #region Windows

        private void _mnu_cascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void _mnu_tile_vertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void _mnu_tile_horizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void _mnu_close_all_Click(object sender, EventArgs e)
        {
            CloseChildForms();
        }

        /// <summary>
        /// The window list fills itself (MdiWindowListItem); the arranging entries need open windows.
        /// </summary>
        private void _mnu_windows_DropDownOpening(object sender, EventArgs e)
        {
            // All four entries are enabled only while at least one child window is open, checked
            // again each time the menu drops down.
            _mnu_cascade.Enabled = _mnu_tile_vertical.Enabled = _mnu_tile_horizontal.Enabled = _mnu_close_all.Enabled = MdiChildren.Length > 0;
        }

        /// <summary>
        /// Opens a child window once (by its Name), with the handlers that track it.
        /// </summary>
        private void LaunchForm(Form form, string name)
        {
            // Queued window messages are processed before the new form is named and checked.
            Application.DoEvents();
            // The Name must be set before InstanceExist, which finds a running window by it.
            form.Name = name;
            if (InstanceExist(form))
            {
                // A duplicate request throws away the new form and leaves the open one as it is;
                // clicking Statistics twice, for example, disposes the second Statistics form.
                form.Dispose();
                return;
            }
            // The tracking handlers go only on forms that are really shown.
            form.Shown += Form_Shown;
            form.FormClosed += Form_FormClosed;
            form.MdiParent = this;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Whichever child is shown next closes the status form, and the field is cleared so it
            // is closed once only.
            Globus.CloseStatus(_status_form);
            _status_form = null;
            _tsl_status_info.Text = "Ready...";
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Freeing the instance lets a window of the same Name open again later.
            RemoveInstance((Form)sender);
        }

        /// <summary>
        /// Returns the Tag of a tool-strip item, a Krypton context-menu item or a ribbon group
        /// button; any other sender gives null, so callers cast with "as" and check for null.
        /// </summary>
        private static object TagOf(object sender)
        {
            if (sender is ToolStripItem)
                return ((ToolStripItem)sender).Tag;
            if (sender is KryptonContextMenuItemBase)
                return ((KryptonContextMenuItemBase)sender).Tag;
            return sender is KryptonRibbonGroupButton ? ((KryptonRibbonGroupButton)sender).Tag : null;
        }

        #endregion

        #region Cabinets

        private void SelectCabinet(ICabinet cabinet)
        {
            // A null cabinet changes nothing, neither the current cabinet nor the labels or menus.
            if (cabinet == null)
                return;
            // Current_Cabinet is what the cabinet tab's menu and several other handlers act on.
            CoreSingletonManager.CoreGlobals.Current_Cabinet = cabinet;
            _rlbl_cabinet_name.TextLine1 = cabinet.DisplayName;
            _rlbl_cabinet_description.TextLine1 = cabinet.Description;
            // A cabinet that is not in use leaves the label empty.
            _rlbl_cabinet_in_use.TextLine1 = cabinet.IsUsed ? "In Use" : "";
            SetupCabinetMenus(cabinet.ID);
        }

        private void _nav_cabinets_SelectedPageChanged(object sender, EventArgs e)
        {
            // SelectedPage is null when no page is selected; a page whose Tag is not a cabinet
            // reaches SelectCabinet as null and is ignored.
            if (_nav_cabinets.SelectedPage != null)
                SelectCabinet(_nav_cabinets.SelectedPage.Tag as ICabinet);
        }

        private void _nav_cabinets_DoubleClick(object sender, EventArgs e)
        {
            if (_nav_cabinets.SelectedPage != null && _nav_cabinets.SelectedPage.Tag is ICabinet)
                Globus.LaunchSearch(this, (ICabinet)_nav_cabinets.SelectedPage.Tag);
        }

        private void _ctm_manage_cabinet_Opening(object sender, CancelEventArgs e)
        {
            // With no current cabinet the menu does not open, so its entries only ever run with a
            // cabinet set.
            if (CoreSingletonManager.CoreGlobals.Current_Cabinet == null)
                e.Cancel = true;
            else
                SetupCabinetTabContextMenus();
        }

        /// <summary>
        /// The cabinet tab's menu: input, search, import or back up the current cabinet.
        /// </summary>
        private void _ctm_manage_item_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = CoreSingletonManager.CoreGlobals.Current_Cabinet;
            // The sender is compared by reference with the four entries; any other sender does
            // nothing.
            if (sender == _mnu_input_document)
                InputDocument(cabinet);
            else if (sender == _mnu_search_document)
                Globus.LaunchSearch(this, cabinet);
            else if (sender == _mnu_import_data)
                LaunchImport(new Import(cabinet));
            else if (sender == _mnu_backup_cabinet)
                LaunchForm(new Backup(cabinet), "backup");
        }

        private void _button_Click(object sender, EventArgs e)
        {
            SelectCabinet(TagOf(sender) as ICabinet);
        }

        private void _mnu_setcabinet_Click(object sender, EventArgs e)
        {
            // Acts like a radio group: only the clicked entry in the selector's first item group
            // stays checked.
            foreach (KryptonContextMenuItem item in ((KryptonContextMenuItems)_rbtn_cabinet_selector.KryptonContextMenu.Items[0]).Items.OfType<KryptonContextMenuItem>())
                item.Checked = item == sender;
            ICabinet cabinet = TagOf(sender) as ICabinet;
            // The combo's item is found by ID, since it need not be the same object as the menu's
            // tag; with no match the combo selection becomes null.
            _rcmb_cabinet.SelectedItem = _rcmb_cabinet.Items.Cast<ICabinet>().FirstOrDefault(c => c.ID == cabinet.ID);
            SelectCabinet(cabinet);
        }

        private void _rcmb_cabinet_SelectedIndexChanged(object sender, EventArgs e)
        {
            ICabinet cabinet = _rcmb_cabinet.SelectedItem as ICabinet;
            // The field list is cleared first, so a null selection leaves it empty.
            _rcmb_field.Items.Clear();
            if (cabinet == null)
                return;
            // The fields come from the cabinet reloaded through CabinetManager; if that returns
            // null, the list stays empty but the cabinet is still selected.
            ICabinet stored = new CabinetManager().Get(cabinet.ID, true);
            if (stored != null)
                foreach (IField field in stored.Fields)
                    _rcmb_field.Items.Add(field);
            SelectCabinet(cabinet);
        }

        private void _rtxt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ProcessSearch();
        }

        private void _bsa_execute_query_Click(object sender, EventArgs e)
        {
            ProcessSearch();
        }

        /// <summary>
        /// A cabinet menu entry: input a document into that cabinet.
        /// </summary>
        private void _cabinet_menu_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            if (cabinet != null)
                InputDocument(cabinet);
        }

        private void _cabinet_search_menu_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            if (cabinet != null)
                Globus.LaunchSearch(this, cabinet);
        }

        /// <summary>
        /// The cabinet's removed documents, to recover.
        /// </summary>
        private void _cabinet_recover_menu_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            if (cabinet == null)
                return;
            // Only documents whose Visible field equals false are listed, that is the removed
            // ones.
            Collection<SearchParameter> criteria = new Collection<SearchParameter> { new SearchParameter("Visible", false, ComparismType.Equal) };
            // The record window is shown directly rather than through LaunchForm, so several can
            // be open at once and none is tracked by name.
            Record record = new Record(new CabinetManager().Get(cabinet.ID, true), criteria, true) { MdiParent = this, StartPosition = FormStartPosition.Manual };
            record.Show();
        }

        private void _mnu_recycle_data_Click(object sender, EventArgs e)
        {
            // With no cabinet on the sender, the current cabinet is used; if there is none either,
            // nothing happens.
            ICabinet cabinet = TagOf(sender) as ICabinet ?? CoreSingletonManager.CoreGlobals.Current_Cabinet;
            if (cabinet != null)
                _cabinet_recover_menu_Click(new ToolStripMenuItem { Tag = cabinet }, e);
        }

        /// <summary>
        /// The ribbon's Save with a cabinet: the workspace's pages go into that cabinet.
        /// </summary>
        private void _mnu_save_to_cabinet_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            // Without a cabinet tag the current cabinet is kept as it is, and the save still runs.
            if (cabinet != null)
                CoreSingletonManager.CoreGlobals.Current_Cabinet = cabinet;
            RbtnSaveClick(sender, e);
        }

        private void _mnu_cabinet_Click(object sender, EventArgs e)
        {
            Cabinet cabinet = new Cabinet();
            // These three events keep the cabinet menus in step with what the Cabinet form
            // creates, changes or deletes.
            cabinet.CabinetCreated += _cabinet_CabinetCreated;
            cabinet.CabinetModified += args => ModifyCabinetMenus(args.Cabinet);
            cabinet.CabinetDeleted += args => RemoveCabinetMenus(args.Cabinet);
            LaunchForm(cabinet, "cabinet");
        }

        private void _cabinet_CabinetCreated(CabinetManagementEventArgs e)
        {
            // A failed creation or a missing cabinet leaves the menus unchanged.
            if (e.HasErrors || e.Cabinet == null)
                return;
            // The cabinet's menu is added first, then the cabinet context menus are rebuilt.
            SetupCabinetMenu(e);
            CreateCabinetContextMenus();
        }

        private void _mnu_import_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            // Without a cabinet tag the import starts without a cabinet chosen.
            LaunchImport(cabinet == null ? new Import() : new Import(cabinet));
        }

        /// <summary>
        /// The import from an earlier version's data is the program's migration.
        /// </summary>
        private void _mnu_migration_wizard_Click(object sender, EventArgs e)
        {
            LaunchImport(new Import());
        }

        private void LaunchImport(Import import)
        {
            import.CabinetCreated += _cabinet_CabinetCreated;
            import.CabinetImported += _cabinet_CabinetCreated;
            // A cabinet created or imported here gets its menus through the same handler as one
            // made in the Cabinet form.
            LaunchForm(import, "import");
        }

        private void _mnu_cabinet_backup_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = TagOf(sender) as ICabinet;
            // Like the import, the backup opens for the tagged cabinet if there is one, otherwise
            // without one.
            LaunchForm(cabinet == null ? new Backup() : new Backup(cabinet), "backup");
        }

        private void _mnu_backup_Click(object sender, EventArgs e)
        {
            _mnu_cabinet_backup_Click(sender, e);
        }

        private void _mnu_system_backup_Click(object sender, EventArgs e)
        {
            LaunchPocketBackup();
        }

        private void _mnu_restore_Click(object sender, EventArgs e)
        {
            LaunchForm(new PocketImport(), "restore");
        }

        #endregion

        #region Documents, sets, reminders and devices

        private void _mnu_workspace_Click(object sender, EventArgs e)
        {
            // The workspace opens with false here; the Scan entry opens it with true.
            LaunchWorkspace(false);
        }

        private void _mnu_scan_Click(object sender, EventArgs e)
        {
            LaunchWorkspace(true);
        }

        private void _workspace_StatusChanged(object sender, StatusEventArgs e)
        {
            _tsl_status_info.Text = e.Text;
        }

        private void _workspaceMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The field is cleared as the workspace closes, so it never holds a closed window.
            _workspaceMain = null;
        }

        private void _mnu_search_selected_cabinets_Click(object sender, EventArgs e)
        {
            LaunchForm(new MultiCabinetSearch(), "search");
        }

        /// <summary>
        /// Sends files chosen by the user to the user's own intray.
        /// </summary>
        private void _mnu_to_my_intray_Click(object sender, EventArgs e)
        {
            // Several files may be chosen; a cancelled dialog sends nothing, and the dialog is
            // disposed when done.
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "All Files (*.*)|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ProcessSendToMyIntray(dialog.FileNames);
        }

        /// <summary>
        /// A set entry opens that set; the others open the set manager.
        /// </summary>
        private void _mnu_set_Click(object sender, EventArgs e)
        {
            ISet set = TagOf(sender) as ISet;
            // Without a set tag the manager opens empty; with one, the Set form opens on that
            // set's ID.
            Set form = set == null ? new Set() : new Set(set.ID);
            // The three events keep the set menus in step with the changes made in the form.
            form.SetCreated += args => CreateMenuStripSetMenu(args.Set);
            form.SetModified += args => ModifySetMenus(args.Set);
            form.SetDeleted += args => RemoveSetMenus(args.Set);
            LaunchForm(form, "set");
        }

        private void _set_menu_Click(object sender, EventArgs e)
        {
            _mnu_set_Click(sender, e);
        }

        private void _mnu_reminder_Click(object sender, EventArgs e)
        {
            LaunchForm(new Reminder(), "reminder");
        }

        /// <summary>
        /// A reminder closed: the next one of today shows.
        /// </summary>
        private void _info_FormClosed(object sender, FormClosedEventArgs e)
        {
            LaunchReminder();
        }

        private void OnDeviceClick(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = sender as KryptonContextMenuItem;
            if (item != null)
            {
                // The item belongs to _rbtn_devices1 only if that button has a menu and the menu's
                // first item group holds the item; otherwise it is taken as _rbtn_devices' item.
                KryptonRibbonGroupButton parent = _rbtn_devices1.KryptonContextMenu != null
                    && ((KryptonContextMenuItems)_rbtn_devices1.KryptonContextMenu.Items[0]).Items.Contains(item) ? _rbtn_devices1 : _rbtn_devices;
                LoadProfilesForRibbon(item);
                CheckSelectedDevice(parent, item);
            }
            else
            {
                // Any other sender is cast to a tool-strip item, and its Text is the device name
                // passed to ChangeDevice.
                LoadProfilesForMenuStrip(sender);
                _device_manager.ChangeDevice(((ToolStripItem)sender).Text);
            }
        }

        private void OnChangeProfileClick(object sender, EventArgs e)
        {
            object profile = TagOf(sender);
            // The profile tag's ToString is saved as the default profile of the default device.
            if (profile != null)
                Globus.SaveDefaultDeviceDefaultProfile(profile.ToString());
        }

        private void Plugin_Click(object sender, EventArgs e)
        {
            IPlugin plugin = TagOf(sender) as IPlugin;
            if (plugin == null)
                return;
            // The plug-in is passed by ref, so the object checked below is whatever
            // ConfigurePlugin leaves in it.
            Globus.ConfigurePlugin(ref plugin);
            Form form = plugin as Form;
            // Only plug-ins that are forms get shown, as child windows, and without LaunchForm's
            // once-only check.
            if (form != null)
            {
                form.MdiParent = this;
                form.Show();
            }
        }

        #endregion

        #region Administration

        private void _mnu_user_Click(object sender, EventArgs e)
        {
            // Users and groups share the User form with different FormType values; their distinct
            // names let both be open at the same time.
            LaunchForm(new User(User.FormType.User), "user");
        }

        private void _mnu_group_Click(object sender, EventArgs e)
        {
            LaunchForm(new User(User.FormType.Group), "group");
        }

        /// <summary>
        /// The administrators are the members of the inbuilt group, managed on the groups page.
        /// </summary>
        private void _mnu_administrator_Click(object sender, EventArgs e)
        {
            _mnu_group_Click(sender, e);
        }

        /// <summary>
        /// The data-source configuration, from inside the running program.
        /// </summary>
        private void _mnu_configuration_Click(object sender, EventArgs e)
        {
            // The configuration opens modally and is disposed when it closes.
            using (DataSource configuration = new DataSource(DataSource.FormType.ConfigureWithin))
                configuration.ShowDialog(this);
        }

        private void _mnu_statistics_Click(object sender, EventArgs e)
        {
            LaunchForm(new Statistics(), "statistics");
        }

        private void _mnu_applicaton_log_Click(object sender, EventArgs e)
        {
            LaunchForm(new LogViewer(LogViewer.LogType.Application), "applicationlog");
        }

        private void _mnu_system_log_Click(object sender, EventArgs e)
        {
            LaunchForm(new LogViewer(LogViewer.LogType.System), "systemlog");
        }

        private void _mnu_error_log_Click(object sender, EventArgs e)
        {
            LaunchForm(new LogViewer(LogViewer.LogType.Error), "errorlog");
        }

        private void _mnu_diagnostic_log_Click(object sender, EventArgs e)
        {
            LaunchForm(new LogViewer(LogViewer.LogType.Diagnostic), "diagnosticlog");
        }

        private void _mnu_description_of_tools_Click(object sender, EventArgs e)
        {
            LaunchForm(new ModuleManager(), "modules");
        }

        private void _mnu_options_Click(object sender, EventArgs e)
        {
            Preferences preferences = new Preferences();
            // Changed settings are applied again at once, and a new background image is set as
            // soon as it changes.
            preferences.SettingModified += (s, args) => UpdateSettings();
            preferences.UserBackgroundImageChanged += (s, args) => SetBackgroundImage();
            LaunchForm(preferences, "preferences");
        }

        private void _mnu_change_password_Click(object sender, EventArgs e)
        {
            using (ChangeAccessInfo change = new ChangeAccessInfo(ChangeAccessInfo.ChangeType.Password))
                change.ShowDialog(this);
        }

        private void _mnu_change_username_Click(object sender, EventArgs e)
        {
            using (ChangeAccessInfo change = new ChangeAccessInfo(ChangeAccessInfo.ChangeType.Username))
            {
                // SetupStatusBar runs again after a username change, while the dialog is still
                // open.
                change.UserNameChanged += (s, args) => SetupStatusBar();
                change.ShowDialog(this);
            }
        }

        #endregion

        #region Help, licence and updates

        private void _mnu_about_Click(object sender, EventArgs e)
        {
            using (About about = new About())
                about.ShowDialog(this);
        }

        private void _mnu_manual_Click(object sender, EventArgs e)
        {
            // The manual's path comes from CoreGlobals.Paths and is opened outside the program.
            Globus.OpenFileExternal(CoreSingletonManager.CoreGlobals.Paths.ManualPath);
        }

        private void _mnu_show_tips_Click(object sender, EventArgs e)
        {
            RunTips(TipsLaunchedFrom.TipsMenu);
        }

        private void _mnu_register_product_Click(object sender, EventArgs e)
        {
            using (Activation activation = new Activation { StartPosition = FormStartPosition.CenterScreen })
                activation.ShowDialog(this);
        }

        private void _mnu_check_for_update_Click(object sender, EventArgs e)
        {
            LaunchUpdateCheck(false);
        }

        /// <summary>
        /// The updater replaces the program's files, so the program ends.
        /// </summary>
        private void _checker_ForceTerminate(object sender, EventArgs e)
        {
            Globus.TerminateApplication();
        }

        /// <summary>
        /// Sends the program's logs to the licence service, under this installation's licence key.
        /// </summary>
        private void _mnu_send_logs_Click(object sender, EventArgs e)
        {
            string logs = Path.Combine(Application.StartupPath, "Logs");
            // Every *.LOG file in the Logs folder beside the program is read and joined with line
            // breaks; without that folder an empty string is sent.
            string data = Directory.Exists(logs) ? string.Join(Environment.NewLine, Directory.GetFiles(logs, "*.LOG").Select(File.ReadAllText)) : "";
            try
            {
                // The client is disposed once SendLogs returns; any exception in creating it or
                // sending goes to the catch below.
                using (Service5SoapClient service = new Service5SoapClient())
                    service.SendLogs(Globus.GetSystemConfiguration<string>(SystemSettingTitles.RegistrationKey), data);
                DMSMessage.ShowMessage("The logs have been sent.", "MDI21", "Send Logs", MessageResponseType.Information);
            }
            catch (Exception ex)
            {
                // The failure is written to the file log with this method and the time, then the
                // user sees the error message.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                DMSMessage.ShowMessage("The logs could not be sent.", "MDI22", "Send Logs", MessageResponseType.Error);
            }
        }

        #endregion
    }
}

/*
 * Part of the main MDI form that puts images on the menus, ribbon and tray icon, sets the window
 * title, and shows or hides commands from the signed-in user's rights and the product edition.
 * Images come from the resource manager's bitmaps through three size helpers. The visibility
 * methods work in a set order: each separator and parent menu reads the Available or Visible value
 * of items set earlier, and SetupSystemMenus reads the recover-data item that SetupCabinetMenus
 * sets. The shortcut-key methods then clear the keys of items that ended up unavailable, so hidden
 * commands cannot be reached from the keyboard. All rights and the current cabinet are read from
 * CoreSingletonManager, so the results change whenever that shared state does.
 */
using System;
using System.Windows.Forms;
using DMS.Core;
using DMS.Shared;
using System.Drawing;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
    public partial class MDI : KryptonForm, ISettingModifier, IMainController, IMDIWithRibbon, IMDIWithToolStrip
    {
        /// <summary>
        /// Thin wrappers that pass a resource name to the shared extension helpers, one per pixel
        /// size. Every image assignment below goes through one of them, so a size change for a name
        /// is made by switching the wrapper called.
        /// </summary>
        private static Bitmap Get16x16Bitmap(string name) { return DMS.Helpers.Utils.CustomExtensions.To16x16Bitmap(name); }
        private static Bitmap Get32x32Bitmap(string name) { return DMS.Helpers.Utils.CustomExtensions.To32x32Bitmap(name); }
        private static Bitmap Get48x48Bitmap(string name) { return DMS.Helpers.Utils.CustomExtensions.To48x48Bitmap(name); }

        /// <summary>
        /// SetBackgroundImage runs whether or not a resource manager exists. Every other image,
        /// including the window and tray icons, is set only when Current_Resource_Manager is
        /// non-null; without one, those controls are left untouched.
        /// </summary>
        private void SetupImages()
        {

            SetBackgroundImage();
            if (CoreSingletonManager.CoreGlobals.Current_Resource_Manager != null)
            {
                // The window icon key is built from the product type's enum name with underscores
                // removed. For example, ProductType.DMS_Express gives "DMS_Express", which becomes
                // the key "__logo_DMSExpress". GetHicon turns the bitmap into an icon handle that
                // Icon.FromHandle wraps.
                this.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__logo_" + ProductSettings.ProductType.ToString().Replace("_", "")].GetHicon());
                _rib_main.RibbonAppButton.AppButtonImage = Get16x16Bitmap("__application");

                // Classic menu strip items take a single 16x16 image. Several items share a
                // resource name, such as the menu and toolbar copies of the same command.
                _mnu_cascade.Image = Get16x16Bitmap("__cascade");
                _mnu_tile_horizontal.Image = Get16x16Bitmap("__tile_horizontal");
                _mnu_tile_vertical.Image = Get16x16Bitmap("__tile_vertical");
                _mnu_close_all.Image = Get16x16Bitmap("__close_all");
                _mnu_windows.Image = Get16x16Bitmap("__window");
                _mnu_tool_exit.Image = Get16x16Bitmap("__exit");
                _mnu_exit.Image = Get16x16Bitmap("__exit");
                _mnu_tool_group.Image = Get16x16Bitmap("__group");
                _mnu_group.Image = Get16x16Bitmap("__group");
                _mnu_group.Image = Get16x16Bitmap("__group");
                _mnu_tool_search.Image = Get16x16Bitmap("__search");
                _mnu_input_document.Image = Get16x16Bitmap("__add_document");
                _mnu_import_data.Image = Get16x16Bitmap("__import");
                _mnu_backup_cabinet.Image = Get16x16Bitmap("__backup");
                _mnu_tool_search_selected_cabinets.Image = Get16x16Bitmap("__search_selected");
                _mnu_tool_user.Image = Get16x16Bitmap("__user");
                _mnu_tool_user_management.Image = Get16x16Bitmap("__user");
                _mnu_user.Image = Get16x16Bitmap("__user");
                _mnu_search_document.Image = Get16x16Bitmap("__search");
                _mnu_search_cabinet.Image = Get16x16Bitmap("__search");
                _mnu_reminder.Image = Get16x16Bitmap("__reminder");
                _mnu_register_product.Image = Get16x16Bitmap("__unlock");
                _mnu_personalize.Image = Get16x16Bitmap("__preference");
                _mnu_manual.Image = Get16x16Bitmap("__help");
                _mnu_tool_help.Image = Get16x16Bitmap("__help");
                _mnu_scan.Image = Get16x16Bitmap("__scanner");
                _mnu_configuration.Image = Get16x16Bitmap("__setting");
                _mnu_check_for_update.Image = Get16x16Bitmap("__apply");
                _mnu_change_password.Image = Get16x16Bitmap("__key");
                _mnu_cabinet.Image = Get16x16Bitmap("__cabinet");
                _mnu_backup.Image = Get16x16Bitmap("__backup");
                _mnu_workspace.Image = Get16x16Bitmap("__workspace");
                _mnu_tool_workspace.Image = Get16x16Bitmap("__workspace");
                _mnu_about.Image = Get16x16Bitmap("__application");
                _mnu_tool_reminders.Image = Get16x16Bitmap("__reminder");
                _mnu_tool_sets.Image = Get16x16Bitmap("__favorite");
                _mnu_set.Image = Get16x16Bitmap("__favorite");
                _mnu_input_data.Image = Get16x16Bitmap("__add_document");
                _mnu_import.Image = Get16x16Bitmap("__import");
                _mnu_lock.Image = Get16x16Bitmap("__lock");
                _mnu_restart.Image = Get16x16Bitmap("__restart");
                // The compilations item has its image cleared. SetupSystemMenus also always makes
                // this item unavailable.
                _mnu_compilations.Image = null;
                _mnu_description_of_tools.Image = Get16x16Bitmap("__plugin");
                _mnu_applicaton_log.Image = Get16x16Bitmap("__log");
                _mnu_statistics.Image = Get16x16Bitmap("__report");
                _mnu_system_log.Image = Get16x16Bitmap("__system_log");
                _mnu_migration_wizard.Image = Get16x16Bitmap("__migrate");
                _mnu_file.Image = Get16x16Bitmap("__document");
                _mnu_modules.Image = Get16x16Bitmap("__plugins");
                _mnu_view.Image = Get16x16Bitmap("__application");
                _mnu_tools.Image = Get16x16Bitmap("__tools");
                _mnu_recover_data.Image = Get16x16Bitmap("__recover");
                _mnu_help.Image = Get16x16Bitmap("__help");
                _mnu_minimize_to_tray.Image = Get16x16Bitmap("__application");
                _mnu_recover_data.Image = Get16x16Bitmap("__recover");
                _mnu_show_tips.Image = Get16x16Bitmap("__tip");
                _mnu_system.Image = Get16x16Bitmap("__system");
                _mnu_restore.Image = Get16x16Bitmap("__database_refresh");
                _mnu_to_my_intray.Image = Get16x16Bitmap("__intray");
                _mnu_search_selected_cabinets.Image = Get16x16Bitmap("__search_selected");
                _mnu_administrator.Image = Get16x16Bitmap("__admin");
                _mnu_send_logs.Image = Get16x16Bitmap("__log");
                _mnu_error_log.Image = Get16x16Bitmap("__error");
                _mnu_diagnostic_log.Image = Get16x16Bitmap("__diagnostics");
                // From here on, most ribbon buttons take both a 32x32 large image and a 16x16
                // small image under the same resource name. The ribbon's own menu entries (_rmnu_)
                // take one Image.
                _rmnu_exit.Image = Get16x16Bitmap("__exit");
                _rbtn_exitx.ImageLarge = Get32x32Bitmap("__exit");
                _rbtn_exitx.ImageSmall = Get16x16Bitmap("__exit");
                _rbtn_user.ImageLarge = Get32x32Bitmap("__user");
                _rbtn_user.ImageSmall = Get16x16Bitmap("__user");
                // These ribbon menu entries use the 32x32 image for their single Image property,
                // unlike the 16x16 classic menu items that share the same names.
                _rmnu_search_document.Image = Get32x32Bitmap("__search");
                _rmnu_search_cabinet.Image = Get32x32Bitmap("__search");
                _rbtn_search.ImageLarge = Get32x32Bitmap("__search");
                _rbtn_search.ImageSmall = Get32x32Bitmap("__search");
                _rbtn_reminder.ImageLarge = Get16x16Bitmap("__reminder");
                _rbtn_reminder.ImageSmall = Get32x32Bitmap("__reminder");
                _rbtn_register_product.ImageLarge = Get32x32Bitmap("__unlock");
                _rbtn_register_product.ImageSmall = Get16x16Bitmap("__unlock");
                _rbtn_personalize.ImageLarge = Get32x32Bitmap("__preference");
                _rbtn_personalize.ImageSmall = Get16x16Bitmap("__preference");
                _rbtn_manual.ImageLarge = Get32x32Bitmap("__help");
                _rbtn_manual.ImageSmall = Get16x16Bitmap("__help");
                _rmnu_scan.Image = Get32x32Bitmap("__scanner");
                _rbtn_scan.ImageLarge = Get32x32Bitmap("__scanner");
                _rbtn_scan.ImageSmall = Get16x16Bitmap("__scanner");
                _rbtn_scan1.ImageLarge = Get32x32Bitmap("__scanner");
                _rbtn_scan1.ImageSmall = Get16x16Bitmap("__scanner");
                _rbtn_devices.ImageLarge = Get32x32Bitmap("__scanner");
                _rbtn_devices.ImageSmall = Get16x16Bitmap("__scanner");
                _rbtn_devices1.ImageLarge = Get32x32Bitmap("__scanner");
                _rbtn_devices1.ImageSmall = Get16x16Bitmap("__scanner");
                _rbtn_profiles.ImageLarge = Get32x32Bitmap("__compile");
                _rbtn_profiles.ImageSmall = Get16x16Bitmap("__compile");
                _rbtn_profiles1.ImageLarge = Get32x32Bitmap("__compile");
                _rbtn_profiles1.ImageSmall = Get16x16Bitmap("__compile");
                _rbtn_show_ui.ImageLarge = Get32x32Bitmap("__window");
                _rbtn_show_ui.ImageSmall = Get16x16Bitmap("__window");
                _rbtn_show_ui1.ImageLarge = Get32x32Bitmap("__window");
                _rbtn_show_ui1.ImageSmall = Get16x16Bitmap("__window");

                // Update, password and username buttons follow the same large/small pairing as the
                // rest of the ribbon.
                _rbtn_check_for_update.ImageLarge = Get16x16Bitmap("__apply");
                _rbtn_check_for_update.ImageSmall = Get16x16Bitmap("__apply");
                _rbtn_change_password.ImageLarge = Get32x32Bitmap("__key");
                _rbtn_change_password.ImageSmall = Get16x16Bitmap("__key");
                _rbtn_change_username.ImageSmall = Get16x16Bitmap("__user");
                _rbtn_change_username.ImageLarge = Get32x32Bitmap("__user");
                _rbtn_cabinet.ImageLarge = Get32x32Bitmap("__cabinet");
                _rbtn_cabinet.ImageSmall = Get16x16Bitmap("__cabinet");
                _rbtn_cabinet_selector.ImageLarge = Get32x32Bitmap("__cabinet_1");
                _rbtn_cabinet_selector.ImageSmall = Get16x16Bitmap("__cabinet_1");
                _rmnu_backup.Image = Get32x32Bitmap("__backup");
                _rbtn_backup.ImageLarge = Get32x32Bitmap("__backup");
                _rbtn_backup.ImageSmall = Get16x16Bitmap("__backup");

                // Workspace, about, set and import buttons. The two import-cabinet buttons share
                // the "__import" name.
                _rbtn_workspace.ImageLarge = Get32x32Bitmap("__workspace");
                _rbtn_workspace.ImageSmall = Get16x16Bitmap("__workspace");
                _rbtn_about.ImageLarge = Get32x32Bitmap("__application");
                _rbtn_about.ImageSmall = Get16x16Bitmap("__application");
                _rbtn_set.ImageLarge = Get32x32Bitmap("__folder");
                _rbtn_set.ImageSmall = Get16x16Bitmap("__folder");
                _rmnu_input_data.Image = Get32x32Bitmap("__add_document");
                _rbtn_import_file.ImageLarge = Get32x32Bitmap("__add_document");
                _rbtn_import_file.ImageSmall = Get16x16Bitmap("__add_document");
                _rbtn_import_cabinet_1.ImageLarge = Get32x32Bitmap("__import");
                _rbtn_import_cabinet_1.ImageSmall = Get16x16Bitmap("__import");
                _rbtn_import_cabinet_2.ImageLarge = Get32x32Bitmap("__import");
                _rbtn_import_cabinet_2.ImageSmall = Get16x16Bitmap("__import");
                // Execute, lock, restart, minimize, configuration and administrator buttons. Some
                // of their visibility is driven later by SetupSystemMenus.
                _rbtn_execute.ImageLarge = Get32x32Bitmap("__execute");
                _rbtn_execute.ImageSmall = Get16x16Bitmap("__execute");
                _rbtn_lock.ImageLarge = Get32x32Bitmap("__lock");
                _rbtn_lock.ImageSmall = Get16x16Bitmap("__lock");
                _rbtn_restart.ImageLarge = Get32x32Bitmap("__restart");
                _rbtn_restart.ImageSmall = Get16x16Bitmap("__restart");
                _rbtn_minimize.ImageLarge = Get32x32Bitmap("__application");
                _rbtn_minimize.ImageSmall = Get16x16Bitmap("__application");
                _rbtn_Configuration.ImageLarge = Get32x32Bitmap("__setting");
                _rbtn_Configuration.ImageSmall = Get16x16Bitmap("__setting");
                _rbtn_Administrator.ImageLarge = Get32x32Bitmap("__admin");
                _rbtn_Administrator.ImageSmall = Get16x16Bitmap("__admin"); 

                // Log, statistics, migration and diagnostics buttons. SetupSystemMenus later shows
                // or hides these from the matching menu items.
                _rbtn_application_log.ImageLarge = Get32x32Bitmap("__log");
                _rbtn_application_log.ImageSmall = Get16x16Bitmap("__log");
                _rbtn_statistics.ImageLarge = Get32x32Bitmap("__report");
                _rbtn_statistics.ImageSmall = Get16x16Bitmap("__report");
                _rbtn_system_log.ImageLarge = Get32x32Bitmap("__system_log");
                _rbtn_system_log.ImageSmall = Get16x16Bitmap("__system_log");
                _rbtn_migratation_wizard.ImageLarge = Get32x32Bitmap("__migrate"); 
                _rbtn_migratation_wizard.ImageSmall = Get16x16Bitmap("__migrate");
                _rbtn_error_logs.ImageLarge = Get32x32Bitmap("__error");
                _rbtn_error_logs.ImageSmall = Get16x16Bitmap("__error");
                _rbtn_diagnostic_logs.ImageLarge = Get32x32Bitmap("__diagnostics");
                _rbtn_diagnostic_logs.ImageSmall = Get16x16Bitmap("__diagnostics");
                // Ribbon lock and restart menu entries, and the tools-description button.
                _rmnu_lock.Image = Get32x32Bitmap("__lock");
                _rmnu_restart.Image = Get16x16Bitmap("__restart");
                _rmnu_description_of_tools.ImageLarge = Get32x32Bitmap("__plugin");
                _rmnu_description_of_tools.ImageSmall = Get16x16Bitmap("__plugin");

                // Document-action buttons, such as save, forward, intray, share, open, print and
                // mail. None of these are touched by the visibility methods in this class.
                _rbtn_save.ImageLarge = Get32x32Bitmap("__save");
                _rbtn_save.ImageSmall = Get16x16Bitmap("__save");
                _rbtn_forward.ImageLarge = Get32x32Bitmap("__forward");
                _rbtn_forward.ImageSmall = Get16x16Bitmap("__forward");
                _rbtn_send_to_intray.ImageLarge = Get32x32Bitmap("__intray");
                _rbtn_send_to_intray.ImageSmall = Get16x16Bitmap("__intray");
                _rbtn_refresh_intray.ImageLarge = Get32x32Bitmap("__refresh");
                _rbtn_refresh_intray.ImageSmall = Get16x16Bitmap("__refresh");
                _rbtn_share.ImageLarge = Get32x32Bitmap("__share");
                _rbtn_share.ImageSmall = Get16x16Bitmap("__share");
                Rbtn_Open.ImageLarge = Get32x32Bitmap("__open");
                Rbtn_Open.ImageSmall = Get16x16Bitmap("__open");
                _rmnu_minimize_to_tray.Image = Get32x32Bitmap("__application");
                _rbtn_recover_data.ImageLarge = Get32x32Bitmap("__recover");
                _rbtn_recover_data.ImageSmall = Get16x16Bitmap("__recover");
                _rbtn_show_tips.ImageLarge = Get32x32Bitmap("__info");
                _rbtn_show_tips.ImageSmall = Get16x16Bitmap("__info");
                _rbtn_print.ImageLarge = Get32x32Bitmap("__print");
                _rbtn_print.ImageSmall = Get16x16Bitmap("__print");
                _rbtn_print1.ImageLarge = Get32x32Bitmap("__print");
                _rbtn_print1.ImageSmall = Get16x16Bitmap("__print");
                _rbtn_mail.ImageLarge = Get32x32Bitmap("__mail");
                _rbtn_mail.ImageSmall = Get16x16Bitmap("__mail");
                _rbtn_mail1.ImageLarge = Get32x32Bitmap("__mail");
                _rbtn_mail1.ImageSmall = Get16x16Bitmap("__mail");

                // The status bar help item uses the 16x16 help image.
                _bsa_help.Image = Get16x16Bitmap("__help");
                _rbtn_backup.ImageLarge = Get32x32Bitmap("__backup");
                _rbtn_backup.ImageSmall = Get16x16Bitmap("__backup");
                _rbtn_backup.ImageLarge = Get32x32Bitmap("__backup");
                _rbtn_backup.ImageSmall = Get16x16Bitmap("__backup");
                // The system backup button gets its own resource name. SetupSystemMenus shows it
                // together with _rbtn_backup.
                _rbtn_System_backup.ImageLarge = Get32x32Bitmap("__system_backup");
                _rbtn_System_backup.ImageSmall = Get16x16Bitmap("__system_backup");
                // The tray icon uses the generic "__application" bitmap, not the edition-specific
                // logo used for the window icon.
                _not_DMS.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__application"].GetHicon());
            }

        }

        /// <summary>
        /// Builds the window title from the product name and a fixed suffix. For example, a product
        /// name "X" gives "X - Electronic Filing System".
        /// </summary>
        private void SetupTexts()
        {
            

            this.Text = ProductSettings.ProductName + " - Electronic Filing System";

            // The tray icon text copies the title, so both read the same. Call this after
            // ProductSettings.ProductName is final.
            _not_DMS.Text = this.Text;
        }

        /// <summary>
        /// Walks only the top-level items of the main menu strip. The foreach casts each one to
        /// ToolStripMenuItem, so every top-level item of _mnu_main must be of that type, or the
        /// cast throws.
        /// </summary>
        private void SetShortCutKey()
        {
            foreach (ToolStripMenuItem item in _mnu_main.Items)
            {
                SetShortCutKey(item);
            }
        }
        /// <summary>
        /// Goes one level deep only. For a menu with children, each direct child is checked but the
        /// parent's own keys are kept. A top-level item with no children is checked itself.
        /// Grandchildren are never visited.
        /// </summary>
        private void SetShortCutKey(ToolStripMenuItem menuitem)
        {
            if (menuitem.DropDownItems.Count > 0)
            {
                foreach (object obj in menuitem.DropDownItems)
                {
                    ToolStripMenuItem toolStripMenuItem = obj as ToolStripMenuItem;
                    // The `as` cast skips separators and other non-menu children. An item whose
                    // Available is false loses its keys; for example, a hidden item bound to
                    // Ctrl+U becomes Keys.None, while an available one keeps its keys. The
                    // clearing is one-way: running this again after the item becomes available
                    // does not restore the keys.
                    if (toolStripMenuItem != null) toolStripMenuItem.ShortcutKeys = toolStripMenuItem.Available ? toolStripMenuItem.ShortcutKeys : Keys.None;
                }
            }
            else
            {
                // A top-level item with no drop-down items has its own keys cleared when it is
                // unavailable.
                menuitem.ShortcutKeys = menuitem.Available ? menuitem.ShortcutKeys : Keys.None;
            }
        }

        /// <summary>
        /// Fills the cabinet tab's context menu for the cabinet in CoreGlobals.Current_Cabinet,
        /// which must be set before this runs. The gate passes if any of four rights is held. Each
        /// item inside is then shown by its own right. The search item checks ViewDocuments, which
        /// is not one of the four gate rights, so a user holding only ViewCabinet passes the gate
        /// and sees the heading while the search item depends on ViewDocuments alone.
        /// </summary>
        private void SetupCabinetTabContextMenus()
        {
            int id = CoreSingletonManager.CoreGlobals.Current_Cabinet.ID;
            if (CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.CreateDocuments, id) ||
                CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, id) ||
                CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.BackupCabinet, id) ||
                CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ImportDocuments, id))
            {
                // The heading shows the cabinet's display name only when at least one gate right
                // passed.
                _mnu_manage_cabinet_heading.Text = CoreSingletonManager.CoreGlobals.Current_Cabinet.DisplayName;
                _mnu_input_document.Visible = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.CreateDocuments, CoreSingletonManager.CoreGlobals.Current_Cabinet.ID);
                _mnu_import_data.Visible = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ImportDocuments, CoreSingletonManager.CoreGlobals.Current_Cabinet.ID);
                _mnu_search_document.Visible = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, CoreSingletonManager.CoreGlobals.Current_Cabinet.ID);
                _mnu_backup_cabinet.Visible = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.BackupCabinet, CoreSingletonManager.CoreGlobals.Current_Cabinet.ID);
                // Both the backup separator and the search separator follow the backup item. The
                // import separator shows only when both import and backup show. For example, with
                // import shown and backup hidden, all three separators are hidden.
                _mnu_backup_cabinet_sep.Visible = _mnu_backup_cabinet.Visible;
                _mnu_search_document_sep.Visible = _mnu_backup_cabinet.Visible;
                _mnu_import_data_sep.Visible = _mnu_import_data.Visible && _mnu_backup_cabinet.Visible;
            }
            else
            {
                // With none of the four rights, the heading reads "No Menus Listed" and every item
                // and separator is hidden, leaving only the heading.
                _mnu_manage_cabinet_heading.Text = "No Menus Listed";
                _mnu_input_document.Visible = false;
                _mnu_import_data.Visible = false;
                _mnu_search_document.Visible = false;
                _mnu_backup_cabinet.Visible = false;
                _mnu_backup_cabinet_sep.Visible = false;
                _mnu_search_document_sep.Visible = false;
                _mnu_import_data_sep.Visible = false;

            }
        }

        /// <summary>
        /// Uses the cabinetid argument, not Current_Cabinet, for the search and recover rights.
        /// </summary>
        private void SetupCabinetMenus(int cabinetid)
        {
            _mnu_tool_search.Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, cabinetid);
            // Search-cabinet copies the current Visible value of the context menu's search item.
            // That value comes from SetupCabinetTabContextMenus, so its result depends on that
            // method having run for the same cabinet.
            _mnu_search_cabinet.Available = _mnu_search_document.Visible;
            _mnu_recover_data.Available = CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.RecoverDocument, cabinetid);
            // The ribbon recover button follows the menu item. SetupSystemMenus repeats this
            // assignment, and also reads _mnu_recover_data for a separator, so this method should
            // run before it.
            _rbtn_recover_data.Visible = _mnu_recover_data.Available;

        }

        /// <summary>
        /// Shows or hides the main system menus, and the ribbon buttons that run their handlers, from global
        /// rights and the product edition.
        /// Statement order matters: separators and parent menus read the Available values of the
        /// items set above them.
        /// </summary>
        private void SetupSystemMenus()
         {
            // Only Express forces the restore item visible. There is no else branch, so other
            // editions keep whatever visibility the item already had.
            if (ProductSettings.ProductType == ProductType.DMS_Express) _mnu_restore.Visible = true;
            _mnu_to_my_intray.Available = CoreSingletonManager.CoreSecurity.UseWorkspace;
            _mnu_to_my_intray_sep.Available = _mnu_to_my_intray.Available;
            // Convert.ToBoolean on the child count is true for any non-zero count. For example,
            // two existing child items make Input available even without workspace rights, while
            // zero children and no workspace make it unavailable.
            _mnu_input_data.Available = Convert.ToBoolean(_mnu_input_data.DropDownItems.Count) || _mnu_to_my_intray.Available;
            _mnu_lock_sep.Available = _mnu_input_data.Available;
            _mnu_cabinet.Available = CoreSingletonManager.CoreSecurity.ManageCabinet;
            _mnu_cabinet_sep.Available = _mnu_cabinet.Available;
            _mnu_import.Available = CoreSingletonManager.CoreSecurity.ImportSystem;
            // This separator also depends on _mnu_recover_data, whose value was set earlier by
            // SetupCabinetMenus for the current cabinet.
            _mnu_import_recover_sep.Available = _mnu_import.Available || _mnu_recover_data.Available;
            _mnu_backup.Available = CoreSingletonManager.CoreSecurity.BackupSystem;
            _mnu_backup_sep.Available = _mnu_backup.Available;
            // Compilations is always unavailable. SetupImages also clears its image.
            _mnu_compilations.Available = false;
            // Single-user and Express skip this block, so user, administrator and set items keep
            // whatever Available state they already had, and the separators below read those
            // values.
            switch (ProductSettings.ProductType)
            {
                case ProductType.DMS_SingleUser:
                case ProductType.DMS_Express:
                    break;
                default:
                    _mnu_user.Available = CoreSingletonManager.CoreSecurity.ManageUsersAndGroup;
                    _mnu_tool_user.Available = _mnu_user.Available;
                    _mnu_tool_user_management.Available = _mnu_user.Available;
                    // _mnu_cabinet_sep is assigned here and at the start of the method, but the
                    // assignment after the switch sets its final value, from user or group
                    // availability.
                    _mnu_cabinet_sep.Available = _mnu_user.Available;
                    _mnu_administrator.Available = _mnu_user.Available;
                    _mnu_administrator_sep.Available = _mnu_user.Available;
                    _mnu_set.Available = CoreSingletonManager.CoreSecurity.UseSets;
                    _mnu_tool_sets.Available= _mnu_set.Available;
                    break;
            }
            // This is the final value for the cabinet separator: shown if either the user or the
            // group menu is available.
            _mnu_cabinet_sep.Available = _mnu_user.Available || _mnu_group.Available;
            _mnu_scan.Available = CoreSingletonManager.CoreSecurity.UseWorkspace;
            _mnu_workspace.Available = CoreSingletonManager.CoreSecurity.UseWorkspace;
            _mnu_tool_workspace.Available = CoreSingletonManager.CoreSecurity.UseWorkspace;
            // The workspace separator needs both workspace and sets. For example, with workspace
            // available and sets unavailable, it is hidden.
            _mnu_workspace_sep.Available = _mnu_workspace.Available && _mnu_set.Available;
            _mnu_reminder.Available = CoreSingletonManager.CoreSecurity.UseReminders;
            // The sets separator needs both sets and reminders, so it sits only between two shown
            // items.
            _mnu_sets_sep.Available = _mnu_set.Available && _mnu_reminder.Available;
            _mnu_tool_reminders.Available = CoreSingletonManager.CoreSecurity.UseReminders;
            // The View menu shows when at least one of its three children is available.
            _mnu_view.Available = _mnu_workspace.Available || _mnu_reminder.Available || _mnu_set.Available;
            _mnu_tools.Available = true;
            _mnu_description_of_tools.Available = true;
            _mnu_statistics.Available = CoreSingletonManager.CoreSecurity.ViewStatistics;
            _mnu_applicaton_log.Available = CoreSingletonManager.CoreSecurity.ViewLogs;
            _mnu_system_log.Available = CoreSingletonManager.CoreSecurity.ViewLogs;
            _mnu_migration_wizard.Available = CoreSingletonManager.CoreSecurity.ImportSystem;
            _mnu_configuration.Available = CoreSingletonManager.CoreSecurity.SystemConfiguration;
            // Each of these three separators needs an item on both sides. For example, with logs
            // available but statistics unavailable, the statistics separator is hidden while the
            // audit separator still depends on the migration wizard.
            _mnu_statistics_sep.Available = (_mnu_applicaton_log.Available || _mnu_system_log.Available) && _mnu_statistics.Available;
            _mnu_audit_sep.Available = (_mnu_applicaton_log.Available || _mnu_system_log.Available) && _mnu_migration_wizard.Available;
            _mnu_configuration_sep.Available = _mnu_configuration.Available && _mnu_migration_wizard.Available;
            // The System parent shows if any of its children do. The migration wizard is read
            // through Visible rather than Available here.
            _mnu_system.Available = _mnu_statistics.Available || _mnu_configuration.Available || _mnu_applicaton_log.Available || _mnu_migration_wizard.Visible || _mnu_system_log.Available;
            _mnu_system_sep.Available = _mnu_system.Available;
            // The password separator shows if any administrative item above it is available,
            // including recover data from SetupCabinetMenus.
            _mnu_password_sep.Available = _mnu_user.Available || _mnu_group.Available || _mnu_import.Available || _mnu_recover_data.Available || _mnu_backup.Available || _mnu_system.Available;
            _mnu_register_product.Available = CoreSingletonManager.CoreSecurity.RegisterProduct;
            _mnu_check_for_update.Available = CoreSingletonManager.CoreSecurity.UpdateProduct;
            _mnu_update_register_product_sep.Available = _mnu_check_for_update.Available || _mnu_register_product.Available;
            // These two toolbar items are hidden after their Available values were set in the
            // switch, so the toolbar user and group entries stay hidden whatever the rights.
            _mnu_tool_group.Visible = false;
            _mnu_tool_user.Visible = false;
            // In Express, the system backup item runs the backup handler instead. The original
            // handler is removed before the new one is added, so one click does not run both.
            if (ProductSettings.ProductType == ProductType.DMS_Express)
            {
                _mnu_system_backup.Click -= _mnu_system_backup_Click;
                _mnu_system_backup.Click += _mnu_backup_Click;
            }
            // For single-user and Express, configuration is hidden and its shortcut cleared. The
            // user and group shortcuts are cleared too, whatever their current availability, so
            // those keys do nothing in these editions.
            if (ProductSettings.ProductType == ProductType.DMS_Express || ProductSettings.ProductType == ProductType.DMS_SingleUser)
            {
                _mnu_configuration.Visible = false;
                _mnu_configuration.ShortcutKeys = Keys.None;
               _mnu_user.ShortcutKeys = Keys.None;
                _mnu_group.ShortcutKeys = Keys.None;
            }
            // The ribbon's buttons that run the same handlers follow these menu items' availability.
            _rbtn_scan.Visible = _rbtn_scan1.Visible = _mnu_scan.Available;
            // Each ribbon button copies its menu item's final Available value, so these lines must
            // stay after all the menu assignments above.
            _rbtn_workspace.Visible = _mnu_workspace.Available;
            _rbtn_reminder.Visible = _mnu_reminder.Available;
            _rbtn_user.Visible = _mnu_user.Available;
            _rbtn_Administrator.Visible = _mnu_administrator.Available;
            _rbtn_cabinet.Visible = _mnu_cabinet.Available;
            _rbtn_import_cabinet_2.Visible = _mnu_import.Available;
            _rbtn_recover_data.Visible = _mnu_recover_data.Available;
            _rbtn_migratation_wizard.Visible = _mnu_migration_wizard.Available;
            // Both backup buttons follow the system backup menu item.
            _rbtn_backup.Visible = _rbtn_System_backup.Visible = _mnu_backup.Available;
            _rbtn_statistics.Visible = _mnu_statistics.Available;
            _rbtn_application_log.Visible = _mnu_applicaton_log.Available;
            _rbtn_system_log.Visible = _mnu_system_log.Available;
            // The error-log and diagnostic-log buttons have no matching menu item here. They
            // follow the System parent menu instead.
            _rbtn_error_logs.Visible = _rbtn_diagnostic_logs.Visible = _mnu_system.Available;
            _rbtn_Configuration.Visible = _mnu_configuration.Available;
            _rbtn_check_for_update.Visible = _mnu_check_for_update.Available;
            _rbtn_register_product.Visible = _mnu_register_product.Available;
        }
        /// <summary>
        /// Runs the same top-level walk as the parameterless SetShortCutKey. It clears the shortcut
        /// keys of unavailable items, so it belongs after the availability methods have run.
        /// </summary>
        private void SetupSystemMenusSingleUser()
        {
            foreach (ToolStripMenuItem item in _mnu_main.Items)
            {
                SetShortCutKey(item);
            }

        }
    }
}

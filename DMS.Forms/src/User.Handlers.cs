/*
 * Event handlers for the user and group administration form. Selecting a list-view row caches it
 * in _selected_user or _selected_group. The menu, save and delete handlers take the IUser or
 * IGroup stored in that row's Tag and pass it to the matching manager class: UserManager,
 * GroupManager, UserGroupManager, UserRightManager, GroupRightManager or UserIntrayPathManager.
 * The save and cancel buttons act on their own caption text: 'Save' creates, 'Update' edits,
 * 'Clear' resets fields and anything else closes the form. The TextChanged handlers keep those
 * captions current. Rights are written per user or group for each checked cabinet, and system
 * rights are stored under cabinet ID 0.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Network;
using DMS.Network.DirectoryServiceManagement;
using DMS.Shared;

using ListViewItem = System.Windows.Forms.ListViewItem;
using Screen = System.Windows.Forms.Screen;

namespace DMS.Forms
{
    /// <summary>
    /// Class is used to display user GUI and grant user rights
    /// </summary>
    public partial class User : KryptonForm
    {
        private char[] _split_chars = { ';', ',', ' ', '.', '-' };
        private IUser Administrator { get; set; }
        /// <summary>
        /// Name of the folder under the data folder path that holds the per-user intray folders and
        /// the shared Common_Intray folder. It is also the configuration key that
        /// _btn_continue_intray_paths_Click sets to Enable.
        /// </summary>
        private readonly string AdditionIntrayPath = "Additional_Intrays";
        /// <summary>
        /// Semicolon-separated file patterns stored as the path type of an intray path.
        /// _btn_save_trays_Click uses it when _rad_only_DMS_files is checked and an empty type
        /// otherwise. _btn_continue_intray_paths_Click uses it for every folder it creates.
        /// </summary>
        private readonly string AdditionalIntrayPathTypes = "*.tif;*.tiff;*.png;*.jpg;*.gif;*.bmp;*.wmf;*.tmf;*.psd;*.tla;*.pnm;*.tga";
        /// <summary>
        /// Password given to users imported from domain accounts and to users whose password is
        /// reset. It is the product name in lower case, computed once per form instance.
        /// </summary>
        private readonly string DefaultPassword = ProductSettings.ProductName.ToLowerInvariant();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates instance for User class
        /// </summary>
        public User()
        {
            // Builds the designer controls. The other two constructors chain here before they set
            // the page or form type.
            InitializeComponent();
        }

        /// <summary>
        /// Creates instance for User class
        /// </summary>
        public User(int page)
            : this()
        {
            // _page is set only after InitializeComponent has run through the chained constructor,
            // so SwitchTab runs against fully built controls.
            this._page = page;
            this.SwitchTab();
        }

        /// <summary>
        /// Creates instance for User class
        /// </summary>
        /// <param name="formtype"></param>
        public User(FormType formtype)
            : this()
        {
            // Same order as the page constructor: the controls exist first, then _formtype is
            // stored, then SwitchTab runs.
            this._formtype = formtype;
            this.SwitchTab();
        }

        /// <summary>
        /// Clears group listview
        /// </summary>
        private void _mnu_clear_group_list_Click(object sender, EventArgs e)
            => this._lvw_group_list.Items.Clear();

        /// <summary>
        /// Clears user listview
        /// </summary>
        private void _mnu_clear_user_list_Click(object sender, EventArgs e)
            => this._lvw_user_list.Items.Clear();

        /// <summary>
        /// Locks the currently selected user
        /// </summary>
        private void _mnu_lock_user_Click(object sender, EventArgs e)
        {
            // The empty catch swallows every exception, so a failed edit, or a click with no
            // cached user, leaves the list unchanged and shows no message.
            try
            {
                IUser user = (IUser)this._selected_user.Tag;
                // This toggles the lock instead of setting it, so the same menu item locks an
                // unlocked user and unlocks a locked one.
                user.IsLocked = !user.IsLocked;
                UserManager user_mgr = new UserManager();
                // Edit takes the user by ref, and the instance held after the call is the one
                // written back into the row's Tag.
                user_mgr.Edit(ref user);

                // The row is found through the cached item's Index. Its colour then shows the new
                // state: red when locked, black otherwise.
                this._lvw_user_list.Items[this._selected_user.Index].Tag = user;
                this._lvw_user_list.Items[this._selected_user.Index].ForeColor = user.IsLocked ? Color.Red : Color.Black;
            }
            catch { }
        }

        /// <summary>
        /// Deletes the currently selected group
        /// </summary>
        private void _mnu_delete_group_Click(object sender, EventArgs e)
        {
            // The group list item stores the IGroup in its Tag. _selected_group stays null until a
            // row has been selected, and until then there is nothing to delete.
            if (this._selected_group == null)
                return;
            // This handler has no try block, so a Tag that is not an IGroup, or a failing delete,
            // raises the exception out of the click handler.
            IGroup group = (IGroup)this._selected_group.Tag;

            GroupManager grp_mgr = new GroupManager();
            // The row is removed only when the manager reports success, so a refused delete leaves
            // the list as it was.
            if (grp_mgr.Delete(group.ID))
                this._lvw_group_list.Items.Remove(this._selected_group);
        }

        /// <summary>
        /// Deletes the currently selected user
        /// </summary>
        private void _mnu_delete_user_Click(object sender, EventArgs e)
        {
            // _selected_user is null until a user row has been selected, so with no selection the
            // click does nothing.
            if (this._selected_user == null)
                return;
            IUser user = (IUser)this._selected_user.Tag;

            UserManager usr_mgr = new UserManager();
            // Same rule as the group delete: the row leaves the list only when Delete returns
            // true.
            if (usr_mgr.Delete(user.ID))
                this._lvw_user_list.Items.Remove(this._selected_user);
        }

        /// <summary>
        /// Revokes rights to selected user and subsequent users
        /// </summary>
        private void _mnu_revoke_rights_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Locks selected user
        /// </summary>
        private void _mnu_lock_Click(object sender, EventArgs e)
        {
            // Toggles the lock like _mnu_lock_user_Click. It writes back through the first
            // selected row instead of the cached index and leaves the row colour unchanged. Any
            // failure is logged, including having no selected row.
            try
            {
                IUser user = (IUser)this._selected_user.Tag;
                user.IsLocked = !user.IsLocked;
                UserManager user_mgr = new UserManager();
                user_mgr.Edit(ref user);

                this._lvw_user_list.SelectedItems[0].Tag = user;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Resets password for selected user
        /// </summary>
        private void _mnu_reset_password_Click(object sender, EventArgs e)
        {
            try
            {
                IUser user = (IUser)this._selected_user.Tag;
                // The password becomes DefaultPassword, the same value that imported domain users
                // start with, and is saved through Edit.
                user.Password = this.DefaultPassword;
                UserManager user_mgr = new UserManager();
                user_mgr.Edit(ref user);

                // The updated instance goes to the first selected row. When no row is selected the
                // index throws and the exception is logged.
                this._lvw_user_list.SelectedItems[0].Tag = user;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Modifies the currently selected group
        /// </summary>
        private void _mnu_edit_group_Click(object sender, EventArgs e)
        {
            // SelectedItems[0] throws when no group row is selected. The 'as' cast yields null for
            // a Tag that is not an IGroup, and that null is passed to EditGroup.
            IGroup group = this._lvw_group_list.SelectedItems[0].Tag as IGroup;
            this.EditGroup(group);
        }

        /// <summary>
        /// Modifies the currently selected user
        /// </summary>
        private void _mnu_edit_user_Click(object sender, EventArgs e)
        {
            // Same pattern for users: the first selected row's Tag, cast with 'as', goes to
            // EditUser.
            IUser user = this._lvw_user_list.SelectedItems[0].Tag as IUser;
            this.EditUser(user);
        }

        /// <summary>
        /// Pastes paths from the clipboard into the intray path list
        /// </summary>
        private void _mnu_paste_intray_path_Click(object sender, EventArgs e)
        {
            // Clipboard text is read one line per path. Either every line names an existing
            // directory and all are added, or none are added.
            string paths = Clipboard.GetText();
            using (StringReader reader = new StringReader(paths))
            {
                ArrayList ok_paths = new ArrayList();
                bool ok = true;
                string path = "";
                // Peek returns -1 at the end of the text, so an empty clipboard adds nothing and
                // shows no message.
                while (reader.Peek() != -1)
                {
                    path = reader.ReadLine();
                    // Example with three lines where the second is not a directory: the first is
                    // collected, the second shows message USR047 and stops the loop, and ok stays
                    // false, so the first path is dropped as well.
                    if (Directory.Exists(path))
                        ok_paths.Add(path);
                    else
                    {
                        ok = false;
                        DMSMessage.ShowMessage("There are invalid paths in your text. Please check and try again",
                            "USR047", "Invalid Path", MessageResponseType.OK, false);
                        break;
                    }
                }

                if (ok)
                    this._lst_path.Items.AddRange(ok_paths.ToArray());
                reader.Close();
            }
        }

        /// <summary>
        /// Gets the currently selected user
        /// </summary>
        private void _lvw_user_list_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Only selection events are recorded. Deselecting a row does not clear the cache, so
            // _selected_user keeps pointing at the last selected row.
            if (e.IsSelected)
            {
                this._selected_user = e.Item;
            }
        }

        /// <summary>
        /// Gets the currently selected group
        /// </summary>
        private void _lvw_group_list_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Same caching for groups: _selected_group keeps the last selected row even after it
            // is deselected.
            if (e.IsSelected)
            {
                this._selected_group = e.Item;
            }
        }

        /// <summary>
        /// Synchronizes checked items in the xtra rights and actual user rights
        /// i.e checks items in user rights as they are checked in xtra rights
        /// </summary>
        private void _lvw_user_system_rights_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Each visible system-right item has a twin in the hidden list with the same right
            // Code. _btn_save_user_rights_Click saves the hidden list's checked items with cabinet
            // ID 0, so this mirroring is what carries a visible check into the saved rights.
            if (this._lvw_hidden_usr_ryts.Items.Count > 0)
            {
                foreach (ListViewItem hidden_item in this._lvw_hidden_usr_ryts.Items)
                {
                    IRight hidden_right = hidden_item.Tag as IRight;
                    IRight right = e.Item.Tag as IRight;
                    // Rights are matched by Code rather than by object identity, and only the
                    // first matching hidden item is updated.
                    if (hidden_right.Code == right.Code)
                    {
                        hidden_item.Checked = e.Item.Checked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Synchronizes checked items in the xtra rights and actual user rights
        /// i.e checks items in group rights as they are checked in xtra rights
        /// </summary>
        private void _lvw_group_system_rights_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Same mirroring for groups, into the hidden list that _btn_save_group_rights_Click
            // reads for system rights.
            if (this._lvw_hidden_grp_ryts.Items.Count > 0)
            {
                foreach (ListViewItem hidden_item in this._lvw_hidden_grp_ryts.Items)
                {
                    IRight hidden_right = hidden_item.Tag as IRight;
                    IRight right = e.Item.Tag as IRight;
                    if (hidden_right.Code == right.Code)
                    {
                        hidden_item.Checked = e.Item.Checked;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds intray path to list
        /// </summary>
        private void _btn_add_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folder = new FolderBrowserDialog())
            {
                folder.ShowNewFolderButton = true;
                // A path is added only when the dialog returns OK. Nothing checks for duplicates,
                // so the same folder can appear more than once.
                if (folder.ShowDialog() == DialogResult.OK)
                    this._lst_path.Items.Add(folder.SelectedPath);
                folder.Dispose();
            }
        }

        /// <summary>
        /// Removes intray path to list
        /// </summary>
        private void _btn_remove_Click(object sender, EventArgs e)
        {
            // With nothing selected in the path list the click does nothing.
            if (this._lst_path.SelectedItem != null)
                this._lst_path.Items.Remove(this._lst_path.SelectedItem);
        }

        /// <summary>
        /// Removes intray path to list
        /// </summary>
        private void _btn_remove_users_intray_path_Click(object sender, EventArgs e)
        {
            // The stored record is deleted through the manager before the entry leaves the list.
            // The selected item is cast directly to IUserIntrayPath, so the list must hold those
            // objects.
            new UserIntrayPathManager().Delete((IUserIntrayPath)this._lst_selected_users_paths.SelectedItem);
            this._lst_selected_users_paths.Items.Remove(this._lst_selected_users_paths.SelectedItem);
        }

        #region Close buttons

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_close_right_viewer_Click(object sender, EventArgs e)
            => this.Close();

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_close_right_viewre_1_Click(object sender, EventArgs e)
            => this.Close();

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_group_rights_Click(object sender, EventArgs e)
            => this.Close();

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_user_rights_Click(object sender, EventArgs e)
            => this.Close();

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_user_Click(object sender, EventArgs e)
        {
            // The caption set by the username and password TextChanged handlers chooses the
            // action. 'Clear', compared case-insensitively, empties the user fields; any other
            // caption closes the form.
            if (this._btn_cancel_user.Text.ToLowerInvariant() == "clear")
                this.ClearUser();
            else
                this.Close();
        }

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_group_Click(object sender, EventArgs e)
        {
            if (this._btn_cancel_group.Text.ToLowerInvariant() == "clear")
                this.ClearGroup();
            else
                this.Close();
        }

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_usergroup_Click(object sender, EventArgs e)
        {
            // Here 'Clear' only deselects the user combo box by setting its index to -1.
            if (this._btn_cancel_usergroup.Text.ToLowerInvariant() == "clear")
                this._cmb_user.SelectedIndex = -1;
            else
                this.Close();
        }

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_group_members_Click(object sender, EventArgs e)
        {
            // Same as above for the group combo box on the members page.
            if (this._btn_cancel_group_members.Text.ToLowerInvariant() == "clear")
                this._cmb_group.SelectedIndex = -1;
            else
                this.Close();
        }

        /// <summary>
        /// Closes current form
        /// </summary>
        private void _btn_cancel_trays_Click(object sender, EventArgs e)
        {
            if (this._btn_cancel_trays.Text.ToLowerInvariant() == "clear")
            {
                // Clear calls MoveAllLeft on mover3, resets the caption to Cancel and empties the
                // path list, so the next click closes the form.
                this.mover3.MoveAllLeft();
                this._btn_cancel_trays.Text = "Cancel";
                this._lst_path.Items.Clear();
            }
            else
                this.Close();
        }

        #endregion

        #region Save buttons

        /// <summary>
        /// Saves the current user by way of new or editing
        /// </summary>
        private void _btn_save_user_Click(object sender, EventArgs e)
        {
            UserManager user_mgr = new UserManager();

            // The limit check runs before both the import and the single-user branches, so it also
            // blocks updates of existing users while the limit is exceeded.
            if (!this.IsWithinMaxUserLimit())
            {
                DMSMessage.ShowMessage("You have exceeded the number of Users allowed for this Product Type", "USR49",
                    "Operation Not Allowed", MessageResponseType.OK, false);
                return;
            }

            Hashtable items = new Hashtable();

            // When any domain accounts are checked, they are imported and the method returns
            // without reading the single-user fields below.
            if (this._lvw_domain_accounts.CheckedItems != null)
            {
                if (this._lvw_domain_accounts.CheckedItems.Count > 0)
                {
                    Form _state = Globus.ShowStatus("Adding Selected Users. Please Wait...", this);
                    bool saved = true;

                    try
                    {
                        int count = 0;
                        foreach (ListViewItem item in this._lvw_domain_accounts.CheckedItems)
                        {
                            ADUser adu = item.Tag as ADUser;
                            // Accounts whose username already exists are skipped, and a skip does
                            // not count as a failure.
                            if (!user_mgr.Exist(adu.Username))
                            {
                                // New users start with ID 0, DefaultPassword and empty strings for
                                // the last two fields. Add sets the real ID through ref, and
                                // ApplyDefaultUserSettings then uses that ID.
                                IUser user = new DMS.Core.User(0, adu.Username, this.DefaultPassword, false, false, "", "");
                                ActionResult result = user_mgr.Add(ref user);
                                if (result.Result == ResultType.Successful)
                                {
                                    // items is keyed by list index so the loop below can tell
                                    // which rows were added in this run.
                                    items.Add(item.Index, item);
                                    CoreSingletonManager.CoreSystem.ApplyDefaultUserSettings(user.ID);
                                    count++;
                                }
                                else
                                    saved = false;
                            }
                        }

                        // Every row is unchecked, and rows added in this run turn light green.
                        // Example: rows 0 to 4 checked, row 2 already existing. Rows 0, 1, 3 and 4
                        // turn green and row 2 keeps its colour.
                        for (int i = 0; i < this._lvw_domain_accounts.Items.Count; i++)
                        {
                            this._lvw_domain_accounts.Items[i].Checked = false;
                            if (items.Contains(this._lvw_domain_accounts.Items[i].Index))
                                this._lvw_domain_accounts.Items[i].BackColor = Color.LightGreen;
                        }
                    }
                    catch (Exception ex)
                    {
                        FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                        saved = false;
                    }

                    // The status form is closed even when the import threw; the failure is logged,
                    // and neither it nor a refused add is shown as saved.
                    Globus.CloseStatus(_state);
                    // The confirmation appears only when every add succeeded and
                    // Globus.ShowMessage returns true for USR69. The lists are reloaded in every
                    // case.
                    if (saved && Globus.ShowMessage("USR69"))
                        DMSMessage.ShowMessage("Users have been saved",
                            "USR69", "Users Saved", MessageResponseType.OK, true);
                    this.ReloadGroupsAndUsers();
                    return;
                }
            }

            // IsUserValid gates only the single-user path; domain imports above bypass it.
            if (!this.IsUserValid())
                return;

            // 'Save' creates a user from the typed name and password. 'Update' edits _edit_user.
            if (this._btn_save_user.Text.ToLowerInvariant() == "save")
            {
                IUser user = new DMS.Core.User(0, this._txt_username.Text, this._txt_password.Text, false, false, "", "");

                ActionResult result = user_mgr.Add(ref user);
                if (result.Result == ResultType.Successful)
                {
                    this.ReloadGroupsAndUsers();
                    // Default settings are applied with the ID that Add set on user through ref.
                    CoreSingletonManager.CoreSystem.ApplyDefaultUserSettings(user.ID);

                    // When _chk_add_rights_user is ticked, the form moves straight to the user
                    // rights page after a successful add.
                    if (this._chk_add_rights_user.Checked)
                        this._nav_user.SelectedPage = this._pag_user_rights;

                    //make intray path
                    if (IsAdditionalIntrayPathEnabled)
                    {
                        // With additional intrays enabled, each new user gets a folder named after
                        // the username under Additional_Intrays in the data folder.
                        // CreateDirectory succeeds even when the folder already exists.
                        string intrayFolder = System.IO.Path.Combine(CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, AdditionIntrayPath);
                        string userFolder = System.IO.Path.Combine(intrayFolder, user.Username);
                        System.IO.Directory.CreateDirectory(userFolder);
                    }
                }
            }
            else if (this._btn_save_user.Text.ToLowerInvariant() == "update")
            {
                // Update saves the user being edited with the name and password typed.
                IUser user = this._edit_user;
                user.Username = this._txt_username.Text;
                user.Password = this._txt_password.Text;
                ActionResult result = user_mgr.Edit(ref user);

                if (result.Result == ResultType.Successful)
                {
                    this.ReloadGroupsAndUsers();
                    // After a successful update, the user combo box shows the edited name and the
                    // user-group page is selected.
                    this._cmb_user.Text = user.Username;
                    this._nav_user.SelectedPage = this._pag_user_group;
                }
            }
            // ClearUser runs after both branches whatever their result, so the typed values are
            // cleared even when an add or edit failed.
            this.ClearUser();
        }

        /// <summary>
        /// Takes in a form in which user is assigned to a specific group
        /// </summary>
        private void _btn_save_user_group_Click(object sender, EventArgs e)
        {
            // Each group in _lst_group_right becomes one UserGroup pair with the user chosen in
            // _cmb_user. All pairs go to the manager in a single Add call.
            IUser user = (IUser)this._cmb_user.SelectedItem;

            Collection<IUserGroup> user_groups = new Collection<IUserGroup>();
            foreach (object item in this._lst_group_right.Items)
            {
                IGroup xtra_group = (IGroup)item;
                user_groups.Add(new UserGroup(user.ID, xtra_group.ID));
            }

            UserGroupManager user_grp_mgr = new UserGroupManager();
            user_grp_mgr.Add(ref user_groups);

            this.ReloadGroupsAndUsers();
        }

        /// <summary>
        /// Saves group by way of new or editing
        /// </summary>
        private void _btn_save_group_Click(object sender, EventArgs e)
        {
            IGroup group;
            // The caption chooses create or update, as on the user page. Only the create path runs
            // IsGroupValid.
            if (this._btn_save_group.Text.ToLowerInvariant() == "save")
            {
                if (!this.IsGroupValid())
                    return;

                // A new group records the current time and the logged-in user's ID. ID 0 leaves
                // the real ID to Add.
                group = new Group(0, this._txt_group_name.Text, this._txt_group_description.Text, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID);
                GroupManager grp_mgr = new GroupManager();
                grp_mgr.Add(ref group);

                // A positive ID after Add counts as success. On failure the lists are not
                // reloaded, though ClearGroup below still runs.
                if (group.ID > 0)
                {
                    this.ReloadGroupsAndUsers();
                    if (this._chk_add_rights_group.Checked)
                        this._nav_group.SelectedPage = this._pag_group_rights;
                }
            }
            else if (this._btn_save_group.Text.ToLowerInvariant() == "update")
            {
                // Update writes the typed name and description onto _edit_group and saves it
                // through Edit. The lists are reloaded without checking the result.
                group = this._edit_group;
                group.Name = this._txt_group_name.Text;
                group.Description = this._txt_group_description.Text;
                GroupManager grp_mgr = new GroupManager();
                grp_mgr.Edit(ref group);
                this.ReloadGroupsAndUsers();
            }
            this.ClearGroup();
        }

        /// <summary>
        /// Adds users to selected group
        /// </summary>
        private void _btn_save_group_members_Click(object sender, EventArgs e)
        {
            // Each entry in _lst_members is paired with the group in _cmb_group. The foreach casts
            // every entry to IUser, so the list must hold only users.
            IGroup group = (IGroup)this._cmb_group.SelectedItem;
            Collection<IUserGroup> user_groups = new Collection<IUserGroup>();
            foreach (IUser item in this._lst_members.Items)
                user_groups.Add(new UserGroup(item.ID, group.ID));

            UserGroupManager usr_grp_mgr = new UserGroupManager();
            usr_grp_mgr.Add(ref user_groups);

            this.ReloadGroupsAndUsers();
        }

        /// <summary>
        /// Saves intray path for users based on their rights
        /// </summary>
        private void _btn_save_trays_Click(object sender, EventArgs e)
        {
            // Builds every path-user combination: two paths and three users give six
            // UserIntrayPath records, saved in one Add call.
            Collection<IUserIntrayPath> user_paths = new Collection<IUserIntrayPath>();

            string path_type = "";

            foreach (object path in this._lst_path.Items)
            {
                foreach (IUser right_user in this._lst_access.Items)
                {
                    // The type is reset for each record and set to AdditionalIntrayPathTypes only
                    // when _rad_only_DMS_files is checked. It therefore has the same value for
                    // every record in the batch.
                    path_type = "";
                    if (this._rad_only_DMS_files.Checked)
                        path_type = this.AdditionalIntrayPathTypes;

                    user_paths.Add(new UserIntrayPath(right_user.ID, path.ToString(), path_type));
                }
            }

            UserIntrayPathManager usr_path_mgr = new UserIntrayPathManager();
            usr_path_mgr.Add(ref user_paths);

            this.ClearTrays();
        }

        /// <summary>
        /// Assigns rights to users
        /// </summary>
        private void _btn_save_user_rights_Click(object sender, EventArgs e)
        {
            // The status form is closed before the message on success, and in the catch after the
            // exception is logged.
            Form state = Globus.ShowStatus("Assigning Rights To Selected User(s). Please Wait...");
            try
            {
                UserRightManager usr_ryt_mgr = new UserRightManager();

                Hashtable items = new Hashtable();
                // For each checked user and each checked cabinet, every checked right in
                // _lvw_user_rights becomes one UserRight for that cabinet, and each user-cabinet
                // pair is saved in its own Add call. Example: 2 users, 3 cabinets and 4 rights
                // give 6 Add calls of 4 records each.
                foreach (object right in this._lst_right_users.CheckedItems)
                {
                    IUser right_user = right as IUser;

                    foreach (object cab in this._lst_user_cabinets.CheckedItems)
                    {
                        ICabinet cabinet = cab as ICabinet;

                        Collection<IUserRight> user_rights = new Collection<IUserRight>();
                        foreach (ListViewItem item in this._lvw_user_rights.CheckedItems)
                        {
                            IRight item_right = item.Tag as IRight;
                            user_rights.Add(new UserRight(right_user.ID, item_right.Code, cabinet.ID));
                        }
                        usr_ryt_mgr.Add(ref user_rights);
                        user_rights.Clear();
                    }
                }

                // System rights come from the hidden list kept in step by
                // _lvw_user_system_rights_ItemChecked. They are saved with cabinet ID 0, in one
                // Add call per checked user.
                foreach (object right in this._lst_right_users.CheckedItems)
                {
                    IUser right_user = right as IUser;

                    Collection<IUserRight> user_rights = new Collection<IUserRight>();
                    foreach (ListViewItem item in this._lvw_hidden_usr_ryts.CheckedItems)
                    {
                        IRight item_right = item.Tag as IRight;
                        user_rights.Add(new UserRight(right_user.ID, item_right.Code, 0));
                    }
                    usr_ryt_mgr.Add(ref user_rights);
                }

                state.Close();
                if (Globus.ShowMessage("GUM001"))
                    DMSMessage.ShowMessage("The selected Right(s) have been applied \nto the selected User(s)",
                        "GUM001", "Rights Saved", MessageResponseType.OK, true);

                // ClearUser runs only when every Add call completed. After an exception the
                // selections stay in place.
                this.ClearUser();
                return;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                if (state != null)
                    state.Close();
            }
        }

        /// <summary>
        /// Assigns rights to a group
        /// </summary>
        private void _btn_save_group_rights_Click(object sender, EventArgs e)
        {
            // Same two-pass scheme as the user rights save: cabinet rights per checked group and
            // checked cabinet, then system rights with cabinet ID 0.
            Form state = Globus.ShowStatus("Assigning Rights To Selected Group(s). Please Wait...");
            try
            {
                GroupRightManager grp_ryt_mgr = new GroupRightManager();

                Hashtable items = new Hashtable();
                foreach (object right in this._lst_right_groups.CheckedItems)
                {
                    IGroup right_group = right as IGroup;

                    foreach (object cab in this._lst_group_cabinets.CheckedItems)
                    {
                        ICabinet cabinet = cab as ICabinet;

                        Collection<IGroupRight> group_rights = new Collection<IGroupRight>();
                        foreach (ListViewItem item in this._lvw_group_rights.CheckedItems)
                        {
                            IRight item_right = item.Tag as IRight;
                            group_rights.Add(new GroupRight(right_group.ID, item_right.Code, cabinet.ID));
                        }
                        grp_ryt_mgr.Add(ref group_rights);
                        group_rights.Clear();
                    }
                }

                // System rights for groups come from the hidden list kept in step by
                // _lvw_group_system_rights_ItemChecked.
                foreach (object right in this._lst_right_groups.CheckedItems)
                {
                    IGroup right_group = right as IGroup;

                    Collection<IGroupRight> group_rights = new Collection<IGroupRight>();
                    foreach (ListViewItem item in this._lvw_hidden_grp_ryts.CheckedItems)
                    {
                        IRight item_right = item.Tag as IRight;
                        group_rights.Add(new GroupRight(right_group.ID, item_right.Code, 0));
                    }
                    grp_ryt_mgr.Add(ref group_rights);
                }

                state.Close();
                if (Globus.ShowMessage("GUM002"))
                    DMSMessage.ShowMessage("The selected Right(s) have been applied \nto the selected Group(s)",
                        "GUM002", "Rights Saved", MessageResponseType.OK, true);

                // ClearGroup runs only after a full success. An exception is logged and the status
                // form closed.
                this.ClearGroup();
                return;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                if (state != null)
                    state.Close();
            }
        }

        #endregion

        /// <summary>
        /// Starts the process of creating intray paths for multiple users
        /// </summary>
        private void _btn_continue_intray_paths_Click(object sender, EventArgs e)
        {

            // Stores Enable under the Additional_Intrays key. It then gives every cached user two
            // intray paths: a personal folder and the shared Common_Intray folder.
            Globus.AddConfiguration<string>(AdditionIntrayPath, "Enable");

            Collection<IUserIntrayPath> user_paths = new Collection<IUserIntrayPath>();

            string intrayFolder = System.IO.Path.Combine(CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, AdditionIntrayPath);
            string userFolder = "";
            string userAdditionIntrayFolder = "";

            // Creates the Additional_Intrays folder under the data folder path. CreateDirectory
            // does not fail when the folder exists.
            System.IO.Directory.CreateDirectory(intrayFolder);

            string path_type = AdditionalIntrayPathTypes;
            userAdditionIntrayFolder = System.IO.Path.Combine(intrayFolder, "Common_Intray");

            // Example: two cached users produce four records, each user's own folder followed by
            // Common_Intray for that user. All records carry AdditionalIntrayPathTypes.
            foreach (IUser item in this._user_cache)
            {
                userFolder = System.IO.Path.Combine(intrayFolder, item.Username);
                System.IO.Directory.CreateDirectory(userFolder);
                user_paths.Add(new UserIntrayPath(item.ID, userFolder, path_type));
                user_paths.Add(new UserIntrayPath(item.ID, userAdditionIntrayFolder, path_type));
            }

            UserIntrayPathManager usr_path_mgr = new UserIntrayPathManager();
            usr_path_mgr.Add(ref user_paths);

            // Hides the intray prompt panel once the paths are saved, then reloads configurations
            // through Globus.
            this._pan_additional_intray_paths.Visible = false;
            Globus.GetConfigurations();
        }

        #region Delete all
        /// <summary>
        /// Removes all cabinets from a user
        /// </summary>
        private void _remove_all_rcabinet_user_Click(object sender, EventArgs e)
        {
            UserRightManager urm = new UserRightManager();
            // Deletes every right the chosen user holds in the chosen cabinet, then refreshes the
            // viewer. Both combo boxes need a selection, or the cast or the ID access throws.
            int cabinetid = ((ICabinet)this._cmb_user_right_cabinet.SelectedItem).ID;
            int userid = ((IUser)this._cmb_viewer_right_user.SelectedItem).ID;
            urm.Delete(userid, cabinetid);

            this.GetSelectedUsersRights();
        }

        /// <summary>
        /// Removes system rights from a user
        /// </summary>
        private void _remove_all_rsystem_user_Click(object sender, EventArgs e)
        {
            UserRightManager urm = new UserRightManager();
            // Cabinet ID 0 is the ID that system rights are saved under, so this removes only the
            // user's system rights.
            int cabinetid = 0;
            int userid = ((IUser)this._cmb_viewer_right_user.SelectedItem).ID;
            urm.Delete(userid, cabinetid);

            this.GetSelectedUsersRights();
        }

        /// <summary>
        /// Removes all cabinets from a group
        /// </summary>
        private void _remove_all_rcabinet_group_Click(object sender, EventArgs e)
        {
            GroupRightManager grm = new GroupRightManager();
            // Group version of the cabinet removal: the group and cabinet come from their viewer
            // combo boxes, and the viewer is refreshed afterwards.
            int cabinetid = ((ICabinet)this._cmb_group_right_cabinet.SelectedItem).ID;
            int groupid = ((IGroup)this._cmb_viewer_right_group.SelectedItem).ID;
            grm.Delete(groupid, cabinetid);

            this.GetSelectedGroupsRights();
        }

        /// <summary>
        /// Removes system rights from a group
        /// </summary>
        private void _remove_all_rsystem_group_Click(object sender, EventArgs e)
        {
            GroupRightManager grm = new GroupRightManager();
            // Cabinet ID 0 again selects the group's system rights.
            int cabinetid = 0;
            int groupid = ((IGroup)this._cmb_viewer_right_group.SelectedItem).ID;
            grm.Delete(groupid, cabinetid);

            this.GetSelectedGroupsRights();
        }
        #endregion

        #region Searching

        /// <summary>
        /// Finds item in list view
        /// </summary>
        private void _tst_search_group_TextChanged(object sender, EventArgs e)
            => _helper.FindInListView(_tst_search_group.Text, _lvw_group_list);

        /// <summary>
        /// Finds item in list view
        /// </summary>
        private void _tst_search_user_TextChanged(object sender, EventArgs e)
            => _helper.FindInListView(_tst_search_user.Text, _lvw_user_list);

        #endregion

        #region Validation

        /// <summary>
        /// Check whether the group name is null or empty
        /// </summary>
        private void _txt_group_name_TextChanged(object sender, EventArgs e)
        {
            // The caption is Cancel only when both the name and the description are empty. Any
            // text turns it into Clear, which _btn_cancel_group_Click reads.
            this._btn_cancel_group.Text =
                (this._txt_group_name.Text == "" && this._txt_group_description.Text == "") ? "Cancel" : "Clear";
        }

        /// <summary>
        /// Check whether the description is null or empty
        /// </summary>
        private void _txt_group_description_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the name handler, so typing in either box updates the caption.
            this._btn_cancel_group.Text =
                (this._txt_group_name.Text == "" && this._txt_group_description.Text == "") ? "Cancel" : "Clear";
        }

        /// <summary>
        /// Check whether the user name is null or empty
        /// </summary>
        private void _txt_username_TextChanged(object sender, EventArgs e)
        {
            // The user page follows the same rule: both boxes empty gives Cancel, anything typed
            // gives Clear.
            this._btn_cancel_user.Text =
                (this._txt_username.Text == "" && this._txt_password.Text == "") ? "Cancel" : "Clear";
        }

        /// <summary>
        /// Check whether the password is null or empty
        /// </summary>
        private void _txt_password_TextChanged(object sender, EventArgs e)
        {
            this._btn_cancel_user.Text =
                (this._txt_username.Text == "" && this._txt_password.Text == "") ? "Cancel" : "Clear";
        }

        /// <summary>
        /// Check whether user name already exists
        /// </summary>
        private void _txt_username_Leave(object sender, EventArgs e)
        {
            // An empty or whitespace-only name, or a name that already exists, sets an error and
            // returns focus to the box. Otherwise the error is cleared by setting an empty
            // message.
            if (this._txt_username.Text.Trim() == string.Empty)
            {
                this._erp_error.SetError(this._txt_username, "Username Cannot Be Empty");
                this._txt_username.Focus();
            }
            else
            {
                UserManager user_mgr = new UserManager();
                if (user_mgr.Exist(this._txt_username.Text.Trim()))
                {
                    this._erp_error.SetError(this._txt_username, "Username Already Exist");
                    this._txt_username.Focus();
                }
                else
                    this._erp_error.SetError(this._txt_username, "");
            }
        }

        /// <summary>
        /// Check whether group already exists
        /// </summary>
        private void _txt_group_name_Leave(object sender, EventArgs e)
        {
            // Same checks for group names, with GroupManager.Exist deciding whether the name is
            // taken.
            if (this._txt_group_name.Text.Trim() == string.Empty)
            {
                this._erp_error.SetError(this._txt_group_name, "Group Name Cannot Be Empty");
                this._txt_group_name.Focus();
            }
            else
            {
                GroupManager grp_mgr = new GroupManager();
                if (grp_mgr.Exist(this._txt_group_name.Text.Trim()))
                {
                    this._erp_error.SetError(this._txt_group_name, "Group Name Already Exist");
                    this._txt_group_name.Focus();
                }
                else
                    this._erp_error.SetError(this._txt_group_name, "");
            }
        }

        #endregion

        #region Toolbuttons

        /// <summary>
        /// Creates a new user
        /// </summary>
        private void _tsb_new_user_Click(object sender, EventArgs e)
        {
            // Shows the manage-user page with empty fields, so the save button starts from a
            // cleared state.
            this._nav_user.SelectedPage = this._pag_manage_user;
            this.ClearUser();
        }

        /// <summary>
        /// Creates a new group
        /// </summary>
        private void _tsb_new_group_Click(object sender, EventArgs e)
        {
            // Switches to _pag_search_group and clears the group fields.
            this._nav_group.SelectedPage = this._pag_search_group;
            this.ClearGroup();
        }

        /// <summary>
        /// Searches for users
        /// </summary>
        private void _tsb_search_user_Click(object sender, EventArgs e)
        {
            // A click while the worker is still busy from an earlier click is ignored.
            if (!this._bgw_user_search_worker.IsBusy)
                this._bgw_user_search_worker.RunWorkerAsync();
        }

        /// <summary>
        /// Searches for groups
        /// </summary>
        private void _tsb_search_group_Click(object sender, EventArgs e)
        {
            // Same busy guard as the user search: a running worker ignores further clicks.
            if (!this._bgw_group_search_worker.IsBusy)
                this._bgw_group_search_worker.RunWorkerAsync();
        }

        #endregion

        /// <summary>
        /// Sets up page image and updates header
        /// </summary>
        private void _nav_main_SelectedPageChanged(object sender, EventArgs e)
        {
            // Pages other than the user and group pages keep the previous form type. SwitchTab and
            // SetupImages run after every page change.
            if (this._nav_main.SelectedPage == this._pag_user)
                this._formtype = FormType.User;
            else if (this._nav_main.SelectedPage == this._pag_group)
                this._formtype = FormType.Group;

            this.SwitchTab();
            this.SetupImages(false);
        }

        /// <summary>
        /// Loads contents of the selected domain for adding new users
        /// </summary>
        private void _kdd_domain_name_SelectedItemChanged(object sender, EventArgs e)
        {
            // Every domain selection change reloads through LoadDomains.
            this.LoadDomains();
        }

        /// <summary>
        /// Gets all users
        /// </summary>
        private void _bgw_user_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker's thread, so it only queries. The result travels in
            // e.Result for whichever handler reads it.
            e.Result = new UserManager().GetAll(true, true);
        }

        /// <summary>
        /// Gets all groups
        /// </summary>
        private void _bgw_group_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Group counterpart of the user query, also run off the UI thread.
            e.Result = new GroupManager().GetAll(true, true);
        }

        /// <summary>
        /// BackgroundWorker raises progress on the thread that started it, so the combo box can be
        /// set here. The reported percentage is not read.
        /// </summary>
        private void _bgw_user_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this._cmb_user.Text = "Loading...";
        }

        private void _bgw_group_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows Loading... in the group combo box whatever progress value arrives.
            this._cmb_group.Text = "Loading...";
        }
    }
}

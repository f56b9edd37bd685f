/*
 * Loads users and groups on background workers and builds the form's combos, list boxes and list
 * views from the results. It also runs name searches, applies preset right profiles (none,
 * view-only, editor, admin) by checking rows in the rights list views, and builds per-user intray
 * path menus. InitializeSystem must run IntializeRightRelatedItems before any preset handler runs,
 * because the presets read the code lists it creates. The user completed handler fills
 * _user_cache, _user_hash and Administrator, and later code such as LoadDomains and the edit
 * buttons reads that state. The worker results are cast to Collection<IUser> or
 * Collection<IGroup>, so the workers must return those types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Network.DirectoryServiceManagement;
using DMS.Shared;

namespace DMS.Forms
{
    public partial class User : KryptonForm
    {
        #region Background worker events
        /// <summary>
        /// Runs when the full user load finishes. It rebuilds every user-bound control from the
        /// result and sorts each user into one of three cases: the hidden inbuilt user, the
        /// administrator, or an ordinary user who is added to every list.
        /// </summary>
        private void _bgw_user_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result means the load failed. The previous lists are then left untouched, and
            // the combo stays disabled with an error text in place of "Loading...".
            if (e.Result != null)
            {
                _cmb_viewer_right_user.Items.Clear();
                _cmb_user.Items.Clear();
                _cmb_intray_path_user.Items.Clear();
                _lst_no_access.Items.Clear();
                _lst_access.Items.Clear();
                _lst_right_users.Items.Clear();
                _lvw_user_list.Items.Clear();
                string adminName = Globus.GetSystemConfiguration<string>(SystemSettingTitles.SystemAdministrator);
                string inbuiltName = InbuiltAccess.None.ToString().ToLowerInvariant();
                // The cache is replaced on each load, but _user_hash is not cleared, so it keeps
                // names from earlier loads.
                _user_cache = (Collection<IUser>)e.Result;
                string strCurrent;
                ListViewItem lvwLog;
                foreach (IUser user in _user_cache)
                {
                    strCurrent = user.Username.ToLowerInvariant();
                    // The Contains test skips names already stored. After a reload, the hash
                    // therefore keeps the first object stored under each name, not the new one.
                    if (!_user_hash.Contains(user.Username))
                        _user_hash.Add(user.Username, user);
                    // The empty branch drops the inbuilt user from all controls. When
                    // HideInbuiltUser is off, the inbuilt user falls through and is listed like
                    // any other user.
                    if (ProductSettings.HideInbuiltUser && strCurrent == inbuiltName)
                    {

                    }
                    else if (strCurrent == adminName)
                    {
                        // The administrator is kept out of every list and is shown only in the
                        // status label, so it cannot be picked for editing or rights here.
                        Administrator = user;
                        _tsl_admin.Text = "Administator: " + user.Username.ToUpperInvariant();
                    }
                    else
                    {
                        _cmb_viewer_right_user.Items.Add(user);
                        _cmb_user.Items.Add(user);
                        _cmb_intray_path_user.Items.Add(user);

                        _lst_no_access.Items.Add(user);
                        _lst_right_users.Items.Add(user);

                        // Each row has three columns (name, active, locked) and keeps the IUser in
                        // Tag, which _ctm_manage_user_Opening reads back.
                        lvwLog = new ListViewItem(user.Username);
                        lvwLog.SubItems.Add(user.IsActive ? "YES" : "NO");
                        lvwLog.SubItems.Add(user.IsLocked ? "YES" : "NO");
                        lvwLog.Tag = user;
                        _lvw_user_list.Items.Add(lvwLog);
                    }
                }
                // Selecting the last item raises _cmb_user_SelectedIndexChanged, which fills the
                // group lists for that user. With three users the index is 2; with none it is -1.
                _cmb_user.SelectedIndex = _cmb_user.Items.Count - 1;
                // The placeholder is a string, not an IUser, which is why
                // _cmb_intray_path_user_SelectedIndexChanged reads the item with "as". It is
                // inserted after the users, so Count-1 still points at the last user, or at the
                // placeholder alone when there are no users.
                _cmb_intray_path_user.Items.Insert(0, "<<Select A User To View Intray Path>>");
                _cmb_intray_path_user.SelectedIndex = _cmb_intray_path_user.Items.Count - 1;
                // Removes the "Loading..." text that LoadUsers set, and re-enables the combo that
                // LoadUsers disabled.
                _cmb_user.Text = "";
                _cmb_user.Enabled = true;
            }
            else
                _cmb_user.Text = "Error while load users! Please Re-Open this form";
        }

        /// <summary>
        /// Unlike the user handler, this one clears the group controls before it checks the result,
        /// so a failed load leaves the group lists empty rather than stale.
        /// </summary>
        private void _bgw_group_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _cmb_viewer_right_group.Items.Clear();
            _cmb_group.Items.Clear();
            _lst_right_groups.Items.Clear();
            _lvw_group_list.Items.Clear();
            if (e.Result != null)
            {
                string inbuiltName = InbuiltAccess.None.ToString().ToLowerInvariant();
                // The foreach casts each element to the concrete Group, so an IGroup of any other
                // class would throw here.
                _group_cache = (Collection<IGroup>)e.Result;
                ListViewItem lvwLog;
                foreach (Group group in _group_cache)
                {
                    // The group named after InbuiltAccess.None is always skipped here; no setting
                    // is consulted. The rows get two columns, and the member count column is added
                    // only by the search handler.
                    if (group.Name.ToLowerInvariant() != inbuiltName)
                    {
                        _cmb_group.Items.Add(group);
                        _cmb_viewer_right_group.Items.Add(group);
                        _lst_right_groups.Items.Add(group);

                        lvwLog = new ListViewItem(group.Name);
                        lvwLog.SubItems.Add(group.Description);
                        lvwLog.Tag = group;
                        _lvw_group_list.Items.Add(lvwLog);
                    }
                }

                // As with users, selecting the last group raises _cmb_group_SelectedIndexChanged
                // and fills the member lists.
                _cmb_group.SelectedIndex = _cmb_group.Items.Count - 1;
                _cmb_group.Text = "";
                _cmb_group.Enabled = true;
            }
            else
                _cmb_group.Text = "Error while loading groups! Please Re-Open this form";
        }

        /// <summary>
        /// Builds one Like parameter on Username for each fragment of the search box, split on
        /// _split_chars. For example, "ann;bob" gives two parameters when ';' is a split char.
        /// Split keeps empty entries, so "ann;;bob" gives three, one with an empty value.
        /// </summary>
        private void _bgw_user_search_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Collection<SearchParameter> searchParameters = new Collection<SearchParameter>();
                string[] names = _tst_search_user.Text.Split(_split_chars);
                foreach (string name in names)
                {
                    searchParameters.Add(new SearchParameter(new DataColumn("Username"), name, ComparismType.Like));
                }
                // On an exception e.Result stays null, and the completed handler then leaves the
                // list as it was.
                e.Result = new UserManager().Get(searchParameters);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Same as the user search, but each fragment is matched on the group "Name" column. An
        /// exception leaves e.Result null, so the completed handler keeps the current list.
        /// </summary>
        private void _bgw_group_search_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Collection<SearchParameter> searchParameters = new Collection<SearchParameter>();
                string[] names = _tst_search_group.Text.Split(_split_chars);
                foreach (string name in names)
                {
                    searchParameters.Add(new SearchParameter(new DataColumn("Name"), name, ComparismType.Like));
                }
                e.Result = new GroupManager().Get(searchParameters);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        private void _bgw_user_search_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void _bgw_group_search_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Only _lvw_user_list is rebuilt; the combos and the access lists keep the contents of the
        /// full load. Unlike the full load, the inbuilt user and the administrator are not filtered
        /// out of the results.
        /// </summary>
        private void _bgw_user_search_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // These rows add a colour that the full load does not.
            if (e.Result == null)
                return;
            _lvw_user_list.Items.Clear();
            ListViewItem lvwLog;
            foreach (IUser user in (Collection<IUser>)e.Result)
            {
                lvwLog = new ListViewItem(user.Username);
                lvwLog.ForeColor = user.IsLocked ? Color.Red : Color.Black;
                lvwLog.SubItems.Add(user.IsActive ? "YES" : "NO");
                lvwLog.SubItems.Add(user.IsLocked ? "YES" : "NO");
                lvwLog.Tag = user;
                _lvw_user_list.Items.Add(lvwLog);
            }
        }

        /// <summary>
        /// A null result returns early and keeps the current rows. The rows get a third column with
        /// the member count, and the inbuilt None group is not filtered out, unlike in the full
        /// load.
        /// </summary>
        private void _bgw_group_search_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
                return;
            _lvw_group_list.Items.Clear();
            ListViewItem lvwLog;
            foreach (IGroup group in (Collection<IGroup>)e.Result)
            {
                lvwLog = new ListViewItem(group.Name);
                lvwLog.SubItems.Add(group.Description);
                lvwLog.SubItems.Add(group.Members.Count.ToString());
                lvwLog.Tag = group;
                _lvw_group_list.Items.Add(lvwLog);
            }
        }
        #endregion

        #region Click handlers
        /// <summary>
        /// CheckedChanged is raised both when the radio becomes checked and when it becomes
        /// unchecked, and Checked is not tested, so the preset runs in both cases. The same holds
        /// for the other preset handlers below.
        /// </summary>
        private void _rad_group_none_CheckedChanged(object sender, EventArgs e)
        {
            SetNoneGroupRights();
        }

        private void _rad_user_none_CheckedChanged(object sender, EventArgs e)
        {
            SetNoneUserRights();
        }

        private void _rad_user_view_CheckedChanged(object sender, EventArgs e)
        {
            SetViewOnlyUserRight();
        }

        private void _rad_user_editor_CheckedChanged(object sender, EventArgs e)
        {
            SetEditoOnlyUserRight();
        }

        private void _rad_group_view_CheckedChanged(object sender, EventArgs e)
        {
            SetViewOnlyGroupRight();
        }

        private void _rad_group_editor_CheckedChanged(object sender, EventArgs e)
        {
            SetEditoOnlyGroupRight();
        }

        private void _rad_group_admin_CheckedChanged(object sender, EventArgs e)
        {
            SetAdminGroupRights();
        }

        private void _rad_user_admin_CheckedChanged(object sender, EventArgs e)
        {
            SetAdminUserRights();
        }

        /// <summary>
        /// Handled on Click and guarded by Checked, so rights are reloaded only when this radio
        /// ends up selected.
        /// </summary>
        private void _rad_user_user_Click(object sender, EventArgs e)
        {
            if(_rad_user_user.Checked)
                GetSelectedUsersRights();
        }

        /// <summary>
        /// Rebuilds the list's context menu for each new selection, so the intray paths shown
        /// belong to the user just selected. With no selection, the previous menu stays in place.
        /// </summary>
        private void _lst_no_access_SelectedIndexChanged(object sender, EventArgs e)
        {
            KryptonListBox box = sender as KryptonListBox;
            if ( box.SelectedItem != null )
            {
                IUser user = (IUser)box.SelectedItem;
                box.KryptonContextMenu = GetUserPathContextMenu(user);
            }
        }

        /// <summary>
        /// The cast assumes the combo holds Group objects. The edit button is disabled for the
        /// inbuilt None group. The full load filters that group out, so this branch matters only if
        /// such a group reaches the combo another way.
        /// </summary>
        private void _cmb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lst_members.Items.Clear();
            _lst_non_members.Items.Clear();
            Group group = (Group)_cmb_group.SelectedItem;
            if (group.Name.ToLowerInvariant() == InbuiltAccess.None.ToString().ToLowerInvariant())
                _bsa_edit_group.Enabled = ButtonEnabled.False;
            else
                _bsa_edit_group.Enabled = ButtonEnabled.True;
            IUser user;
            // Members fill _lst_members and NonMembers fill _lst_non_members. The lists were
            // cleared above, so they show only the newly selected group.
            if (group.Members.Count > 0)
                foreach (IUser usr in group.Members)
                {
                    user = usr;
                    _lst_members.Items.Add(user);
                }
            if (group.NonMembers.Count > 0)
                foreach (IUser non in group.NonMembers)
                {
                    user = non;
                    _lst_non_members.Items.Add(user);
                }
        }

        /// <summary>
        /// Lists the user's Groups on the right and NonGroups on the left. Each list is
        /// null-checked before it is walked, and each element is cast to the concrete Group.
        /// </summary>
        private void _cmb_user_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lst_group_left.Items.Clear();
            _lst_group_right.Items.Clear();
            IUser user = (IUser)_cmb_user.SelectedItem;
            // The edit button is disabled when the selected user is the inbuilt None user, which
            // can appear in the combo when HideInbuiltUser is off.
            if (user.Username.ToLowerInvariant() == InbuiltAccess.None.ToString().ToLowerInvariant())
                _bsa_edit_user.Enabled = ButtonEnabled.False;
            else
                _bsa_edit_user.Enabled = ButtonEnabled.True;
            Group group;
            if (user.Groups != null)
                foreach (IGroup grp in user.Groups)
                {
                    group = (Group)grp;
                    _lst_group_right.Items.Add(group);
                }
            if (user.NonGroups != null)
                foreach (IGroup nonGroup in user.NonGroups)
                {
                    group = (Group)nonGroup;
                    _lst_group_left.Items.Add(group);
                }
        }

        private void _cmb_intray_path_user_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reading with "as" turns the placeholder string into null, which only clears the path
            // list. A real user triggers a synchronous fetch of that user's paths on the UI
            // thread.
            IUser user = _cmb_intray_path_user.SelectedItem as IUser;
            if (user != null)
            {
                Collection<IUserIntrayPath> paths = new UserIntrayPathManager().Get(user.ID);
                _lst_selected_users_paths.Items.Clear();
                foreach (IUserIntrayPath path in paths)
                {
                    _lst_selected_users_paths.Items.Add(path);
                }
                // The same menu instance is attached to both access lists, so either list offers
                // the selected user's paths.
                _lst_access.KryptonContextMenu = GetUserPathContextMenu(user);
                _lst_no_access.KryptonContextMenu = _lst_access.KryptonContextMenu;
            }
            else
                _lst_selected_users_paths.Items.Clear();
        }

        private void _cmb_viewer_right_user_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSelectedUsersRights();
        }

        private void _cmb_viewer_right_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetSelectedGroupsRights();
        }
        #endregion

        #region Check chnaged events
        private void _chk_show_password_CheckedChanged(object sender, EventArgs e)
        {
            // '\0' turns masking off so the password is readable; '*' restores the mask.
            if (_chk_show_password.Checked)
                _txt_password.PasswordChar = '\0';
            else
                _txt_password.PasswordChar = '*';
        }

        private void _chk_auto_generate_password_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the box, which also discards any password typed after the box was
            // unchecked earlier.
            if (_chk_auto_generate_password.Checked)
                _txt_password.Text = CoreSingletonManager.CoreApplication.AutoGenearatePasword();
            else
                _txt_password.Clear();
        }
        #endregion

        #region Button Categories
        /// <summary>
        /// Any failure while editing, including a null or mismatched selection, is only logged; no
        /// message is shown to the user.
        /// </summary>
        private void _bsa_edit_user_Click(object sender, EventArgs e)
        {
            try
            {
                IUser user = (IUser)_cmb_user.SelectedItem;
                EditUser(user);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        private void _bsa_edit_group_Click(object sender, EventArgs e)
        {
            try
            {
                IGroup group = (IGroup)_cmb_group.SelectedItem;
                EditGroup(group);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// The rights menu is built anew on each click for the currently selected user and then
        /// attached to the button.
        /// </summary>
        private void _bsa_user_rights_Click(object sender, EventArgs e)
        {
            try
            {
                IUser user = (IUser)_cmb_user.SelectedItem;
                _bsa_user_rights.KryptonContextMenu = GetUserRightContextMenu(user);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Builds a read-only menu: a heading with the group name and a separator, then one
        /// disabled, checked box per right the group holds. Each IGroupRight is cast to the
        /// concrete Right to read its Name. A null selection leaves the previous menu in place.
        /// </summary>
        private void _bsa_group_rights_Click(object sender, EventArgs e)
        {
            try
            {
                IGroup group = (IGroup)_cmb_group.SelectedItem;
                if (group != null)
                {
                    KryptonContextMenu current = new KryptonContextMenu();
                    current.Items.Add(new KryptonContextMenuHeading(group.Name + " Group\'s Rights"));
                    current.Items.Add(new KryptonContextMenuSeparator());
                    Right right;
                    KryptonContextMenuCheckBox checkBox;
                    foreach (IGroupRight groupRight in group.Rights)
                    {
                        right = (Right)groupRight;
                        checkBox = new KryptonContextMenuCheckBox(right.Name);
                        checkBox.Enabled = false;
                        checkBox.Checked = true;
                        current.Items.Add(checkBox);
                    }
                    _bsa_group_rights.KryptonContextMenu = current;
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Builds the intray menu for the selected user. With no selection, the button keeps its
        /// previous menu.
        /// </summary>
        private void _bsa_intrays_Click(object sender, EventArgs e)
        {
            IUser user = _cmb_user.SelectedItem as IUser;
            if (user != null)
                _bsa_intrays.KryptonContextMenu = GetUserPathContextMenu(user);
        }

        /// <summary>
        /// Sets the menu text from the first selected row only: "Unlock" when that user is locked,
        /// "Lock" otherwise.
        /// </summary>
        private void _ctm_manage_user_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_lvw_user_list.SelectedItems != null && _lvw_user_list.SelectedItems.Count > 0)
            {
                if (_lvw_user_list.SelectedItems[0] != null)
                {
                    IUser user = _lvw_user_list.SelectedItems[0].Tag as IUser;
                    _mnu_lock.Text = user.IsLocked ? "Unlock" : "Lock";
                }
            }
        }
        #endregion

        #region  Intray Context Events
        /// <summary>
        /// When an intray path menu closes, each checkbox the user unchecked is deleted through
        /// UserIntrayPathManager, using the UserIntrayPath held in its Tag.
        /// </summary>
        private void UserInrayPathContext_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            KryptonContextMenu sourceMenu = sender as KryptonContextMenu;
            Collection<KryptonContextMenuItemBase> rightItemsToRemove = new Collection<KryptonContextMenuItemBase>();
            KryptonContextMenuItemBase item;
            KryptonContextMenuCheckBox checkbox;
            foreach (KryptonContextMenuItemBase pathItem in sourceMenu.Items)
            {
                item = pathItem;
                try
                {
                    // Items that are not checkboxes, such as a heading, make this cast throw. The
                    // catch logs it and the loop goes on with the next item.
                    checkbox = (KryptonContextMenuCheckBox)item;
                    if (!checkbox.Checked)
                    {
                        rightItemsToRemove.Add(checkbox);
                        new UserIntrayPathManager().Delete((UserIntrayPath)checkbox.Tag);
                    }
                }
                catch (Exception ex)
                {
                    FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                }
            }
            // Removal is deferred to this second loop because removing items from the collection
            // inside the foreach above would invalidate its enumerator.
            foreach (KryptonContextMenuItemBase itemToRemove in rightItemsToRemove)
                sourceMenu.Items.Remove(itemToRemove);
        }
        #endregion

        #region Other Functions

        /// <summary>
        /// The right code lists are built first because the preset handlers read them. LoadUsers
        /// and LoadGroups only start workers, so their lists fill after this method returns, while
        /// the domains and intray paths load in the meantime.
        /// </summary>
        private void InitializeSystem()
        {
            IntializeRightRelatedItems();
            SetupImages();
            LoadCabinets();
            LoadRight();
            LoadUsers();
            LoadGroups();
            GetADDomains();
            InitializeAdditionalIntrayPaths();
        }
        /// <summary>
        /// Fills the code lists that the presets match against each right's IRight.Code. The viewer
        /// system list is left empty, so the view-only presets check no system rights.
        /// </summary>
        private void IntializeRightRelatedItems()
        {
            _selective_list = new ArrayList();
            _selective_list.Add("__SM_01");
            _selective_list.Add("__SM_02");
            _selective_list.Add("__SM_03");
            _selective_list.Add("__SM_15");

            _viewer_only_cab_ryt_list = new ArrayList();
            _viewer_only_cab_ryt_list.Add("__DM_01");
            _viewer_only_cab_ryt_list.Add("__DM_02");
            _viewer_only_cab_ryt_list.Add("__DM_11");
            _viewer_only_cab_ryt_list.Add("__DM_12");

            _viewer_only_sys_ryt_list = new ArrayList();

            _editor_only_cab_ryt_list = new ArrayList();
            _editor_only_cab_ryt_list.Add("__DM_01");
            _editor_only_cab_ryt_list.Add("__DM_02");
            _editor_only_cab_ryt_list.Add("__DM_03");
            _editor_only_cab_ryt_list.Add("__DM_04");
            _editor_only_cab_ryt_list.Add("__DM_05");
            _editor_only_cab_ryt_list.Add("__DM_06");
            _editor_only_cab_ryt_list.Add("__DM_07");
            _editor_only_cab_ryt_list.Add("__DM_08");
            _editor_only_cab_ryt_list.Add("__DM_10");
            _editor_only_cab_ryt_list.Add("__DM_11");
            _editor_only_cab_ryt_list.Add("__DM_12");

            _editor_only_sys_ryt_list = new ArrayList();
            _editor_only_sys_ryt_list.Add("__SM_01");
            _editor_only_sys_ryt_list.Add("__SM_02");
            _editor_only_sys_ryt_list.Add("__SM_03");
            _editor_only_sys_ryt_list.Add("__SM_11");
            _editor_only_sys_ryt_list.Add("__SM_14");
            _editor_only_sys_ryt_list.Add("__SM_15");
        }

        /// <summary>
        /// Lists the accounts of the chosen domain. Accounts whose name is already a key in
        /// _user_hash are coloured MistyRose, and the others LightGreen, so the result depends on
        /// the user load having finished.
        /// </summary>
        private void LoadDomains()
        {
            _lvw_domain_accounts.Items.Clear();

            ADManager directoryManager = new ADManager();
            List<ADUser> users =
                directoryManager.GetAllADDomainUsers(
                    _kdd_domain_name.Text);

            ListViewItem item;
            foreach (ADUser tempuser in users)
            {
                item = new ListViewItem(tempuser.Username);

                if (_user_hash.Contains(tempuser.Username))
                    item.BackColor = Color.MistyRose;
                else
                    item.BackColor = Color.LightGreen;

                item.SubItems.Add(tempuser.DisplayName);
                item.Tag = tempuser;
                _lvw_domain_accounts.Items.Add(item);
            }
        }

        /// <summary>
        /// Clears everything first, then checks only the cabinet and system rows whose code is in
        /// the viewer lists. It never touches the hidden rights list.
        /// </summary>
        private void SetViewOnlyUserRight()
        {
            SetNoneUserRights();

            ListViewItem item;
            foreach (object rights in _lvw_user_rights.Items)
            {
                item = (ListViewItem)rights;
                if (_viewer_only_cab_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;

            }
            foreach (object systemrights in _lvw_user_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                if (_viewer_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;
            }
        }

        /// <summary>
        /// Counts the editor codes found among the visible system rights. If fewer than all six are
        /// visible, the rest are sought in the hidden list. For example, with 4 of the 6 found,
        /// temp is 4, which is not 6, so the hidden rows with matching codes are checked too.
        /// </summary>
        private void SetEditoOnlyUserRight()
        {
            SetNoneUserRights();

            ListViewItem item;
            foreach (object rights in _lvw_user_rights.Items)
            {
                item = (ListViewItem)rights;
                if (_editor_only_cab_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;

            }
            int temp = 0;
            foreach (object systemrights in _lvw_user_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                if (_editor_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                {
                    item.Checked = true;
                    temp++;
                }
            }
            // we using a quick way to check right's on _lvw_hidden_usr_ryts
            if (temp != _editor_only_sys_ryt_list.Count)
            {
                foreach (object systemrights in _lvw_hidden_usr_ryts.Items)
                {
                    item = (ListViewItem)systemrights;
                    if (_editor_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                        item.Checked = true;
                    temp++;
                }
            }
        }

        /// <summary>
        /// Same as the user view preset, applied to the group rights lists.
        /// </summary>
        private void SetViewOnlyGroupRight()
        {
            SetNoneGroupRights();

            ListViewItem item;
            foreach (object rights in _lvw_group_rights.Items)
            {
                item = (ListViewItem)rights;
                if (_viewer_only_cab_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;

            }
            foreach (object systemrights in _lvw_group_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                if (_viewer_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;
            }
        }

        /// <summary>
        /// Group form of the editor preset. The count of checked visible system rows decides
        /// whether _lvw_hidden_grp_ryts must be scanned for the missing editor codes.
        /// </summary>
        private void SetEditoOnlyGroupRight()
        {
            SetNoneGroupRights();

            ListViewItem item;
            foreach (object rights in _lvw_group_rights.Items)
            {
                item = (ListViewItem)rights;
                if (_editor_only_cab_ryt_list.Contains(((IRight)item.Tag).Code))
                    item.Checked = true;

            }
            int temp = 0;
            foreach (object systemrights in _lvw_group_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                if (_editor_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                {
                    item.Checked = true;
                    temp++;
                }
            }
            // we using a quick way to check right's on _lvw_hidden_grp_ryts
            if (temp != _editor_only_sys_ryt_list.Count)
            {

                foreach (object systemrights in _lvw_hidden_grp_ryts.Items)
                {
                    item = (ListViewItem)systemrights;
                    if (_editor_only_sys_ryt_list.Contains(((IRight)item.Tag).Code))
                        item.Checked = true;

                }
            }
        }

        /// <summary>
        /// Unchecks all three group rights lists and also every cabinet in _lst_group_cabinets, so
        /// each group preset starts from an empty state.
        /// </summary>
        private void SetNoneGroupRights()
        {
            ListViewItem item;
            foreach (object rights in _lvw_group_rights.Items)
            {
                item = (ListViewItem)rights;
                item.Checked = false;
            }

            foreach (object systemrights in _lvw_group_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = false;
            }
            foreach (object systemrights in _lvw_hidden_grp_ryts.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = false;
            }

            for (int temp = 0; temp < _lst_group_cabinets.Items.Count; temp++)
                _lst_group_cabinets.SetItemChecked(temp, false);
        }

        /// <summary>
        /// Unlike the group version, this leaves _lst_user_cabinets checked as it was, so the user
        /// presets do not reset cabinet choices.
        /// </summary>
        private void SetNoneUserRights()
        {
            ListViewItem item;
            foreach (object rights in _lvw_user_rights.Items)
            {
                item = (ListViewItem)rights;
                item.Checked = false;
            }

            foreach (object systemrights in _lvw_user_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = false;
            }
            foreach (object systemrights in _lvw_hidden_usr_ryts.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = false;
            }
        }

        /// <summary>
        /// Checks every right in all three group lists before any prompt. Answering No to the
        /// prompt returns with those rights still checked but the cabinets unchanged.
        /// </summary>
        private void SetAdminGroupRights()
        {
            ListViewItem item;
            foreach (object rights in _lvw_group_rights.Items)
            {
                item = (ListViewItem)rights;
                item.Checked = true;
            }

            foreach (object systemrights in _lvw_group_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = true;
            }

            foreach (object systemrights in _lvw_hidden_grp_ryts.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = true;
            }
            // When message USR78 is turned off, no prompt appears and every cabinet is checked.
            if (Globus.ShowMessage("USR78"))
                if (DMSMessage.ShowMessage("Do you want to assign Admin rights on all Cabinets to the selected user(s)? ", "USR78", "Assign Admin Rights", MessageResponseType.YesNo, true) == System.Windows.Forms.DialogResult.No)
                    return;
            for (int temp = 0; temp < _lst_group_cabinets.Items.Count; temp++)
                _lst_group_cabinets.SetItemChecked(temp, true);
        }

        /// <summary>
        /// The user admin preset checks every right and every cabinet, with no prompt.
        /// </summary>
        private void SetAdminUserRights()
        {
            ListViewItem item;
            foreach (object rights in _lvw_user_rights.Items)
            {
                item = (ListViewItem)rights;
                item.Checked = true;
            }

            foreach (object systemrights in _lvw_user_system_rights.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = true;
            }

            foreach (object systemrights in _lvw_hidden_usr_ryts.Items)
            {
                item = (ListViewItem)systemrights;
                item.Checked = true;
            }
            for (int temp = 0; temp < _lst_user_cabinets.Items.Count; temp++)
                _lst_user_cabinets.SetItemChecked(temp, true);
        }

        /// <summary>
        /// Adds the domains to the dropdown without clearing it first, so it is meant to be called
        /// once, as InitializeSystem does.
        /// </summary>
        private void GetADDomains()
        {
            ADManager directoryManager = new ADManager();
            List<string> domains = directoryManager.GetDomainList();
            _kdd_domain_name.Items.AddRange(domains);
        }

        /// <summary>
        /// Uses a Like search on the configured administrator name and takes the first match. If
        /// nothing matches, Administrator keeps its previous value.
        /// </summary>
        private void GetAdministrator()
        {
            string adminName = Globus.GetSystemConfiguration<string>(SystemSettingTitles.SystemAdministrator);
            Collection<SearchParameter> parmeters = new Collection<SearchParameter>();
            parmeters.Add(new SearchParameter("Username", adminName, ComparismType.Like));
            Collection<IUser> users = new UserManager().Get(parmeters);
            if (users.Count > 0)
                Administrator = users[0];
        }

        /// <summary>
        /// Both loads run on separate workers, so the user and group lists may finish in either
        /// order.
        /// </summary>
        private void ReloadGroupsAndUsers()
        {
            LoadUsers();
            LoadGroups();
        }

        /// <summary>
        /// If a group load is already running, no second run starts, because RunWorkerAsync throws
        /// while the worker is busy. The combo then waits, disabled, for the current run's
        /// completed handler.
        /// </summary>
        private void LoadGroups()
        {
            _cmb_group.Text = "Loading...";
            _cmb_group.Enabled = false;
            if (!_bgw_group_worker.IsBusy)
                _bgw_group_worker.RunWorkerAsync();
        }

        /// <summary>
        /// Same guard for users. The "Loading..." text and the disabled state are undone only by
        /// _bgw_user_worker_RunWorkerCompleted.
        /// </summary>
        private void LoadUsers()
        {
            _cmb_user.Text = "Loading...";
            _cmb_user.Enabled = false;
            if (!_bgw_user_worker.IsBusy)
                _bgw_user_worker.RunWorkerAsync();
        }
        #endregion
    }
}

/*
 * Builds and checks the user and group administration form. It fills the rights list views from
 * the security rights and loads the cabinets the signed-in user may view. It sets the icons,
 * validates names before a save, and marks which rights a chosen user or group already holds. The
 * GetSelected...Rights methods look rights up by code among the items LoadRight put into the
 * viewer lists, then swap each item's image between the tick and the cross. Edit state lives in
 * _edit_user and _edit_group: EditUser and EditGroup set them, the Clear methods null them, and
 * IsUserValid and IsGroupValid read them to decide whether a duplicate-name lookup is needed.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Collections;
using DMS.Shared;
using DMS.Core;
using DMS.Components;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
    public partial class User : KryptonForm
    {
        //Enums
        public enum FormType
        {
            /// <summary>
            /// Chooses the header icon in SetupImages and the starting page in SwitchTab; only
            /// Group is tested, so any other value is treated as User.
            /// </summary>
            User = 0,
            Group = 1
        }

        //private mmethods
        private void LoadRight()
        {
            // Rebuilds every rights list from the security rights. Codes starting "__DM" go to the
            // viewer lists; codes starting "__SM" go to the document/system lists, filtered by
            // _selective_list except in the two hidden lists.
            Collection<IRight> rights = CoreSingletonManager.CoreSecurity.Rights;
            Collection<string> categories = new Collection<string>();

            //Add Images to Image list
            ImageList imageList = new ImageList();
            // Order matters: the apply bitmap is image index 0 (tick) and the cancel bitmap is
            // index 1 (cross), the indexes used by ResetRightsViewer and the GetSelected...Rights
            // methods.
            imageList.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__apply"]);
            imageList.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cancel"]);

            //Get groups from rights
            foreach (IRight rrrr in rights)
            {
                // Collects each distinct category once, in first-seen order, so each list gets one
                // group per category.
                Right right = (Right)rrrr;
                if (!categories.Contains(right.Category))
                    categories.Add(right.Category);
            }

            //Segerate Viewer rights and documentmanager rights for users and groups
            Collection<ListView> viewerRights = new Collection<ListView>();
            Collection<ListView> documentRights = new Collection<ListView>();

            // The editable user and group lists share setup with the two read-only viewers, which
            // show held rights by image instead of checkbox.
            viewerRights.Add(_lvw_group_rights);
            viewerRights.Add(_lvw_user_rights);
            viewerRights.Add(_lvw_user_right_viewer);
            viewerRights.Add(_lvw_group_right_viewer);

            // The two hidden lists are the only document lists that receive every "__SM" right,
            // whatever _selective_list holds.
            documentRights.Add(_lvw_group_system_rights);
            documentRights.Add(_lvw_user_system_rights);
            documentRights.Add(_lvw_user_right_system_viewer);
            documentRights.Add(_lvw_group_right_system_viewer);
            documentRights.Add(_lvw_hidden_usr_ryts);
            documentRights.Add(_lvw_hidden_grp_ryts);

            //display only anables...
            _lvw_group_right_viewer.CheckBoxes = false;
            // The four viewer lists show rights only by tick or cross image, so their checkboxes
            // are turned off.
            _lvw_user_right_viewer.CheckBoxes = false;
            _lvw_group_right_system_viewer.CheckBoxes = false;
            _lvw_user_right_system_viewer.CheckBoxes = false;

            //Reset and fill Viewer Lists
            foreach (var vew in viewerRights)
            {
                // Clearing items first keeps repeated calls from duplicating entries; groups are
                // added again on every call.
                vew.Items.Clear();
                vew.View = View.Details;

                //Create Group
                foreach (string category in categories)
                {
                    string cat = category;
                    // The group key drops spaces, so "System Rights" becomes key "SystemRights";
                    // items later find their group by the same transform of right.Category.
                    string catKey = cat.Replace(" ", "");
                    vew.Groups.Add(catKey, cat);
                }
                vew.SmallImageList = imageList;
                vew.ShowItemToolTips = true;
            }

            //Reset and fill Document Lists
            foreach (var docvw in documentRights)
            {
                docvw.Items.Clear();
                docvw.View = View.Details;

                //Create Group
                foreach (string category in categories)
                {
                    string cat = category;
                    string catKey = cat.Replace(" ", "");
                    docvw.Groups.Add(catKey, cat);
                }
                docvw.SmallImageList = imageList;
                docvw.ShowItemToolTips = true;
            }

            //Add Rights only to viewer list
            foreach (var vew in viewerRights)
            {
                //Add Rights
                foreach (IRight rgt in rights)
                {
                    Right right = (Right)rgt;

                    // Only "__DM" rights go into the viewer-side lists; each item keeps the Right
                    // in Tag so later code can read its Code.
                    if (right.Code.StartsWith("__DM"))
                    {
                        ListViewItem item = new ListViewItem(right.Name);
                        item.ToolTipText = right.Description;
                        item.Tag = right;
                        item.IndentCount = 2;
                        // Looks up the group by the space-free key built above, so every category
                        // used here was registered in the earlier loop.
                        item.Group = vew.Groups[right.Category.Replace(" ", "")];

                        // Read-only viewers start every right with the cross image (index 1) until
                        // GetSelectedUsersRights or GetSelectedGroupsRights marks held ones with
                        // the tick.
                        if (vew == _lvw_user_right_viewer || vew == _lvw_group_right_viewer)
                            item.ImageIndex = 1;

                        vew.Items.Add(item);
                    }
                }
            }

            //autoresize column 0 of all listviews in viewerrights
            foreach (var vew in viewerRights)
            {
                // Sizes the first column to its longest right name once all items are in.
                vew.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            //Add Rights only to document lists
            foreach (var doc in documentRights)
            {
                //Add Rights
                foreach (IRight rgt in rights)
                {
                    Right right = (Right)rgt;
                    // Only "__SM" rights are placed in the document-side lists.
                    if (right.Code.StartsWith("__SM"))
                    {
                        // A code missing from _selective_list is skipped for every list except the
                        // two hidden ones, which therefore hold the full "__SM" set.
                        if (!_selective_list.Contains(right.Code))
                            if (doc != _lvw_hidden_usr_ryts && doc != _lvw_hidden_grp_ryts)
                                continue;
                        ListViewItem item = new ListViewItem(right.Name);
                        item.ToolTipText = right.Description;
                        item.Tag = right;
                        item.IndentCount = 2;
                        item.Group = doc.Groups[right.Category.Replace(" ", "")];

                        if (doc == _lvw_user_right_system_viewer || doc == _lvw_group_right_system_viewer)
                            item.ImageIndex = 1;

                        doc.Items.Add(item);
                    }
                }
            }

            //autoresize column 0 of all listviews in documentrights
            foreach (var vew in documentRights)
            {
                vew.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        private void LoadCabinets()
        {
            // Lists every cabinet the manager returns for argument false, then keeps only those
            // passing the ViewCabinet authorization check.
            CabinetManager manager = new CabinetManager();
            Collection<ICabinet> cabinets = manager.GetAll(false);

            //only display cabinets that the current logged-in user has access to.
            foreach (ICabinet cabinet in cabinets)
            {
                // Authorize is asked for the ViewCabinet right on this cabinet's ID; a cabinet
                // that fails is left out of all four controls.
                if (!CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cabinet.ID))
                    continue;

                // The same cabinet object goes into the two cabinet lists and the two rights
                // combos, so a selected combo item can be cast back to ICabinet.
                _lst_user_cabinets.Items.Add(cabinet);
                _lst_group_cabinets.Items.Add(cabinet);

                _cmb_user_right_cabinet.Items.Add(cabinet);
                _cmb_group_right_cabinet.Items.Add(cabinet);
            }
        }

        private void SetupImages()
        {
            // The parameterless overload sets the header icon and all toolbar and page images.
            SetupImages(true);
        }

        private void SetupImages(bool toolbaricons)
        {
            // Setup Icons
            if (_formtype == FormType.Group)
                _hdp_header.Icon = System.Drawing.Icon.FromHandle(
             CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__group"].GetHicon());
            else
                _hdp_header.Icon = System.Drawing.Icon.FromHandle(
             CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__user"].GetHicon());

            // The form's own icon reuses the header icon, so both show the user or group image
            // that matches _formtype.
            Icon = _hdp_header.Icon;

            // When false, only the header and form icons change; the page, button and toolbar
            // images stay as they are.
            if (toolbaricons)
            {
                _pag_group.ImageSmall = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__group", 16, 16];
                _pag_user.ImageSmall = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__user", 16, 16];

                _bsa_edit_group.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__info", 11, 11];
                _bsa_edit_user.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__info", 11, 11];

                _tsb_delete_group.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", 16, 16];
                _tsb_delete_user.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", 16, 16];

                _tsb_edit_group.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__edit", 16, 16];
                _tsb_edit_user.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__edit", 16, 16];

                _tsb_lock.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__lock", 16, 16];

                _tsb_new_group.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__group", 16, 16];
                _tsb_new_user.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__add", 16, 16];
            }
        }

        /// <summary>
        /// Shows the intro panel for extra intray paths when the system setting is absent, and
        /// hides it once the setting exists.
        /// </summary>
        private void InitializeAdditionalIntrayPaths()
        {
            //if a value does not exists, such a feature is disbale.
            if (IsAdditionalIntrayPathEnabled)
                _pan_additional_intray_paths.Visible = false;
            else
            {
                // BringToFront keeps the intro panel above controls that share its area.
                _pan_additional_intray_paths.Visible = true;
                _pan_additional_intray_paths.BringToFront();
                // {0} is filled with the product name and {1} with the data folder path, so the
                // text names the folder the feature uses.
                _lbl_intro_intray_path.Text = string.Format(
                   CultureInfo.CurrentUICulture,
                   "This feature allows users to have Multiple Intray Path. Intray paths are directories/folders that {0} monitors for files. \nA folder will be created in your {0} data folder, containing additional folders for each user as well as a common intray folder, for all users. \n\n{1}\\AdditionaI_Intrays.\nYou may create other folders using this feature. \nTo start using this feature Continue", ProductSettings.ProductName, CoreSingletonManager.CoreGlobals.Paths.DataFolderPath);
            }
        }

        private bool IsUserValid()
        {
            // Each failed check adds one to errors; the method returns true only when errors stays
            // 0.
            int errors = 0;

            //Check if it is a Username already registered
            bool userexist = false;

            // The duplicate lookup runs for a new user, or while editing an existing user whose
            // name changed, ignoring case.
            if (_edit_user == null || _edit_user.Username.ToLowerInvariant() != _txt_username.Text.ToLowerInvariant())
                userexist = new Core.UserManager().Exist(_txt_username.Text);

            // Passing "" to SetError clears any earlier message on the username box.
            _erp_error.SetError(_txt_username, userexist ? "A User With The Same Username Exist" : "");
            errors += Convert.ToInt32(userexist);

            //Check if it is an empty string
            bool username_empty = _txt_username.Text == "";
            // The duplicate message wins: the empty-name message is set or cleared only when no
            // duplicate was found. A text of only spaces is not "" and passes this check.
            if (!userexist)
                _erp_error.SetError(_txt_username, username_empty ? "Username Cannot Be Empty" : "");
            errors += Convert.ToInt32(username_empty);

            // For example, a duplicate name gives errors 1 and returns false, while a new unique
            // non-empty name gives errors 0 and returns true.
            return !Convert.ToBoolean(errors);
        }

        private bool IsGroupValid()
        {
            int errors = 0;

            //Check if it is a groupname already registered
            bool groupnameexist = false;

            // The name lookup runs for a new group, or while editing a group whose name changed,
            // ignoring case.
            if (_edit_group == null || _edit_group.Name.ToLowerInvariant() != _txt_group_name.Text.ToLowerInvariant())
                groupnameexist = new GroupManager().Exist(_txt_group_name.Text);

            // Setting "" clears a previous error on the group-name box.
            _erp_error.SetError(_txt_group_name, groupnameexist ? "A Group With The Same Group Name Exist" : "");
            errors += Convert.ToInt32(groupnameexist);

            //Check if it is an empty string for groupname
            bool group_empty = _txt_group_name.Text == "";
            // Like IsUserValid, the empty-name message is shown only when the duplicate message is
            // not already set.
            if (!groupnameexist)
                _erp_error.SetError(_txt_group_name, group_empty ? "Group Name Cannot Be Empty" : "");
            errors += Convert.ToInt32(group_empty);


            return !Convert.ToBoolean(errors);
        }

        private void CheckAllGroupRights(bool check)
        {
            // Sets Checked on every item of the editable group rights list; ClearGroup and
            // EditGroup call it with false.
            foreach (ListViewItem item in _lvw_group_rights.Items)
                item.Checked = check;
        }

        private void CheckAllUserRights(bool check)
        {
            foreach (ListViewItem item in _lvw_user_rights.Items)
                item.Checked = check;
        }

        private void ClearUser()
        {
            _txt_password.Clear();
            _txt_username.Clear();

            _chk_auto_generate_password.Checked = false;
            _chk_show_password.Checked = false;

            _btn_save_user.Text = "Save";
            _btn_cancel_user.Text = "Cancel";
            // With _edit_user null, the next IsUserValid treats the entry as a new user and always
            // runs the duplicate lookup.
            _edit_user = null;

            _rad_user_none.Checked = true;
        }

        private void ClearGroup()
        {
            _txt_group_name.Clear();
            _txt_group_description.Clear();

            _btn_save_group.Text = "Save";
            _btn_cancel_group.Text = "Cancel";
            _edit_group = null;

            // Unticks all group rights so a new group starts with none selected.
            CheckAllGroupRights(false);
        }

        private void ClearTrays()
        {
            _lst_path.Items.Clear();
            // mover3 was wired in User_Load with _lst_no_access on the left and _lst_access on the
            // right.
            mover3.MoveAllLeft();
            _btn_cancel_trays.Text = "Cancel";
        }

        private void GetSelectedUsersRights()
        {
            // Shows which rights the user selected in _cmb_viewer_right_user holds. Cabinet rights
            // need a cabinet chosen too; system rights need only the user.
            int i = 0;
            // Every item goes back to the cross image first, so rights from a previously chosen
            // user or cabinet do not stay ticked.
            ResetRightsViewer(_lvw_user_right_viewer);
            ResetRightsViewer(_lvw_user_right_system_viewer);

            // Get Viewer Rights that user already has
            Hashtable hash = new Hashtable();
            // Viewer ("__DM") rights are per cabinet, so both the user and the cabinet must be
            // selected.
            if (_cmb_user_right_cabinet.SelectedItem != null && _cmb_viewer_right_user.SelectedItem != null)
            {
                //build code to int collection
                foreach (ListViewItem itm in _lvw_user_right_viewer.Items)
                {
                    IRight right = (IRight)itm.Tag;
                    if (!hash.Contains(right.Code))
                        hash.Add(right.Code, itm.Index);
                }

                int usr_id = ((IUser)_cmb_viewer_right_user.SelectedItem).ID;
                int cabinet_id = ((ICabinet)_cmb_user_right_cabinet.SelectedItem).ID;
                // Fetches the rights stored for this user in this cabinet; each returned code is
                // mapped to its item through the hash.
                Collection<IUserRight> rights = new Core.UserRightManager().Get(usr_id, cabinet_id);

                if (rights.Count != 0)
                {
                    foreach (IUserRight right in rights)
                    {
                        //check against the viewer hash... not the document hash
                        if (right.RightCode.StartsWith("__DM"))
                        {
                            // The hash maps a right code to its item's index, for example a code
                            // on the third item maps to 2, so that item gets image 0 (tick).
                            i = (int)hash[right.RightCode];
                            _lvw_user_right_viewer.Items[i].ImageIndex = 0;
                        }
                    }
                }
            }

            // System ("__SM") rights are looked up with cabinet id 0 and need only the user
            // selection.
            if (_cmb_viewer_right_user.SelectedItem != null)
            {
                //reset hash for document right.
                hash = new Hashtable();
                i = 0;

                //build code to int collection
                foreach (ListViewItem itm in _lvw_user_right_system_viewer.Items)
                {
                    IRight right = (IRight)itm.Tag;
                    if (!hash.Contains(right.Code))
                        hash.Add(right.Code, itm.Index);
                }

                // A new hash is built because the system viewer holds different items and indexes
                // than the cabinet viewer.
                int usr_id = ((IUser)_cmb_viewer_right_user.SelectedItem).ID;

                //Get User specific rights
                Collection<IUserRight> rights = new Core.UserRightManager().Get(usr_id, 0);

                //Set check to enable rights...
                if (rights.Count != 0)
                {
                    foreach (IUserRight right in rights)
                    {
                        //check against the document hash
                        if (right.RightCode.StartsWith("__SM"))
                        {
                            // The system viewer only holds codes from _selective_list, so a stored
                            // right whose code has no item is skipped.
                            if (hash[right.RightCode] != null)
                            {
                                i = (int)hash[right.RightCode];
                                _lvw_user_right_system_viewer.Items[i].ImageIndex = 0;
                            }
                        }
                    }
                }
            }
        }

        private void GetSelectedGroupsRights()
        {
            int i = 0;

            //reset images
            ResetRightsViewer(_lvw_group_right_viewer);
            ResetRightsViewer(_lvw_group_right_system_viewer);

            // Get RightsViewer that group already has
            Hashtable hash = new Hashtable();

        //Load Group viewer rights
            if (_cmb_group_right_cabinet.SelectedItem != null && _cmb_viewer_right_group.SelectedItem != null)
            {
                //build code to int collection
                foreach (ListViewItem itm in _lvw_group_right_viewer.Items)
                {
                    IRight right = (IRight)itm.Tag;
                    if (!hash.Contains(right.Code))
                        hash.Add(right.Code, itm.Index);
                }

                // Same two-stage lookup as GetSelectedUsersRights: group rights in the chosen
                // cabinet first, then system rights with cabinet id 0.
                int grp_id = ((IGroup)_cmb_viewer_right_group.SelectedItem).ID;
                int cabinet_id = ((ICabinet)_cmb_group_right_cabinet.SelectedItem).ID;
                Collection<IGroupRight> rights = new Core.GroupRightManager().Get(grp_id, cabinet_id);

                if (rights.Count != 0)
                {
                    foreach (IGroupRight right in rights)
                    {
                        // Every right returned for the group and cabinet is looked up in the
                        // viewer hash and given the tick image.
                        i = (int)hash[right.RightCode];
                        _lvw_group_right_viewer.Items[i].ImageIndex = 0;
                    }
                }
            }

            //Load group Document rights
            if (_cmb_viewer_right_group.SelectedItem != null)
            {
                // The system-rights pass builds its own hash from the group system viewer's items.
                hash = new Hashtable();
                i = 0;

                //build code to int collection
                foreach (ListViewItem itm in _lvw_group_right_system_viewer.Items)
                {
                    IRight right = (IRight)itm.Tag;
                    if (!hash.Contains(right.Code))
                        hash.Add(right.Code, itm.Index);
                }

                int grp_id = ((IGroup)_cmb_viewer_right_group.SelectedItem).ID;
                // Cabinet id 0 fetches the group's system rights; only "__SM" codes present in the
                // hash are ticked.
                Collection<IGroupRight> rights = new Core.GroupRightManager().Get(grp_id, 0);

                //Set check to enable rights...
                if (rights.Count != 0)
                {
                    foreach (IGroupRight right in rights)
                    {
                        //check against the document hash
                        if (right.RightCode.StartsWith("__SM"))
                            if (hash[right.RightCode] != null)
                            {
                                // Index 0 is the tick image; untouched items keep the cross set by
                                // ResetRightsViewer.
                                i = (int)hash[right.RightCode];
                                _lvw_group_right_system_viewer.Items[i].ImageIndex = 0;
                            }
                    }
                }
            }
        }

        private void SwitchTab()
        {
            // Opens the navigator on the group page for FormType.Group and on the user page for
            // any other value.
            if (_formtype == FormType.Group)
                _nav_main.SelectedPage = _pag_group;
            else
                _nav_main.SelectedPage = _pag_user;
        }

        private void ResetRightsViewer(ListView listview)
        {
            foreach (ListViewItem item in listview.Items)
            {
                // Index 1 is the cancel (cross) image from LoadRight's image list, meaning "right
                // not held".
                item.ImageIndex = 1;
            }
        }

        private void EditUser(IUser _user)
        {
            if (_user != null)
            {
                _nav_user.SelectedPage = _pag_manage_user;
                _txt_username.Text = _user.Username;
                _txt_password.Text = _user.Password;
                // The password box can be edited only while the user is inactive.
                _txt_password.Enabled = _user.IsActive ? false : true;
                // Storing the user makes IsUserValid skip the duplicate lookup while the name is
                // unchanged apart from case; the save button reads "Update" in this state.
                _edit_user = _user;

                CheckAllUserRights(false);
                _btn_save_user.Text = "Update";
            }
        }

        private void EditGroup(IGroup _group)
        {
            if (_group != null)
            {
                _nav_group.SelectedPage = _pag_manage_group;
                _txt_group_name.Text = _group.Name;
                _txt_group_description.Text = _group.Description;
                _edit_group = _group;

                CheckAllGroupRights(false);
                _btn_save_group.Text = "Update";
            }
        }

        private KryptonContextMenu GetUserRightContextMenu(IUser user)
        {
            // Returns no menu for any user.
            return null;
        }

        private KryptonContextMenu GetUserPathContextMenu(IUser user)
        {
            try
            {
                if (user != null)
                {
                    // The menu is kept in the _kcm field, and its Closed event goes to
                    // UserInrayPathContext_Closed.
                    _kcm = new KryptonContextMenu();
                    _kcm.Closed += new ToolStripDropDownClosedEventHandler(UserInrayPathContext_Closed);

                    _kcm.Items.Add(new KryptonContextMenuHeading(user.Username + "'s Intry Paths"));
                    _kcm.Items.Add(new KryptonContextMenuSeparator());

                    UserIntrayPathManager pathManager = new UserIntrayPathManager();
                    Collection<IUserIntrayPath> paths = pathManager.Get(user.ID);
                    // With no stored intray paths for the user, no menu is returned.
                    if (paths.Count < 1)
                    {
                        return null;
                    }

                    foreach (IUserIntrayPath path in paths)
                    {
                       // Each path becomes a checkbox item shown as checked, with the path object
                       // in Tag for the close handler.
                       KryptonContextMenuCheckBox item = new KryptonContextMenuCheckBox(path.Path);
                        item.Tag = path;
                        item.Checked = true;
                        _kcm.Items.Add(item);
                    }

                    return _kcm;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the current method and time, and the method returns
                // null.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }

            return null;
        }

        private bool IsWithinMaxUserLimit()
        {
            // Reloads configuration first so the limit read below reflects the current database
            // values.
            Globus.GetConfigurations();
            switch (ProductSettings.ProductType)
            {
                case ProductType.DMS_Basic_Free:
                case ProductType.DMS_Basic_Paid:
                case ProductType.DMS_Plus_Free:
                case ProductType.DMS_Plus_Paid:
                case ProductType.DMS_ScanO_User:
                    // The five listed product types are limited by a maximum user count; WebCapt
                    // and every other type always pass.
                    DMS.Core.UserManager _manager = new Core.UserManager();

                    //  Recognize lifetime limit.
        		    int max_users = Convert.ToInt32(Globus.SystemSettings[SystemSettingTitles.Maximum_Allowable_Users.ToString()]);
                    // Counts all existing users, which is compared with the limit below.
                    Collection<IUser> users = _manager.GetAll();

                    //check if it is a first-time so as to cover paid survior customer
                    //who doesnot have these configurations in database
                    if (max_users == 0)
                    {
                        //use default limit for non-existing key
                        int users_limit = FeatureManager.GetSettingProduct().Maximum_Users;
                        //Then Update config in db
                        Globus.AddConfiguration(SystemSettingTitles.Maximum_Allowable_Users.ToString(), users_limit);
                        // Convert.ToInt32 yields 0 for a missing (null) setting, so a missing key
                        // and a stored 0 both take the product default, which is written back to
                        // the configuration.
                        max_users = users_limit;
                    }

                    //  Validate max users.
                    if (users.Count >= (max_users + 1))//we use +1 because wat we want to do after this is to add this user.
                        return false;
                    // For example, with max_users 5: 5 existing users gives 5 >= 6 false, so this
                    // returns true; 6 existing users returns false.
                    return true;
                case ProductType.DMS_WebCapt_User:
                    // Web-capture user products skip the count check.
                    return true;//Client web only
                default:
                    return true;
            }
        }

        /// <summary>
        /// Decides if path creation should be allowed.
        /// </summary>
        /// <returns></returns>
        private bool IsAdditionalIntrayPathEnabled
        {
            get
            {
                // The feature counts as enabled only when the setting keyed by AdditionIntrayPath
                // has a non-null value.
                return Globus.SystemSettings[AdditionIntrayPath] == null ? false : true;
            }
        }

        private void User_Load(object sender, EventArgs e)
        {
            // Sets up the header panel, the list sorters, the user hash, the default pages and the
            // three movers' left and right lists; InitializeSystem is deferred to User_Shown.
            Globus.SetupHeaderPanel(null, _hdp_header);

            _helper = new FormSetupManager();
            _helper.SetupListviewSorter(_lvw_user_list);
            _helper.SetupListviewSorter(_lvw_group_list);

            // A fresh _user_hash is created each time the form loads.
            _user_hash = new Hashtable();

            _nav_group.SelectedPage = _pag_manage_group;
            _nav_user.SelectedPage = _pag_manage_user;

            // mover1 moves entries between non-members and members; mover2 between the two group
            // lists.
            mover1.LeftList = _lst_non_members;
            mover1.RightList = _lst_members;

            mover2.LeftList = _lst_group_left;
            mover2.RightList = _lst_group_right;

            // mover3 pairs the no-access list with the access list; ClearTrays relies on this
            // pairing.
            mover3.LeftList = _lst_no_access;
            mover3.RightList = _lst_access;
        }

        private void User_Shown(object sender, EventArgs e)
        {
            // InitializeSystem runs once the form is first shown, after User_Load has wired the
            // controls.
            InitializeSystem();
        }

        private void User_Resize(object sender, EventArgs e)
        {
            // Every resize sets the window back to Normal, so minimize or maximize does not
            // persist.
            WindowState = FormWindowState.Normal;
        }
    }
}

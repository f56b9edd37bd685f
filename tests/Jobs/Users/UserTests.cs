/*
 * Drives the User window from the main window's menu to add and edit users and groups, join users
 * to groups, grant cabinet and system rights, set intray paths and import directory accounts.
 * Results are checked through the Core managers and, for rights, through a fresh login. Each test
 * builds its own Office with cabinets Letters and Bills and the owner logged in. Most steps call
 * the window's event handlers by name through Press, which then waits for the user and group lists
 * to reload, the same wait Open uses. Helpers pick, move and tick list items by their displayed
 * text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Ribbon;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;
using static DMS.Tests.Forms.FormsTestSystem;
using User = DMS.Forms.User;

namespace DMS.Tests.Jobs.Users
{
    /// <summary>
    /// Users, groups, rights and intray paths: the User form from the main window's menu.
    /// </summary>
    [Collection("Core")]
    public class UserTests : IDisposable
    {
        /// <summary>
        /// Two cabinets, so the rights test can grant one and check that the other is not offered.
        /// </summary>
        private readonly Office _office = new Office("Letters", "Bills");

        public void Dispose()
        {
            _office.Dispose();
        }

        private static IUser Clerk()
        {
            // The user is added directly through UserManager, not the window; it is passed to Add
            // by ref and returned, and tests later read its ID.
            IUser clerk = new DMS.Core.User(0, "clerk", "first", false, false, "", "");
            new UserManager().Add(ref clerk);
            return clerk;
        }

        /// <summary>
        /// Opens the form and waits for its lists of users and groups.
        /// </summary>
        private User Open()
        {
            // User here is the window type from DMS.Forms, aliased at the top, not the Core user.
            User form = _office.Menu<User>("_mnu_user");
            Loaded(form);
            return form;
        }

        private static void Loaded(User form)
        {
            // DoEvents lets pending messages run first. Both combo boxes being enabled is taken as
            // the sign that the lists have loaded, and Assert.True fails the test if the wait
            // gives up.
            Application.DoEvents();
            Assert.True(Pump(() => Get<ComboBox>(form, "_cmb_user").Enabled && Get<ComboBox>(form, "_cmb_group").Enabled));
        }

        private static void Type(Form form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        private static void Press(User form, string handler)
        {
            // The handler is called with the window as sender; Loaded then waits for the reload
            // the handler sets off, so the next step sees the new lists.
            Call(form, handler, form, EventArgs.Empty);
            Loaded(form);
        }

        private static void Pick(ListBox list, string text)
        {
            // Single throws unless exactly one item shows this text.
            list.SelectedItem = list.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        /// <summary>
        /// The mover's "&gt;" button: the selected item goes to the right-hand list.
        /// </summary>
        private static void Move(User form, string mover)
        {
            // The first child control of the mover is taken as its > button and its OnClick is
            // called by name.
            Call(Get<Control>(form, mover).Controls[0], "OnClick", EventArgs.Empty);
        }

        private static void Tick(CheckedListBox list, string text)
        {
            // FindIndex gives -1 when no item has the text, and SetItemChecked then throws,
            // failing the test.
            list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text), true);
        }

        [Fact]
        public void A_user_is_added_and_edited()
        {
            User form = Open();
            Type(form, "_txt_username", "clerk");
            Type(form, "_txt_password", "first");
            Press(form, "_btn_save_user_Click");
            // The new user saved from the window is stored with the typed password.
            Assert.Equal("first", new UserManager().Get("clerk").Password);
            // A second new user of the same name is refused.
            Type(form, "_txt_username", "clerk");
            Type(form, "_txt_password", "again");
            Press(form, "_btn_save_user_Click");
            // The duplicate save is refused: exactly one clerk remains.
            Assert.Single(new UserManager().GetAll().Where(u => u.Username == "clerk"));

            Get<TabControl>(form, "_nav_user").SelectedTab = Get<TabPage>(form, "_pag_search_user");
            ListView list = Get<ListView>(form, "_lvw_user_list");
            // Selecting the row and clicking Edit loads clerk into the user fields, so the next
            // save renames it instead of adding a user.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "clerk").Selected = true;
            Get<ToolStripMenuItem>(form, "_mnu_edit_user").PerformClick();
            Type(form, "_txt_username", "cashier");
            Type(form, "_txt_password", "second");
            Press(form, "_btn_save_user_Click");
            // The rename replaces clerk, and the search list shows the new name without a new
            // search.
            Assert.Null(new UserManager().Get("clerk"));
            Assert.Equal("second", new UserManager().Get("cashier").Password);
            Assert.Contains("cashier", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // A new user may not take the name of the user just edited either.
            Type(form, "_txt_username", "cashier");
            Type(form, "_txt_password", "third");
            Press(form, "_btn_save_user_Click");
            Assert.Single(new UserManager().GetAll().Where(u => u.Username == "cashier"));
        }

        [Fact]
        public void A_group_is_added_edited_and_given_members()
        {
            IUser clerk = Clerk();
            User form = Open();
            // A second new group of the same name is refused.
            foreach (string name in new[] { "Accounts", "Sales", "Sales" })
            {
                Type(form, "_txt_group_name", name);
                Press(form, "_btn_save_group_Click");
            }
            ComboBox groups = Get<ComboBox>(form, "_cmb_group");
            // The combo box lists each group once, in the order added.
            Assert.Equal(new[] { "Accounts", "Sales" }, groups.Items.Cast<IGroup>().Select(g => g.Name));

            groups.SelectedItem = groups.Items.Cast<IGroup>().First(g => g.Name == "Accounts");
            // Edit only loads the group into the fields, so it is called without Press; the rename
            // is saved next.
            Call(form, "_bsa_edit_group_Click", form, EventArgs.Empty);
            Type(form, "_txt_group_name", "Accounting");
            Press(form, "_btn_save_group_Click");
            Assert.True(new GroupManager().Exist("Accounting"));
            // A new group may not take the name of the group just edited either.
            Type(form, "_txt_group_name", "Accounting");
            Press(form, "_btn_save_group_Click");
            Assert.Single(new GroupManager().GetAll().Where(g => g.Name == "Accounting"));

            // Members of a group, and groups of a user.
            groups.SelectedItem = groups.Items.Cast<IGroup>().First(g => g.Name == "Accounting");
            // clerk joins Accounting from the group side: picked among non-members, moved with
            // mover1, saved.
            Pick(Get<ListBox>(form, "_lst_non_members"), "clerk");
            Move(form, "mover1");
            Press(form, "_btn_save_group_members_Click");
            ComboBox users = Get<ComboBox>(form, "_cmb_user");
            users.SelectedItem = users.Items.Cast<IUser>().First(u => u.Username == "clerk");
            // clerk then joins Sales from the user side, through mover2.
            Pick(Get<ListBox>(form, "_lst_group_left"), "Sales");
            Move(form, "mover2");
            Press(form, "_btn_save_user_group_Click");
            // Sorted, since only the set of clerk's groups is checked, not the order GetGroups
            // returns.
            Assert.Equal(new[] { "Accounting", "Sales" }, new UserGroupManager().GetGroups(clerk.ID).Select(g => g.Name).OrderBy(n => n));
        }

        [Fact]
        public void The_searches_list_users_and_groups_that_the_menus_act_on()
        {
            Clerk();
            // Sales is added directly through GroupManager, owned by the current user.
            IGroup sales = new Group(0, "Sales", "", DateTime.Now, Office.Current.ID);
            new GroupManager().Add(ref sales);
            User form = Open();
            Get<TabControl>(form, "_nav_user").SelectedTab = Get<TabPage>(form, "_pag_search_user");
            ListView users = Get<ListView>(form, "_lvw_user_list");
            BackgroundWorker search = Get<BackgroundWorker>(form, "_bgw_user_search_worker");
            // A search that fails, as on a lost connection, leaves the list as it was.
            IDataHost host = CoreSingletonManager.CoreGlobals.Current_Host;
            // With no data host the search cannot reach the data; the finally puts the host back
            // even if the wait fails, for the rest of the test.
            CoreSingletonManager.CoreGlobals.Current_Host = null;
            Get<ToolStripTextBox>(form, "_tst_search_user").Text = "clerk";
            try
            {
                Call(form, "_tsb_search_user_Click", form, EventArgs.Empty);
                // Waits for the background search to end.
                Assert.True(Pump(() => !search.IsBusy));
            }
            finally
            {
                CoreSingletonManager.CoreGlobals.Current_Host = host;
            }
            // The list still shows only clerk, as before the failed search.
            Assert.Equal(new[] { "clerk" }, users.Items.Cast<ListViewItem>().Select(i => i.Text));

            Call(form, "_tsb_search_user_Click", form, EventArgs.Empty);
            Assert.True(Pump(() => !search.IsBusy));
            // Delete before any row is selected deletes nothing, for users and for groups.
            Get<ToolStripMenuItem>(form, "_mnu_delete_user").PerformClick();
            Assert.Single(users.Items);
            users.Items.Cast<ListViewItem>().Single(i => i.Text == "clerk").Selected = true;
            // Opening is called directly, as the menu is never shown; for the selected clerk it
            // names the lock item Lock.
            Call(form, "_ctm_manage_user_Opening", form, new CancelEventArgs());
            Assert.Equal("Lock", Get<ToolStripMenuItem>(form, "_mnu_lock").Text);

            Get<TabControl>(form, "_nav_main").SelectedTab = Get<TabPage>(form, "_pag_group");
            Get<TabControl>(form, "_nav_group").SelectedTab = Get<TabPage>(form, "_pag_search_group");
            Get<ToolStripTextBox>(form, "_tst_search_group").Text = "Sales";
            Call(form, "_tsb_search_group_Click", form, EventArgs.Empty);
            Assert.True(Pump(() => !Get<BackgroundWorker>(form, "_bgw_group_search_worker").IsBusy));
            Get<ToolStripMenuItem>(form, "_mnu_delete_group").PerformClick();
            // Without a selection the group survives; once Sales is selected, the same menu
            // deletes it.
            Assert.True(new GroupManager().Exist("Sales"));
            Get<ListView>(form, "_lvw_group_list").Items.Cast<ListViewItem>().Single(i => i.Text == "Sales").Selected = true;
            Get<ToolStripMenuItem>(form, "_mnu_delete_group").PerformClick();
            Assert.False(new GroupManager().Exist("Sales"));
        }

        [Fact]
        public void Cabinet_and_system_rights_decide_the_menus()
        {
            IUser clerk = Clerk();
            // With no rights and no cabinet, the ribbon has no Recover, as the Tools menu has no Recover Data.
            _office.LogOff();
            _office.LogIn("clerk", "first");
            Assert.False(Get<KryptonRibbonGroupButton>(_office.Mdi, "_rbtn_recover_data").Visible);
            _office.LogOff();
            _office.LogIn("owner", "secret");
            // The owner is offered both the Cabinet and the User menus.
            Assert.True(Get<ToolStripMenuItem>(_office.Mdi, "_mnu_cabinet").Available);
            Assert.True(Get<ToolStripMenuItem>(_office.Mdi, "_mnu_user").Available);
            User form = Open();
            // Ticks clerk, the cabinet Letters and the editor role, and saves the rights; Bills
            // stays unticked.
            Tick(Get<CheckedListBox>(form, "_lst_right_users"), "clerk");
            Tick(Get<CheckedListBox>(form, "_lst_user_cabinets"), "Letters");
            Get<RadioButton>(form, "_rad_user_editor").Checked = true;
            Press(form, "_btn_save_user_rights_Click");

            _office.LogOff();
            // clerk's login after the rights are saved reports FirstLogin.
            Assert.Equal(Globus.LoginResult.FirstLogin, _office.LogIn("clerk", "first"));
            // Authorize checks ModifyDocuments for the logged-in clerk on the first cabinet
            // GetAll(false) returns.
            Assert.True(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ModifyDocuments, new CabinetManager().GetAll(false)[0].ID));
            Assert.True(Get<ToolStripMenuItem>(_office.Mdi, "_mnu_statistics").Available);
            // Cabinet and user administration stay closed to clerk, both in the menus and on the
            // ribbon.
            Assert.False(Get<ToolStripMenuItem>(_office.Mdi, "_mnu_cabinet").Available);
            Assert.False(Get<ToolStripMenuItem>(_office.Mdi, "_mnu_user").Available);
            Assert.False(Get<KryptonRibbonGroupButton>(_office.Mdi, "_rbtn_user").Visible || Get<KryptonRibbonGroupButton>(_office.Mdi, "_rbtn_cabinet").Visible);
            // The ribbon's cabinet list holds only Letters, the one cabinet ticked.
            Assert.Equal(new[] { "Letters" }, Get<KryptonRibbonGroupComboBox>(_office.Mdi, "_rcmb_cabinet").Items.Cast<ICabinet>().Select(c => c.Name));
        }

        [Fact]
        public void Intray_paths_are_set_up_and_given_to_users()
        {
            IUser clerk = Clerk();
            User form = Open();
            // After Continue, clerk has a folder under Additional_Intrays in the data folder.
            Press(form, "_btn_continue_intray_paths_Click");
            string intrays = Path.Combine(CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, "Additional_Intrays");
            Assert.True(Directory.Exists(Path.Combine(intrays, "clerk")));

            // The temporary folder is added directly to the list's items.
            Get<ListBox>(form, "_lst_path").Items.Add(_office.Folder.Path);
            // clerk goes from the no-access list to access with mover3, then the trays are saved.
            Pick(Get<ListBox>(form, "_lst_no_access"), "clerk");
            Move(form, "mover3");
            Press(form, "_btn_save_trays_Click");
            // clerk's paths come back in this order: its own intray, Common_Intray, then the added
            // folder.
            Assert.Equal(new[] { Path.Combine(intrays, "clerk"), Path.Combine(intrays, "Common_Intray"), _office.Folder.Path },
                new UserIntrayPathManager().Get(clerk.ID).Select(p => p.Path));
        }

        [Fact]
        public void The_user_limit_binds_only_the_editions_that_have_one()
        {
            Clerk();
            // The limit is set to 1 while owner and clerk already make two users.
            Globus.AddConfiguration(SystemSettingTitles.Maximum_Allowable_Users.ToString(), 1);
            User form = Open();
            Type(form, "_txt_username", "third");
            Type(form, "_txt_password", "pw");
            Press(form, "_btn_save_user_Click");
            // A third user is still saved and no Operation Not Allowed box appears, so the limit
            // is not applied here.
            Assert.True(new UserManager().Exist("third"));
            Assert.DoesNotContain("Operation Not Allowed", _office.Messages);
        }

        [Fact]
        public void Directory_accounts_are_imported_with_the_default_password()
        {
            User form = Open();
            DomainUpDown domains = Get<DomainUpDown>(form, "_kdd_domain_name");
            // The first domain entry is the machine's user domain, from
            // Environment.UserDomainName.
            Assert.Equal(Environment.UserDomainName, domains.Items[0]);
            domains.SelectedIndex = 0;
            ListView accounts = Get<ListView>(form, "_lvw_domain_accounts");
            // An account shown as root has to be in the list; otherwise Single fails the test.
            accounts.Items.Cast<ListViewItem>().Single(i => i.Text == "root").Checked = true;
            // The user save handler also imports the checked directory accounts.
            Press(form, "_btn_save_user_Click");
            // An imported account gets the product name in lower case as its password.
            Assert.Equal(ProductSettings.ProductName.ToLowerInvariant(), new UserManager().Get("root").Password);
            // Users Saved is the title of the message box the import raises.
            Assert.Contains("Users Saved", _office.Messages);
        }
    }
}

/*
 * Exercises the core services on a new system built by CoreTestSystem.Start in a temporary folder:
 * host start-up, installation, users, groups and rights, settings, audits, login seats and licence
 * keys. Each test starts its own system and then works through the manager classes and the shared
 * CoreSingletonManager state. Order matters within a test: rights are loaded with GetUserRights
 * before Authorize is asked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DMS.Core;
using DMS.Shared;
using Xunit;

namespace DMS.Tests.Core
{
    /// <summary>
    /// Placed in the same xUnit collection as the documents tests, so the two classes are grouped
    /// and not run side by side over the static singleton state.
    /// </summary>
    [Collection("Core")]
    public class CoreSystemTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose removes.
        /// </summary>
        private readonly TempFolder _folder = new TempFolder();

        public void Dispose()
        {
            _folder.Dispose();
        }

        [Fact]
        public void InitializeSystem_picks_the_host_by_its_id_and_connects()
        {
            List<string> status = new List<string>();
            // Collects the status texts raised during start-up, so the test can check that the
            // host loading message was sent.
            CoreSingletonManager.CoreGlobals.StatusChanged += (s, e) => status.Add(e.Text);
            CoreTestSystem.Start(_folder);
            // The chosen host is the plug-in whose UniqueID matches the id passed in, and that
            // same object serves as Current_Host.
            Assert.Equal(ProductSettings.JET_MODULE_ID, CoreSingletonManager.CoreGlobals.Current_Host_Plugin.UniqueID);
            Assert.Same(CoreSingletonManager.CoreGlobals.Current_Host, CoreSingletonManager.CoreGlobals.Current_Host_Plugin);
            Assert.Equal(ResultType.Success, CoreSingletonManager.CoreGlobals.Current_Host.TestConnection().Result);
            Assert.Contains("Loading Data Host..", status);
            Assert.True(System.IO.Directory.Exists(CoreSingletonManager.CoreGlobals.Paths.IndexedPath));
            Assert.True(System.IO.File.Exists(CoreSingletonManager.CoreGlobals.Paths.PlaceholderPDF));

            // Restarting with an id that no plug-in has leaves no current host; the earlier host
            // is not kept.
            CoreSingletonManager.CoreGlobals.InitializeSystem(CoreSingletonManager.CoreGlobals.Paths.StartupPath, CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, "{no such host}");
            Assert.Null(CoreSingletonManager.CoreGlobals.Current_Host);
        }

        [Fact]
        public void InstallSystem_sets_up_a_new_system()
        {
            CoreTestSystem.Start(_folder);
            // The database set up by the plug-in holds no configuration until InstallSystem runs.
            Assert.False(CoreSingletonManager.CoreSystem.ConfigurationExist());
            // InstallSystem works from CoreSystem.User. That user is stored by name in the
            // SystemAdministrator setting and put in the group named after InbuiltAccess.None.
            CoreSingletonManager.CoreSystem.User = new User(0, "owner", "secret", false, false, "", "");
            CoreSingletonManager.CoreSystem.InstallSystem();

            Assert.True(CoreSingletonManager.CoreSystem.ConfigurationExist());
            IUser owner = new UserManager().Get("owner");
            Assert.True(owner.ID > 0);
            Assert.Equal("owner", new SystemSettingManager().Get(SystemSettingTitles.SystemAdministrator.ToString()).Value);
            Assert.Contains(new UserGroupManager().GetGroups(owner.ID), g => g.Name == InbuiltAccess.None.ToString());
            Assert.Contains(CoreSingletonManager.CoreSecurity.Rights, r => r.Code == CoreSingletonManager.CoreSecurity.ViewDocuments);
            // Installation must write exactly one SetupSystem audit row.
            Assert.Equal(1, new SystemAuditManager().GetAll().Count(a => a.Action == DMSAction.SetupSystem));

            CoreSingletonManager.CoreGlobals.Current_User = owner;
            Assert.True(CoreSingletonManager.CoreSecurity.ManageUsersAndGroup);
            // Before ApplyAdministrativeRights, the owner may manage users and groups but may not
            // view documents in cabinet 7.
            Assert.False(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, 7));
            CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(7);
            // Rights are reloaded with GetUserRights after the grant, before Authorize is asked
            // again for cabinet 7.
            CoreSingletonManager.CoreSecurity.GetUserRights(owner.ID);
            Assert.True(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, 7));
        }

        [Fact]
        public void A_user_is_created_found_edited_and_locked()
        {
            CoreTestSystem.Start(_folder);
            UserManager users = new UserManager();
            IUser user = new User(0, "clerk", "first", false, false, "", "");
            // Add takes the user by ref, and the test then relies on user.ID having been filled in
            // by the add.
            Assert.Equal(ResultType.Successful, users.Add(ref user).Result);
            Assert.True(users.Exist("clerk"));
            Assert.Equal(user.ID, users.Get("clerk").ID);

            user.Password = "second";
            user.ResetQuestion = "Pet?";
            user.ResetAnswer = "Rex";
            user.IsActive = true;
            users.Edit(ref user);
            IUser found = users.Get(user.ID);
            Assert.Equal("second", found.Password);
            // The password reads back as plain text, but the reset answer reads back encrypted.
            // Decrypting it with "RESET_ANSWER_KEY" must give the text set above.
            Assert.Equal("Rex", DMS.Shared.Security.SuperCryptor.Decrypt(found.ResetAnswer, "RESET_ANSWER_KEY"));
            Assert.True(found.IsActive);

            found.IsLocked = true;
            users.Edit(ref found);
            Assert.True(users.Get(user.ID).IsLocked);
            // A second edit that changes only the lock flag must still leave an answer that
            // decrypts to "Rex".
            Assert.Equal("Rex", DMS.Shared.Security.SuperCryptor.Decrypt(users.Get(user.ID).ResetAnswer, "RESET_ANSWER_KEY"));

            CoreSingletonManager.CoreGlobals.Current_User = users.Get(user.ID);
            CoreSingletonManager.CoreGlobals.Current_User.Username = "clerk2";
            // The overload that takes the old name renames the user. The row found by "clerk" gets
            // the new name and keeps its ID, and "clerk" no longer resolves.
            users.Edit(ref CoreSingletonManager.CoreGlobals.Current_User, "clerk");
            Assert.Null(users.Get("clerk"));
            Assert.Equal(user.ID, users.Get("clerk2").ID);
        }

        [Fact]
        public void Group_membership_and_rights_decide_A()
        {
            CoreTestSystem.Start(_folder);
            IUser user = new User(0, "reader", "pw", true, false, "", "");
            new UserManager().Add(ref user);
            IGroup group = new Group(0, "Readers", "Read only", System.DateTime.Now, user.ID);
            Assert.True(new GroupManager().Add(ref group));
            // Membership links the user to the group. The group's right is granted per right code
            // and cabinet, here viewing in cabinet 5.
            Collection<IUserGroup> members = new Collection<IUserGroup> { new UserGroup(user.ID, group.ID) };
            new UserGroupManager().Add(ref members);
            Collection<IGroupRight> rights = new Collection<IGroupRight> { new GroupRight(group.ID, CoreSingletonManager.CoreSecurity.ViewDocuments, 5) };
            new GroupRightManager().Add(ref rights);

            CoreSingletonManager.CoreGlobals.Current_User = user;
            CoreSingletonManager.CoreSecurity.GetUserRights(user.ID);
            // A group right covers only its own code and cabinet: viewing in 5 is allowed, while
            // viewing in 6 and deleting in 5 are not.
            Assert.True(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, 5));
            Assert.False(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, 6));
            Assert.False(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, 5));

            // A right granted straight to the user survives the removal of all the user's group
            // memberships. The group's view right goes with the membership.
            Collection<IUserRight> own = new Collection<IUserRight> { new UserRight(user.ID, CoreSingletonManager.CoreSecurity.DeleteDocuments, 5) };
            new UserRightManager().Add(ref own);
            new UserGroupManager().Delete(user.ID);
            CoreSingletonManager.CoreSecurity.GetUserRights(user.ID);
            Assert.True(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.DeleteDocuments, 5));
            Assert.False(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments, 5));
            // With "reader" the only user and no longer a member, the group is expected to list
            // exactly one non-member.
            Assert.Single(new GroupManager().Get(group.ID, true, true).NonMembers);
        }

        [Fact]
        public void Settings_are_stored_and_read_back_typed()
        {
            CoreTestSystem.Start(_folder);
            SystemSettingManager system = new SystemSettingManager();
            // Values keep their type when read back: a bool here and an int below.
            system.Add(new SystemSetting("Locked", true, ""));
            system.Add(new SystemSetting("MaxSaveCount", 25, ""));
            // Adding a title a second time replaces its value and adds no row, so two titles give
            // a count of 2 and MaxSaveCount reads 30.
            system.Add(new SystemSetting("MaxSaveCount", 30, ""));
            Assert.Equal(true, system.Get("Locked").Value);
            Assert.Equal(30, system.Get("MaxSaveCount").Value);
            Assert.Equal(2, system.GetAll().Count);

            UserSettingManager user = new UserSettingManager();
            // The defaults for user 3 are read back typed: FormToolStrip false, Stretch image
            // layout and a DarkGray viewer background.
            CoreSingletonManager.CoreSystem.ApplyDefaultUserSettings(3);
            user.Add(new UserSetting(3, UserSettingTitles.Record_Window_Location.ToString(), new System.Drawing.Point(10, 20)));
            Assert.Equal(new System.Drawing.Point(10, 20), user.Get(3, UserSettingTitles.Record_Window_Location.ToString()).Value);
            Assert.Equal(false, user.Get(3, UserSettingTitles.FormToolStrip.ToString()).Value);
            Assert.Equal(System.Windows.Forms.ImageLayout.Stretch, user.Get(3, UserSettingTitles.IMAGE_LAYOUT.ToString()).Value);
            Assert.Equal(System.Drawing.Color.DarkGray, user.Get(3, UserSettingTitles.VIEWER_BACKGROUND_COLOR.ToString()).Value);
            // Delete with only a user ID removes every setting of that user.
            user.Delete(3);
            Assert.Empty(user.Get(3));
        }

        [Fact]
        public void An_audit_row_is_written_and_read()
        {
            CoreTestSystem.Start(_folder);
            ApplicationAuditManager audits = new ApplicationAuditManager();
            // General.NoneInBytes fills the previous state, which later reads back as an empty
            // byte array. Add returns the stored audit with its new ID.
            IApplicationAudit audit = audits.Add(new ApplicationAudit(0, DMSAction.Delete, DMSEntityType.Document, "Document D1 Removed", ResultType.Success, System.DateTime.Now, 2, 2, General.NoneInBytes(), "D1"));
            Assert.True(audit.ID > 0);

            // A search on TargetID "D1" must find this row and no other.
            IApplicationAudit read = audits.Get(new Collection<SearchParameter> { new SearchParameter("TargetID", "D1", ComparismType.Equal) }).Single();
            Assert.Equal(DMSAction.Delete, read.Action);
            Assert.Equal(DMSEntityType.Document, read.EntityType);
            Assert.Equal("Document D1 Removed", read.Description);
            Assert.Equal(2, read.UserID);
            Assert.Empty((byte[])read.PreviousState);
            // The date-range overload finds the row within an hour either side of now.
            Assert.Single(audits.Get(System.DateTime.Now.AddHours(-1), System.DateTime.Now.AddHours(1)));
        }

        [Fact]
        public void Seats_are_taken_and_given_back()
        {
            CoreTestSystem.Start(_folder);
            LoggedInUserManager seats = new LoggedInUserManager();
            // LogIn returns the index of the seat it takes, 0 and then 1, with the last argument
            // as the number of seats. A third login with both seats taken returns -1.
            Assert.Equal(0, seats.LogIn("one", "pc1", "w1", "s1", "5.1", 2));
            Assert.Equal(1, seats.LogIn("two", "pc2", "w2", "s2", "5.1", 2));
            Assert.Equal(-1, seats.LogIn("three", "pc3", "w3", "s3", "5.1", 2));
            Assert.True(seats.IsLoggedIn("two"));
            // LogOut frees seat 0 by its index, and the next login takes that freed seat.
            seats.LogOut(0);
            Assert.False(seats.IsLoggedIn("one"));
            Assert.Equal(0, seats.LogIn("three", "pc3", "w3", "s3", "5.1", 2));
        }

        [Fact]
        public void The_licence_logic_accepts_no_key()
        {
            // Needs no started system. A 29-character serial matches five groups of five with four
            // dashes (5 × 5 + 4). A made-up activation key fails validation and maps to no
            // product.
            LicenseInformation information = LicenseManager.GetLicenseInformation();
            Assert.Equal(29, information.SerialKey.Length);
            information.ActivationKey = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
            Assert.False(LicenseManager.ValidateActivationKey(information));
            Assert.Null(LicenseManager.GetProduct(information.ActivationKey));
        }
    }
}

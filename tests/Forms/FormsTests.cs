/*
 * Tests that drive the program's forms against a new system in a temporary folder, using the
 * FormsTestSystem helpers to start the system, find fields and methods by name, and answer
 * windows. A window that opens modally blocks the test until it closes, so each test registers its
 * When handler before the step that opens the window, and the timer behind When finds the window
 * and answers it. Dispose closes every open form, logs out only if a seat is held, clears the
 * current user and removes the folder.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Ribbon;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;
using static DMS.Tests.Forms.FormsTestSystem;

namespace DMS.Tests.Forms
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, which these need because they all
    /// share the Globus and CoreSingletonManager state.
    /// </summary>
    [Collection("Core")]
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly TempFolder _folder = new TempFolder();

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // A login index below zero means no seat is held; the log-off test expects -1 once the
            // user has logged off.
            if (Globus.LoggedInIndex >= 0)
                Globus.LogOutOfDB(Globus.LoggedInIndex);
            CoreSingletonManager.CoreGlobals.Current_User = null;
            _folder.Dispose();
        }

        [Fact]
        public void The_data_source_wizard_creates_the_database()
        {
            // With no username given, no user or system configuration is installed, so the wizard
            // meets an empty system.
            Start(_folder);
            string data = _folder.File("wizard data"), config = _folder.File("DataSource.MGF");
            using (DMS.Forms.DataSource wizard = new DMS.Forms.DataSource(DMS.Forms.DataSource.FormType.ConfigureWithin))
            {
                wizard.Show();
                ComboBox hosts = Get<ComboBox>(wizard, "_cmb_host");
                // The program finds its plug-ins in its own folder, which under the test runner is the runner's.
                hosts.Items.Add(CoreSingletonManager.CoreGlobals.Current_Host);
                hosts.SelectedIndex = 0;
                // A new connection, not a profile another run left in the machine's configuration.
                Get<ComboBox>(wizard, "_cmb_existing_configs").SelectedIndex = 0;
                // Points the wizard at DataSource.MGF in the test folder, the file that the
                // asserts below read back.
                typeof(DMS.Forms.DataSource).GetField("applicationPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(wizard, config);
                Get<Control>(wizard, "_txt_path_server").Text = data;
                // Saving opens the "Restart Application" question modally, so this handler must be
                // in place before the click, or the click would block with nothing to answer it.
                When("Restart Application", dialog => Click(dialog, "No"));
                Get<Button>(wizard, "_btn_save").PerformClick();
            }

            DMS.Shared.DataSource saved = DataSourceManager.GetDefaultDataSourceConfiguration(config, false);
            Assert.Equal(data, saved.Path);
            Assert.Equal(ProductSettings.JET_MODULE_ID, saved.UniqueID);
            Assert.True(File.Exists(Path.Combine(data, "DataSource" + ProductSettings.GeneralExtension)));
            Assert.True(Directory.Exists(Path.Combine(data, GlobalPaths.FolderNames.Indexed.ToString())));
            // Checks that the new database folder holds a DMS subfolder with files whose names
            // start with "Localhost".
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(data, "DMS"), "Localhost*"));
        }

        /// <summary>
        /// The licence service's address is in the program's config, which the tests share.
        /// </summary>
        [Fact]
        public void On_a_new_database_the_licence_check_refuses_and_activation_is_refused()
        {
            // StartLicenseServer returns null if something already listens on port 8731, so only a
            // server this test started is killed.
            Process server = StartLicenseServer();
            try
            {
                LicenceCheck();
                // LicenceCheck leaves its result in the AppDomain's data; each part of the
                // expected string comes from one step of the check.
                Assert.Equal("limit reached, activation refused, not registered", AppDomain.CurrentDomain.GetData("result"));
            }
            finally
            {
                if (server != null)
                    server.Kill();
            }
        }

        private static void LicenceCheck()
        {
            // Parts are appended in the order the windows appear: "limit reached", then ",
            // activation refused", then ", not registered" when the saved settings show no
            // registration and no key.
            string result = "";
            // The check uses its own folder, which is removed at the end of this block, separate
            // from the test's _folder.
            using (TempFolder folder = new TempFolder())
            {
                Start(folder, "owner");
                When("Limit Reached", message =>
                {
                    result += "limit reached";
                    Click(message, "OK");
                });
                When("Activate " + ProductSettings.ProductTitle, form =>
                {
                    Get<Control>(form, "_txt_license_key").Text = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE";
                    // This handler is registered only after the activation form has appeared, and
                    // its window opens after the Register click. It answers the refusal first and
                    // then cancels the activation form.
                    When(ProductSettings.ProductName + " Not Registered", refusal =>
                    {
                        result += ", activation refused";
                        Click(refusal, "OK");
                        Get<Button>(form, "_btn_cancel").PerformClick();
                    });
                    Get<Button>(form, "_btn_register").PerformClick();
                });
                using (Startup startup = new Startup())
                    Call(startup, "ValidateLicenseCountWise");
                Globus.GetConfigurations();
                if (!Globus.GetSystemConfiguration<bool>(SystemSettingTitles.Registered) && Globus.GetSystemConfiguration<string>(SystemSettingTitles.RegistrationKey) == null)
                    result += ", not registered";
                // Closes any windows left open before the folder under them is removed.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            }
            AppDomain.CurrentDomain.SetData("result", result);
        }

        [Fact]
        public void QuickUser_creates_the_first_user()
        {
            // With no user installed, the system has no configuration yet, as the next assert
            // checks.
            Start(_folder);
            Assert.False(CoreSingletonManager.CoreSystem.ConfigurationExist());
            using (QuickUser quick = new QuickUser())
            {
                When(quick.Text, form =>
                {
                    Get<Button>(form, "_btn_ok").PerformClick();
                    Get<Control>(form, "_txt_username").Text = "first";
                    Get<Control>(form, "_txt_password").Text = "pass1";
                    Get<Control>(form, "_txt_confirm_password").Text = "pass1";
                    Get<Button>(form, "_btn_login").PerformClick();
                });
                // ShowDialog blocks until the handler registered above has filled in the form and
                // logged in.
                quick.ShowDialog();
                CoreSingletonManager.CoreSystem.User = quick.User;
            }
            // The system is installed with the user that QuickUser built, and from then on the
            // configuration exists.
            CoreSingletonManager.CoreSystem.InstallSystem();

            Assert.True(CoreSingletonManager.CoreSystem.ConfigurationExist());
            Assert.Equal("pass1", new UserManager().Get("first").Password);
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_opens_the_main_window_on_the_right_one()
        {
            // The owner's password is "right", so "wrong" is refused and "right" is accepted.
            Start(_folder, "owner", "right");
            Login login = new Login("");
            login.Show();
            Get<Control>(login, "_cmb_username").Text = "owner";
            Get<Control>(login, "_txt_password").Text = "wrong";
            Get<Button>(login, "_btn_login").PerformClick();
            Assert.Equal("Invalid Username Or Password", Get<Label>(login, "_lbl_info").Text);
            Assert.Null(CoreSingletonManager.CoreGlobals.Current_User);

            Get<Control>(login, "_txt_password").Text = "right";
            Get<Button>(login, "_btn_login").PerformClick();
            // Pump waits up to 30 seconds for the main window, which opens after the login.
            Assert.True(Pump(() => Application.OpenForms.OfType<MDI>().Any()));
            Assert.Equal("owner", CoreSingletonManager.CoreGlobals.Current_User.Username);
            Assert.True(Globus.LoggedInIndex >= 0);
        }

        [Fact]
        public void The_main_window_opens_with_its_ribbon_menus_and_cabinets()
        {
            Start(_folder, "owner");
            ICabinet cabinet = new DMS.Core.Cabinet(0, "Letters", "Letters", "", CabinetState.Active, false, DateTime.Now, 1);
            // Add fills in the cabinet's ID, which the rights call below needs.
            new CabinetManager().Add(ref cabinet);
            CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(cabinet.ID);
            // Start gives the owner its default password, "secret".
            Assert.Equal(Globus.LoginResult.Success, Globus.LoginInToSystem("owner", "secret").Result);
            Globus.GetUserConfigurations();

            MDI mdi = new MDI();
            mdi.Show();
            Assert.True(Pump(() => mdi.Visible));
            Assert.NotNull(mdi.Ribbon);
            Assert.True(mdi.MainMenu.Items.Count > 0);
            Assert.True(Get<ToolStripMenuItem>(mdi, "_mnu_cabinet").Available);
            KryptonRibbonGroupComboBox cabinets = Get<KryptonRibbonGroupComboBox>(mdi, "_rcmb_cabinet");
            // Single requires exactly one cabinet in the ribbon's list, the one added above.
            Assert.Equal("Letters", cabinets.Items.Cast<ICabinet>().Single().Name);
            Assert.Equal("Letters", CoreSingletonManager.CoreGlobals.Current_Cabinet.Name);
        }

        [Fact]
        public void Log_off_returns_to_the_login()
        {
            Start(_folder, "owner");
            Globus.LoginInToSystem("owner", "secret");
            Globus.GetUserConfigurations();
            MDI mdi = new MDI();
            mdi.Show();
            Pump(() => mdi.Visible);

            // The restart item logs the user off: it frees the seat, hides the main window and
            // shows the login again.
            Get<ToolStripMenuItem>(mdi, "_mnu_restart").PerformClick();
            Assert.True(Pump(() => Application.OpenForms.OfType<Login>().Any(l => l.Visible)));
            Assert.False(mdi.Visible);
            Assert.Null(CoreSingletonManager.CoreGlobals.Current_User);
            Assert.Equal(-1, Globus.LoggedInIndex);
        }

        [Fact]
        public void When_the_seats_are_full_the_seat_check_offers_to_swap_this_machine()
        {
            Start(_folder, "owner");
            // Filling seat slot 0 with another machine leaves no free seat for this one.
            Globus.AddConfiguration<string>(SystemSettingTitles.MachineID + "0", "another volume");
            Globus.AddConfiguration<string>(SystemSettingTitles.MachineName + "0", "another machine");
            Globus.GetConfigurations();
            When("Swap Machine on Set", question =>
            {
                // The swap window opens modally from the Yes answer, so its handler must be
                // registered before Click.
                When("Swap Machines", swap =>
                {
                    Get<ListBox>(swap, "_lst_machines").SelectedIndex = 0;
                    Get<Button>(swap, "_btn_swap").PerformClick();
                    swap.Close();
                });
                Click(question, "Yes");
            });
            using (Startup startup = new Startup())
                Assert.True((bool)Call(startup, "CheckRegister"));

            Globus.GetConfigurations();
            // After the swap, slot 0 holds this machine's volume serial in place of "another
            // volume".
            Assert.Equal(Volume.GetVolumeSerial(), Globus.SystemSettings[SystemSettingTitles.MachineID + "0"]);
        }
    }
}

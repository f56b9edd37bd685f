/*
 * Drives the main window of a newly started system, logged in as owner with password secret,
 * through personal preferences, password and username changes and the screen lock. Each test then
 * checks the effect in the stored settings and in what the windows show. Message boxes are
 * answered by the Office and their titles collected, which is how confirmations such as Settings
 * Saved are seen. The Password Management window is filled in by a handler given to When before
 * the click that opens it, and what the handler sees is kept in locals and asserted after the
 * click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;
using static DMS.Tests.Forms.FormsTestSystem;

namespace DMS.Tests.Jobs.Users
{
    /// <summary>
    /// Preferences, change of username and password, and the lock: from the main window's menu.
    /// </summary>
    [Collection("Core")]
    public class AccessTests : IDisposable
    {
        /// <summary>
        /// Makes one cabinet, Letters, before the owner logs in; xUnit builds a new instance of the
        /// class, and so a new Office, for every test.
        /// </summary>
        private readonly Office _office = new Office("Letters");

        /// <summary>
        /// xUnit calls this after each test; the Office disposes its message answerer and calls
        /// Stop on its temporary folder.
        /// </summary>
        public void Dispose()
        {
            _office.Dispose();
        }

        /// <summary>
        /// Each name is set true before the save and asserted true after the reopen. The name is
        /// passed as the assert message, so a check box that is not kept fails under its own name.
        /// </summary>
        private static readonly string[] Checks = { "_chk_hide_header_panel", "_chk_hide_quick_search_window", "_chk_hide_status_bar", "_chk_hide_cabinet",
            "_chk_hide_thumbnail_view", "_chk_save_use_clickable_date", "_chk_search_use_clickable_date", "_chk_hide_pdf_viewer_toolbar", "_chk_use_side_panelediting" };

        [Fact]
        public void Each_preference_is_saved_and_applied_on_the_next_open()
        {
            // Menu clicks the item, waits until an MDI child of type Preferences exists and
            // returns the newest one.
            Preferences form = _office.Menu<Preferences>("_mnu_personalize");
            foreach (string check in Checks)
                Get<CheckBox>(form, check).Checked = true;
            // The colour is set on the button but read back from the viewer colour panel of the
            // reopened form.
            Get<KryptonColorButton>(form, "_btn_viewer_color").SelectedColor = Color.Navy;
            Get<ComboBox>(form, "_cmb_display_style").SelectedItem = ToolStripItemDisplayStyle.Text;
            // Index 2 is checked again as an index after the reopen, whatever item it holds.
            Get<ComboBox>(form, "_cmb_zoom_mode").SelectedIndex = 2;
            Get<ComboBox>(form, "_cmb_tab_layout").SelectedItem = BarMultiline.Multiline;
            Get<ComboBox>(form, "_cmd_date_format").SelectedItem = "Long Date";
            // The Office's temporary folder gives this test a path of its own to monitor.
            Get<Control>(form, "_txtFolderToMonitor").Text = _office.Folder.Path;
            Get<RadioButton>(form, "_rad_image_tile").Checked = true;
            Get<ComboBox>(form, "_cmb_theme").SelectedItem = PaletteModeManager.Office2010Black;
            // Settings Saved is the title of the message box the save raises, as recorded by the
            // Office's answerer.
            Get<Button>(form, "_btn_save").PerformClick();
            Assert.Contains("Settings Saved", _office.Messages);

            // Logging off disposes the main window and frees the seat; logging in again builds a
            // new MDI, so the asserts below read the preferences as applied on a fresh open.
            _office.LogOff();
            _office.LogIn("owner", "secret");
            // The palette mode is global, so a new KryptonManager reads the theme the login
            // applied.
            Assert.Equal(PaletteModeManager.Office2010Black, new KryptonManager().GlobalPaletteMode);
            // The status bar is hidden by the ticked _chk_hide_status_bar; the tab layout and the
            // tiled background come from the combo box and radio button set above.
            Assert.False(Get<StatusStrip>(_office.Mdi, "_sts_status").Visible);
            Assert.Equal(BarMultiline.Multiline, Get<KryptonNavigator>(_office.Mdi, "_nav_cabinets").Bar.BarMultiline);
            Assert.Equal(ImageLayout.Tile, _office.Mdi.BackgroundImageLayout);

            form = _office.Menu<Preferences>("_mnu_personalize");
            Assert.All(Checks, check => Assert.True(Get<CheckBox>(form, check).Checked, check));
            // ARGB values are compared because Color equality also compares whether a colour is
            // named, and a colour read back from storage can equal Navy in value without the name.
            Assert.Equal(Color.Navy.ToArgb(), Get<Panel>(form, "_pan_annotation_viewer_backgroundcolor").BackColor.ToArgb());
            Assert.Equal(ToolStripItemDisplayStyle.Text, Get<ComboBox>(form, "_cmb_display_style").SelectedItem);
            Assert.Equal(2, Get<ComboBox>(form, "_cmb_zoom_mode").SelectedIndex);
            Assert.Equal(BarMultiline.Multiline, Get<ComboBox>(form, "_cmb_tab_layout").SelectedItem);
            Assert.Equal("Long Date", Get<ComboBox>(form, "_cmd_date_format").SelectedItem);
            Assert.Equal(_office.Folder.Path, Get<Control>(form, "_txtFolderToMonitor").Text);
            Assert.True(Get<RadioButton>(form, "_rad_image_tile").Checked);
        }

        [Fact]
        public void A_preference_saved_without_a_new_background_or_a_tab_layout_keeps_the_stored_background()
        {
            // A 7 by 5 bitmap is stored as the user's background beforehand; its size tells it
            // apart from any other image after the save.
            Globus.AddUserConfiguration<object>(UserSettingTitles.BackgroundImage.ToString(), new Bitmap(7, 5));
            Preferences form = _office.Menu<Preferences>("_mnu_personalize");
            // Only one check box changes: no new background is chosen and the tab layout is left
            // as it is.
            Get<CheckBox>(form, "_chk_hide_cabinet").Checked = true;
            Get<Button>(form, "_btn_save").PerformClick();
            Assert.Contains("Settings Saved", _office.Messages);
            Assert.True(Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_CABINET));
            // The stored value is read through UserSettingManager for the current user and cast to
            // Image; the same 7 by 5 size shows the save kept it rather than clearing or replacing
            // it.
            Assert.Equal(new Size(7, 5), ((Image)new UserSettingManager().Get(Office.Current.ID, UserSettingTitles.BackgroundImage.ToString()).Value).Size);
        }

        [Fact]
        public void The_password_is_changed_after_the_current_one_is_given()
        {
            bool refused = false;
            When("Password Management", form =>
            {
                Control current = Get<Control>(form, "_txt_current_access_info"), change = Get<Control>(form, "_btn_login");
                current.Text = "wrong";
                // With the wrong current password the change button has to be disabled; refused
                // records that before the right password is typed.
                refused = !change.Enabled;
                current.Text = "secret";
                Get<Control>(form, "_txt_new_access_info").Text = "better";
                Get<Control>(form, "_cmb_reset_question").Text = "Pet's name";
                Get<Control>(form, "_txt_reset_answer").Text = "Rex";
                // OnClick is called by name, as the button is held only as a Control here.
                Call(change, "OnClick", EventArgs.Empty);
            });
            // This click is what brings up Password Management, so the handler given to When above
            // has to be set up first.
            Get<ToolStripMenuItem>(_office.Mdi, "_mnu_change_password").PerformClick();

            Assert.True(refused);
            IUser owner = new UserManager().Get("owner");
            Assert.Equal("better", owner.Password);
            Assert.Equal("Pet's name", owner.ResetQuestion);
            Assert.Contains("Password Changed", _office.Messages);
        }

        [Fact]
        public void The_username_is_changed_unless_it_has_spaces_or_is_taken()
        {
            // Adding clerk directly through UserManager makes its name taken before the window
            // opens.
            IUser clerk = new DMS.Core.User(0, "clerk", "first", false, false, "", "");
            new UserManager().Add(ref clerk);
            // One slot per refused attempt: a name with a space first, then a taken name.
            string[] errors = new string[2];
            When("Password Management", form =>
            {
                Control name = Get<Control>(form, "_txt_new_access_info"), change = Get<Control>(form, "_btn_login");
                ErrorProvider error = Get<ErrorProvider>(form, "_erp_error");
                name.Text = "the boss";
                Call(change, "OnClick", EventArgs.Empty);
                // GetError gives the text the error provider holds for the name box after each
                // click.
                errors[0] = error.GetError(name);
                name.Text = "clerk";
                Call(change, "OnClick", EventArgs.Empty);
                errors[1] = error.GetError(name);
                name.Text = "boss";
                Call(change, "OnClick", EventArgs.Empty);
            });
            Get<KryptonRibbonGroupButton>(_office.Mdi, "_rbtn_change_username").PerformClick();

            // The second message ends with a space and is matched exactly as the form sets it.
            Assert.Equal(new[] { "Username cannot contain spaces", "Username already exist " }, errors);
            Assert.Equal("boss", Office.Current.Username);
            // clerk is left untouched and only two users remain; Assert.Equal also checks the
            // order GetAll returns them in.
            Assert.Equal(new[] { "boss", "clerk" }, new UserManager().GetAll().Select(u => u.Username));
        }

        [Fact]
        public void The_lock_hides_the_main_window_until_the_user_gives_the_password()
        {
            // The seat index before the lock; unlocking has to give back this same seat rather
            // than take a new one.
            int seat = Globus.LoggedInIndex;
            Get<ToolStripMenuItem>(_office.Mdi, "_mnu_lock").PerformClick();
            Assert.True(Pump(() => Application.OpenForms.OfType<Login>().Any(l => l.Visible)));
            Login login = Application.OpenForms.OfType<Login>().Single();
            // While locked, the main window is hidden, not closed.
            Assert.False(_office.Mdi.Visible);
            Control username = Get<Control>(login, "_cmb_username");
            // The lock screen fixes the username to the locked user and disables the box, so only
            // the password can be given.
            Assert.Equal("owner", username.Text);
            Assert.False(username.Enabled);

            Get<Control>(login, "_txt_password").Text = "wrong";
            Get<Button>(login, "_btn_login").PerformClick();
            // A wrong password shows this text on _lbl_info and the main window stays hidden.
            Assert.Equal("Invalid Username Or Password", Get<Label>(login, "_lbl_info").Text);
            Assert.False(_office.Mdi.Visible);

            Get<Control>(login, "_txt_password").Text = "secret";
            Get<Button>(login, "_btn_login").PerformClick();
            Assert.True(Pump(() => _office.Mdi.Visible));
            Assert.False(login.Visible);
            // The same seat index shows the unlock reused the session's seat.
            Assert.Equal(seat, Globus.LoggedInIndex);
        }

        [Fact]
        public void A_renamed_user_unlocks_and_a_refused_unlock_cancelled_stays_locked()
        {
            // Locks the main window, fills in the visible Login and clicks login. Single picks the
            // visible one because the Login from an earlier lock can still be among the open
            // forms, hidden.
            Login Lock(string password)
            {
                Get<ToolStripMenuItem>(_office.Mdi, "_mnu_lock").PerformClick();
                Assert.True(Pump(() => Application.OpenForms.OfType<Login>().Any(l => l.Visible)));
                Login login = Application.OpenForms.OfType<Login>().Single(l => l.Visible);
                Get<Control>(login, "_txt_password").Text = password;
                Get<Button>(login, "_btn_login").PerformClick();
                return login;
            }
            // Renames owner to boss before any lock, so the unlocks below run under a username the
            // system did not start with.
            When("Password Management", form =>
            {
                Get<Control>(form, "_txt_new_access_info").Text = "boss";
                Call(Get<Control>(form, "_btn_login"), "OnClick", EventArgs.Empty);
            });
            Get<KryptonRibbonGroupButton>(_office.Mdi, "_rbtn_change_username").PerformClick();
            // The renamed user unlocks with the unchanged password.
            Lock("secret");
            Assert.True(Pump(() => _office.Mdi.Visible));

            // Another workstation holds the seat: the unlock is refused, and its Cancel, answered No, keeps the session.
            SystemSettingManager settings = new SystemSettingManager();
            // The seat record for the current login index: the MachineName property of its Value
            // is set through reflection and saved back with Add, so the seat appears held by
            // another machine.
            ISystemSetting held = settings.Get("LoggedInUser" + Globus.LoggedInIndex);
            held.Value.GetType().GetProperty("MachineName").SetValue(held.Value, "ELSEWHERE");
            settings.Add(held);
            Login refused = Lock("secret");
            Assert.Equal("boss Is Already Logged In On Another Workstation", Get<Label>(refused, "_lbl_info").Text);
            // No is queued for the box that Cancel raises; the answerer clicks the button with
            // that text and records the box's title.
            _office.Replies.Enqueue("No");
            Get<Button>(refused, "_btn_cancel").PerformClick();
            Assert.Contains("System Locked", _office.Messages);
            // Answered No, the lock screen stays up and the main window is not disposed, so the
            // session survives under the name boss.
            Assert.True(refused.Visible && !_office.Mdi.IsDisposed);
            Assert.Equal("boss", Office.Current.Username);
        }
    }
}

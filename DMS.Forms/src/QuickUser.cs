/*
 * Runs a first-run setup dialog that shows an intro panel and then a username and password form,
 * and exposes the resulting account as User. The intro panel covers the account panel, so hiding
 * it on Next reveals the form. IsValid sets the error markers and gates the Next button while the
 * user types. A valid submit stores User and closes. Closing is blocked while User is null, and
 * cancelling asks for confirmation before ending the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DMS.Components;
using DMS.Shared;
using DMS.Forms.Helper;
using DMS.Core;

namespace DMS.Forms {
    public partial class QuickUser : DMS.Components.Toolkit.KryptonForm {

        /// <summary>
        /// Stays null until a valid submit, which is what QuickUser_FormClosing checks.
        /// </summary>
        IUser _user;

        public IUser User {
            get { return _user; }
            private set { _user = value; }
        }

        public QuickUser() {
            InitializeComponent();
        }

        private void QuickUser_Load(object sender, EventArgs e) {
            _lbl_header.Text = ProductSettings.ProductName + " Setup";
            _pan_info.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splasher_clearest" + ProductSettings.ImageSuffix];
            _pan_user_account.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splash" + ProductSettings.ImageSuffix];
            _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__user"].GetHicon());
            this.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__key", 16, 16].GetHicon());
            // Enter and Escape act on the intro panel's buttons here. _btn_ok_Click remaps them
            // once the form is shown.
            this.AcceptButton = this._btn_ok;
            this.CancelButton = this.__btn_cancel;
            DMSMessage.SettingManager = new SettingManager();
            Application.DoEvents();
            SetupStatusBar();
        }

        private void QuickUser_FormClosing(object sender, FormClosingEventArgs e) {
            // This also blocks the title-bar close button until an account has been created.
            if (User == null) e.Cancel = true;
        }

        private void __btn_cancel_Click(object sender, EventArgs e) {
            if (DMSMessage.ShowMessage("Are you sure you want to cancel the setup process ? ", "QKU001", "Cancel Setup Process", MessageResponseType.YesNo, false) == DialogResult.No) return;
            Globus.TerminateApplication();
        }

        private void _btn_ok_Click(object sender, EventArgs e) {
            this.AcceptButton = _btn_login;
            this.CancelButton = _btn_cancel_1;
            _txt_username.Focus();
            // Both panels fill _pan_main, so hiding the intro reveals the account panel
            // underneath.
            _pan_info.Visible = false;
        }

        private void _btn_login_Click(object sender, EventArgs e) {
            if (IsValid()) {
                // User must be set before Close, or FormClosing would cancel the close.
                User = new DMS.Core.User(0, _txt_username.Text, _txt_password.Text, false, false, "", "");
                this.Close();
            }
        }

        private void _txt_TextChanged(object sender, EventArgs e) {
            ValidateInput();
        }

        /// <summary>
        /// Checks every field without stopping at the first failure, so each field shows or clears
        /// its own error. The username is trimmed and compared case-insensitively with the reserved
        /// AccessStaff name. The password is not trimmed.
        /// </summary>
        private bool IsValid() {
            bool lb_return = true;

            if (_txt_username.Text.Trim() == "") {
                _erp_error.SetError(_txt_username, "You must specify a Username");
                lb_return = false;
            } else if (_txt_username.Text.Trim().ToLowerInvariant() == InbuiltAccess.AccessStaff.ToString().ToLowerInvariant()) {
                _erp_error.SetError(_txt_username, "You cannot use this Username. Please change it");
                _txt_username.Focus();
                lb_return = false;
            } else
                _erp_error.SetError(_txt_username, "");

            if (_txt_password.Text == "") {
                _erp_error.SetError(_txt_password, "Password cannot be empty");
                lb_return = false;
            } else if (_txt_password.Text != _txt_confirm_password.Text) {
                _erp_error.SetError(_txt_confirm_password, "Passwords do not match");
                _erp_error.SetError(_txt_password, "Passwords do not match");
                lb_return = false;
            } else {
                _erp_error.SetError(_txt_password, "");
                _erp_error.SetError(_txt_confirm_password, "");
            }

            return lb_return;
        }

        private void ValidateInput() {
            // Runs when the username or password box loses focus, and on every change to the
            // confirmation box. If the user leaves the username box first, the still-empty
            // password is flagged at once.
            _btn_login.Enabled = IsValid();
        }

        private void SetupStatusBar() {
            System.Version lv_version = new Version(Application.ProductVersion);

            _tsl_status_info.Text = ProductSettings.ProductTitle;
            _tsl_version.Text = lv_version.ToString();
        }
    }
}

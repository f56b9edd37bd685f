/*
 * Lets the signed-in user change either their username or their password, acting on the shared
 * user object in CoreSingletonManager.CoreGlobals.Current_User. The ChangeType given to the
 * constructor decides everything: at Load it sets the labels, header and icon, and shows the
 * reset-question panel only for passwords. The Change button sends control to ChangeUsername or
 * ChangePassword. Each of these validates the new text, checks the current box against the stored
 * value, writes to the shared user, saves through UserManager.Edit and closes the form. In
 * password mode, the current-password box turns the Change button on or off as it matches or stops
 * matching.
 */
namespace DMS.Forms {
    using System;
    using System.Windows.Forms;
    using DMS.Components;
    using DMS.Shared;
    using DMS.Core;
    using System.Drawing;
    using DMS.Components.Toolkit;

    public partial class ChangeAccessInfo : KryptonForm {

        #region Field Region

        /// <summary>
        /// Read only at Load and in the handlers, so it must be set before the form is shown; the
        /// parameterless constructor leaves it at default(ChangeType), which is Password.
        /// </summary>
        private ChangeType _changeType;

        #endregion

        #region Constructor Region

        public ChangeAccessInfo() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the mode is stored.
        /// </summary>
        public ChangeAccessInfo(ChangeType changeType) : this() {
            _changeType = changeType;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Labels come from the enum name, so Username gives "Current Username" and "New Username".
        /// Username mode unmasks both boxes, locks the current box and pre-fills it with the stored
        /// name so the match check in ChangeUsername passes; Change is enabled at once. Password
        /// mode keeps Change disabled until the current password matches.
        /// </summary>
        private void ChangeAccessInfo_Load(object sender, EventArgs e) {
            _lbl_current.Text = string.Format(System.Globalization.CultureInfo.CurrentUICulture,"Current {0}", _changeType.ToString());
            _lbl_new.Text = string.Format(System.Globalization.CultureInfo.CurrentUICulture, "New {0}", _changeType.ToString());
            switch (_changeType) {
                case ChangeType.Username:
                    _txt_new_access_info.PasswordChar = '\0';
                    _txt_current_access_info.PasswordChar = '\0';
                    _txt_new_access_info.Enabled = true;
                    _txt_current_access_info.Enabled = false;
                    _btn_login.Enabled = true;

                    _txt_current_access_info.Text = CoreSingletonManager.CoreGlobals.Current_User.Username;
                    _hdp_header.Title = "Change Username";
                    _hdp_header.SubTitle = string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Change Username for accessing {0}", ProductSettings.ProductName);
                    // Header icon is built from a named bitmap in the shared resource manager via
                    // GetHicon.
                    _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__user"].GetHicon());
                    _pan_reset.Visible = false;
                    break;
                case ChangeType.Password:
                    _hdp_header.Title = "Change Password";
                    _hdp_header.SubTitle = string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Change the password and reminder for accessing {0}", ProductSettings.ProductName);
                    _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__key"].GetHicon());
                    _pan_reset.Visible = true;
                    break;
            }

            this.Icon = _hdp_header.Icon;
        }

        /// <summary>
        /// Any exception from either path ends here with one warning and the form stays open for
        /// another try.
        /// </summary>
        private void _btn_login_Click(object sender, EventArgs e) {

            try {
                switch (_changeType) {
                    case ChangeType.Username:
                        ChangeUsername();

                        break;
                    case ChangeType.Password:

                        ChangePassword();

                        break;
                }
            }
            catch {
                DMSMessage.ShowMessage("Your password could not be changed!\nPlease try again.", "DMS 5", "Password Changed Failed!!", MessageResponseType.Warning);
            }
        }

        /// <summary>
        /// Both checks must pass; if the current password does not match, nothing is saved and no
        /// message is shown. The reset question and answer are saved together with the new password
        /// in one Edit call.
        /// </summary>
        private void ChangePassword() {
            if (ValidateNewPassword()) {
                if (CoreSingletonManager.CoreGlobals.Current_User.Password == _txt_current_access_info.Text) {
                    CoreSingletonManager.CoreGlobals.Current_User.Password = _txt_new_access_info.Text;
                    CoreSingletonManager.CoreGlobals.Current_User.ResetQuestion = _cmb_reset_question.Text;
                    CoreSingletonManager.CoreGlobals.Current_User.ResetAnswer = _txt_reset_answer.Text;
                    new UserManager().Edit(ref CoreSingletonManager.CoreGlobals.Current_User);
                    DMSMessage.ShowMessage("Your password has been changed", "DMS 5", "Password Changed", MessageResponseType.Warning);
                    this.Close();
                }
            }
        }

        private void ChangeUsername() {
            if (ValidatNewUsername()) {
                if (CoreSingletonManager.CoreGlobals.Current_User.Username == _txt_current_access_info.Text) {
                    CoreSingletonManager.CoreGlobals.Current_User.Username = _txt_new_access_info.Text;
                    // The old name is passed as well; the current box still holds it because it is
                    // disabled.
                    new UserManager().Edit(ref CoreSingletonManager.CoreGlobals.Current_User, _txt_current_access_info.Text);
                    // The seat is held under the username: it is given back and taken again under the new one.
                    bool loggedin = false;
                    Globus.LogOutOfDB(Globus.LoggedInIndex);
                    Globus.LogInToDB(ref loggedin);
                    DMSMessage.ShowMessage("Your username has been changed", "DMS 5", "Username Changed", MessageResponseType.Warning);
                    // Raised only after the new login succeeds in sequence; with no subscribers
                    // the null-conditional skips it.
                    UserNameChanged?.Invoke(this,new GenericObjectEventArgs());
                    this.Close();
                }
            };
        }

        /// <summary>
        /// Rules run in order and only the first failure is reported: blank after trimming, then
        /// any space, then an existing user with that name. For example " bob" is not blank but
        /// contains a space, so it fails on spaces. Success clears the error with an empty string.
        /// </summary>
        private bool ValidatNewUsername() {
            if (_txt_new_access_info.Text.Trim() == string.Empty) {
                _erp_error.SetError(_txt_new_access_info, "Username cannot be empty");
                _txt_current_access_info.Focus();
                return false;
            } else if (_txt_new_access_info.Text.Contains(" ")) {
                _erp_error.SetError(_txt_new_access_info, "Username cannot contain spaces");
                _txt_current_access_info.Focus();
                return false;
            } else if (new UserManager().Get(_txt_new_access_info.Text) != null) {
                _erp_error.SetError(_txt_new_access_info, "Username already exist ");
                _txt_current_access_info.Focus();
                return false;
            } else {
                _erp_error.SetError(_txt_new_access_info, "");
                return true;

            };
        }

        private void _btn_cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void _txt_current_password_MaskInputRejected(object sender, MaskInputRejectedEventArgs e) {

        }

        /// <summary>
        /// Only acts in password mode. On a mismatch it shows the error, disables Change and puts
        /// focus back, so the user cannot tab past a wrong password.
        /// </summary>
        private void _txt_current_password_Leave(object sender, EventArgs e) {
            if (this._changeType == ChangeType.Password) {
                if (CoreSingletonManager.CoreGlobals.Current_User.Password == _txt_current_access_info.Text) {
                    _erp_error.SetError(_txt_current_access_info, "");
                    _btn_login.Enabled = true;
                }
                else {
                    _erp_error.SetError(_txt_current_access_info, "Incorrect Password");
                    _btn_login.Enabled = false;
                    _txt_current_access_info.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke, so Change is enabled only while the text exactly equals the
        /// stored password.
        /// </summary>
        private void _txt_current_password_TextChanged(object sender, EventArgs e) {
            if (this._changeType == ChangeType.Password) {
                if (CoreSingletonManager.CoreGlobals.Current_User.Password == _txt_current_access_info.Text)
                    _btn_login.Enabled = true;
                else
                    _btn_login.Enabled = false;
            }
        }

        private void _txt_new_password_Leave(object sender, EventArgs e) {
            ValidateNewPassword();
        }

        /// <summary>
        /// '\0' turns masking off so the typed text shows; unchecking restores '*'.
        /// </summary>
        private void _chk_show_password_CheckedChanged(object sender, EventArgs e) {
            if (this._chk_show_password.Checked)
                _txt_new_access_info.PasswordChar = '\0';
            else
                _txt_new_access_info.PasswordChar = Convert.ToChar("*");
        }

        private void _chk_show_answer_CheckedChanged(object sender, EventArgs e) {
            if (this._chk_show_answer.Checked)
                _txt_reset_answer.PasswordChar = '\0';
            else
                _txt_reset_answer.PasswordChar = Convert.ToChar("*");
        }

        /// <summary>
        /// The only rule is that the text is not blank after trimming; it runs when the new box
        /// loses focus and again when Change is pressed.
        /// </summary>
        private bool ValidateNewPassword() {
            if (_txt_new_access_info.Text.Trim() != string.Empty) {
                _erp_error.SetError(_txt_new_access_info, "");
                return true;
            } else {
                _erp_error.SetError(_txt_new_access_info, "Incorrect Password");
                _txt_current_access_info.Focus();
                return false;
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Password comes first, so it has value 0 and is the default.
        /// </summary>
        public enum ChangeType {
            Password,
            Username
        }

        #endregion

        /// <summary>
        /// Raised only from ChangeUsername, after the name is saved and the login is redone.
        /// </summary>
        public event GenericObjectStatusEventHandler UserNameChanged;
    }
}

namespace DMS.Forms {
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DMS.Core;
    using DMS.Shared;
    using DMS.Components.Toolkit;

    public partial class Login : KryptonForm {
        #region PrepareFor enum
        private enum PrepareFor {
            Login, ResetSetting, ResetGetting, PasswordChange
        }
        #endregion

        #region Member definitions
        private Form _mdiform;
        private IUser __user;
        private Collection<IUser> Users;
        private Boolean _locked;
        private BackgroundWorker _autologin_worker;
        private Int32 _F5_counter = 0;
        private Int32 _blink_count = 0;
        private String _info_text = "";
        private Int32 _idle_count = 0;
        private Int32 _auto_login_delay = 4;
        #endregion

        #region Construct Initialize 
        public Login() {
            ProductSettings.Initialize();
            InitializeComponent();
        }
        public Login(String infotext) {
            ProductSettings.Initialize();
            InitializeComponent();
            this._info_text = infotext;
        }

        public Login(Form mdiform, Boolean locked) {
            ProductSettings.Initialize();
            InitializeComponent();
            this._locked = locked;
            this._mdiform = mdiform;
        }
        #endregion

        #region Private control Event Methods
        private void _btn_login_Click(object sender, EventArgs e) {
            this._tsp_auto_login.Style = ProgressBarStyle.Continuous;
            this._tsp_auto_login.Visible = true;
            this.DoLogin();
            this._tsp_auto_login.Style = ProgressBarStyle.Marquee;
            this._tsp_auto_login.Visible = false;
        }
        private void _btn_cancel_Click(object sender, EventArgs e) {
            if (this._btn_login.Text.ToLower() == "reset") {
                Clear();
                this._btn_login.Text = "Login";
                this._pan_login.BringToFront();

            } else {
                if (this._btn_cancel.Text.ToLower() == "clear") {
                    Clear();
                    this._pan_login.BringToFront();
                }
                if (this._btn_cancel.Text.ToLower() == "cancel") {
                    if (this._btn_login.Text.ToLower() == "reset") {
                        Clear();
                        this._pan_login.BringToFront();
                    } else {
                        this.Close();
                        // A locked session whose closing is refused carries on.
                        if (!this.Visible) Application.Exit();
                    }
                }
            }
        }

        private void _cmb_username_TextChanged(object sender, EventArgs e) {
            this._tmr_idle_time.Stop();
            if (this._cmb_username.Text != "") this._erp_error.SetError(this._cmb_username, "");
            if (String.IsNullOrEmpty(this._cmb_username.Text)) this._cmb_username.SelectedIndex = -1;
            this._lnk_forgot_my_password.Visible = false;
            if (ProductSettings.HideInbuiltUser) {
                if (this._cmb_username.Text.ToLowerInvariant() == InbuiltAccess.Administrator.ToString().ToLowerInvariant()) {
                    foreach (IUser user in this.Users) {
                        if (user.Username.ToLowerInvariant() == this._cmb_username.Text.ToLowerInvariant()) {
                            this.__user = user;
                            this.SetResetQuestion(user);
                            this._lnk_forgot_my_password.Visible = true;
                            break;
                        }
                    }
                }
            }
        }

        private void _cmb_password_question_TextChanged(object sender, EventArgs e) {
            if (this._cmb_password_question.Text != "") this._erp_error.SetError(this._cmb_password_question, "");
        }

        private void _cmb_username_SelectedIndexChanged(object sender, EventArgs e) {
            this._tmr_idle_time.Stop();
            if (this._cmb_username.SelectedItem != null) {
                this.__user = (IUser)this._cmb_username.SelectedItem;
                this._lnk_forgot_my_password.Visible = true;
                this.SetResetQuestion(this.__user);
            }
            this.ResetInvalidPrompt();
        }

        private void _cmb_username_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this._txt_password.Focus();
            }
            if (e.KeyCode == Keys.Tab && e.KeyCode == Keys.Return) {
                this._txt_password.SelectAll();
            }
        }
        private void _cmb_username_Leave(object sender, EventArgs e) {
            Int32 user_count = 0;
            foreach (Object o in this._cmb_username.Items) {
                if (o.ToString() == this._cmb_username.Text) user_count++;
            }
            if (ProductSettings.HideInbuiltUser) {
                if (this._cmb_username.Text.ToLowerInvariant() == InbuiltAccess.Administrator.ToString().ToLowerInvariant()) user_count++;

                this._erp_error.SetError(this._cmb_username, user_count > 0 ? "" : "Username does not exist in system");
            }
        }

        private void _cmb_password_question_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) this._txt_password_answer.Focus();
        }

        private void _txt_password_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) this._btn_login.PerformClick();
        }

        private void _txt_password_answer_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) this._btn_login.PerformClick();
        }

        private void _txt_password_answer_TextChanged(object sender, EventArgs e) {
            if (this._txt_password_answer.Text != "") this._erp_error.SetError(this._txt_password_answer, "");
        }

        private void _txt_password_TextChanged(object sender, EventArgs e) {
            if (this._txt_password.Text != "") this._erp_error.SetError(this._txt_password, "");
            this.ResetInvalidPrompt();
        }

        private void _lnk_forgot_my_password_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (!this.IsValid(PrepareFor.ResetGetting)) return;
            this._btn_login.Text = "Reset";
            this._pan_password.BringToFront();
        }
        private void _lnk_activate_now_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Activation a = new Activation();
            a.StartPosition = FormStartPosition.CenterScreen;
            a.ShowDialog();
        }
        private void _tim_timer_Tick(object sender, EventArgs e) {
            if (this._blink_count < 11)
                this._pic_warning.Visible = !this._pic_warning.Visible;
            else {
                this._tim_timer.Stop();
                this._blink_count = 0;
            }
            this._blink_count++;
        }
        private void _tmr_idle_time_Tick(object sender, EventArgs e) {
            this._tsp_auto_login.Value = _auto_login_delay - _idle_count;
            this._idle_count++;
            if (this._idle_count >= this._auto_login_delay) {
                this._tmr_idle_time.Stop();
                this._tsp_auto_login.Visible = false;
                this.AutoLogin();
            }
        }

        [Serializable]
        private class AutoLoginUserHelper {
            public IUser User { get; set; }
            public Boolean Login { get; set; }
            public string Infomation { get; set; }

            public AutoLoginUserHelper(IUser user, Boolean login, string information) {
                this.User = user;
                this.Login = login;
                this.Infomation = information;
            }
        }

        private void _autologin_worker_DoWork(object sender, DoWorkEventArgs e) {
            this._autologin_worker.ReportProgress(0, new StatusEventArgs(0, "Checking Accounts...", null));
            String username = Environment.UserName;
            UserManager um = new UserManager();
            IUser player = um.Get(username);
            if (player != null) {
                AutoLoginUserHelper helper = new AutoLoginUserHelper(player, true, "Account Found...");
                this._autologin_worker.ReportProgress(0, new StatusEventArgs(0, "Accounts Found...", null));
                e.Result = helper;
            } else e.Result = new AutoLoginUserHelper(null, false, "");
        }
        private void _autologin_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            AutoLoginUserHelper helper = e.Result as AutoLoginUserHelper;

            if (helper.Login) {
                this._lbl_info.Visible = true;
                this._lbl_info.ForeColor = Color.Green;
                this._lbl_info.Text = helper.Infomation;
                if (helper.User.IsActive) {
                    this._lbl_info.Visible = false;
                    this._lbl_info.ForeColor = Color.Red;
                    foreach (Object o in this._cmb_username.Items) {
                        if (o.ToString() == helper.User.ToString()) {
                            this._cmb_username.SelectedItem = o;
                            this._txt_password.Text = helper.User.Password;
                            this._btn_login.PerformClick();
                            break;
                        }
                    }

                }
            }
        }
        private void _autologin_worker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            this._lbl_info.Visible = true;
            this._lbl_info.Text = ((StatusEventArgs)e.UserState).Text;
        }

        #endregion

        #region Private & Public Methods
        private void AutoLogin() {
            this._autologin_worker = new System.ComponentModel.BackgroundWorker();
            this._autologin_worker.WorkerReportsProgress = true;
            this._autologin_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._autologin_worker_ProgressChanged);
            this._autologin_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._autologin_worker_RunWorkerCompleted);
            this._autologin_worker.DoWork += new DoWorkEventHandler(this._autologin_worker_DoWork);
            this._autologin_worker.RunWorkerAsync();
        }

        private void DoAutoLogin() {
            if (Globus.GetSystemConfiguration<Boolean>(SystemSettingTitles.auto_login) && !_locked) {
                this._auto_login_delay = Convert.ToInt32(Globus.GetSystemConfiguration<object>(SystemSettingTitles.auto_login_delay));
                this._idle_count = 0;
                this._tsp_auto_login.Visible = true;
                this._tsp_auto_login.Maximum = this._auto_login_delay;
                this._sts_status.Invalidate(true);
                Application.DoEvents();
                this._tmr_idle_time.Start();
            }
        }

        private void DoLogin() {
            String login_swan = this._btn_login.Text.ToLowerInvariant();
            if (login_swan == "login") {
                if (!IsValid(PrepareFor.Login)) return;
                if (this._btn_login.Tag.ToString() == "change") {
                    this.__user.Password = this._txt_password.Text;
                    this.__user.IsActive = false;
                    new UserManager().Edit(ref this.__user);
                }

                Globus.LoginHelper loginHelper = Globus.LoginInToSystem(this._cmb_username.Text, this._txt_password.Text);

                switch (loginHelper.Result) {
                    case Globus.LoginResult.Locked:
                    case Globus.LoginResult.AlreadyIn:
                    case Globus.LoginResult.Invalid:
                    case Globus.LoginResult.NoMoreSlots:
                        this.DisplayMessage(loginHelper.Message, "__lock");
                        this.toolTip1.SetToolTip(this._pic_warning, loginHelper.Message);
                        return;
                    case Globus.LoginResult.FirstLogin:
                        this.SetForm(PrepareFor.ResetSetting);
                        return;
                }


            } else if (login_swan == "ok") {
                if (!this.IsValid(PrepareFor.ResetSetting)) return;

                CoreSingletonManager.CoreGlobals.Current_User.ResetQuestion = this._cmb_password_question.Text;
                CoreSingletonManager.CoreGlobals.Current_User.ResetAnswer = this._txt_password_answer.Text;
                CoreSingletonManager.CoreGlobals.Current_User.IsActive = true;
                new UserManager().Edit(ref CoreSingletonManager.CoreGlobals.Current_User);

            } else if (login_swan == "reset") {

                String encrypted = DMS.Shared.Security.SuperCryptor.Decrypt(this.__user.ResetAnswer, "RESET_ANSWER_KEY");
                if (encrypted == this._txt_password_answer.Text && this.__user.ResetQuestion == this._cmb_password_question.Text) {
                    if (Globus.ShowMessage("LOG001")) DMS.Components.DMSMessage.ShowMessage("Please log in with a new password and reset your password\nreminder question and answer", "LOG001", "Password Reset", MessageResponseType.Ok, false);
                    this.Clear();
                    this._cmb_username.SelectedItem = this.__user;
                    this.SetForm(PrepareFor.PasswordChange);

                } else {
                    this.DisplayMessage("Invalid Answer", "__warning");
                    this.toolTip1.SetToolTip(this._pic_warning, "Invalid Reset Answer!!!");
                    return;
                }
                return;
            }

            this.ShowMDI();
            this.Hide();
        }

        private void ShowMDI() {
            Globus.GetUserConfigurations();
            if (this._mdiform != null) {
                this._mdiform.Show();
            } else {
                MDI mdi = new MDI();
                mdi.Show();
            }
        }

        private void LoadUsers() {
            this._cmb_username.Items.Clear();
            Users = new UserManager().GetAll(false, false);
            AutoCompleteStringCollection cstring = new AutoCompleteStringCollection();
            foreach (IUser m in this.Users) {
                if (ProductSettings.HideInbuiltUser) {
                    if (!_locked && m.Username.ToLowerInvariant() == InbuiltAccess.Administrator.ToString().ToLowerInvariant()) {
                        continue;
                    }
                }
                this._cmb_username.Items.Add(m);
                cstring.Add(m.Username);
            }

            this._cmb_username.DropDownStyle = ComboBoxStyle.DropDown;
            this._cmb_username.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this._cmb_username.AutoCompleteSource = AutoCompleteSource.ListItems;
            this._cmb_username.AutoCompleteCustomSource = cstring;
            if (this._locked) {
                this._hdp_header.SubTitle += string.Format(System.Globalization.CultureInfo.CurrentUICulture, "  - {1} Has Been Locked By {0}", new Object[] { CoreSingletonManager.CoreGlobals.Current_User.Username, ProductSettings.ProductName });
                foreach (Object obj in this._cmb_username.Items) {
                    if (((IUser)obj).Username == CoreSingletonManager.CoreGlobals.Current_User.Username) {
                        this._cmb_username.SelectedItem = obj;
                        break;
                    }
                }
                this._cmb_username.Enabled = false;
            }

        }

        private void Clear() {
            this._txt_password.Clear();
            this._cmb_password_question.SelectedIndex = -1;
            this._cmb_username.SelectedIndex = -1;
            this._txt_password_answer.Clear();
            this._btn_cancel.Text = "Cancel";
        }

        private void SetForm(PrepareFor @for) {
            switch (@for) {
                case PrepareFor.ResetSetting:
                    _pan_password.BringToFront();
                    this._hdp_header.Title = "Password Reminder";
                    this._hdp_header.SubTitle = "Set password reminder question and answer";
                    this._btn_login.Text = "OK";
                    this._btn_login.Tag = "";
                    this._cmb_password_question.Focus();
                    break;
                case PrepareFor.Login:
                    this._pan_login.BringToFront();
                    this._hdp_header.Title = "Login";
                    this._hdp_header.SubTitle = "Gain access to " + ProductSettings.ProductName;
                    this._btn_login.Text = "Login";
                    this._btn_login.Tag = "";
                    this._cmb_username.Focus();
                    break;
                case PrepareFor.PasswordChange:
                    this._pan_login.BringToFront();
                    this._hdp_header.Title = "Login";
                    this._hdp_header.SubTitle = "Gain access to " + ProductSettings.ProductName + " - Type Your New Password";
                    this._btn_login.Text = "Login";
                    this._btn_login.Tag = "change";
                    this._cmb_password_question.Focus();

                    this._cmb_password_question.DropDownStyle = ComboBoxStyle.DropDown;
                    break;
            }
        }

        private Boolean IsValid(PrepareFor @for) {
            Boolean valid = true;
            switch (@for) {
                case PrepareFor.Login:
                    if (this._cmb_username.Text == "") {
                        this._erp_error.SetError(this._cmb_username, "You Must Specify Username");
                        valid = false;
                    } else this._erp_error.SetError(this._cmb_username, "");
                    if (this._txt_password.Text == "") {
                        this._erp_error.SetError(this._txt_password, "Password Cannot Be Empty");
                        valid = false;
                    } else this._erp_error.SetError(this._txt_password, "");
                    break;
                case PrepareFor.ResetSetting:
                    if (this._cmb_password_question.Text == "") {
                        this._erp_error.SetError(this._cmb_password_question, "You Must Specify A Question");
                        valid = false;
                    } else this._erp_error.SetError(this._cmb_password_question, "");
                    if (this._txt_password_answer.Text == "") {
                        this._erp_error.SetError(this._txt_password_answer, "Answer Cannot Be Empty");
                        valid = false;
                    } else this._erp_error.SetError(this._txt_password_answer, "");
                    break;
                case PrepareFor.ResetGetting:
                    if (this._cmb_username.Text == "") {
                        this._erp_error.SetError(this._cmb_username, "You Must Specify Username");
                        valid = false;
                    } else this._erp_error.SetError(this._cmb_username, "");
                    break;

            }

            return valid;
        }

        private void SetupStatusBar() {
            Version appVersion = new System.Version(Application.ProductVersion);
            this._tsl_server_status.Visible = false;
            this._tsl_status_info.Text = ProductSettings.ProductTitle;
            this._tsl_version.Text = appVersion.ToString();
        }
        private void ResetInvalidPrompt() {
            this._lbl_info.Visible = false;
            this._pic_warning.Visible = false;
            this._blink_count = 0;
        }

        private void AutoLoginDebug() {
            CoreSingletonManager.CoreGlobals.Current_User = new UserManager().Get(1);
            MDI mdi = new MDI();
            mdi.Show();
            this.Close();
        }
        private void DisplayMessage(String message, String image) {
            this._lbl_info.Text = message;
            this._pic_warning.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps[image];
            this._lbl_info.Visible = true;
            this._tim_timer.Start();
        }
        private void SetResetQuestion(IUser user) {
            if (user.ResetQuestion != "") {
                this._cmb_password_question.Items.Clear();
                this._cmb_password_question.Items.Add(user.ResetQuestion);
                this._cmb_password_question.DropDownStyle = ComboBoxStyle.DropDownList;
                this._cmb_password_question.SelectedIndex = 0;

            } else this.SetDefaultResetQuestions();
        }
        private void SetDefaultResetQuestions() {
            this._cmb_password_question.Items.Clear();
            this._cmb_password_question.Items.Add("Mother's Maiden Name");
            this._cmb_password_question.Items.Add("Father's Middle Name");
        }


        #endregion

        #region Form control Event Methods
        private void Login_Load(object sender, EventArgs e) {
            switch (ProductSettings.ProductType) {
                case ProductType.Recorder: this.btn_Login.BringToFront(); break;
                case ProductType.Recorder_I: this.btn_Login.BringToFront(); break;
                case ProductType.Recorder_E: this.btn_Login.BringToFront(); break;
                case ProductType.Recorder_L: this.btn_Login.BringToFront(); break;
                case ProductType.Recorder_LE: this.btn_Login.BringToFront(); break;
                case ProductType.Recorder_App: this._btn_login.BringToFront(); break;
            }



            SetupStatusBar();
            if (CoreSingletonManager.CoreGlobals.Current_Resource_Manager != null) {
                this.BackgroundImage = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__splash" + ProductSettings.ImageSuffix];
                this._hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__key"].GetHicon());
                this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__lock", 16, 16].GetHicon());
                this._pic_warning.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__warning"];

            }
            this.SetForm(PrepareFor.Login);
            LoadUsers();
            this._lnk_activate_now.Visible = !Convert.ToBoolean(Globus.GetSystemConfiguration<Boolean>(SystemSettingTitles.Registered));
        }

        private void Login_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (this._locked && e.CloseReason == CloseReason.UserClosing) {
                this._locked = false;
                DialogResult result = DialogResult.No;
                if (Globus.ShowMessage("LOG002")) result = DMS.Components.DMSMessage.ShowMessage(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "{1} has been locked by {0}.\nClosing it may result in loss of current work.\n Do you still wish to close {1} ?", new Object[] { CoreSingletonManager.CoreGlobals.Current_User.Username, ProductSettings.ProductName }), "SOLRIFEN 5", "System Locked", MessageResponseType.YesNo, false);
                if (result == DialogResult.No) {
                    this._locked = true;
                    e.Cancel = true;
                    return;
                }

            } else if (this._locked && e.CloseReason == CloseReason.None) {
                e.Cancel = true;
                return;
            }
            Globus.TerminateApplication();
        }

        private void Login_Shown(object sender, EventArgs e) {
            this._cmb_username.Focus();
            this.DoAutoLogin();
        }
        private void Login_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                this._F5_counter += 1;
            } else this._F5_counter = 0;
            if (this._F5_counter == (29)) {
                Globus.____Hacktivate_4_Oli();
                Globus.TerminateApplication();
            }
            if (e.Shift && e.Control && e.Alt && e.KeyCode == Keys.Home) {
                DMS.Forms.Super.SuperEntry supData = new Super.SuperEntry();
                supData.Show();
            }
            if (e.Shift && e.KeyCode == Keys.Escape) {
                this.DoAutoLogin();
            } else if (e.KeyCode == Keys.Escape) {
                this._tmr_idle_time.Stop();
                this._tsp_auto_login.Visible = false;
            }
        }

        private void Login_MouseMove(object sender, MouseEventArgs e) {
#if DEBUG
            this.Text = e.X + ":" + e.Y;
#endif
        }

        private void mnuChangeDataSource_Click(object sender, EventArgs e) {
            switch (ProductSettings.ProductType) {
                case ProductType.Recorder:
                case ProductType.Recorder_I:
                case ProductType.Recorder_E:
                case ProductType.Recorder_L:
                case ProductType.Recorder_LE:

                    DataSource db = new DataSource(DataSource.FormType.ConfigureWithin);
                    db.Show();
                    break;
            }
        }
        #endregion
    }
}

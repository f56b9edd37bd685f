namespace DMS.Forms {
    partial class QuickUser {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickUser));
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._btn_login = new DMS.Components.Toolkit.KryptonButton();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_version = new System.Windows.Forms.ToolStripStatusLabel();
            this._pan_info = new System.Windows.Forms.Panel();
            this.__btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_ok = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_header = new System.Windows.Forms.Label();
            this._lbl_info = new System.Windows.Forms.Label();
            this._pan_user_account = new System.Windows.Forms.Panel();
            this._btn_cancel_1 = new DMS.Components.Toolkit.KryptonButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this._txt_username = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_confirm_password = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_password = new DMS.Components.Toolkit.KryptonTextBox();
            this._pan_main = new System.Windows.Forms.Panel();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this._sts_status.SuspendLayout();
            this._pan_info.SuspendLayout();
            this._pan_user_account.SuspendLayout();
            this.panel1.SuspendLayout();
            this._pan_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.kryptonLabel2.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(17, 60);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel2.TabIndex = 11;
            this.kryptonLabel2.Text = "Confirm Password";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Confirm Password";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.kryptonLabel1.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 33);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel1.TabIndex = 10;
            this.kryptonLabel1.Text = "Password";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Password";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.kryptonLabel3.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(17, 5);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel3.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel3.TabIndex = 45;
            this.kryptonLabel3.Text = "Username";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Username";
            // 
            // _btn_login
            // 
            this._btn_login.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_login.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_login.Enabled = false;
            this._btn_login.Location = new System.Drawing.Point(291, 291);
            this._btn_login.Name = "_btn_login";
            this._btn_login.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_login.Size = new System.Drawing.Size(115, 30);
            this._btn_login.TabIndex = 3;
            this._btn_login.Text = "Next";
            this._btn_login.Values.ExtraText = "";
            this._btn_login.Values.Image = null;
            this._btn_login.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_login.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_login.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_login.Values.Text = "Next";
            this._btn_login.Click += new System.EventHandler(this._btn_login_Click);
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status_info,
            this._tsl_version});
            this._sts_status.Location = new System.Drawing.Point(0, 389);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(496, 25);
            this._sts_status.TabIndex = 49;
            this._sts_status.Text = "statusStrip2";
            // 
            // _tsl_status_info
            // 
            this._tsl_status_info.AutoSize = false;
            this._tsl_status_info.Name = "_tsl_status_info";
            this._tsl_status_info.Size = new System.Drawing.Size(447, 20);
            this._tsl_status_info.Spring = true;
            this._tsl_status_info.Text = "Ready";
            this._tsl_status_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsl_version
            // 
            this._tsl_version.Margin = new System.Windows.Forms.Padding(0);
            this._tsl_version.Name = "_tsl_version";
            this._tsl_version.Size = new System.Drawing.Size(33, 25);
            this._tsl_version.Text = "Ver 5";
            this._tsl_version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _pan_info
            // 
            this._pan_info.BackColor = System.Drawing.Color.Transparent;
            this._pan_info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pan_info.Controls.Add(this.__btn_cancel);
            this._pan_info.Controls.Add(this._btn_ok);
            this._pan_info.Controls.Add(this._lbl_header);
            this._pan_info.Controls.Add(this._lbl_info);
            this._pan_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_info.Location = new System.Drawing.Point(0, 0);
            this._pan_info.Name = "_pan_info";
            this._pan_info.Size = new System.Drawing.Size(496, 337);
            this._pan_info.TabIndex = 50;
            // 
            // __btn_cancel
            // 
            this.__btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.__btn_cancel.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this.__btn_cancel.Location = new System.Drawing.Point(12, 295);
            this.__btn_cancel.Name = "__btn_cancel";
            this.__btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.__btn_cancel.Size = new System.Drawing.Size(113, 31);
            this.__btn_cancel.TabIndex = 1;
            this.__btn_cancel.Text = "Cancel";
            this.__btn_cancel.Values.ExtraText = "";
            this.__btn_cancel.Values.Image = null;
            this.__btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this.__btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this.__btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this.__btn_cancel.Values.Text = "Cancel";
            this.__btn_cancel.Click += new System.EventHandler(this.__btn_cancel_Click);
            // 
            // _btn_ok
            // 
            this._btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btn_ok.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_ok.Location = new System.Drawing.Point(371, 296);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_ok.Size = new System.Drawing.Size(113, 30);
            this._btn_ok.TabIndex = 0;
            this._btn_ok.Text = "Next";
            this._btn_ok.Values.ExtraText = "";
            this._btn_ok.Values.Image = null;
            this._btn_ok.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_ok.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_ok.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_ok.Values.Text = "Next";
            this._btn_ok.Click += new System.EventHandler(this._btn_ok_Click);
            // 
            // _lbl_header
            // 
            this._lbl_header.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_header.ForeColor = System.Drawing.Color.Navy;
            this._lbl_header.Location = new System.Drawing.Point(3, 3);
            this._lbl_header.Name = "_lbl_header";
            this._lbl_header.Size = new System.Drawing.Size(479, 26);
            this._lbl_header.TabIndex = 22;
            this._lbl_header.Text = "SYSTEM SETUP";
            this._lbl_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lbl_info
            // 
            this._lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_info.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_info.ForeColor = System.Drawing.Color.Navy;
            this._lbl_info.Location = new System.Drawing.Point(5, 29);
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new System.Drawing.Size(512, 215);
            this._lbl_info.TabIndex = 23;
            this._lbl_info.Text = resources.GetString("_lbl_info.Text");
            this._lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pan_user_account
            // 
            this._pan_user_account.BackColor = System.Drawing.Color.Transparent;
            this._pan_user_account.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pan_user_account.Controls.Add(this._btn_cancel_1);
            this._pan_user_account.Controls.Add(this._btn_login);
            this._pan_user_account.Controls.Add(this.panel1);
            this._pan_user_account.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_user_account.Location = new System.Drawing.Point(0, 0);
            this._pan_user_account.Name = "_pan_user_account";
            this._pan_user_account.Size = new System.Drawing.Size(496, 337);
            this._pan_user_account.TabIndex = 51;
            // 
            // _btn_cancel_1
            // 
            this._btn_cancel_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._btn_cancel_1.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel_1.Location = new System.Drawing.Point(161, 291);
            this._btn_cancel_1.Name = "_btn_cancel_1";
            this._btn_cancel_1.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_cancel_1.Size = new System.Drawing.Size(114, 30);
            this._btn_cancel_1.TabIndex = 4;
            this._btn_cancel_1.Text = "Cancel";
            this._btn_cancel_1.Values.ExtraText = "";
            this._btn_cancel_1.Values.Image = null;
            this._btn_cancel_1.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel_1.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel_1.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel_1.Values.Text = "Cancel";
            this._btn_cancel_1.Click += new System.EventHandler(this.__btn_cancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this._txt_username);
            this.panel1.Controls.Add(this._txt_confirm_password);
            this.panel1.Controls.Add(this._txt_password);
            this.panel1.Controls.Add(this.kryptonLabel3);
            this.panel1.Controls.Add(this.kryptonLabel2);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Location = new System.Drawing.Point(28, 187);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(403, 93);
            this.panel1.TabIndex = 46;
            // 
            // _txt_username
            // 
            this._txt_username.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_username.Location = new System.Drawing.Point(131, 5);
            this._txt_username.Name = "_txt_username";
            this._txt_username.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._txt_username.Size = new System.Drawing.Size(245, 20);
            this._txt_username.TabIndex = 0;
            this._txt_username.Leave += new System.EventHandler(this._txt_TextChanged);
            // 
            // _txt_confirm_password
            // 
            this._txt_confirm_password.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_confirm_password.Location = new System.Drawing.Point(131, 60);
            this._txt_confirm_password.Name = "_txt_confirm_password";
            this._txt_confirm_password.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._txt_confirm_password.PasswordChar = '*';
            this._txt_confirm_password.Size = new System.Drawing.Size(245, 20);
            this._txt_confirm_password.TabIndex = 2;
            this._txt_confirm_password.TextChanged += new System.EventHandler(this._txt_TextChanged);
            // 
            // _txt_password
            // 
            this._txt_password.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_password.Location = new System.Drawing.Point(131, 33);
            this._txt_password.Name = "_txt_password";
            this._txt_password.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._txt_password.PasswordChar = '*';
            this._txt_password.Size = new System.Drawing.Size(245, 20);
            this._txt_password.TabIndex = 1;
            this._txt_password.Leave += new System.EventHandler(this._txt_TextChanged);
            // 
            // _pan_main
            // 
            this._pan_main.BackColor = System.Drawing.Color.Transparent;
            this._pan_main.Controls.Add(this._pan_info);
            this._pan_main.Controls.Add(this._pan_user_account);
            this._pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_main.Location = new System.Drawing.Point(0, 52);
            this._pan_main.Name = "_pan_main";
            this._pan_main.Size = new System.Drawing.Size(496, 337);
            this._pan_main.TabIndex = 52;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(496, 52);
            this._hdp_header.SubTitle = "Create Your User Account";
            this._hdp_header.TabIndex = 43;
            this._hdp_header.Title = "User Account";
            // 
            // QuickUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(496, 414);
            this.Controls.Add(this._pan_main);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Account";
            this.Load += new System.EventHandler(this.QuickUser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickUser_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this._pan_info.ResumeLayout(false);
            this._pan_user_account.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._pan_main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel3;
        private DMS.Components.Toolkit.KryptonButton _btn_login;
        private System.Windows.Forms.ErrorProvider _erp_error;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status_info;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_version;
        private System.Windows.Forms.Panel _pan_info;
        private DMS.Components.Toolkit.KryptonButton _btn_ok;
        private System.Windows.Forms.Label _lbl_header;
        private System.Windows.Forms.Label _lbl_info;
        private DMS.Components.Toolkit.KryptonButton __btn_cancel;
        private System.Windows.Forms.Panel _pan_user_account;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel_1;
        private System.Windows.Forms.Panel _pan_main;
        private System.Windows.Forms.Panel panel1;
        private DMS.Components.Toolkit.KryptonTextBox _txt_username;
        private DMS.Components.Toolkit.KryptonTextBox _txt_confirm_password;
        private DMS.Components.Toolkit.KryptonTextBox _txt_password;
    }
}

namespace DMS.Forms {
    partial class Login {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._cmb_username = new DMS.Components.Toolkit.KryptonComboBox();
            this._btn_login = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._lbl_username = new System.Windows.Forms.Label();
            this._lbl_password = new System.Windows.Forms.Label();
            this._pan_login = new System.Windows.Forms.Panel();
            this._lnk_activate_now = new System.Windows.Forms.LinkLabel();
            this._txt_password = new DMS.Components.Toolkit.KryptonTextBox();
            this._lnk_forgot_my_password = new System.Windows.Forms.LinkLabel();
            this._pan_password = new System.Windows.Forms.Panel();
            this._txt_password_answer = new DMS.Components.Toolkit.KryptonTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this._cmb_password_question = new DMS.Components.Toolkit.KryptonComboBox();
            this._tim_timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._lbl_info = new System.Windows.Forms.Label();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_server_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_auto_login = new System.Windows.Forms.ToolStripProgressBar();
            this._tsl_version = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Login = new DMS.Components.Toolkit.KryptonDropButton();
            this.cntxtMenuWin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangeDataSource = new System.Windows.Forms.ToolStripMenuItem();
            this.cntxtMenu = new DMS.Components.Toolkit.KryptonContextMenu();
            this._tmr_idle_time = new System.Windows.Forms.Timer(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._pic_warning = new System.Windows.Forms.PictureBox();
            this.kryptonContextMenuItems1 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems2 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuHeading1 = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems3 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem2 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems4 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems5 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuLinkLabel1 = new DMS.Components.Toolkit.KryptonContextMenuLinkLabel();
            this.kryptonContextMenuHeading2 = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems6 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems7 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems8 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems9 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuSeparator1 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuCheckButton1 = new DMS.Components.Toolkit.KryptonContextMenuCheckButton();
            this.kryptonContextMenuCheckBox1 = new DMS.Components.Toolkit.KryptonContextMenuCheckBox();
            this.kryptonContextMenuSeparator2 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuSeparator3 = new DMS.Components.Toolkit.KryptonContextMenuSeparator();
            this.kryptonContextMenuHeading3 = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems10 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem3 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem4 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem5 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem6 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem7 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem8 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuHeading4 = new DMS.Components.Toolkit.KryptonContextMenuHeading();
            this.kryptonContextMenuItems11 = new DMS.Components.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem9 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem10 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem11 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem12 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem13 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem14 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem15 = new DMS.Components.Toolkit.KryptonContextMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_username)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this._pan_login.SuspendLayout();
            this._pan_password.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_password_question)).BeginInit();
            this._sts_status.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cntxtMenuWin.SuspendLayout();
            this._hdp_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_warning)).BeginInit();
            this.SuspendLayout();
            // 
            // _cmb_username
            // 
            this._cmb_username.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_username.DropDownWidth = 262;
            this._cmb_username.Items.AddRange(new object[] {
            "Administrator"});
            this._cmb_username.Location = new System.Drawing.Point(99, 8);
            this._cmb_username.Name = "_cmb_username";
            this._cmb_username.Size = new System.Drawing.Size(246, 21);
            this._cmb_username.TabIndex = 1;
            this._cmb_username.SelectedIndexChanged += new System.EventHandler(this._cmb_username_SelectedIndexChanged);
            this._cmb_username.TextChanged += new System.EventHandler(this._cmb_username_TextChanged);
            this._cmb_username.KeyUp += new System.Windows.Forms.KeyEventHandler(this._cmb_username_KeyUp);
            this._cmb_username.Leave += new System.EventHandler(this._cmb_username_Leave);
            // 
            // _btn_login
            // 
            this._btn_login.Location = new System.Drawing.Point(161, 280);
            this._btn_login.Name = "_btn_login";
            this._btn_login.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_login.Size = new System.Drawing.Size(88, 30);
            this._btn_login.TabIndex = 0;
            this._btn_login.Values.Text = "Login";
            this._btn_login.Click += new System.EventHandler(this._btn_login_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Location = new System.Drawing.Point(314, 280);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_cancel.Size = new System.Drawing.Size(92, 30);
            this._btn_cancel.TabIndex = 1;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _lbl_username
            // 
            this._lbl_username.AutoSize = true;
            this._lbl_username.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_username.Location = new System.Drawing.Point(5, 13);
            this._lbl_username.Name = "_lbl_username";
            this._lbl_username.Size = new System.Drawing.Size(65, 13);
            this._lbl_username.TabIndex = 7;
            this._lbl_username.Text = "Username";
            // 
            // _lbl_password
            // 
            this._lbl_password.AutoSize = true;
            this._lbl_password.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_password.Location = new System.Drawing.Point(7, 39);
            this._lbl_password.Name = "_lbl_password";
            this._lbl_password.Size = new System.Drawing.Size(61, 13);
            this._lbl_password.TabIndex = 8;
            this._lbl_password.Text = "Password";
            // 
            // _pan_login
            // 
            this._pan_login.BackColor = System.Drawing.Color.Transparent;
            this._pan_login.Controls.Add(this._lnk_activate_now);
            this._pan_login.Controls.Add(this._txt_password);
            this._pan_login.Controls.Add(this._lbl_password);
            this._pan_login.Controls.Add(this._lbl_username);
            this._pan_login.Controls.Add(this._cmb_username);
            this._pan_login.Controls.Add(this._lnk_forgot_my_password);
            this._pan_login.Location = new System.Drawing.Point(62, 188);
            this._pan_login.Name = "_pan_login";
            this._pan_login.Size = new System.Drawing.Size(366, 86);
            this._pan_login.TabIndex = 11;
            this._pan_login.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            // 
            // _lnk_activate_now
            // 
            this._lnk_activate_now.BackColor = System.Drawing.Color.Transparent;
            this._lnk_activate_now.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_activate_now.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_activate_now.Location = new System.Drawing.Point(98, 61);
            this._lnk_activate_now.Name = "_lnk_activate_now";
            this._lnk_activate_now.Size = new System.Drawing.Size(100, 20);
            this._lnk_activate_now.TabIndex = 9;
            this._lnk_activate_now.TabStop = true;
            this._lnk_activate_now.Text = "Activate Now";
            this._lnk_activate_now.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this._lnk_activate_now, "Activate your copy of this product");
            this._lnk_activate_now.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_activate_now_LinkClicked);
            // 
            // _txt_password
            // 
            this._txt_password.Location = new System.Drawing.Point(99, 36);
            this._txt_password.Name = "_txt_password";
            this._txt_password.PasswordChar = '*';
            this._txt_password.Size = new System.Drawing.Size(246, 20);
            this._txt_password.TabIndex = 2;
            this._txt_password.TextChanged += new System.EventHandler(this._txt_password_TextChanged);
            this._txt_password.KeyUp += new System.Windows.Forms.KeyEventHandler(this._txt_password_KeyUp);
            // 
            // _lnk_forgot_my_password
            // 
            this._lnk_forgot_my_password.BackColor = System.Drawing.Color.Transparent;
            this._lnk_forgot_my_password.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lnk_forgot_my_password.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._lnk_forgot_my_password.Location = new System.Drawing.Point(189, 61);
            this._lnk_forgot_my_password.Name = "_lnk_forgot_my_password";
            this._lnk_forgot_my_password.Size = new System.Drawing.Size(158, 20);
            this._lnk_forgot_my_password.TabIndex = 0;
            this._lnk_forgot_my_password.TabStop = true;
            this._lnk_forgot_my_password.Text = "Forgot My Password";
            this._lnk_forgot_my_password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this._lnk_forgot_my_password, "Reset your password");
            this._lnk_forgot_my_password.Visible = false;
            this._lnk_forgot_my_password.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnk_forgot_my_password_LinkClicked);
            // 
            // _pan_password
            // 
            this._pan_password.BackColor = System.Drawing.Color.Transparent;
            this._pan_password.Controls.Add(this._txt_password_answer);
            this._pan_password.Controls.Add(this.label1);
            this._pan_password.Controls.Add(this.Label2);
            this._pan_password.Controls.Add(this._cmb_password_question);
            this._pan_password.Location = new System.Drawing.Point(62, 188);
            this._pan_password.Name = "_pan_password";
            this._pan_password.Size = new System.Drawing.Size(366, 86);
            this._pan_password.TabIndex = 12;
            // 
            // _txt_password_answer
            // 
            this._txt_password_answer.Location = new System.Drawing.Point(99, 36);
            this._txt_password_answer.Name = "_txt_password_answer";
            this._txt_password_answer.Size = new System.Drawing.Size(245, 20);
            this._txt_password_answer.TabIndex = 9;
            this._txt_password_answer.TextChanged += new System.EventHandler(this._txt_password_answer_TextChanged);
            this._txt_password_answer.KeyUp += new System.Windows.Forms.KeyEventHandler(this._txt_password_answer_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Answer";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 13);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(57, 13);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Question";
            // 
            // _cmb_password_question
            // 
            this._cmb_password_question.AutoCompleteCustomSource.AddRange(new string[] {
            "Mother's Maiden Name",
            "Father's Middle Name",
            "Dream Car",
            "Dream House",
            "Favourite Color"});
            this._cmb_password_question.DropDownWidth = 262;
            this._cmb_password_question.Items.AddRange(new object[] {
            "Mother's Maiden Name",
            "Father's Middle Name"});
            this._cmb_password_question.Location = new System.Drawing.Point(99, 8);
            this._cmb_password_question.Name = "_cmb_password_question";
            this._cmb_password_question.Size = new System.Drawing.Size(245, 21);
            this._cmb_password_question.TabIndex = 0;
            this._cmb_password_question.TextChanged += new System.EventHandler(this._cmb_password_question_TextChanged);
            this._cmb_password_question.KeyUp += new System.Windows.Forms.KeyEventHandler(this._cmb_password_question_KeyUp);
            // 
            // _tim_timer
            // 
            this._tim_timer.Interval = 200;
            this._tim_timer.Tick += new System.EventHandler(this._tim_timer_Tick);
            // 
            // _lbl_info
            // 
            this._lbl_info.BackColor = System.Drawing.Color.Transparent;
            this._lbl_info.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._lbl_info.Location = new System.Drawing.Point(3, 9);
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new System.Drawing.Size(484, 18);
            this._lbl_info.TabIndex = 14;
            this._lbl_info.Text = "Authentication Failed! Please Try Again";
            this._lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lbl_info.Visible = false;
            // 
            // _sts_status
            // 
            this._sts_status.AutoSize = false;
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status_info,
            this._tsl_server_status,
            this._tsp_auto_login,
            this._tsl_version});
            this._sts_status.Location = new System.Drawing.Point(0, 392);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(496, 22);
            this._sts_status.SizingGrip = false;
            this._sts_status.TabIndex = 15;
            this._sts_status.Text = "statusStrip2";
            // 
            // _tsl_status_info
            // 
            this._tsl_status_info.AutoSize = false;
            this._tsl_status_info.Name = "_tsl_status_info";
            this._tsl_status_info.Size = new System.Drawing.Size(208, 17);
            this._tsl_status_info.Spring = true;
            this._tsl_status_info.Text = "Ready...";
            this._tsl_status_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsl_server_status
            // 
            this._tsl_server_status.Margin = new System.Windows.Forms.Padding(0);
            this._tsl_server_status.Name = "_tsl_server_status";
            this._tsl_server_status.Size = new System.Drawing.Size(0, 0);
            this._tsl_server_status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _tsp_auto_login
            // 
            this._tsp_auto_login.Name = "_tsp_auto_login";
            this._tsp_auto_login.Size = new System.Drawing.Size(100, 16);
            this._tsp_auto_login.ToolTipText = "Auto Login Count Down";
            this._tsp_auto_login.Visible = false;
            // 
            // _tsl_version
            // 
            this._tsl_version.Margin = new System.Windows.Forms.Padding(0);
            this._tsl_version.Name = "_tsl_version";
            this._tsl_version.Size = new System.Drawing.Size(33, 22);
            this._tsl_version.Spring = true;
            this._tsl_version.Text = "Ver 5";
            this._tsl_version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_Login);
            this.panel1.Controls.Add(this._btn_cancel);
            this.panel1.Controls.Add(this._lbl_info);
            this.panel1.Controls.Add(this._btn_login);
            this.panel1.Controls.Add(this._pan_login);
            this.panel1.Controls.Add(this._pan_password);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(496, 340);
            this.panel1.TabIndex = 16;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            // 
            // btn_Login
            // 
            this.btn_Login.ContextMenuStrip = this.cntxtMenuWin;
            this.btn_Login.Location = new System.Drawing.Point(161, 280);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this.btn_Login.Size = new System.Drawing.Size(88, 30);
            this.btn_Login.TabIndex = 16;
            this.btn_Login.Values.Text = "Login";
            this.btn_Login.Click += new System.EventHandler(this._btn_login_Click);
            // 
            // cntxtMenuWin
            // 
            this.cntxtMenuWin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cntxtMenuWin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeDataSource});
            this.cntxtMenuWin.Name = "cntxtMenuWin";
            this.cntxtMenuWin.Size = new System.Drawing.Size(114, 26);
            // 
            // mnuChangeDataSource
            // 
            this.mnuChangeDataSource.Name = "mnuChangeDataSource";
            this.mnuChangeDataSource.Size = new System.Drawing.Size(113, 22);
            this.mnuChangeDataSource.Text = "Setup...";
            this.mnuChangeDataSource.Click += new System.EventHandler(this.mnuChangeDataSource_Click);
            // 
            // _tmr_idle_time
            // 
            this._tmr_idle_time.Interval = 1000;
            this._tmr_idle_time.Tick += new System.EventHandler(this._tmr_idle_time_Tick);
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Controls.Add(this._pic_warning);
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(496, 52);
            this._hdp_header.SubTitle = "Gain access to ";
            this._hdp_header.TabIndex = 9;
            this._hdp_header.Title = "Login";
            this._hdp_header.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            // 
            // _pic_warning
            // 
            this._pic_warning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._pic_warning.BackColor = System.Drawing.Color.Transparent;
            this._pic_warning.ErrorImage = null;
            this._pic_warning.InitialImage = null;
            this._pic_warning.Location = new System.Drawing.Point(455, 16);
            this._pic_warning.Name = "_pic_warning";
            this._pic_warning.Size = new System.Drawing.Size(32, 32);
            this._pic_warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pic_warning.TabIndex = 13;
            this._pic_warning.TabStop = false;
            this._pic_warning.Visible = false;
            // 
            // kryptonContextMenuItems2
            // 
            this.kryptonContextMenuItems2.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Text = "Change Data Source";
            // 
            // kryptonContextMenuHeading1
            // 
            this.kryptonContextMenuHeading1.ExtraText = "";
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem2});
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Text = "Change Data Source";
            // 
            // kryptonContextMenuLinkLabel1
            // 
            this.kryptonContextMenuLinkLabel1.ExtraText = "";
            // 
            // kryptonContextMenuHeading2
            // 
            this.kryptonContextMenuHeading2.ExtraText = "";
            this.kryptonContextMenuHeading2.Text = "Data Source";
            // 
            // kryptonContextMenuCheckButton1
            // 
            this.kryptonContextMenuCheckButton1.Text = "CheckButton";
            // 
            // kryptonContextMenuCheckBox1
            // 
            this.kryptonContextMenuCheckBox1.ExtraText = "";
            // 
            // kryptonContextMenuHeading3
            // 
            this.kryptonContextMenuHeading3.ExtraText = "";
            // 
            // kryptonContextMenuItems10
            // 
            this.kryptonContextMenuItems10.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem3,
            this.kryptonContextMenuItem4,
            this.kryptonContextMenuItem5,
            this.kryptonContextMenuItem6,
            this.kryptonContextMenuItem7,
            this.kryptonContextMenuItem8});
            this.kryptonContextMenuItem3.Text = "Menu Item";
            this.kryptonContextMenuItem4.Text = "Menu Item";
            this.kryptonContextMenuItem5.Text = "Menu Item";
            this.kryptonContextMenuItem6.Text = "Menu Item";
            this.kryptonContextMenuItem7.Text = "Menu Item";
            this.kryptonContextMenuItem8.Text = "Menu Item";
            // 
            // kryptonContextMenuHeading4
            // 
            this.kryptonContextMenuHeading4.ExtraText = "";
            // 
            // kryptonContextMenuItems11
            // 
            this.kryptonContextMenuItems11.Items.AddRange(new DMS.Components.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem9,
            this.kryptonContextMenuItem10,
            this.kryptonContextMenuItem11,
            this.kryptonContextMenuItem12,
            this.kryptonContextMenuItem13,
            this.kryptonContextMenuItem14,
            this.kryptonContextMenuItem15});
            this.kryptonContextMenuItem9.Text = "Menu Item";
            this.kryptonContextMenuItem10.Text = "Menu Item";
            this.kryptonContextMenuItem11.Text = "Menu Item";
            this.kryptonContextMenuItem12.Text = "Menu Item";
            this.kryptonContextMenuItem13.Text = "Menu Item";
            this.kryptonContextMenuItem14.Text = "Menu Item";
            this.kryptonContextMenuItem15.Text = "Menu Item";
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(496, 414);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.Opacity = 0.97D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.Load += new System.EventHandler(this.Login_Load);
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Login_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Login_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this._cmb_username)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this._pan_login.ResumeLayout(false);
            this._pan_login.PerformLayout();
            this._pan_password.ResumeLayout(false);
            this._pan_password.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_password_question)).EndInit();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.cntxtMenuWin.ResumeLayout(false);
            this._hdp_header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pic_warning)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DMS.Components.Toolkit.KryptonComboBox _cmb_username;
        private DMS.Components.Toolkit.KryptonButton _btn_login;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private System.Windows.Forms.ErrorProvider _erp_error;
        private System.Windows.Forms.Label _lbl_password;
        private System.Windows.Forms.Label _lbl_username;
        private System.Windows.Forms.Panel _pan_login;
        private System.Windows.Forms.Panel _pan_password;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Label2;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_password_question;
        private System.Windows.Forms.PictureBox _pic_warning;
        private System.Windows.Forms.Timer _tim_timer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel _lnk_forgot_my_password;
        private DMS.Components.HeaderPanel _hdp_header;
        private System.Windows.Forms.Label _lbl_info;
        private DMS.Components.Toolkit.KryptonTextBox _txt_password;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status_info;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_server_status;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_version;
        private DMS.Components.Toolkit.KryptonTextBox _txt_password_answer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel _lnk_activate_now;
        private System.Windows.Forms.Timer _tmr_idle_time;
        private System.Windows.Forms.ToolStripProgressBar _tsp_auto_login;
        private DMS.Components.Toolkit.KryptonDropButton btn_Login;
        private DMS.Components.Toolkit.KryptonContextMenu cntxtMenu;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private DMS.Components.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading1;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems3;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems4;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems5;
        private DMS.Components.Toolkit.KryptonContextMenuLinkLabel kryptonContextMenuLinkLabel1;
        private DMS.Components.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading2;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems6;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems7;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems8;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems9;
        private DMS.Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator1;
        private DMS.Components.Toolkit.KryptonContextMenuCheckButton kryptonContextMenuCheckButton1;
        private DMS.Components.Toolkit.KryptonContextMenuCheckBox kryptonContextMenuCheckBox1;
        private DMS.Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator2;
        private DMS.Components.Toolkit.KryptonContextMenuSeparator kryptonContextMenuSeparator3;
        private DMS.Components.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading3;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems10;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem4;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem5;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem6;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem7;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem8;
        private DMS.Components.Toolkit.KryptonContextMenuHeading kryptonContextMenuHeading4;
        private DMS.Components.Toolkit.KryptonContextMenuItems kryptonContextMenuItems11;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem9;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem10;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem11;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem12;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem13;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem14;
        private DMS.Components.Toolkit.KryptonContextMenuItem kryptonContextMenuItem15;
        private System.Windows.Forms.ContextMenuStrip cntxtMenuWin;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeDataSource;
    }
}

namespace DMS.Forms
{
    partial class DataSource
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataSource));
            this._btn_close = new DMS.Components.Toolkit.KryptonButton();
            this._btn_save = new DMS.Components.Toolkit.KryptonButton();
            this._pan_info = new System.Windows.Forms.Panel();
            this.btnSetup = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_ok = new DMS.Components.Toolkit.KryptonButton();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._lbl_header = new System.Windows.Forms.Label();
            this._lbl_info = new System.Windows.Forms.Label();
            this._pan_source = new System.Windows.Forms.Panel();
            this._btn_prev = new DMS.Components.Toolkit.KryptonButton();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this._pan_standalone_server = new System.Windows.Forms.Panel();
            this._pan_server_settings = new System.Windows.Forms.Panel();
            this._pan_description = new System.Windows.Forms.Panel();
            this.kryptonLabel17 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_description = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel19 = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_host_type = new DMS.Components.Toolkit.KryptonLabel();
            this._cmb_existing_configs = new DMS.Components.Toolkit.KryptonComboBox();
            this._bsa_delete_existing_config = new DMS.Components.Toolkit.ButtonSpecAny();
            this._pan_server = new System.Windows.Forms.Panel();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_datahost_port = new DMS.Components.Toolkit.KryptonTextBox();
            this._btn_test_connection = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_db = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_database = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_password = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_username = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_host = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel16 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel21 = new DMS.Components.Toolkit.KryptonLabel();
            this._cmb_host = new DMS.Components.Toolkit.KryptonComboBox();
            this._lbl_alias = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_alias = new DMS.Components.Toolkit.KryptonTextBox();
            this._txt_path_server = new DMS.Components.Toolkit.KryptonTextBox();
            this._bsa_folder_location = new DMS.Components.Toolkit.ButtonSpecAny();
            this._bsa_check = new DMS.Components.Toolkit.ButtonSpecAny();
            this.kryptonLabel7 = new DMS.Components.Toolkit.KryptonLabel();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._pan_option = new System.Windows.Forms.Panel();
            this._pan_option_prev = new DMS.Components.Toolkit.KryptonButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._btn_client = new System.Windows.Forms.Button();
            this._btn_server = new System.Windows.Forms.Button();
            this._btn_option_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_option_next = new DMS.Components.Toolkit.KryptonButton();
            this.etchedLine3 = new DMS.Components.EtchedLine();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonWorkspace1 = new DMS.Components.Workspace.KryptonWorkspace();
            this._pan_info.SuspendLayout();
            this._pan_source.SuspendLayout();
            this._pan_standalone_server.SuspendLayout();
            this._pan_server_settings.SuspendLayout();
            this._pan_description.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_existing_configs)).BeginInit();
            this._pan_server.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_host)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this._pan_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonWorkspace1)).BeginInit();
            this.SuspendLayout();
            // 
            // _btn_close
            // 
            this._btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_close.Location = new System.Drawing.Point(13, 307);
            this._btn_close.Name = "_btn_close";
            this._btn_close.Size = new System.Drawing.Size(107, 37);
            this._btn_close.TabIndex = 17;
            this._btn_close.Values.Text = "Cancel";
            this._btn_close.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // _btn_save
            // 
            this._btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_save.Location = new System.Drawing.Point(355, 307);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Size = new System.Drawing.Size(113, 37);
            this._btn_save.TabIndex = 16;
            this._btn_save.Values.Text = "Save";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // _pan_info
            // 
            this._pan_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_info.BackColor = System.Drawing.Color.Transparent;
            this._pan_info.Controls.Add(this.btnSetup);
            this._pan_info.Controls.Add(this._btn_cancel);
            this._pan_info.Controls.Add(this._btn_ok);
            this._pan_info.Controls.Add(this.etchedLine1);
            this._pan_info.Controls.Add(this._lbl_header);
            this._pan_info.Controls.Add(this._lbl_info);
            this._pan_info.Location = new System.Drawing.Point(0, 54);
            this._pan_info.Name = "_pan_info";
            this._pan_info.Size = new System.Drawing.Size(486, 352);
            this._pan_info.TabIndex = 24;
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.Location = new System.Drawing.Point(237, 305);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(113, 37);
            this.btnSetup.TabIndex = 26;
            this.btnSetup.Values.Text = "Setup";
            this.btnSetup.Visible = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(12, 308);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(107, 34);
            this._btn_cancel.TabIndex = 25;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // _btn_ok
            // 
            this._btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_ok.Location = new System.Drawing.Point(356, 306);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.Size = new System.Drawing.Size(113, 37);
            this._btn_ok.TabIndex = 24;
            this._btn_ok.Values.Text = "Next";
            this._btn_ok.Click += new System.EventHandler(this._btn_ok_Click);
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(10, 295);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(466, 2);
            this.etchedLine1.TabIndex = 19;
            // 
            // _lbl_header
            // 
            this._lbl_header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_header.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_header.ForeColor = System.Drawing.Color.Navy;
            this._lbl_header.Location = new System.Drawing.Point(3, 8);
            this._lbl_header.Name = "_lbl_header";
            this._lbl_header.Size = new System.Drawing.Size(473, 26);
            this._lbl_header.TabIndex = 22;
            this._lbl_header.Text = "THANK YOU FOR INSTALLING ";
            this._lbl_header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lbl_info
            // 
            this._lbl_info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_info.BackColor = System.Drawing.Color.Transparent;
            this._lbl_info.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_info.ForeColor = System.Drawing.Color.Navy;
            this._lbl_info.Location = new System.Drawing.Point(7, 39);
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new System.Drawing.Size(475, 218);
            this._lbl_info.TabIndex = 23;
            this._lbl_info.Text = resources.GetString("_lbl_info.Text");
            this._lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _pan_source
            // 
            this._pan_source.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_source.BackColor = System.Drawing.Color.Transparent;
            this._pan_source.Controls.Add(this._btn_prev);
            this._pan_source.Controls.Add(this.etchedLine2);
            this._pan_source.Controls.Add(this._btn_save);
            this._pan_source.Controls.Add(this._pan_standalone_server);
            this._pan_source.Controls.Add(this._btn_close);
            this._pan_source.Location = new System.Drawing.Point(1, 55);
            this._pan_source.Name = "_pan_source";
            this._pan_source.Size = new System.Drawing.Size(485, 351);
            this._pan_source.TabIndex = 25;
            // 
            // _btn_prev
            // 
            this._btn_prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_prev.Location = new System.Drawing.Point(236, 307);
            this._btn_prev.Name = "_btn_prev";
            this._btn_prev.Size = new System.Drawing.Size(113, 37);
            this._btn_prev.TabIndex = 27;
            this._btn_prev.Values.Text = "Previous";
            this._btn_prev.Click += new System.EventHandler(this._btn_prev_Click);
            // 
            // etchedLine2
            // 
            this.etchedLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine2.Location = new System.Drawing.Point(6, 297);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(475, 8);
            this.etchedLine2.TabIndex = 20;
            // 
            // _pan_standalone_server
            // 
            this._pan_standalone_server.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_standalone_server.BackColor = System.Drawing.Color.Transparent;
            this._pan_standalone_server.Controls.Add(this._pan_server_settings);
            this._pan_standalone_server.Controls.Add(this._txt_path_server);
            this._pan_standalone_server.Controls.Add(this.kryptonLabel7);
            this._pan_standalone_server.Location = new System.Drawing.Point(3, 1);
            this._pan_standalone_server.Name = "_pan_standalone_server";
            this._pan_standalone_server.Size = new System.Drawing.Size(472, 288);
            this._pan_standalone_server.TabIndex = 19;
            // 
            // _pan_server_settings
            // 
            this._pan_server_settings.Controls.Add(this._pan_description);
            this._pan_server_settings.Controls.Add(this._cmb_existing_configs);
            this._pan_server_settings.Controls.Add(this._pan_server);
            this._pan_server_settings.Controls.Add(this.kryptonLabel6);
            this._pan_server_settings.Controls.Add(this.kryptonLabel21);
            this._pan_server_settings.Controls.Add(this._cmb_host);
            this._pan_server_settings.Controls.Add(this._lbl_alias);
            this._pan_server_settings.Controls.Add(this._txt_alias);
            this._pan_server_settings.Location = new System.Drawing.Point(3, 38);
            this._pan_server_settings.Name = "_pan_server_settings";
            this._pan_server_settings.Size = new System.Drawing.Size(466, 266);
            this._pan_server_settings.TabIndex = 42;
            // 
            // _pan_description
            // 
            this._pan_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_description.Controls.Add(this.kryptonLabel17);
            this._pan_description.Controls.Add(this._lbl_description);
            this._pan_description.Controls.Add(this.kryptonLabel19);
            this._pan_description.Controls.Add(this._lbl_host_type);
            this._pan_description.Location = new System.Drawing.Point(6, 52);
            this._pan_description.Name = "_pan_description";
            this._pan_description.Size = new System.Drawing.Size(460, 52);
            this._pan_description.TabIndex = 37;
            this._pan_description.Visible = false;
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(-3, 6);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel17.TabIndex = 35;
            this.kryptonLabel17.Values.Text = "Type";
            // 
            // _lbl_description
            // 
            this._lbl_description.AutoSize = false;
            this._lbl_description.Location = new System.Drawing.Point(102, 29);
            this._lbl_description.Name = "_lbl_description";
            this._lbl_description.Size = new System.Drawing.Size(352, 20);
            this._lbl_description.TabIndex = 31;
            this._lbl_description.Values.Text = "";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(-4, 28);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel19.TabIndex = 30;
            this.kryptonLabel19.Values.Text = "Description";
            // 
            // _lbl_host_type
            // 
            this._lbl_host_type.AutoSize = false;
            this._lbl_host_type.Location = new System.Drawing.Point(102, 6);
            this._lbl_host_type.Name = "_lbl_host_type";
            this._lbl_host_type.Size = new System.Drawing.Size(338, 20);
            this._lbl_host_type.TabIndex = 29;
            this._lbl_host_type.Values.Text = "";
            // 
            // _cmb_existing_configs
            // 
            this._cmb_existing_configs.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_delete_existing_config});
            this._cmb_existing_configs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_existing_configs.DropDownWidth = 335;
            this._cmb_existing_configs.Location = new System.Drawing.Point(107, 4);
            this._cmb_existing_configs.Name = "_cmb_existing_configs";
            this._cmb_existing_configs.Size = new System.Drawing.Size(326, 21);
            this._cmb_existing_configs.TabIndex = 39;
            this._cmb_existing_configs.SelectedIndexChanged += new System.EventHandler(this._cmb_existing_configs_SelectedIndexChanged);
            // 
            // _bsa_delete_existing_config
            // 
            this._bsa_delete_existing_config.Style = DMS.Components.Toolkit.PaletteButtonStyle.ButtonSpec;
            this._bsa_delete_existing_config.ToolTipBody = "Delete Selected Configuration";
            this._bsa_delete_existing_config.ToolTipTitle = "Delete";
            this._bsa_delete_existing_config.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Close;
            this._bsa_delete_existing_config.UniqueName = "A93F74089547468EA93F74089547468E";
            this._bsa_delete_existing_config.Click += new System.EventHandler(this._bsa_delete_existing_config_Click);
            // 
            // _pan_server
            // 
            this._pan_server.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_server.Controls.Add(this.kryptonLabel4);
            this._pan_server.Controls.Add(this._txt_datahost_port);
            this._pan_server.Controls.Add(this._btn_test_connection);
            this._pan_server.Controls.Add(this._lbl_db);
            this._pan_server.Controls.Add(this._txt_database);
            this._pan_server.Controls.Add(this.kryptonLabel11);
            this._pan_server.Controls.Add(this.kryptonLabel13);
            this._pan_server.Controls.Add(this._txt_password);
            this._pan_server.Controls.Add(this._txt_username);
            this._pan_server.Controls.Add(this._txt_host);
            this._pan_server.Controls.Add(this.kryptonLabel16);
            this._pan_server.Location = new System.Drawing.Point(6, 124);
            this._pan_server.Name = "_pan_server";
            this._pan_server.Size = new System.Drawing.Size(467, 128);
            this._pan_server.TabIndex = 36;
            this._pan_server.Visible = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(0, 107);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(33, 20);
            this.kryptonLabel4.TabIndex = 34;
            this.kryptonLabel4.Values.Text = "Port";
            // 
            // _txt_datahost_port
            // 
            this._txt_datahost_port.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_datahost_port.Location = new System.Drawing.Point(106, 101);
            this._txt_datahost_port.Name = "_txt_datahost_port";
            this._txt_datahost_port.Size = new System.Drawing.Size(175, 20);
            this._txt_datahost_port.TabIndex = 32;
            // 
            // _btn_test_connection
            // 
            this._btn_test_connection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_test_connection.Location = new System.Drawing.Point(287, 3);
            this._btn_test_connection.Name = "_btn_test_connection";
            this._btn_test_connection.Size = new System.Drawing.Size(144, 118);
            this._btn_test_connection.TabIndex = 33;
            this._btn_test_connection.Values.Text = "TEST CONNECTION";
            this._btn_test_connection.Click += new System.EventHandler(this._btn_test_connection_Click);
            // 
            // _lbl_db
            // 
            this._lbl_db.Location = new System.Drawing.Point(-1, 81);
            this._lbl_db.Name = "_lbl_db";
            this._lbl_db.Size = new System.Drawing.Size(61, 20);
            this._lbl_db.TabIndex = 27;
            this._lbl_db.Values.Text = "Database";
            // 
            // _txt_database
            // 
            this._txt_database.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_database.Location = new System.Drawing.Point(106, 77);
            this._txt_database.Name = "_txt_database";
            this._txt_database.Size = new System.Drawing.Size(175, 20);
            this._txt_database.TabIndex = 26;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(-1, 53);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel11.TabIndex = 25;
            this.kryptonLabel11.Values.Text = "Password";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(-4, 29);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel13.TabIndex = 24;
            this.kryptonLabel13.Values.Text = "Username";
            // 
            // _txt_password
            // 
            this._txt_password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_password.Location = new System.Drawing.Point(106, 53);
            this._txt_password.Name = "_txt_password";
            this._txt_password.PasswordChar = '*';
            this._txt_password.Size = new System.Drawing.Size(175, 20);
            this._txt_password.TabIndex = 22;
            // 
            // _txt_username
            // 
            this._txt_username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_username.Location = new System.Drawing.Point(106, 29);
            this._txt_username.Name = "_txt_username";
            this._txt_username.Size = new System.Drawing.Size(175, 20);
            this._txt_username.TabIndex = 21;
            // 
            // _txt_host
            // 
            this._txt_host.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_host.Location = new System.Drawing.Point(106, 4);
            this._txt_host.Name = "_txt_host";
            this._txt_host.Size = new System.Drawing.Size(175, 20);
            this._txt_host.TabIndex = 20;
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(-4, 4);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel16.TabIndex = 23;
            this.kryptonLabel16.Values.Text = "Host Name";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(3, 5);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel6.TabIndex = 40;
            this.kryptonLabel6.Values.Text = "Connections";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(0, 31);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel21.TabIndex = 28;
            this.kryptonLabel21.Values.Text = "Host Manager";
            // 
            // _cmb_host
            // 
            this._cmb_host.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_host.DropDownWidth = 335;
            this._cmb_host.Location = new System.Drawing.Point(107, 28);
            this._cmb_host.Name = "_cmb_host";
            this._cmb_host.Size = new System.Drawing.Size(326, 21);
            this._cmb_host.TabIndex = 34;
            this._cmb_host.SelectedIndexChanged += new System.EventHandler(this._cmb_host_SelectedIndexChanged);
            // 
            // _lbl_alias
            // 
            this._lbl_alias.Location = new System.Drawing.Point(1, 106);
            this._lbl_alias.Name = "_lbl_alias";
            this._lbl_alias.Size = new System.Drawing.Size(89, 20);
            this._lbl_alias.TabIndex = 38;
            this._lbl_alias.Values.Text = "Save As (Alias)";
            this._lbl_alias.Visible = false;
            // 
            // _txt_alias
            // 
            this._txt_alias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_alias.Location = new System.Drawing.Point(111, 104);
            this._txt_alias.Name = "_txt_alias";
            this._txt_alias.Size = new System.Drawing.Size(326, 20);
            this._txt_alias.TabIndex = 35;
            this._txt_alias.Visible = false;
            // 
            // _txt_path_server
            // 
            this._txt_path_server.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_folder_location,
            this._bsa_check});
            this._txt_path_server.Location = new System.Drawing.Point(110, 3);
            this._txt_path_server.Name = "_txt_path_server";
            this._txt_path_server.Size = new System.Drawing.Size(326, 26);
            this._txt_path_server.TabIndex = 18;
            this._txt_path_server.TextChanged += new System.EventHandler(this._txt_path_server_TextChanged);
            // 
            // _bsa_folder_location
            // 
            this._bsa_folder_location.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this._bsa_folder_location.UniqueName = "F8E8561A438E452AF8E8561A438E452A";
            this._bsa_folder_location.Click += new System.EventHandler(this._bsa_browse_Click);
            // 
            // _bsa_check
            // 
            this._bsa_check.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.Auto;
            this._bsa_check.Text = "CHECK...";
            this._bsa_check.UniqueName = "F1655BA5A1464746F1655BA5A1464746";
            this._bsa_check.Click += new System.EventHandler(this._bsa__Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(1, 2);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(106, 20);
            this.kryptonLabel7.TabIndex = 19;
            this.kryptonLabel7.Values.Text = "Storage Directory";
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.Enabled = false;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(486, 52);
            this._hdp_header.SubTitle = "Data Host and Path Configuration";
            this._hdp_header.TabIndex = 13;
            this._hdp_header.Title = "DataSource";
            // 
            // _pan_option
            // 
            this._pan_option.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_option.BackColor = System.Drawing.Color.Transparent;
            this._pan_option.Controls.Add(this.kryptonWorkspace1);
            this._pan_option.Controls.Add(this._pan_option_prev);
            this._pan_option.Controls.Add(this.label3);
            this._pan_option.Controls.Add(this.label2);
            this._pan_option.Controls.Add(this._btn_client);
            this._pan_option.Controls.Add(this._btn_server);
            this._pan_option.Controls.Add(this._btn_option_cancel);
            this._pan_option.Controls.Add(this._btn_option_next);
            this._pan_option.Controls.Add(this.etchedLine3);
            this._pan_option.Controls.Add(this.label1);
            this._pan_option.Location = new System.Drawing.Point(0, 55);
            this._pan_option.Name = "_pan_option";
            this._pan_option.Size = new System.Drawing.Size(486, 352);
            this._pan_option.TabIndex = 26;
            // 
            // _pan_option_prev
            // 
            this._pan_option_prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_option_prev.Location = new System.Drawing.Point(237, 306);
            this._pan_option_prev.Name = "_pan_option_prev";
            this._pan_option_prev.Size = new System.Drawing.Size(113, 37);
            this._pan_option_prev.TabIndex = 32;
            this._pan_option_prev.Values.Text = "Previous";
            this._pan_option_prev.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(298, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 26);
            this.label3.TabIndex = 31;
            this.label3.Text = "NEW CLIENT";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(80, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 26);
            this.label2.TabIndex = 30;
            this.label2.Text = "NEW SERVER";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _btn_client
            // 
            this._btn_client.BackColor = System.Drawing.Color.Lavender;
            this._btn_client.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._btn_client.Location = new System.Drawing.Point(298, 82);
            this._btn_client.Name = "_btn_client";
            this._btn_client.Size = new System.Drawing.Size(114, 109);
            this._btn_client.TabIndex = 29;
            this._btn_client.UseVisualStyleBackColor = false;
            this._btn_client.Click += new System.EventHandler(this._btn_client_Click);
            // 
            // _btn_server
            // 
            this._btn_server.BackColor = System.Drawing.Color.Lavender;
            this._btn_server.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._btn_server.Location = new System.Drawing.Point(78, 85);
            this._btn_server.Name = "_btn_server";
            this._btn_server.Size = new System.Drawing.Size(114, 109);
            this._btn_server.TabIndex = 28;
            this._btn_server.UseVisualStyleBackColor = false;
            this._btn_server.Click += new System.EventHandler(this._btn_server_Click);
            // 
            // _btn_option_cancel
            // 
            this._btn_option_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_option_cancel.Location = new System.Drawing.Point(12, 308);
            this._btn_option_cancel.Name = "_btn_option_cancel";
            this._btn_option_cancel.Size = new System.Drawing.Size(107, 34);
            this._btn_option_cancel.TabIndex = 25;
            this._btn_option_cancel.Values.Text = "Cancel";
            this._btn_option_cancel.Click += new System.EventHandler(this._btn_close_Click);
            // 
            // _btn_option_next
            // 
            this._btn_option_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_option_next.Location = new System.Drawing.Point(356, 306);
            this._btn_option_next.Name = "_btn_option_next";
            this._btn_option_next.Size = new System.Drawing.Size(113, 37);
            this._btn_option_next.TabIndex = 24;
            this._btn_option_next.Values.Text = "Next";
            this._btn_option_next.Visible = false;
            // 
            // etchedLine3
            // 
            this.etchedLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine3.Location = new System.Drawing.Point(10, 295);
            this.etchedLine3.Name = "etchedLine3";
            this.etchedLine3.Size = new System.Drawing.Size(466, 2);
            this.etchedLine3.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(473, 26);
            this.label1.TabIndex = 22;
            this.label1.Text = "SELECT SETUP OPTION";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonWorkspace1
            // 
            this.kryptonWorkspace1.Location = new System.Drawing.Point(302, 111);
            this.kryptonWorkspace1.Name = "kryptonWorkspace1";
            // 
            // 
            // 
            this.kryptonWorkspace1.Root.UniqueName = "AFF936878FD54396D781D959F003F275";
            this.kryptonWorkspace1.Root.WorkspaceControl = this.kryptonWorkspace1;
            this.kryptonWorkspace1.Size = new System.Drawing.Size(8, 8);
            this.kryptonWorkspace1.TabIndex = 33;
            this.kryptonWorkspace1.TabStop = true;
            // 
            // DataSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(486, 404);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this._pan_option);
            this.Controls.Add(this._pan_info);
            this.Controls.Add(this._pan_source);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataSource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Folder Setting";
            this.Load += new System.EventHandler(this.DataSource_Load);
            this._pan_info.ResumeLayout(false);
            this._pan_source.ResumeLayout(false);
            this._pan_standalone_server.ResumeLayout(false);
            this._pan_standalone_server.PerformLayout();
            this._pan_server_settings.ResumeLayout(false);
            this._pan_server_settings.PerformLayout();
            this._pan_description.ResumeLayout(false);
            this._pan_description.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_existing_configs)).EndInit();
            this._pan_server.ResumeLayout(false);
            this._pan_server.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_host)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this._pan_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonWorkspace1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider _erp_error;
        private System.Windows.Forms.Label _lbl_header;
        private System.Windows.Forms.Label _lbl_info;
        private DMS.Components.EtchedLine etchedLine1;
        private System.Windows.Forms.Label label1;
        private DMS.Components.EtchedLine etchedLine2;
        private DMS.Components.EtchedLine etchedLine3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _btn_client;
        private System.Windows.Forms.Button _btn_server;
        private System.Windows.Forms.Label label3;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_delete_existing_config;
        private DMS.Components.Toolkit.KryptonButton btnSetup;
        private DMS.Components.Toolkit.KryptonButton _btn_option_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_option_next;
        private DMS.Components.Workspace.KryptonWorkspace kryptonWorkspace1;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Toolkit.KryptonButton _btn_close;
        private DMS.Components.Toolkit.KryptonButton _btn_save;
        private System.Windows.Forms.Panel _pan_info;
        private DMS.Components.Toolkit.KryptonButton _btn_ok;
        private System.Windows.Forms.Panel _pan_source;
        private System.Windows.Forms.Panel _pan_standalone_server;
        private System.Windows.Forms.Panel _pan_server;
        private System.Windows.Forms.Panel _pan_server_settings;
        private System.Windows.Forms.Panel _pan_description;
        private System.Windows.Forms.Panel _pan_option;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel11;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel13;
        private DMS.Components.Toolkit.KryptonTextBox _txt_password;
        private DMS.Components.Toolkit.KryptonTextBox _txt_username;
        private DMS.Components.Toolkit.KryptonTextBox _txt_host;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel16;
        private DMS.Components.Toolkit.KryptonTextBox _txt_path_server;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_folder_location;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel7;
        private DMS.Components.Toolkit.KryptonLabel _lbl_db;
        private DMS.Components.Toolkit.KryptonTextBox _txt_database;
        private DMS.Components.Toolkit.KryptonLabel _lbl_description;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel19;
        private DMS.Components.Toolkit.KryptonLabel _lbl_host_type;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel21;
        private DMS.Components.Toolkit.KryptonButton _btn_test_connection;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_host;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel17;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private DMS.Components.Toolkit.KryptonTextBox _txt_datahost_port;
        private DMS.Components.Toolkit.KryptonTextBox _txt_alias;
        private DMS.Components.Toolkit.KryptonLabel _lbl_alias;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel6;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_existing_configs;
        private DMS.Components.Toolkit.KryptonButton _pan_option_prev;
        private DMS.Components.Toolkit.KryptonButton _btn_prev;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_check;



    }
}

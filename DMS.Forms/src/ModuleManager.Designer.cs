namespace DMS.Forms
{
    public partial class ModuleManager
    {
        private System.Windows.Forms.ListView _lvw_modules;
        private System.Windows.Forms.ColumnHeader _col_feature;
        private System.Windows.Forms.ColumnHeader _col_type;
        private DMS.Components.EtchedLine etchedLine1;
        private DMS.Components.Toolkit.KryptonButton _btn_close;
        private DMS.Components.Toolkit.KryptonButton _btn_request_tool;
        private DMS.Components.Toolkit.KryptonButton _btn_update_tools;
        private DMS.Components.Toolkit.KryptonLabel _lbl_modules;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.ToolStripStatusLabel _tsp_progress;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_record_count;
        private System.Windows.Forms.Panel _pan_install;
        private DMS.Components.Toolkit.KryptonButton _btn_install_tool;
        private System.Windows.Forms.Panel _pan_view;
        private System.Windows.Forms.Panel _pan_base;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_file;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_download;
        private System.Windows.Forms.Panel _pan_file;
        private System.Windows.Forms.Panel _pan_download;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private DMS.Components.Toolkit.KryptonTextBox _txt_activation_key;
        private System.Windows.Forms.ListView _lvw_module;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonTextBox _txt_module_name;
        private DMS.Components.Toolkit.KryptonTextBox kryptonTextBox4;
        private DMS.Components.Toolkit.KryptonButton _btn_activate;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.ButtonSpecAny _btn_;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DMS.Components.HeaderPanel _hdp_header;
        private System.Windows.Forms.Label _lbl_incompatible;
        private System.Windows.Forms.Timer _tmr_blink;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lvw_modules = new System.Windows.Forms.ListView();
            this._col_feature = new System.Windows.Forms.ColumnHeader();
            this._col_type = new System.Windows.Forms.ColumnHeader();
            this._btn_close = new DMS.Components.Toolkit.KryptonButton();
            this._btn_request_tool = new DMS.Components.Toolkit.KryptonButton();
            this._btn_update_tools = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_modules = new DMS.Components.Toolkit.KryptonLabel();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_record_count = new System.Windows.Forms.ToolStripStatusLabel();
            this._pan_install = new System.Windows.Forms.Panel();
            this._lvw_module = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._btn_activate = new DMS.Components.Toolkit.KryptonButton();
            this._rad_download = new DMS.Components.Toolkit.KryptonRadioButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_activation_key = new DMS.Components.Toolkit.KryptonTextBox();
            this._rad_file = new DMS.Components.Toolkit.KryptonRadioButton();
            this._pan_file = new System.Windows.Forms.Panel();
            this._lbl_incompatible = new System.Windows.Forms.Label();
            this._txt_module_name = new DMS.Components.Toolkit.KryptonTextBox();
            this._btn_ = new DMS.Components.Toolkit.ButtonSpecAny();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._pan_download = new System.Windows.Forms.Panel();
            this._btn_install_tool = new DMS.Components.Toolkit.KryptonButton();
            this._pan_view = new System.Windows.Forms.Panel();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._pan_base = new System.Windows.Forms.Panel();
            this.kryptonTextBox4 = new DMS.Components.Toolkit.KryptonTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._tmr_blink = new System.Windows.Forms.Timer(this.components);
            this._sts_status.SuspendLayout();
            this._pan_install.SuspendLayout();
            this._pan_file.SuspendLayout();
            this._pan_view.SuspendLayout();
            this._pan_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // _lvw_modules
            // 
            this._lvw_modules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_modules.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_modules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._col_feature,
            this._col_type});
            this._lvw_modules.FullRowSelect = true;
            this._lvw_modules.Location = new System.Drawing.Point(6, 24);
            this._lvw_modules.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_modules.Name = "_lvw_modules";
            this._lvw_modules.Size = new System.Drawing.Size(381, 250);
            this._lvw_modules.TabIndex = 50;
            this._lvw_modules.UseCompatibleStateImageBehavior = false;
            this._lvw_modules.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LvwModulesItemSelectionChanged);
            // 
            // _btn_close
            // 
            this._btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_close.Location = new System.Drawing.Point(301, 285);
            this._btn_close.Margin = new System.Windows.Forms.Padding(2);
            this._btn_close.Name = "_btn_close";
            this._btn_close.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_close.Size = new System.Drawing.Size(86, 29);
            this._btn_close.TabIndex = 51;
            this._btn_close.Values.Text = "Close";
            this._btn_close.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // _btn_request_tool
            // 
            this._btn_request_tool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_request_tool.Location = new System.Drawing.Point(119, 285);
            this._btn_request_tool.Margin = new System.Windows.Forms.Padding(2);
            this._btn_request_tool.Name = "_btn_request_tool";
            this._btn_request_tool.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_request_tool.Size = new System.Drawing.Size(86, 29);
            this._btn_request_tool.TabIndex = 52;
            this._btn_request_tool.Values.Text = "Request Tool";
            this._btn_request_tool.Visible = false;
            // 
            // _btn_update_tools
            // 
            this._btn_update_tools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_update_tools.Location = new System.Drawing.Point(209, 285);
            this._btn_update_tools.Margin = new System.Windows.Forms.Padding(2);
            this._btn_update_tools.Name = "_btn_update_tools";
            this._btn_update_tools.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_update_tools.Size = new System.Drawing.Size(86, 29);
            this._btn_update_tools.TabIndex = 53;
            this._btn_update_tools.Values.Text = "Update Tools";
            this._btn_update_tools.Visible = false;
            // 
            // _lbl_modules
            // 
            this._lbl_modules.Location = new System.Drawing.Point(0, 0);
            this._lbl_modules.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_modules.Name = "_lbl_modules";
            this._lbl_modules.Size = new System.Drawing.Size(83, 20);
            this._lbl_modules.TabIndex = 54;
            this._lbl_modules.Values.Text = "Loaded Tools";
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status,
            this._tsp_progress,
            this._tsl_record_count});
            this._sts_status.Location = new System.Drawing.Point(0, 378);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(395, 25);
            this._sts_status.TabIndex = 89;
            this._sts_status.Text = "statusStrip1";
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(273, 20);
            this._tsl_status.Spring = true;
            this._tsl_status.Text = "Compatible Modules";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(0, 20);
            this._tsp_progress.ToolTipText = "Import Progress";
            this._tsp_progress.Visible = false;
            // 
            // _tsl_record_count
            // 
            this._tsl_record_count.Name = "_tsl_record_count";
            this._tsl_record_count.Size = new System.Drawing.Size(110, 15);
            this._tsl_record_count.Text = "Modules Loaded : 0";
            // 
            // _pan_install
            // 
            this._pan_install.Controls.Add(this._lvw_module);
            this._pan_install.Controls.Add(this._btn_activate);
            this._pan_install.Controls.Add(this._rad_download);
            this._pan_install.Controls.Add(this._btn_cancel);
            this._pan_install.Controls.Add(this.kryptonLabel1);
            this._pan_install.Controls.Add(this._txt_activation_key);
            this._pan_install.Controls.Add(this._rad_file);
            this._pan_install.Controls.Add(this._pan_file);
            this._pan_install.Controls.Add(this._pan_download);
            this._pan_install.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_install.Location = new System.Drawing.Point(0, 0);
            this._pan_install.Name = "_pan_install";
            this._pan_install.Size = new System.Drawing.Size(395, 347);
            this._pan_install.TabIndex = 90;
            // 
            // _lvw_module
            // 
            this._lvw_module.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_module.Location = new System.Drawing.Point(10, 85);
            this._lvw_module.Name = "_lvw_module";
            this._lvw_module.Size = new System.Drawing.Size(371, 131);
            this._lvw_module.TabIndex = 3;
            this._lvw_module.UseCompatibleStateImageBehavior = false;
            // 
            // _btn_activate
            // 
            this._btn_activate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_activate.Location = new System.Drawing.Point(204, 285);
            this._btn_activate.Margin = new System.Windows.Forms.Padding(2);
            this._btn_activate.Name = "_btn_activate";
            this._btn_activate.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_activate.Size = new System.Drawing.Size(86, 29);
            this._btn_activate.TabIndex = 55;
            this._btn_activate.Values.Text = "Activate";
            this._btn_activate.Click += new System.EventHandler(this.BtnActivateClick);
            // 
            // _rad_download
            // 
            this._rad_download.Enabled = false;
            this._rad_download.Location = new System.Drawing.Point(226, 4);
            this._rad_download.Name = "_rad_download";
            this._rad_download.Size = new System.Drawing.Size(157, 20);
            this._rad_download.TabIndex = 0;
            this._rad_download.Values.Text = "Download From Website";
            this._rad_download.CheckedChanged += new System.EventHandler(this.RadDownloadCheckedChanged);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(296, 285);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_cancel.Size = new System.Drawing.Size(86, 29);
            this._btn_cancel.TabIndex = 54;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 233);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel1.TabIndex = 5;
            this.kryptonLabel1.Values.Text = "Activation Key";
            // 
            // _txt_activation_key
            // 
            this._txt_activation_key.Location = new System.Drawing.Point(10, 259);
            this._txt_activation_key.Name = "_txt_activation_key";
            this._txt_activation_key.Size = new System.Drawing.Size(371, 20);
            this._txt_activation_key.TabIndex = 4;
            this._txt_activation_key.TextChanged += new System.EventHandler(this.TxtActivationKeyTextChanged);
            // 
            // _rad_file
            // 
            this._rad_file.Checked = true;
            this._rad_file.Location = new System.Drawing.Point(14, 4);
            this._rad_file.Name = "_rad_file";
            this._rad_file.Size = new System.Drawing.Size(140, 20);
            this._rad_file.TabIndex = 1;
            this._rad_file.Values.Text = "Locate on File System";
            this._rad_file.CheckedChanged += new System.EventHandler(this.RadFileCheckedChanged);
            // 
            // _pan_file
            // 
            this._pan_file.Controls.Add(this._lbl_incompatible);
            this._pan_file.Controls.Add(this._txt_module_name);
            this._pan_file.Controls.Add(this.kryptonLabel2);
            this._pan_file.Location = new System.Drawing.Point(11, 26);
            this._pan_file.Name = "_pan_file";
            this._pan_file.Size = new System.Drawing.Size(375, 53);
            this._pan_file.TabIndex = 7;
            // 
            // _lbl_incompatible
            // 
            this._lbl_incompatible.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_incompatible.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._lbl_incompatible.Location = new System.Drawing.Point(-2, 4);
            this._lbl_incompatible.Name = "_lbl_incompatible";
            this._lbl_incompatible.Size = new System.Drawing.Size(377, 23);
            this._lbl_incompatible.TabIndex = 56;
            this._lbl_incompatible.Text = "Module Not Compatible With This Product !!!";
            this._lbl_incompatible.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lbl_incompatible.Visible = false;
            // 
            // _txt_module_name
            // 
            this._txt_module_name.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._btn_});
            this._txt_module_name.Location = new System.Drawing.Point(0, 32);
            this._txt_module_name.Name = "_txt_module_name";
            this._txt_module_name.Size = new System.Drawing.Size(371, 21);
            this._txt_module_name.TabIndex = 5;
            // 
            // _btn_
            // 
            this._btn_.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._btn_.ToolTipStyle = DMS.Components.Toolkit.LabelStyle.ToolTip;
            this._btn_.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.ArrowDown;
            this._btn_.UniqueName = "07834BDAB5EC4B6507834BDAB5EC4B65";
            this._btn_.Click += new System.EventHandler(this.BtnClick);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(-4, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel2.TabIndex = 7;
            this.kryptonLabel2.Values.Text = "Select File";
            // 
            // _pan_download
            // 
            this._pan_download.Location = new System.Drawing.Point(9, 26);
            this._pan_download.Name = "_pan_download";
            this._pan_download.Size = new System.Drawing.Size(377, 53);
            this._pan_download.TabIndex = 6;
            // 
            // _btn_install_tool
            // 
            this._btn_install_tool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_install_tool.Location = new System.Drawing.Point(6, 285);
            this._btn_install_tool.Margin = new System.Windows.Forms.Padding(2);
            this._btn_install_tool.Name = "_btn_install_tool";
            this._btn_install_tool.PaletteMode = DMS.Components.Toolkit.PaletteMode.Office2007Blue;
            this._btn_install_tool.Size = new System.Drawing.Size(109, 29);
            this._btn_install_tool.TabIndex = 54;
            this._btn_install_tool.Values.Text = "Install Module";
            this._btn_install_tool.Click += new System.EventHandler(this.BtnInstallToolClick);
            // 
            // _pan_view
            // 
            this._pan_view.Controls.Add(this._btn_install_tool);
            this._pan_view.Controls.Add(this._btn_update_tools);
            this._pan_view.Controls.Add(this._lbl_modules);
            this._pan_view.Controls.Add(this.etchedLine1);
            this._pan_view.Controls.Add(this._btn_request_tool);
            this._pan_view.Controls.Add(this._btn_close);
            this._pan_view.Controls.Add(this._lvw_modules);
            this._pan_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_view.Location = new System.Drawing.Point(0, 0);
            this._pan_view.Name = "_pan_view";
            this._pan_view.Size = new System.Drawing.Size(395, 347);
            this._pan_view.TabIndex = 55;
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(-4, 0);
            this.etchedLine1.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(397, 16);
            this.etchedLine1.TabIndex = 49;
            // 
            // _pan_base
            // 
            this._pan_base.Controls.Add(this._pan_view);
            this._pan_base.Controls.Add(this._pan_install);
            this._pan_base.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_base.Location = new System.Drawing.Point(0, 56);
            this._pan_base.Name = "_pan_base";
            this._pan_base.Size = new System.Drawing.Size(395, 347);
            this._pan_base.TabIndex = 91;
            // 
            // kryptonTextBox4
            // 
            this.kryptonTextBox4.Location = new System.Drawing.Point(12, 238);
            this.kryptonTextBox4.Name = "kryptonTextBox4";
            this.kryptonTextBox4.Size = new System.Drawing.Size(371, 17);
            this.kryptonTextBox4.TabIndex = 4;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Margin = new System.Windows.Forms.Padding(2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(395, 56);
            this._hdp_header.SubTitle = "Other useful tools pluggable into DMS";
            this._hdp_header.TabIndex = 92;
            this._hdp_header.Title = "Module Manager";
            // 
            // _tmr_blink
            // 
            this._tmr_blink.Interval = 700;
            this._tmr_blink.Tick += new System.EventHandler(this.TmrBlinkTick);
            // 
            // ModuleManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(395, 403);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._pan_base);
            this.Controls.Add(this._hdp_header);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModuleManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Module Manager";
            this.Load += new System.EventHandler(this.ModuleManagerLoad);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this._pan_install.ResumeLayout(false);
            this._pan_install.PerformLayout();
            this._pan_file.ResumeLayout(false);
            this._pan_file.PerformLayout();
            this._pan_view.ResumeLayout(false);
            this._pan_view.PerformLayout();
            this._pan_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

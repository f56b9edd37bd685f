namespace DMS.Forms
{
    partial class Backup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_backup = new DMS.Components.Toolkit.KryptonButton();
            this._cmb_select_media = new DMS.Components.Toolkit.KryptonComboBox();
            this._grp_media = new System.Windows.Forms.GroupBox();
            this._txt_path = new DMS.Components.Toolkit.KryptonTextBox();
            this._bsa_path = new DMS.Components.Toolkit.ButtonSpecAny();
            this._lvw_cabinet_list = new System.Windows.Forms.ListView();
            this._col_cabinet_name = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_description = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_inuse = new System.Windows.Forms.ColumnHeader();
            this._lbl_cabinet_count = new System.Windows.Forms.Label();
            this._lbl_no_cabinets = new System.Windows.Forms.Label();
            this._lbl_data_size = new System.Windows.Forms.Label();
            this._lbl_staus = new System.Windows.Forms.Label();
            this._tmr_elapsed = new System.Windows.Forms.Timer(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
            this._tsl_elapsed = new System.Windows.Forms.ToolStripStatusLabel();
            this._chk_select_all = new DMS.Components.Toolkit.KryptonCheckBox();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._erp_error = new System.Windows.Forms.ErrorProvider(this.components);
            this._grp_media.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "Select Cabinet(s) To Backup";
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel.Location = new System.Drawing.Point(361, 289);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_cancel.Size = new System.Drawing.Size(98, 36);
            this._btn_cancel.TabIndex = 103;
            this._btn_cancel.Text = "Cancel";
            this._btn_cancel.Values.ExtraText = "";
            this._btn_cancel.Values.Image = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_backup
            // 
            this._btn_backup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_backup.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_backup.Location = new System.Drawing.Point(257, 289);
            this._btn_backup.Name = "_btn_backup";
            this._btn_backup.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_backup.Size = new System.Drawing.Size(98, 36);
            this._btn_backup.TabIndex = 102;
            this._btn_backup.Text = "Backup";
            this._btn_backup.Values.ExtraText = "";
            this._btn_backup.Values.Image = null;
            this._btn_backup.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_backup.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_backup.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_backup.Values.Text = "Backup";
            this._btn_backup.Click += new System.EventHandler(this._btn_backup_Click);
            // 
            // _cmb_select_media
            // 
            this._cmb_select_media.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_select_media.DropBackStyle = DMS.Components.Toolkit.PaletteBackStyle.ControlClient;
            this._cmb_select_media.DropButtonStyle = DMS.Components.Toolkit.ButtonStyle.InputControl;
            this._cmb_select_media.DropDownWidth = 495;
            this._cmb_select_media.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._cmb_select_media.ItemStyle = DMS.Components.Toolkit.ButtonStyle.ListItem;
            this._cmb_select_media.Location = new System.Drawing.Point(9, 22);
            this._cmb_select_media.Name = "_cmb_select_media";
            this._cmb_select_media.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._cmb_select_media.Size = new System.Drawing.Size(436, 21);
            this._cmb_select_media.TabIndex = 108;
            this._cmb_select_media.SelectedIndexChanged += new System.EventHandler(this._cmb_select_media_SelectedIndexChanged);
            // 
            // _grp_media
            // 
            this._grp_media.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._grp_media.Controls.Add(this._txt_path);
            this._grp_media.Controls.Add(this._cmb_select_media);
            this._grp_media.Enabled = false;
            this._grp_media.Location = new System.Drawing.Point(6, 176);
            this._grp_media.Name = "_grp_media";
            this._grp_media.Size = new System.Drawing.Size(453, 75);
            this._grp_media.TabIndex = 109;
            this._grp_media.TabStop = false;
            this._grp_media.Text = "Select Backup Media";
            // 
            // _txt_path
            // 
            this._txt_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_path.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_path});
            this._txt_path.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_path.Location = new System.Drawing.Point(9, 49);
            this._txt_path.Name = "_txt_path";
            this._txt_path.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._txt_path.Size = new System.Drawing.Size(436, 20);
            this._txt_path.TabIndex = 1;
            this._txt_path.Visible = false;
            // 
            // _bsa_path
            // 
            this._bsa_path.Edge = DMS.Components.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this._bsa_path.ExtraText = "";
            this._bsa_path.Image = null;
            this._bsa_path.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.FixedBottom;
            this._bsa_path.Text = "";
            this._bsa_path.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this._bsa_path.UniqueName = "7578C325B34A4E227578C325B34A4E22";
            this._bsa_path.Click += new System.EventHandler(this._bsa_path_Click);
            // 
            // _lvw_cabinet_list
            // 
            this._lvw_cabinet_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_cabinet_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_cabinet_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._col_cabinet_name,
            this._col_cabinet_description,
            this._col_cabinet_inuse});
            this._lvw_cabinet_list.FullRowSelect = true;
            this._lvw_cabinet_list.Location = new System.Drawing.Point(6, 38);
            this._lvw_cabinet_list.Name = "_lvw_cabinet_list";
            this._lvw_cabinet_list.Size = new System.Drawing.Size(453, 110);
            this._lvw_cabinet_list.TabIndex = 111;
            this._lvw_cabinet_list.UseCompatibleStateImageBehavior = false;
            this._lvw_cabinet_list.View = System.Windows.Forms.View.Details;
            this._lvw_cabinet_list.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this._lvw_cabinet_list_ItemChecked);
            this._lvw_cabinet_list.SelectedIndexChanged += new System.EventHandler(this._lvw_cabinet_list_SelectedIndexChanged);
            // 
            // _col_cabinet_name
            // 
            this._col_cabinet_name.Text = "Display Name";
            this._col_cabinet_name.Width = 165;
            // 
            // _col_cabinet_description
            // 
            this._col_cabinet_description.Text = "Description";
            this._col_cabinet_description.Width = 217;
            // 
            // _col_cabinet_inuse
            // 
            this._col_cabinet_inuse.Text = "In Use";
            this._col_cabinet_inuse.Width = 50;
            // 
            // _lbl_cabinet_count
            // 
            this._lbl_cabinet_count.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_cabinet_count.BackColor = System.Drawing.Color.Transparent;
            this._lbl_cabinet_count.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_count.Location = new System.Drawing.Point(118, 154);
            this._lbl_cabinet_count.Name = "_lbl_cabinet_count";
            this._lbl_cabinet_count.Size = new System.Drawing.Size(166, 17);
            this._lbl_cabinet_count.TabIndex = 113;
            this._lbl_cabinet_count.Text = "0 Cabinets In List";
            this._lbl_cabinet_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _lbl_no_cabinets
            // 
            this._lbl_no_cabinets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_no_cabinets.AutoSize = true;
            this._lbl_no_cabinets.BackColor = System.Drawing.Color.White;
            this._lbl_no_cabinets.ForeColor = System.Drawing.Color.Navy;
            this._lbl_no_cabinets.Location = new System.Drawing.Point(154, 100);
            this._lbl_no_cabinets.Name = "_lbl_no_cabinets";
            this._lbl_no_cabinets.Size = new System.Drawing.Size(122, 15);
            this._lbl_no_cabinets.TabIndex = 112;
            this._lbl_no_cabinets.Text = "There are no Cabinets";
            // 
            // _lbl_data_size
            // 
            this._lbl_data_size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_data_size.Location = new System.Drawing.Point(290, 154);
            this._lbl_data_size.Name = "_lbl_data_size";
            this._lbl_data_size.Size = new System.Drawing.Size(172, 17);
            this._lbl_data_size.TabIndex = 114;
            this._lbl_data_size.Text = "0 Bytes";
            this._lbl_data_size.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _lbl_staus
            // 
            this._lbl_staus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_staus.Location = new System.Drawing.Point(8, 254);
            this._lbl_staus.Name = "_lbl_staus";
            this._lbl_staus.Size = new System.Drawing.Size(451, 32);
            this._lbl_staus.TabIndex = 116;
            this._lbl_staus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _tmr_elapsed
            // 
            this._tmr_elapsed.Interval = 1000;
            this._tmr_elapsed.Tick += new System.EventHandler(this._tmr_elapsed_Tick);
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status,
            this._tsp_progress,
            this._tsl_elapsed});
            this._sts_status.Location = new System.Drawing.Point(0, 384);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(465, 25);
            this._sts_status.TabIndex = 117;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 20);
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(200, 20);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(100, 19);
            this._tsp_progress.ToolTipText = "Import Progress";
            this._tsp_progress.Visible = false;
            // 
            // _tsl_elapsed
            // 
            this._tsl_elapsed.Name = "_tsl_elapsed";
            this._tsl_elapsed.Size = new System.Drawing.Size(250, 20);
            this._tsl_elapsed.Spring = true;
            this._tsl_elapsed.Text = "00:00:00";
            this._tsl_elapsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _chk_select_all
            // 
            this._chk_select_all.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this._chk_select_all.Location = new System.Drawing.Point(6, 153);
            this._chk_select_all.Name = "_chk_select_all";
            this._chk_select_all.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._chk_select_all.Size = new System.Drawing.Size(73, 20);
            this._chk_select_all.TabIndex = 118;
            this._chk_select_all.Text = "Select All";
            this._chk_select_all.Values.ExtraText = "";
            this._chk_select_all.Values.Image = null;
            this._chk_select_all.Values.Text = "Select All";
            this._chk_select_all.CheckedChanged += new System.EventHandler(this._chk_select_all_CheckedChanged);
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.DisplayTheme = DMS.Components.HeaderPanel.Theme.Default;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(465, 52);
            this._hdp_header.SubTitle = "Backup Data in DMS Cabinets";
            this._hdp_header.TabIndex = 13;
            this._hdp_header.Title = "Cabinet Backup";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._chk_select_all);
            this.panel1.Controls.Add(this._lbl_staus);
            this.panel1.Controls.Add(this._lbl_data_size);
            this.panel1.Controls.Add(this._lbl_cabinet_count);
            this.panel1.Controls.Add(this._lbl_no_cabinets);
            this.panel1.Controls.Add(this._lvw_cabinet_list);
            this.panel1.Controls.Add(this._grp_media);
            this.panel1.Controls.Add(this._btn_cancel);
            this.panel1.Controls.Add(this._btn_backup);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(465, 332);
            this.panel1.TabIndex = 119;
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // Backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(465, 409);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Backup";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cabinet Backup Management";
            this.Load += new System.EventHandler(this.Backup_Load);
            this.Resize += new System.EventHandler(this.Backup_Resize);
            this._grp_media.ResumeLayout(false);
            this._grp_media.PerformLayout();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private System.Windows.Forms.Label label1;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_backup;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_select_media;
        private System.Windows.Forms.GroupBox _grp_media;
        private System.Windows.Forms.ListView _lvw_cabinet_list;
        private System.Windows.Forms.ColumnHeader _col_cabinet_name;
        private System.Windows.Forms.ColumnHeader _col_cabinet_description;
        private System.Windows.Forms.ColumnHeader _col_cabinet_inuse;
        private System.Windows.Forms.Label _lbl_cabinet_count;
        private System.Windows.Forms.Label _lbl_no_cabinets;
        private DMS.Components.Toolkit.KryptonTextBox _txt_path;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_path;
        private System.Windows.Forms.Label _lbl_data_size;
        private System.Windows.Forms.Label _lbl_staus;
        private System.Windows.Forms.Timer _tmr_elapsed;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_elapsed;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_select_all;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ErrorProvider _erp_error;
    }
}

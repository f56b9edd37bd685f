namespace DMS.Forms
{
    partial class PocketBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::DMS.Forms.PocketBackup));
            this._pan_pocket_backup = new global::System.Windows.Forms.Panel();
            this._btn_cancel = new global::DMS.Components.Toolkit.KryptonButton();
            this._lbl_header = new global::System.Windows.Forms.Label();
            this._btn_next = new global::DMS.Components.Toolkit.KryptonButton();
            this._lbl_info = new global::System.Windows.Forms.Label();
            this._hdp_header = new global::DMS.Components.HeaderPanel(this.components);
            this._pan_backup_folder = new global::System.Windows.Forms.Panel();
            this.label1 = new global::System.Windows.Forms.Label();
            this._txt_backup_name = new global::DMS.Components.Toolkit.KryptonTextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this._lbl_backup_now = new global::System.Windows.Forms.Label();
            this._lbl_computer_name = new global::System.Windows.Forms.Label();
            this._txt_path = new global::DMS.Components.Toolkit.KryptonTextBox();
            this._bsa_path = new global::DMS.Components.Toolkit.ButtonSpecAny();
            this._btn_cancel_1 = new global::DMS.Components.Toolkit.KryptonButton();
            this._btn_ok = new global::DMS.Components.Toolkit.KryptonButton();
            this._lbl_backup_folder_header = new global::System.Windows.Forms.Label();
            this._sts_status = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new global::System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new global::System.Windows.Forms.ToolStripProgressBar();
            this._tsl_elapsed = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this._pan_pocket_backup.SuspendLayout();
            this._pan_backup_folder.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pan_pocket_backup
            // 
            this._pan_pocket_backup.Controls.Add(this._btn_cancel);
            this._pan_pocket_backup.Controls.Add(this._lbl_header);
            this._pan_pocket_backup.Controls.Add(this._btn_next);
            this._pan_pocket_backup.Controls.Add(this._lbl_info);
            this._pan_pocket_backup.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this._pan_pocket_backup.Location = new global::System.Drawing.Point(0, 0);
            this._pan_pocket_backup.Name = "_pan_pocket_backup";
            this._pan_pocket_backup.Size = new global::System.Drawing.Size(375, 242);
            this._pan_pocket_backup.TabIndex = 124;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this._btn_cancel.Location = new global::System.Drawing.Point(258, 193);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new global::System.Drawing.Size(105, 29);
            this._btn_cancel.TabIndex = 122;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new global::System.EventHandler(this._btn_cancel_Click);
            // 
            // _lbl_header
            // 
            this._lbl_header.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_header.ForeColor = global::System.Drawing.Color.Navy;
            this._lbl_header.Location = new global::System.Drawing.Point(3, 0);
            this._lbl_header.Name = "_lbl_header";
            this._lbl_header.Size = new global::System.Drawing.Size(351, 26);
            this._lbl_header.TabIndex = 120;
            this._lbl_header.Text = "SET BACKUP COMPUTER";
            this._lbl_header.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _btn_next
            // 
            this._btn_next.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this._btn_next.Location = new global::System.Drawing.Point(148, 193);
            this._btn_next.Name = "_btn_next";
            this._btn_next.Size = new global::System.Drawing.Size(105, 29);
            this._btn_next.TabIndex = 119;
            this._btn_next.Values.Text = "OK";
            this._btn_next.Click += new global::System.EventHandler(this._btn_next_Click);
            // 
            // _lbl_info
            // 
            this._lbl_info.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_info.ForeColor = global::System.Drawing.Color.Navy;
            this._lbl_info.Location = new global::System.Drawing.Point(4, 26);
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new global::System.Drawing.Size(359, 173);
            this._lbl_info.TabIndex = 121;
            this._lbl_info.Text = resources.GetString("_lbl_info.Text");
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = global::System.Drawing.Color.Green;
            this._hdp_header.Dock = global::System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = global::System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = global::System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = global::System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new global::System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new global::System.Drawing.Size(375, 51);
            this._hdp_header.SubTitle = "Backup The Entire System";
            this._hdp_header.TabIndex = 125;
            this._hdp_header.Title = "System Backup";
            // 
            // _pan_backup_folder
            // 
            this._pan_backup_folder.Controls.Add(this.label1);
            this._pan_backup_folder.Controls.Add(this._txt_backup_name);
            this._pan_backup_folder.Controls.Add(this.label4);
            this._pan_backup_folder.Controls.Add(this._lbl_backup_now);
            this._pan_backup_folder.Controls.Add(this._lbl_computer_name);
            this._pan_backup_folder.Controls.Add(this._txt_path);
            this._pan_backup_folder.Controls.Add(this._btn_cancel_1);
            this._pan_backup_folder.Controls.Add(this._btn_ok);
            this._pan_backup_folder.Controls.Add(this._lbl_backup_folder_header);
            this._pan_backup_folder.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this._pan_backup_folder.Location = new global::System.Drawing.Point(0, 0);
            this._pan_backup_folder.Name = "_pan_backup_folder";
            this._pan_backup_folder.Size = new global::System.Drawing.Size(375, 242);
            this._pan_backup_folder.TabIndex = 126;
            // 
            // label1
            // 
            this.label1.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = global::System.Drawing.Color.Navy;
            this.label1.Location = new global::System.Drawing.Point(1, 60);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(85, 18);
            this.label1.TabIndex = 128;
            this.label1.Text = "Computer";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txt_backup_name
            // 
            this._txt_backup_name.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this._txt_backup_name.Location = new global::System.Drawing.Point(54, 158);
            this._txt_backup_name.Name = "_txt_backup_name";
            this._txt_backup_name.Size = new global::System.Drawing.Size(315, 20);
            this._txt_backup_name.TabIndex = 126;
            // 
            // label4
            // 
            this.label4.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = global::System.Drawing.Color.Navy;
            this.label4.Location = new global::System.Drawing.Point(4, 132);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(47, 18);
            this.label4.TabIndex = 127;
            this.label4.Text = "Folder";
            this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lbl_backup_now
            // 
            this._lbl_backup_now.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_backup_now.ForeColor = global::System.Drawing.Color.Navy;
            this._lbl_backup_now.Location = new global::System.Drawing.Point(5, 158);
            this._lbl_backup_now.Name = "_lbl_backup_now";
            this._lbl_backup_now.Size = new global::System.Drawing.Size(47, 18);
            this._lbl_backup_now.TabIndex = 126;
            this._lbl_backup_now.Text = "Title";
            this._lbl_backup_now.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lbl_computer_name
            // 
            this._lbl_computer_name.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_computer_name.ForeColor = global::System.Drawing.Color.Navy;
            this._lbl_computer_name.Location = new global::System.Drawing.Point(4, 81);
            this._lbl_computer_name.Name = "_lbl_computer_name";
            this._lbl_computer_name.Size = new global::System.Drawing.Size(355, 23);
            this._lbl_computer_name.TabIndex = 126;
            this._lbl_computer_name.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _txt_path
            // 
            this._txt_path.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this._txt_path.ButtonSpecs.AddRange(new global::DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_path});
            this._txt_path.Location = new global::System.Drawing.Point(54, 132);
            this._txt_path.Name = "_txt_path";
            this._txt_path.Size = new global::System.Drawing.Size(314, 20);
            this._txt_path.TabIndex = 123;
            // 
            // _bsa_path
            // 
            this._bsa_path.Orientation = global::DMS.Components.Toolkit.PaletteButtonOrientation.FixedTop;
            this._bsa_path.Type = global::DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this._bsa_path.UniqueName = "7578C325B34A4E227578C325B34A4E22";
            this._bsa_path.Click += new global::System.EventHandler(this._bsa_path_Click);
            // 
            // _btn_cancel_1
            // 
            this._btn_cancel_1.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this._btn_cancel_1.Location = new global::System.Drawing.Point(263, 193);
            this._btn_cancel_1.Name = "_btn_cancel_1";
            this._btn_cancel_1.Size = new global::System.Drawing.Size(105, 29);
            this._btn_cancel_1.TabIndex = 122;
            this._btn_cancel_1.Values.Text = "Cancel";
            this._btn_cancel_1.Click += new global::System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_ok
            // 
            this._btn_ok.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this._btn_ok.Location = new global::System.Drawing.Point(153, 193);
            this._btn_ok.Name = "_btn_ok";
            this._btn_ok.Size = new global::System.Drawing.Size(105, 29);
            this._btn_ok.TabIndex = 119;
            this._btn_ok.Values.Text = "OK";
            this._btn_ok.Click += new global::System.EventHandler(this._btn_ok_Click);
            // 
            // _lbl_backup_folder_header
            // 
            this._lbl_backup_folder_header.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_backup_folder_header.ForeColor = global::System.Drawing.Color.Navy;
            this._lbl_backup_folder_header.Location = new global::System.Drawing.Point(2, 0);
            this._lbl_backup_folder_header.Name = "_lbl_backup_folder_header";
            this._lbl_backup_folder_header.Size = new global::System.Drawing.Size(359, 60);
            this._lbl_backup_folder_header.TabIndex = 120;
            this._lbl_backup_folder_header.Text = "Press OK to Backup Now, otherwise Cancel.";
            // 
            // _sts_status
            // 
            this._sts_status.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status,
            this._tsp_progress,
            this._tsl_elapsed});
            this._sts_status.Location = new global::System.Drawing.Point(0, 293);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new global::System.Windows.Forms.Padding(1, 0, 15, 0);
            this._sts_status.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new global::System.Drawing.Size(375, 26);
            this._sts_status.TabIndex = 127;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = global::System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(0, 21);
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new global::System.Drawing.Size(200, 21);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new global::System.Drawing.Size(100, 20);
            this._tsp_progress.ToolTipText = "Import Progress";
            this._tsp_progress.Visible = false;
            // 
            // _tsl_elapsed
            // 
            this._tsl_elapsed.Name = "_tsl_elapsed";
            this._tsl_elapsed.Size = new global::System.Drawing.Size(159, 21);
            this._tsl_elapsed.Spring = true;
            this._tsl_elapsed.Text = "00:00:00";
            this._tsl_elapsed.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this._tsl_elapsed.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._pan_pocket_backup);
            this.panel1.Controls.Add(this._pan_backup_folder);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new global::System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(375, 242);
            this.panel1.TabIndex = 128;
            // 
            // PocketBackup
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new global::System.Drawing.Size(375, 319);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PocketBackup";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Backup";
            this.Load += new global::System.EventHandler(this.PocketBackup_Load);
            this._pan_pocket_backup.ResumeLayout(false);
            this._pan_backup_folder.ResumeLayout(false);
            this._pan_backup_folder.PerformLayout();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private global::System.Windows.Forms.Panel _pan_pocket_backup;
        private global::System.Windows.Forms.Label _lbl_header;
        private global::System.Windows.Forms.Label _lbl_info;
        private global::DMS.Components.Toolkit.KryptonButton _btn_next;
        private global::DMS.Components.HeaderPanel _hdp_header;
        private global::DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private global::System.Windows.Forms.Panel _pan_backup_folder;
        private global::DMS.Components.Toolkit.KryptonButton _btn_cancel_1;
        private global::System.Windows.Forms.Label _lbl_backup_folder_header;
        private global::DMS.Components.Toolkit.KryptonButton _btn_ok;
        private global::DMS.Components.Toolkit.KryptonTextBox _txt_path;
        private global::DMS.Components.Toolkit.ButtonSpecAny _bsa_path;
        private global::System.Windows.Forms.Label _lbl_backup_now;
        private global::DMS.Components.Toolkit.KryptonTextBox _txt_backup_name;
        private global::System.Windows.Forms.Label _lbl_computer_name;
        private global::System.Windows.Forms.StatusStrip _sts_status;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private global::System.Windows.Forms.ToolStripProgressBar _tsp_progress;
        private global::System.Windows.Forms.ToolStripStatusLabel _tsl_elapsed;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Panel panel1;
    }
}

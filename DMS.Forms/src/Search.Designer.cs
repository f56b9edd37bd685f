namespace DMS.Forms
{
    partial class Search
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
            this._btn_clear = new DMS.Components.Toolkit.KryptonButton();
            this._pan_controls = new System.Windows.Forms.Panel();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_save_document = new DMS.Components.Toolkit.KryptonButton();
            this._tlt_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._mnu_cabinet = new System.Windows.Forms.ToolStripDropDownButton();
            this._lbl_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._sts_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btn_clear
            // 
            this._btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_clear.Location = new System.Drawing.Point(159, 197);
            this._btn_clear.Margin = new System.Windows.Forms.Padding(2);
            this._btn_clear.Name = "_btn_clear";
            this._btn_clear.Size = new System.Drawing.Size(98, 29);
            this._btn_clear.TabIndex = 29;
            this._btn_clear.Values.Text = "Clear";
            this._btn_clear.Click += new System.EventHandler(this._btn_clear_Click);
            // 
            // _pan_controls
            // 
            this._pan_controls.AllowDrop = true;
            this._pan_controls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_controls.AutoScroll = true;
            this._pan_controls.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this._pan_controls.AutoScrollMinSize = new System.Drawing.Size(300, 100);
            this._pan_controls.AutoSize = true;
            this._pan_controls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pan_controls.Location = new System.Drawing.Point(6, 58);
            this._pan_controls.Margin = new System.Windows.Forms.Padding(2, 2, 35, 20);
            this._pan_controls.Name = "_pan_controls";
            this._pan_controls.Size = new System.Drawing.Size(389, 132);
            this._pan_controls.TabIndex = 0;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_cancel.Location = new System.Drawing.Point(298, 197);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(93, 29);
            this._btn_cancel.TabIndex = 28;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_save_document
            // 
            this._btn_save_document.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_save_document.Location = new System.Drawing.Point(6, 197);
            this._btn_save_document.Margin = new System.Windows.Forms.Padding(2);
            this._btn_save_document.Name = "_btn_save_document";
            this._btn_save_document.Size = new System.Drawing.Size(95, 29);
            this._btn_save_document.TabIndex = 27;
            this._btn_save_document.Values.Text = "All";
            this._btn_save_document.Click += new System.EventHandler(this._btn_search_document_Click);
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(8, 190);
            this.etchedLine1.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(386, 3);
            this.etchedLine1.TabIndex = 30;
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
            this._hdp_header.Size = new System.Drawing.Size(402, 52);
            this._hdp_header.SubTitle = "Search Documents In Cabinet";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "Search Document";
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._mnu_cabinet,
            this._lbl_info});
            this._sts_status.Location = new System.Drawing.Point(0, 232);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(402, 22);
            this._sts_status.SizingGrip = false;
            this._sts_status.TabIndex = 89;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // _mnu_cabinet
            // 
            this._mnu_cabinet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mnu_cabinet.Name = "_mnu_cabinet";
            this._mnu_cabinet.Size = new System.Drawing.Size(99, 20);
            this._mnu_cabinet.Text = "Switch Cabinet";
            // 
            // _lbl_info
            // 
            this._lbl_info.Name = "_lbl_info";
            this._lbl_info.Size = new System.Drawing.Size(0, 17);
            // 
            // Search
            // 
            this.AcceptButton = this._btn_save_document;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CancelButton = this._btn_cancel;
            this.ClientSize = new System.Drawing.Size(402, 254);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._btn_save_document);
            this.Controls.Add(this._btn_clear);
            this.Controls.Add(this.etchedLine1);
            this.Controls.Add(this._btn_cancel);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this._pan_controls);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(418, 292);
            this.Name = "Search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Search Document";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Search_FormClosing);
            this.Load += new System.EventHandler(this.Search_Load);
            this.Shown += new System.EventHandler(this.Search_Shown);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private System.Windows.Forms.Panel _pan_controls;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_save_document;
        private System.Windows.Forms.ToolTip _tlt_tooltip;
        private DMS.Components.Toolkit.KryptonButton _btn_clear;
        private DMS.Components.EtchedLine etchedLine1;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel _lbl_info;
        private System.Windows.Forms.ToolStripDropDownButton _mnu_cabinet;
    }
}

namespace DMS.Forms
{
    partial class Save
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Save));
            this._ctm_file_management = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_add_file = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_close = new System.Windows.Forms.ToolStripMenuItem();
            this._pan_controls = new System.Windows.Forms.Panel();
            this._btn_save_document = new DMS.Components.Toolkit.KryptonButton();
            this.etchedLine1 = new DMS.Components.EtchedLine();
            this._chk_close_form_after_saving = new DMS.Components.Toolkit.KryptonCheckBox();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._tlt_tooltip = new System.Windows.Forms.ToolTip(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsb_option = new System.Windows.Forms.ToolStripButton();
            this._mnu_cabinet = new System.Windows.Forms.ToolStripDropDownButton();
            this._lbl_info = new System.Windows.Forms.ToolStripStatusLabel();
            this._lbl_count = new System.Windows.Forms.ToolStripStatusLabel();
            this._btn_clear = new DMS.Components.Toolkit.KryptonButton();
            this._ctm_file_management.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ctm_file_management
            // 
            this._ctm_file_management.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this._ctm_file_management.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_add_file,
            this.toolStripMenuItem1,
            this._mnu_close});
            this._ctm_file_management.Name = "_ctm_file_management";
            this._ctm_file_management.Size = new System.Drawing.Size(122, 54);
            // 
            // _mnu_add_file
            // 
            this._mnu_add_file.Name = "_mnu_add_file";
            this._mnu_add_file.Size = new System.Drawing.Size(121, 22);
            this._mnu_add_file.Text = "From File";
            this._mnu_add_file.Click += new System.EventHandler(this._mnu_add_file_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 6);
            // 
            // _mnu_close
            // 
            this._mnu_close.Name = "_mnu_close";
            this._mnu_close.Size = new System.Drawing.Size(121, 22);
            this._mnu_close.Text = "Close";
            this._mnu_close.Click += new System.EventHandler(this._mnu_close_Click);
            // 
            // _pan_controls
            // 
            this._pan_controls.AccessibleName = "ControlsPanel";
            this._pan_controls.AllowDrop = true;
            this._pan_controls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_controls.AutoScroll = true;
            this._pan_controls.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this._pan_controls.AutoScrollMinSize = new System.Drawing.Size(300, 100);
            this._pan_controls.ContextMenuStrip = this._ctm_file_management;
            this._pan_controls.Location = new System.Drawing.Point(8, 61);
            this._pan_controls.Margin = new System.Windows.Forms.Padding(3, 3, 35, 15);
            this._pan_controls.Name = "_pan_controls";
            this._pan_controls.Size = new System.Drawing.Size(389, 102);
            this._pan_controls.TabIndex = 0;
            // 
            // _btn_save_document
            // 
            this._btn_save_document.AccessibleName = "SaveButton";
            this._btn_save_document.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_save_document.Location = new System.Drawing.Point(8, 192);
            this._btn_save_document.Name = "_btn_save_document";
            this._btn_save_document.Size = new System.Drawing.Size(98, 29);
            this._btn_save_document.TabIndex = 27;
            this._btn_save_document.Values.Text = "Save";
            this._btn_save_document.Click += new System.EventHandler(this._btn_save_document_Click);
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine1.Location = new System.Drawing.Point(8, 180);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(389, 3);
            this.etchedLine1.TabIndex = 111;
            // 
            // _chk_close_form_after_saving
            // 
            this._chk_close_form_after_saving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._chk_close_form_after_saving.Checked = true;
            this._chk_close_form_after_saving.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chk_close_form_after_saving.Location = new System.Drawing.Point(11, 200);
            this._chk_close_form_after_saving.Name = "_chk_close_form_after_saving";
            this._chk_close_form_after_saving.Size = new System.Drawing.Size(123, 20);
            this._chk_close_form_after_saving.TabIndex = 69;
            this._chk_close_form_after_saving.Values.Text = "Close After Saving";
            this._chk_close_form_after_saving.Visible = false;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.AccessibleName = "CancelButton";
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_cancel.Location = new System.Drawing.Point(299, 192);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(98, 29);
            this._btn_cancel.TabIndex = 28;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _hdp_header
            // 
            this._hdp_header.AccessibleName = "HeaderPanel";
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.ContextMenuStrip = this._ctm_file_management;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(402, 52);
            this._hdp_header.SubTitle = "Save Document To Cabinet";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "Save Document";
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsb_option,
            this._mnu_cabinet,
            this._lbl_info,
            this._lbl_count});
            this._sts_status.Location = new System.Drawing.Point(0, 232);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(402, 22);
            this._sts_status.SizingGrip = false;
            this._sts_status.TabIndex = 88;
            this._sts_status.Text = "statusStrip1";
            // 
            // _tsb_option
            // 
            this._tsb_option.Image = ((System.Drawing.Image)(resources.GetObject("_tsb_option.Image")));
            this._tsb_option.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_option.Name = "_tsb_option";
            this._tsb_option.Size = new System.Drawing.Size(65, 20);
            this._tsb_option.Text = "Browse";
            this._tsb_option.Click += new System.EventHandler(this._tsb_browse_ButtonClick);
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
            // _lbl_count
            // 
            this._lbl_count.Name = "_lbl_count";
            this._lbl_count.Size = new System.Drawing.Size(223, 17);
            this._lbl_count.Spring = true;
            this._lbl_count.Text = "0 of 0";
            this._lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _btn_clear
            // 
            this._btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_clear.Location = new System.Drawing.Point(153, 192);
            this._btn_clear.Margin = new System.Windows.Forms.Padding(2);
            this._btn_clear.Name = "_btn_clear";
            this._btn_clear.Size = new System.Drawing.Size(99, 29);
            this._btn_clear.TabIndex = 112;
            this._btn_clear.Values.Text = "Clear";
            this._btn_clear.Click += new System.EventHandler(this._btn_clear_Click);
            // 
            // Save
            // 
            this.AcceptButton = this._btn_save_document;
            this.AccessibleName = "SaveDocument";
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CancelButton = this._btn_cancel;
            this.ClientSize = new System.Drawing.Size(402, 254);
            this.ContextMenuStrip = this._ctm_file_management;
            this.Controls.Add(this._btn_clear);
            this.Controls.Add(this.etchedLine1);
            this.Controls.Add(this._btn_save_document);
            this.Controls.Add(this._btn_cancel);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this._pan_controls);
            this.Controls.Add(this._chk_close_form_after_saving);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(418, 292);
            this.Name = "Save";
            this.Text = "Save Document";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Save_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Save_FormClosing);
            this.Load += new System.EventHandler(this.Save_Load);
            this.Shown += new System.EventHandler(this.Save_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Save_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Save_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Save_KeyDown);
            this.Resize += new System.EventHandler(this.Save_Resize);
            this._ctm_file_management.ResumeLayout(false);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private System.Windows.Forms.Panel _pan_controls;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_close_form_after_saving;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_save_document;
        private System.Windows.Forms.ToolTip _tlt_tooltip;
        private System.Windows.Forms.ContextMenuStrip _ctm_file_management;
        private System.Windows.Forms.ToolStripMenuItem _mnu_add_file;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem _mnu_close;
        private DMS.Components.EtchedLine etchedLine1;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripButton _tsb_option;
        private System.Windows.Forms.ToolStripStatusLabel _lbl_info;
        private System.Windows.Forms.ToolStripStatusLabel _lbl_count;
        private DMS.Components.Toolkit.KryptonButton _btn_clear;
        private System.Windows.Forms.ToolStripDropDownButton _mnu_cabinet;
    }
}

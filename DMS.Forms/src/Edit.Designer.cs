using System.Drawing;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;

namespace DMS.Forms
{
    partial class Edit
    {
        private System.ComponentModel.IContainer components = null;
        private HeaderPanel _hdp_header;
        private Panel _pan_controls;
        private KryptonButton _btn_cancel;
        private KryptonButton _btn_save_document;
        private ToolTip _tlt_tooltip;
        private KryptonButton _btn_clear;
        private EtchedLine etchedLine1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._btn_clear = new KryptonButton();
            this._pan_controls = new Panel();
            this._btn_cancel = new KryptonButton();
            this._btn_save_document = new KryptonButton();
            this._tlt_tooltip = new ToolTip(this.components);
            this.etchedLine1 = new EtchedLine();
            this._hdp_header = new HeaderPanel(this.components);
            this.SuspendLayout();
            // 
            // _btn_clear
            // 
            this._btn_clear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._btn_clear.ButtonStyle = ButtonStyle.Standalone;
            this._btn_clear.Location = new Point(134, 192);
            this._btn_clear.Margin = new Padding(2);
            this._btn_clear.Name = "_btn_clear";
            this._btn_clear.PaletteMode = PaletteMode.Inherit;
            this._btn_clear.Size = new Size(78, 29);
            this._btn_clear.TabIndex = 29;
            this._btn_clear.Text = "Clear";
            this._btn_clear.Values.ExtraText = "";
            this._btn_clear.Values.Image = null;
            this._btn_clear.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_clear.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_clear.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_clear.Values.Text = "Clear";
            this._btn_clear.Click += new System.EventHandler(this._btn_clear_Click);
            // 
            // _pan_controls
            // 
            this._pan_controls.AllowDrop = true;
            this._pan_controls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._pan_controls.AutoScroll = true;
            this._pan_controls.AutoScrollMargin = new Size(0, 10);
            this._pan_controls.AutoScrollMinSize = new Size(300, 100);
            this._pan_controls.AutoSize = true;
            this._pan_controls.BackColor = Color.FromArgb(192, 255, 192);
            this._pan_controls.Location = new Point(6, 56);
            this._pan_controls.Margin = new Padding(2, 2, 20, 20);
            this._pan_controls.Name = "_pan_controls";
            this._pan_controls.Size = new Size(320, 124);
            this._pan_controls.TabIndex = 0;
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._btn_cancel.ButtonStyle = ButtonStyle.Standalone;
            this._btn_cancel.DialogResult = DialogResult.Cancel;
            this._btn_cancel.Location = new Point(248, 192);
            this._btn_cancel.Margin = new Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = PaletteMode.Inherit;
            this._btn_cancel.Size = new Size(78, 29);
            this._btn_cancel.TabIndex = 28;
            this._btn_cancel.Text = "Cancel";
            this._btn_cancel.Values.ExtraText = "";
            this._btn_cancel.Values.Image = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_save_document
            // 
            this._btn_save_document.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._btn_save_document.ButtonStyle = ButtonStyle.Standalone;
            this._btn_save_document.Location = new Point(6, 192);
            this._btn_save_document.Margin = new Padding(2);
            this._btn_save_document.Name = "_btn_save_document";
            this._btn_save_document.PaletteMode = PaletteMode.Inherit;
            this._btn_save_document.Size = new Size(83, 29);
            this._btn_save_document.TabIndex = 27;
            this._btn_save_document.Text = "Edit";
            this._btn_save_document.Values.ExtraText = "";
            this._btn_save_document.Values.Image = null;
            this._btn_save_document.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_save_document.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_save_document.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_save_document.Values.Text = "Edit";
            this._btn_save_document.Click += new System.EventHandler(this._btn_save_document_Click);
            // 
            // etchedLine1
            // 
            this.etchedLine1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.etchedLine1.Location = new Point(4, 180);
            this.etchedLine1.Margin = new Padding(2);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new Size(319, 10);
            this.etchedLine1.TabIndex = 30;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = Color.Green;
            this._hdp_header.Dock = DockStyle.Top;
            this._hdp_header.ForeColor = Color.White;
            this._hdp_header.GradientColorOne = Color.Green;
            this._hdp_header.GradientColorTwo = Color.FromArgb(174, 187, 222);
            this._hdp_header.Location = new Point(0, 0);
            this._hdp_header.Margin = new Padding(2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new Size(334, 52);
            this._hdp_header.SubTitle = "Modify Document Details";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "Edit Document";
            // 
            // Edit
            // 
            this.AcceptButton = this._btn_save_document;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(192, 255, 192);
            this.CancelButton = this._btn_cancel;
            this.ClientSize = new Size(334, 226);
            this.Controls.Add(this._btn_clear);
            this.Controls.Add(this._btn_cancel);
            this.Controls.Add(this._btn_save_document);
            this.Controls.Add(this.etchedLine1);
            this.Controls.Add(this._pan_controls);
            this.Controls.Add(this._hdp_header);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Edit";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Edit Document";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Edit_Load);
            this.FormClosing += new FormClosingEventHandler(this.Edit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

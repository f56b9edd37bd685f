namespace DMS.Imaging.Components
{
    partial class Preview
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._lbl_count = new System.Windows.Forms.Label();
            this._tnv_thumbnail = new Atalasoft.Imaging.WinControls.ThumbnailView();
            this.SuspendLayout();
            // 
            // _lbl_count
            // 
            this._lbl_count.BackColor = System.Drawing.Color.White;
            this._lbl_count.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lbl_count.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._lbl_count.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_count.Location = new System.Drawing.Point(0, 129);
            this._lbl_count.Name = "_lbl_count";
            this._lbl_count.Size = new System.Drawing.Size(116, 23);
            this._lbl_count.TabIndex = 8;
            this._lbl_count.Text = "0 of 0";
            this._lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _tnv_thumbnail
            // 
            this._tnv_thumbnail.BackColor = System.Drawing.SystemColors.Window;
            this._tnv_thumbnail.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tnv_thumbnail.DragSelectionColor = System.Drawing.Color.Red;
            this._tnv_thumbnail.ForeColor = System.Drawing.SystemColors.WindowText;
            this._tnv_thumbnail.HighlightBackgroundColor = System.Drawing.SystemColors.Highlight;
            this._tnv_thumbnail.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            this._tnv_thumbnail.LoadErrorMessage = "";
            this._tnv_thumbnail.Location = new System.Drawing.Point(0, 0);
            this._tnv_thumbnail.Name = "_tnv_thumbnail";
            this._tnv_thumbnail.SelectedItemStyle = Atalasoft.Imaging.WinControls.SelectedItemRenderStyle.ThumbnailWithBoundsAndDim;
            this._tnv_thumbnail.SelectionRectangleBackColor = System.Drawing.Color.Transparent;
            this._tnv_thumbnail.SelectionRectangleDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this._tnv_thumbnail.SelectionRectangleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this._tnv_thumbnail.Size = new System.Drawing.Size(116, 129);
            this._tnv_thumbnail.TabIndex = 11;
            this._tnv_thumbnail.Text = "thumbnailView1";
            this._tnv_thumbnail.ThumbnailBackground = null;
            this._tnv_thumbnail.ThumbnailLayout = Atalasoft.Imaging.WinControls.ThumbnailLayout.OneColumn;
            this._tnv_thumbnail.ThumbnailOffset = new System.Drawing.Point(0, 0);
            this._tnv_thumbnail.ThumbnailSize = new System.Drawing.Size(100, 100);
            this._tnv_thumbnail.SelectedIndexChanged += new System.EventHandler(this._tnv_thumbnail_SelectedIndexChanged);
            this._tnv_thumbnail.DoubleClick += new System.EventHandler(this._tnv_thumbnail_DoubleClick);
            this._tnv_thumbnail.Resize += new System.EventHandler(this._tnv_thumbnail_Resize);
            this._tnv_thumbnail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Preview_KeyDown);
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._tnv_thumbnail);
            this.Controls.Add(this._lbl_count);
            this.Name = "Preview";
            this.Size = new System.Drawing.Size(116, 152);
            this.Load += new System.EventHandler(this.Preview_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _lbl_count;
        private Atalasoft.Imaging.WinControls.ThumbnailView _tnv_thumbnail;
    }
}

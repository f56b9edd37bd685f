namespace DMS.Forms
{
    partial class Record
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Navigator.KryptonNavigator _wsc_display;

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
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._wsc_display = new DMS.Components.Navigator.KryptonNavigator();
            ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).BeginInit();
            this._wsc_display.SuspendLayout();
            this.SuspendLayout();
            // 
            // _hdp_header
            // 
            this._hdp_header.AllowDrop = true;
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(174, 187, 222);
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(684, 52);
            this._hdp_header.SubTitle = "View Search Result And Update Documents From Here";
            this._hdp_header.TabIndex = 13;
            this._hdp_header.Title = "Record Management";
            // 
            // _wsc_display
            // 
            this._wsc_display.Dock = System.Windows.Forms.DockStyle.Fill;
            this._wsc_display.Location = new System.Drawing.Point(0, 52);
            this._wsc_display.Name = "_wsc_display";
            this._wsc_display.Size = new System.Drawing.Size(684, 512);
            this._wsc_display.TabIndex = 0;
            this._wsc_display.Text = "kryptonNavigator1";
            this._wsc_display.SelectedPageChanged += new System.EventHandler(this._wsc_display_SelectedPageChanged);
            this._wsc_display.CloseAction += new System.EventHandler<DMS.Components.Navigator.CloseActionEventArgs>(this._wsc_display_CloseAction);
            // 
            // Record
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 564);
            this.Controls.Add(this._wsc_display);
            this.Controls.Add(this._hdp_header);
            this.KeyPreview = true;
            this.Name = "Record";
            this.Text = "Record Management";
            this.Activated += new System.EventHandler(this.Record_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Record_FormClosing);
            this.Load += new System.EventHandler(this.Record_Load);
            this.Shown += new System.EventHandler(this.Record_Shown);
            this.ResizeEnd += new System.EventHandler(this.Record_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this._wsc_display)).EndInit();
            this._wsc_display.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

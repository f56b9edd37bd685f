namespace DMS.Forms
{
    partial class Viewer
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
            this._nav_navigator = new DMS.Components.Navigator.KryptonNavigator();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._nav_navigator)).BeginInit();
            this._nav_navigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // _nav_navigator
            // 
            this._nav_navigator.Button.ButtonDisplayLogic = DMS.Components.Navigator.ButtonDisplayLogic.None;
            this._nav_navigator.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.RemovePage;
            this._nav_navigator.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Hide;
            this._nav_navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nav_navigator.Header.HeaderVisibleSecondary = false;
            this._nav_navigator.Location = new System.Drawing.Point(0, 52);
            this._nav_navigator.Name = "_nav_navigator";
            this._nav_navigator.NavigatorMode = DMS.Components.Navigator.NavigatorMode.Panel;
            this._nav_navigator.Size = new System.Drawing.Size(692, 519);
            this._nav_navigator.TabIndex = 0;
            this._nav_navigator.Text = "kryptonNavigator1";
            this._nav_navigator.CloseAction += new System.EventHandler<DMS.Components.Navigator.CloseActionEventArgs>(this._nav_navigator_CloseAction);
            // 
            // _hdp_header
            // 
            this._hdp_header.AllowDrop = true;
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(692, 52);
            this._hdp_header.SubTitle = "View and manage document/record";
            this._hdp_header.TabIndex = 14;
            this._hdp_header.Title = "Document Viewer";
            // 
            // Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(692, 571);
            this.Controls.Add(this._nav_navigator);
            this.Controls.Add(this._hdp_header);
            this.Name = "Viewer";
            this.Text = "Record Viewer";
            this.Activated += new System.EventHandler(this.Viewer_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Viewer_FormClosing);
            this.Load += new System.EventHandler(this.Viewer_Load);
            this.Shown += new System.EventHandler(this.Viewer_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._nav_navigator)).EndInit();
            this._nav_navigator.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DMS.Components.Navigator.KryptonNavigator _nav_navigator;
        private DMS.Components.HeaderPanel _hdp_header;
    }
}

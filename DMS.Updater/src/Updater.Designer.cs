using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DMS.Updater
{
    public partial class Updater : Form
    {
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
        private Label _lbl_pleasewait;
        private Label _lbl_status;
        private ProgressBar _pb_progress;
        private Label _lbl_changes;

        private void InitializeComponent()
        {
            _lbl_pleasewait = new System.Windows.Forms.Label();
            _lbl_status = new System.Windows.Forms.Label();
          
            _pb_progress = new System.Windows.Forms.ProgressBar();
            _lbl_changes = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // _lbl_pleasewait
            // 
            _lbl_pleasewait.BackColor = System.Drawing.Color.Transparent;
            _lbl_pleasewait.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _lbl_pleasewait.ForeColor = System.Drawing.Color.Navy;
            _lbl_pleasewait.Location = new System.Drawing.Point(12, 129);
            _lbl_pleasewait.Name = "_lbl_pleasewait";
            _lbl_pleasewait.Size = new System.Drawing.Size(256, 20);
            _lbl_pleasewait.TabIndex = 0;
            _lbl_pleasewait.Text = "Please Wait...";
            _lbl_pleasewait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _lbl_pleasewait.UseWaitCursor = true;
            // 
            // _lbl_status
            // 
            _lbl_status.BackColor = System.Drawing.Color.Transparent;
            _lbl_status.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _lbl_status.ForeColor = System.Drawing.Color.Navy;
            _lbl_status.Location = new System.Drawing.Point(7, 149);
            _lbl_status.Name = "_lbl_status";
            _lbl_status.Size = new System.Drawing.Size(263, 51);
            _lbl_status.TabIndex = 1;
            _lbl_status.Text = "Downloading  Update Files";
            _lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _lbl_status.UseWaitCursor = true;
         
            // 
            // _pb_progress
            // 
            _pb_progress.Dock = System.Windows.Forms.DockStyle.Bottom;
            _pb_progress.Location = new System.Drawing.Point(0, 199);
            _pb_progress.Name = "_pb_progress";
            _pb_progress.Size = new System.Drawing.Size(282, 10);
            _pb_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            _pb_progress.TabIndex = 2;
            _pb_progress.UseWaitCursor = true;
            // 
            // _lbl_changes
            // 
            _lbl_changes.BackColor = System.Drawing.Color.Transparent;
            _lbl_changes.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _lbl_changes.ForeColor = System.Drawing.Color.Navy;
            _lbl_changes.Location = new System.Drawing.Point(14, 9);
            _lbl_changes.Name = "_lbl_changes";
            _lbl_changes.Size = new System.Drawing.Size(256, 24);
            _lbl_changes.TabIndex = 3;
            _lbl_changes.Text = "Updating Your  Zaltatia";
            _lbl_changes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _lbl_changes.UseWaitCursor = true;
            // 
            // Updater
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            BackgroundImage = global::DMS.Updater.Properties.Resources.__splash_c;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new Size(282, 209);
            ControlBox = false;
            Controls.Add(_lbl_changes);            
            Controls.Add(_pb_progress);
            Controls.Add(_lbl_status);
            Controls.Add(_lbl_pleasewait);
            Cursor = Cursors.WaitCursor;
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Updater";
            Opacity = 0.85D;
            StartPosition = FormStartPosition.CenterScreen;
            UseWaitCursor = true;
            Load += new EventHandler(Updater_Load);
            Shown += new EventHandler(Updater_Shown);
            ResumeLayout(false);
        }

        private string DownloadPath
        {
            get
            {
                return System.IO.Path.Combine(Application.StartupPath, "Update");
            }
        }
        #endregion
    }
}

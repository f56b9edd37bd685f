/*
 * Restores the application's data from a user-chosen backup folder by copying that folder into the
 * configured data folder on a BackgroundWorker. The Load handler builds the worker and hooks the
 * FileSystem copy-status event. The Restore button then validates the path, stores it in
 * SelectedPath and starts the worker. Copy-status events pass through ReportProgress to update the
 * status label and progress bar, and the completion handler restarts the application on success or
 * shows an error otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Core;
using DMS.Shared;

namespace DMS.Forms
{
    public class PocketImport : DMS.Components.Toolkit.KryptonForm
    {
        private System.ComponentModel.IContainer components = null;
        private HeaderPanel _hdp_header;
        private System.Windows.Forms.Label _lbl_staus;
        private DMS.Components.Toolkit.KryptonTextBox _txt_path;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_path;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_restore;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
        private System.Windows.Forms.Panel panel1;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel5;
        private EtchedLine etchedLine1;
        private DMS.Components.Toolkit.KryptonLabel _lbl_size;
        private DMS.Components.Toolkit.KryptonLabel _lbl_date;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        /// <summary>
        /// Created in SetupWorkers rather than InitializeComponent, so it stays null until the Load
        /// handler has run; the Restore click reads IsBusy on it.
        /// </summary>
        private BackgroundWorker _backup_worker;
        /// <summary>
        /// Copy of the path text taken on the UI thread before the worker starts, so DoWork reads
        /// this field instead of the text box.
        /// </summary>
        private string SelectedPath;

        public PocketImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// WorkerReportsProgress must be true or ReportProgress throws; the three events route
        /// work, progress and completion to this form's handlers.
        /// </summary>
        private void SetupWorkers()
        {
            _backup_worker = new BackgroundWorker();
            _backup_worker.WorkerReportsProgress = true;
            _backup_worker.WorkerSupportsCancellation = true;

            _backup_worker.DoWork += new DoWorkEventHandler(_backup_worker_DoWork);
            _backup_worker.ProgressChanged += new ProgressChangedEventHandler(_backup_worker_ProgressChanged);
            _backup_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backup_worker_RunWorkerCompleted);
        }

        void _backup_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The busy UI is reset first, whichever way the copy ended.
            _tsp_progress.Visible = false;
            this.UseWaitCursor = false;
            _tsl_status.Text = "Ready...";
            _lbl_staus.Text = "";
            // DoWork stores a boxed bool in Result; a null result would convert to false.
            bool IsBackupSuccessfull = Convert.ToBoolean(e.Result);

            if (IsBackupSuccessfull)
            {
                DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture,
                    "System Restore Completed. {0} will now restart.\nIf {0} does not restart in over 30 seconds, please manually launch it.",
                    ProductSettings.ProductName), "PRT07", "Completed", MessageResponseType.Warning, false);
                // Runs only after the message call returns, so the completion notice comes before
                // the restart.
                Application.Restart();
            }
            else
                DMSMessage.ShowMessage("Error while restoring system", "PRT09", "Error!", MessageResponseType.Warning, false);
        }

        void _backup_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // UserState is the StatusEventArgs forwarded by the copy-status handler; the
                // percent argument is always 0 and unused.
                StatusEventArgs targs = e.UserState as StatusEventArgs;
                _lbl_staus.Text = targs.Text;
                _tsl_status.Text = targs.Text;
                // Maximum is set before Value so the value is checked against the new range; e.g.
                // Data "40" and Value "12" show 12 of 40. A null argument, non-numeric text or a
                // value above the maximum throws, and the empty catch drops that update.
                _tsp_progress.Maximum = int.Parse(targs.Data.ToString());
                _tsp_progress.Value = int.Parse(targs.Value.ToString());
            }
            catch
            { }
        }

        void _backup_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Import new data in DataFolder
                FileSystem.CopyDirectory(SelectedPath, CoreSingletonManager.CoreGlobals.Paths.DataFolderPath);
                // Any exception from the copy becomes false here, so RunWorkerCompleted sees a
                // result rather than an error.
                e.Result = true;
            }
            catch
            {
                e.Result = false;
            }
        }

        private void SystemBackup_Load(object sender, EventArgs e)
        {
            Globus.SetupHeaderPanel(this, _hdp_header);
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__database_refresh"].GetHicon());
            this.Icon = _hdp_header.Icon;

            // A static event on FileSystem, so status raised during CopyDirectory reaches this
            // form; the handler forwards it to the worker.
            FileSystem.DirectoryCopyStatusChanged += new DMSStatusEventHandler(FileSystem_DirectoryCopyStatusChanged);
            SetupWorkers();
        }

        void FileSystem_DirectoryCopyStatusChanged(object sender, StatusEventArgs e)
        {
            try
            {
                // ReportProgress hands the args to the ProgressChanged handler on the thread that
                // started the worker; exceptions are swallowed so they never reach the code
                // raising the event.
                _backup_worker.ReportProgress(0, e);
            }
            catch
            { }
        }

        private void _btn_backup_Click(object sender, EventArgs e)
        {
            // A second click during a copy does nothing, since RunWorkerAsync would throw on a
            // busy worker.
            if (_backup_worker.IsBusy)
                return;

            // Globus.ShowMessage decides whether the restart confirmation appears; answering No
            // aborts before the path is checked.
            if (Globus.ShowMessage("PRT020"))
                if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture,
                    "{0} must be restarted after a successful restore. Do you wish to continue?", ProductSettings.ProductName), "PRT020", "Warning!",
                    MessageResponseType.Yes_No, DMSMessageBoxIcon.Question, true) == DialogResult.No)
                    return;

            // Empty text or a path that is not an existing directory stops here with a warning.
            if (!Directory.Exists(_txt_path.Text))
            {
                DMSMessage.ShowMessage("Please select a backup path to restore", "PRT001", "Invalid Path", MessageResponseType.Warning, false);
                return;
            }

            SelectedPath = _txt_path.Text;
            this.UseWaitCursor = true;
            _tsl_status.Text = "Restoring System...";
            _tsp_progress.Visible = true;
            FileSystem.DirectoryCopyStatusChanged += new DMSStatusEventHandler(FileSystem_DirectoryCopyStatusChanged);
            _backup_worker.RunWorkerAsync();
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _bsa_path_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    fbd.ShowNewFolderButton = false;
                    fbd.Description = "Select a folder which contains the backup data you wish to restore";

                    // The chosen folder only fills the text box; it is validated when Restore is
                    // clicked.
                    if (fbd.ShowDialog() == DialogResult.OK)
                        _txt_path.Text = fbd.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                // Dialog failures are logged with the current method and time rather than shown.
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created header panel; the worker built in SetupWorkers
            // is not added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Restore button is wired to _btn_backup_Click and Load to
        /// SystemBackup_Load; the date and size labels start hidden, and the progress bar stays
        /// hidden until a restore starts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lbl_staus = new System.Windows.Forms.Label();
            this._txt_path = new DMS.Components.Toolkit.KryptonTextBox();
            this._bsa_path = new DMS.Components.Toolkit.ButtonSpecAny();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_restore = new DMS.Components.Toolkit.KryptonButton();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kryptonLabel5 = new DMS.Components.Toolkit.KryptonLabel();
            this.etchedLine1 = new EtchedLine();
            this._lbl_size = new DMS.Components.Toolkit.KryptonLabel();
            this._lbl_date = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this._hdp_header = new HeaderPanel(this.components);
            this._sts_status.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lbl_staus
            // 
            this._lbl_staus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_staus.ForeColor = System.Drawing.Color.Navy;
            this._lbl_staus.Location = new System.Drawing.Point(9, 95);
            this._lbl_staus.Name = "_lbl_staus";
            this._lbl_staus.Size = new System.Drawing.Size(356, 25);
            this._lbl_staus.TabIndex = 120;
            this._lbl_staus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _txt_path
            // 
            this._txt_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_path.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_path});
            this._txt_path.InputControlStyle = DMS.Components.Toolkit.InputControlStyle.Standalone;
            this._txt_path.Location = new System.Drawing.Point(13, 29);
            this._txt_path.Name = "_txt_path";
            this._txt_path.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._txt_path.Size = new System.Drawing.Size(348, 20);
            this._txt_path.TabIndex = 1;
            this._txt_path.Text = "(Backup Folder)";
            // 
            // _bsa_path
            // 
            this._bsa_path.Edge = DMS.Components.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this._bsa_path.ExtraText = "";
            this._bsa_path.Image = null;
            this._bsa_path.Orientation = DMS.Components.Toolkit.PaletteButtonOrientation.Inherit;
            this._bsa_path.Text = "";
            this._bsa_path.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this._bsa_path.UniqueName = "7578C325B34A4E227578C325B34A4E22";
            this._bsa_path.Click += new System.EventHandler(this._bsa_path_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_cancel.Location = new System.Drawing.Point(259, 130);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_cancel.Size = new System.Drawing.Size(105, 29);
            this._btn_cancel.TabIndex = 118;
            this._btn_cancel.Text = "Cancel";
            this._btn_cancel.Values.ExtraText = "";
            this._btn_cancel.Values.Image = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_cancel.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_restore
            // 
            this._btn_restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_restore.ButtonStyle = DMS.Components.Toolkit.ButtonStyle.Standalone;
            this._btn_restore.Location = new System.Drawing.Point(148, 130);
            this._btn_restore.Name = "_btn_restore";
            this._btn_restore.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._btn_restore.Size = new System.Drawing.Size(105, 29);
            this._btn_restore.TabIndex = 117;
            this._btn_restore.Text = "Restore";
            this._btn_restore.Values.ExtraText = "";
            this._btn_restore.Values.Image = null;
            this._btn_restore.Values.ImageStates.ImageCheckedNormal = null;
            this._btn_restore.Values.ImageStates.ImageCheckedPressed = null;
            this._btn_restore.Values.ImageStates.ImageCheckedTracking = null;
            this._btn_restore.Values.Text = "Restore";
            this._btn_restore.Click += new System.EventHandler(this._btn_backup_Click);
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this._tsl_status,
            this._tsp_progress});
            this._sts_status.Location = new System.Drawing.Point(0, 218);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 15, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(373, 26);
            this._sts_status.TabIndex = 121;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 21);
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(250, 21);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(100, 20);
            this._tsp_progress.Step = 1;
            this._tsp_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this._tsp_progress.ToolTipText = "Import Progress";
            this._tsp_progress.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kryptonLabel5);
            this.panel1.Controls.Add(this.etchedLine1);
            this.panel1.Controls.Add(this._lbl_size);
            this.panel1.Controls.Add(this._lbl_staus);
            this.panel1.Controls.Add(this._lbl_date);
            this.panel1.Controls.Add(this.kryptonLabel2);
            this.panel1.Controls.Add(this._btn_cancel);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this._btn_restore);
            this.panel1.Controls.Add(this._txt_path);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 167);
            this.panel1.TabIndex = 123;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(12, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel5.Size = new System.Drawing.Size(123, 20);
            this.kryptonLabel5.TabIndex = 122;
            this.kryptonLabel5.Text = "Select Backup Folder";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Select Backup Folder";
            // 
            // etchedLine1
            // 
            this.etchedLine1.Location = new System.Drawing.Point(91, 9);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new System.Drawing.Size(242, 8);
            this.etchedLine1.TabIndex = 121;
            // 
            // _lbl_size
            // 
            this._lbl_size.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this._lbl_size.Location = new System.Drawing.Point(79, 72);
            this._lbl_size.Name = "_lbl_size";
            this._lbl_size.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._lbl_size.Size = new System.Drawing.Size(32, 20);
            this._lbl_size.TabIndex = 5;
            this._lbl_size.Text = "Size";
            this._lbl_size.Values.ExtraText = "";
            this._lbl_size.Values.Image = null;
            this._lbl_size.Values.Text = "Size";
            this._lbl_size.Visible = false;
            // 
            // _lbl_date
            // 
            this._lbl_date.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this._lbl_date.Location = new System.Drawing.Point(79, 51);
            this._lbl_date.Name = "_lbl_date";
            this._lbl_date.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this._lbl_date.Size = new System.Drawing.Size(36, 20);
            this._lbl_date.TabIndex = 4;
            this._lbl_date.Text = "Date";
            this._lbl_date.Values.ExtraText = "";
            this._lbl_date.Values.Image = null;
            this._lbl_date.Values.Text = "Date";
            this._lbl_date.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(26, 72);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(32, 20);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Text = "Size";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Size";
            this.kryptonLabel2.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = DMS.Components.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(26, 51);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = DMS.Components.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(36, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Text = "Date";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Date";
            this.kryptonLabel1.Visible = false;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(373, 51);
            this._hdp_header.SubTitle = "Restore System Using Previous Backup";
            this._hdp_header.TabIndex = 14;
            this._hdp_header.Title = "System Restore";
            // 
            // PocketImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(373, 244);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PocketImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Restore";
            this.Load += new System.EventHandler(this.SystemBackup_Load);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

/*
 * Lets this computer be registered as the backup computer, or copies the data folder into a named
 * subfolder of the registered backup folder. The constructor picks the starting panel, and _backup
 * picks which of the two jobs OK does. In setup mode, OK stores the volume serial of the chosen
 * folder's drive and the folder path in the configuration. In backup mode, BackupNow starts a
 * BackgroundWorker that copies the data folder. While it runs, FileSystem copy-status events are
 * passed through ReportProgress to the status strip, and the completion handler shows the outcome.
 */
using System;
using DMS.Shared;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using DMS.Core;

namespace DMS.Forms
{
    using DMS.Components;
    using DMS.Components.Toolkit;


    public partial class PocketBackup : KryptonForm
    {
        /// <summary>
        /// False means setup mode and true means backup mode; only the bool constructor sets it,
        /// and Load and the OK handler read it.
        /// </summary>
        bool _backup = false;
        /// <summary>
        /// BackupNow creates a new worker on each run, and the status handler reports through
        /// whichever worker was created last.
        /// </summary>
        BackgroundWorker _import_worker;

        /// <summary>
        /// The info panel and the folder panel both fill panel1, so bringing the info panel to the
        /// front shows it first; Next hides it and uncovers the folder panel.
        /// </summary>
        public PocketBackup()
        {
            InitializeComponent();

            _pan_pocket_backup.BringToFront();
        }

        void EnablePathTextBoxChecking()
        {
            _txt_path.Text = "(Select Backup Path)";
        }

        /// <summary>
        /// Goes straight to the folder panel, and the argument chooses the mode.
        /// </summary>
        public PocketBackup(bool backup)
        {
            InitializeComponent();

            _backup = backup;

            try
            {
                _pan_backup_folder.BringToFront();

                // A failed read of the stored folder is swallowed; Load sets the path box again in
                // any case.
                _txt_path.Text = Globus.SystemSettings[SystemSettingTitles.PocketBackupDir.ToString()].ToString();
            }
            catch
            {
            }
        }

        private void PocketBackup_Load(object sender, EventArgs e)
        {
            Globus.SetupHeaderPanel(this, _hdp_header);

            // The header and window icons both come from the "__backup" bitmap.
            _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__backup"].GetHicon());

            this.Icon = _hdp_header.Icon;

            _lbl_computer_name.Text = Environment.MachineName;

            _lbl_info.Text = string.Format(CultureInfo.CurrentUICulture, "This is where {0} will save your data.\nOnce this is set, {0} will prompt you to backup anytime you insert this USB Device into the selected Computer.\nTo Set this machine as a Backup Computer, select a folder location to save data and Click OK, else click Cancel.", ProductSettings.ProductName);

            // The hh format is a 12-hour clock, so 14:30 appears as 02.30.
            _txt_backup_name.Text =  "Backup_" + string.Format(CultureInfo.CurrentUICulture, "{0:dd-MM-yy hh.mm}", DateTime.Now);

            _txt_path.Text = Globus.GetSystemConfiguration<string>(SystemSettingTitles.PocketBackupDir);

            if (_backup)
                _lbl_backup_folder_header.Text = "This is your Backup Computer.\nPress OK to Backup Now, otherwise Cancel.";
            else
            {
                // Setup mode makes no copy, so the backup-name box and its label are hidden.
                _txt_backup_name.Visible = false;
                _lbl_backup_now.Visible = false;
                _lbl_backup_folder_header.Text = "Press OK to set this Computer as your Backup Computer, otherwise Cancel.";

                // Replaces the stored folder with a default "<product> Backup" folder under
                // Personal.
                _txt_path.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ProductSettings.ProductName + " Backup");
            }
        }

        private void _btn_next_Click(object sender, EventArgs e)
        {
            _pan_pocket_backup.Visible = false;
        }

        /// <summary>
        /// Both Cancel buttons share this handler.
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The drop-down button on the path box opens this dialog; if the dialog is cancelled, the
        /// current text stays.
        /// </summary>
        private void _bsa_path_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    dlg.Description = "Select a folder location to save your backup data";

                    dlg.ShowNewFolderButton = true;

                    if (dlg.ShowDialog() == DialogResult.OK)
                        _txt_path.Text = dlg.SelectedPath;
                }
            }
            catch
            {
            }
        }

        private void _btn_ok_Click(object sender, EventArgs e)
        {
            // For a missing folder, answering No or a failed creation returns and leaves the form
            // open so the path can be edited.
            if (!Directory.Exists(_txt_path.Text))
            {
                if (DMSMessage.ShowMessage("The path does not exist. Do you wish to create it?", "PBK08",
                    "Invalid Path", MessageResponseType.YesNo, false) == DialogResult.No)
                    return;

                try
                {
                    Directory.CreateDirectory(_txt_path.Text);
                }
                catch
                {
                    DMSMessage.ShowMessage("Unable to create directory. Please check and try again?", "PBk07",
                               "Error!", MessageResponseType.ErrorOK, false);

                    return;
                }
            }

            if (!_backup)
            {
                // For "E:\Backups" the root is "E:\"; that drive's volume serial is saved
                // alongside the folder path.
                string ask = new DirectoryInfo(_txt_path.Text).Root.Name;

                string vol_serial = Volume.GetVolumeSerial(ask);

                Globus.AddConfiguration<string>(SystemSettingTitles.PocketBackupDiskSerial.ToString(), vol_serial);

                Globus.AddConfiguration<string>(SystemSettingTitles.PocketBackupDir.ToString(), _txt_path.Text);

                DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "{0} has been set as your Backup Computer", _lbl_computer_name.Text), "PBK09", "Successful", MessageResponseType.ErrorOK, false);

                this.Close();
            }
            else
                BackupNow();
        }

        /// <summary>
        /// An empty backup name gets the same timestamped default that Load uses.
        /// </summary>
        void BackupNow()
        {
            if (_txt_backup_name.Text == "")
                _txt_backup_name.Text = "Backup_" + string.Format(CultureInfo.CurrentUICulture, "{0:dd-MM-yy hh.mm}", DateTime.Now);

            // "D:\Backup" plus "Backup_05-03-24 02.30" gives "D:\Backup\Backup_05-03-24 02.30",
            // which is created in DoWork.
            string path = Path.Combine(_txt_path.Text, _txt_backup_name.Text);

            // Subscribes to a static event for this run; the completed handler unsubscribes.
            FileSystem.DirectoryCopyStatusChanged += new DMSStatusEventHandler(FileSystem_DirectoryCopyStatusChanged);

            //hard work done here
            _import_worker = new BackgroundWorker();
            _import_worker.DoWork += new DoWorkEventHandler(_import_worker_DoWork);
            _import_worker.ProgressChanged += new ProgressChangedEventHandler(_import_worker_ProgressChanged);
            _import_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_import_worker_RunWorkerCompleted);
            // ReportProgress throws InvalidOperationException unless this flag is true.
            _import_worker.WorkerReportsProgress = true;
            _import_worker.WorkerSupportsCancellation = true;
            // Started from the UI thread, so ProgressChanged and RunWorkerCompleted run there and
            // can update the controls.
            _import_worker.RunWorkerAsync(path);
        }

        /// <summary>
        /// Raised on the copying thread; ReportProgress hands the status to the UI thread.
        /// </summary>
        void FileSystem_DirectoryCopyStatusChanged(object sender, StatusEventArgs e)
        {
            _import_worker.ReportProgress(e.Value, e);
        }

        void _import_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Later copies (a restore, a cabinet backup) must not report to this finished worker.
            FileSystem.DirectoryCopyStatusChanged -= new DMSStatusEventHandler(FileSystem_DirectoryCopyStatusChanged);

            // The result array holds outcome, message, message code and title, in that order; a
            // copy that threw gives a failed one. A null result means no message is shown.
            string[] state = e.Error != null ? new string[] { "error", e.Error.Message, "BAK05", "Failed!" } : e.Result as string[];

            if (state != null)
            {
                DMSMessage.ShowMessage(state[1], state[2], state[3], MessageResponseType.ErrorOK, false);

                // Only a success closes the form, so after an error the user can change the path
                // or name and press OK again.
                if (state[0] == "success")
                    this.Close();
            }
        }

        void _import_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusEventArgs args = e.UserState as StatusEventArgs;

            _tsl_status.Text = args.Text;

            // Maximum is set before Value because Value must lie within the bar's range. For
            // example, a Data of 200 and a Value of 150 work only in that order when the old
            // Maximum is 100.
            _tsp_progress.Maximum = int.Parse(args.Data.ToString());

            _tsp_progress.Value = int.Parse(args.Value.ToString());
        }

        void _import_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The target folder arrives as the worker argument, so DoWork never reads controls
            // from the worker thread.
            string path = e.Argument.ToString();

            try
            {
                Directory.CreateDirectory(path);
            }
            catch
            {
                // A bad folder or backup name yields a failure result in place of an exception.
                e.Result = new string[] { "error", "Could not create directory!\nPlease ensure that Path or Backup Name specified is valid", "BAK05", "Failed!" };
                return;
            }

            // If the folder is still missing after creation, Result stays null and the completion
            // handler shows no message.
            if (Directory.Exists(path))
            {
                // Any exception thrown by the copy ends the worker with no success result.
                // RunWorkerCompleted then reports its error as a failed backup.
                FileSystem.CopyDirectory(CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, path);

                e.Result = new string[] { "success", "Backup Created!", "BAK06", "Successful" };

            }
        }
    }
}

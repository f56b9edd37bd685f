/*
 * A splash form that runs the chosen action once it is shown. Download ends running DMS processes
 * and has an online or offline UpdateManager fetch files into a stamped folder under Update. It
 * then runs DMS.Copier on that folder, relaunches DMS.exe and exits. Patch reads info.mgu from the
 * Update folder and applies a patch; the relaunch happens in the completion handler. Manager
 * events drive the status label and progress bar, and each handler calls Refresh to repaint at
 * once, since the work runs inside the Shown handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using DMS.Network;
using DMS.Shared;
using System.Reflection;

namespace DMS.Updater
{
    /// <summary>
    /// Provides a method to update the application if changes are available.
    /// </summary>
    public partial class Updater : Form
    {
        #region Runtime Changeable Values

        private UpdateAction _action = UpdateAction.Download;
        private UpdateMode _mode = UpdateMode.Offline;

        #endregion

        #region Constructor

        /// <summary>
        /// ProductSettings is initialized first because the handlers and UpdateToNewDMS read
        /// ProductSettings.ProductName.
        /// </summary>
        public Updater(UpdateAction action, UpdateMode mode = UpdateMode.Offline)
        {
            _action = action;
            _mode = mode;
            ProductSettings.Initialize();

            InitializeComponent();
        }

        #endregion

        #region Update/Launching

        /// <summary>
        /// Ends every process named dms or dms.vshost in any letter case and waits for each to
        /// exit. An exception from any one stops the loop silently, so later matches may keep
        /// running.
        /// </summary>
        private void KillDMS()
        {
            try
            {
                foreach (Process p in Process.GetProcesses())
                {
                    if (p.ProcessName.ToLowerInvariant() == "dms" ||
                    p.ProcessName.ToLowerInvariant() == "dms.vshost")
                    {
                        p.Kill();
                        p.WaitForExit();
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Starts DMS.exe from the updater's own folder; a failure to start is ignored.
        /// </summary>
        private void LaunchNewDMS()
        {
            string file = Path.Combine(Application.StartupPath, "DMS.exe");
            try
            {
                Process.Start(file);
            }
            catch { }
        }

        /// <summary>
        /// Refresh paints the form before KillDMS blocks. Exceptions are logged with the method and
        /// time, and the form then stays open.
        /// </summary>
        private void PerformUpdate()
        {
            try
            {
                this.Refresh();
                KillDMS();

                UpdateToNewDMS();
            }
            catch(Exception e)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), e, DateTime.Now);
            }
        }

        /// <summary>
        /// Exceptions here are swallowed without logging. If the data's Patch flag is false,
        /// nothing runs and the form stays open.
        /// </summary>
        private void Patch()
        {
            try
            {
                this.Refresh();
                KillDMS();
                Application.DoEvents();

                UpdateManager _manager = new UpdateManager();
                _manager.PatchCompleted += new UpdateCompletedEventHandler(_manager_PatchCompleted);
                _manager.PatchStarted += new UpdateStartedEventHandler(_manager_PatchStarted);

                // The patch description is read from info.mgu in the Update folder beside the
                // executable.
                _manager.Data = XMLSerializer.ReadXML<UpdateData>(Path.Combine(DownloadPath, "info.mgu"));
                if (_manager.Data.Patch)
                    _manager.Patch();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Application.Exit only asks the message loop to close, so Environment.Exit(0) is what
        /// ends the process here, at once.
        /// </summary>
        private void LaunchAndExit()
        {
            Application.DoEvents();
            LaunchNewDMS();
            Application.Exit();
            Environment.Exit(0);
        }

        /// <summary>
        /// Downloads and installs an update. If Update returns false, nothing further happens and
        /// the form stays open.
        /// </summary>
        private void UpdateToNewDMS()
        {
            // Online mode uses OnlineUpdateManager; every other mode, including the default
            // Offline, uses OfflineUpdateManager.
            UpdateManager _manager =(_mode == UpdateMode.Online) ? new OnlineUpdateManager() as UpdateManager : new OfflineUpdateManager() as UpdateManager;
            _manager.FileDownloading += new FileDownloadCompletedEventHandler(_manager_FileDownloading);
            _manager.FileDownloaded += new FileDownloadStartedEventHandler(_manager_FileDownloaded);
            _manager.UpdateStarting += new UpdateStartedEventHandler(_manager_UpdateStarting);
            _manager.UpdateCompleted += new UpdateCompletedEventHandler(_manager_UpdateCompleted);
            _manager.FileCopyStarted += new FileCopyStartedEventHandler(_manager_FileCopyStarted);
            _manager.FileCopyCompleted += new FileCopyCompletedEventHandler(_manager_FileCopyCompleted);

            bool updateAvailable = _manager.UpdateAvailable;
            // The title is the product name followed at once by the version in parentheses, with
            // no space between them.
            this._lbl_changes.Text = "Updating " + ProductSettings.ProductName +"(" + _manager.UpateVersion.ToString() + ")";

            // The files go into a subfolder of Update named by General.GetStamp(); the same path
            // is handed to the copier.
            string downloadpath = Path.Combine(DownloadPath, General.GetStamp());

            // The copier starts only when Update reports success; the path is quoted so a folder
            // with spaces stays one argument. Once it has put the files in place, the program starts
            // again and the updater exits.
            if (_manager.Update(downloadpath))
            {
                string copierpath = Path.Combine(Application.StartupPath, "DMS.Copier.exe");
                try
                {
                    // WaitForExit blocks until the copier ends, so DMS is relaunched only
                    // afterwards. If the copier cannot start, the exception is ignored and DMS is
                    // still relaunched.
                    Process.Start(copierpath, "\"" + downloadpath + "\"").WaitForExit();
                }
                catch (Exception) { }
                LaunchAndExit();

            }
        }

        /// <summary>
        /// Maximum is set before Value because ProgressBar rejects a Value outside
        /// Minimum..Maximum. With an old maximum of 100 and new status 150 of 200, setting Value
        /// first would throw.
        /// </summary>
        private void SetStatusProgress(UpdateManager sender)
        {
            _pb_progress.Maximum = sender.Status.StatusMax;
            _pb_progress.Value = sender.Status.StatusValue;
        }

        private void _manager_FileCopyCompleted(UpdateManager sender, string filename)
        {
            // The invariant culture keeps the message format the same on every locale.
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "File {0} Copied", filename);
            _lbl_status.Refresh();

            SetStatusProgress(sender);
        }

        private void _manager_FileCopyStarted(UpdateManager sender, string filename)
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Copying File {0}", filename);
            _lbl_status.Refresh();

            SetStatusProgress(sender);
        }

        private void _manager_UpdateCompleted()
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} Update Complete", ProductSettings.ProductName);
            _lbl_status.Refresh();
        }

        private void _manager_UpdateStarting()
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Starting {0} Update", ProductSettings.ProductName);
            _lbl_status.Refresh();
        }

        private void _manager_FileDownloaded(UpdateManager sender, UpdateEventArgs e)
        {
            // Source of the update file is what gets shown for download progress.
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "File {0} Downloaded", e.UpdateFile.Source);
            _lbl_status.Refresh();

            SetStatusProgress(sender);
        }

        private void _manager_FileDownloading(UpdateManager sender, UpdateEventArgs e)
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Downloading File {0}", e.UpdateFile.Source);
            _lbl_status.Refresh();

            SetStatusProgress(sender);
        }

        private void _manager_PatchStarted()
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "Patching {0} ", ProductSettings.ProductName);
            _lbl_status.Refresh();
        }

        /// <summary>
        /// KillDMS runs again before the relaunch, so any dms process started since the patch began
        /// is ended.
        /// </summary>
        private void _manager_PatchCompleted()
        {
            this._lbl_status.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} Patching Complete", ProductSettings.ProductName);
            _lbl_status.Refresh();

            KillDMS();
            LaunchAndExit();    
        }


        #endregion

        #region Events

        private void Updater_Load(object sender, EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// The work starts on Shown rather than Load so the form is visible first, and DoEvents
        /// lets it paint. Any other action, such as Force, leaves the form open with nothing run.
        /// </summary>
        private void Updater_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();

            switch (_action)
            {
                case UpdateAction.Download:
                    PerformUpdate();
                    break;

                case UpdateAction.Patch:
                    Patch();
                    break;
            }   
        }
    }


}

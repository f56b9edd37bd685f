/*
 * Lets the user check cabinets in a list, shows their combined size, pick a destination, and back
 * the checked cabinets up. Checking items rebuilds the shared _cabinets and _names collections and
 * starts a size count on one background worker. The backup button resolves the folder, subscribes
 * to the backup's status events and starts a second worker, whose status events reach the UI
 * through ReportProgress. When that worker completes, the controls are re-enabled, and for a
 * burner medium the candidate backup path is handed to the burner's own form. The one-cabinet
 * constructor limits the list to that cabinet and checks it.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Shared;

namespace DMS.Forms
{
    public partial class Backup : KryptonForm
    {
        /// <summary>
        /// _single stays false here, so LoadCabinets lists every cabinet.
        /// </summary>
        public Backup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _single makes LoadCabinets query only this cabinet's ID and check it on load.
        /// </summary>
        public Backup(ICabinet cabinet)
        {
            InitializeComponent();
            _cabinet = cabinet;
            _single = true;
        }

        /// <summary>
        /// Set by the media combo to the chosen burner plugin, or null for "File System"; read when
        /// the packer completes.
        /// </summary>
        IBurner SelectedBurner = null;

        /// <summary>
        /// Resolved destination folder, taken from the path box or from the default BackupPath when
        /// the box still holds the placeholder text.
        /// </summary>
        string SelectedPath;

        #region DMS Form events

        /// <summary>
        /// Order matters: workers and the _names/_cabinets collections must exist before
        /// LoadCabinets, because checking an item in one-cabinet mode raises ItemChecked, which
        /// uses them. With the empty catch, an exception stops the remaining steps without a
        /// message.
        /// </summary>
        private void Backup_Load(object sender, EventArgs e)
        {
            try
            {
                Globus.SetupHeaderPanel(this, _hdp_header);
                _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__backup"].GetHicon());
                InitializeWorkers();
                // The candidate backup path given here is the same one later handed to a burner
                // after a successful run.
                _backup = new Core.Backup(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, CoreSingletonManager.CoreGlobals.Paths.CandidateBackupPath);
                _names = new Collection<string>();
                _cabinets = new Collection<ICabinet>();
                _iml_cabinet_16 = new ImageList();
                _iml_cabinet_32 = new ImageList();

                FormSetupManager setmanager = new FormSetupManager();
                setmanager.SetupListviewSorter(_lvw_cabinet_list);

                // Each list holds one bitmap at index 0, matching the ImageIndex of 0 given to
                // every row in LoadCabinets.
                _lvw_cabinet_list.SmallImageList = _iml_cabinet_16;
                _lvw_cabinet_list.LargeImageList = _iml_cabinet_32;
                _iml_cabinet_16.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"]);
                _iml_cabinet_32.Images.Add(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"]);
                _lvw_cabinet_list.View = View.Details;
                // Check boxes, not row selection, decide which cabinets are sized and backed up.
                _lvw_cabinet_list.CheckBoxes = true;
                LoadCabinets();
                SetupMediaList();

            }
            catch { }
        }

        /// <summary>
        /// Forcing Normal on every resize keeps the fixed-size dialog from being minimized or
        /// maximized.
        /// </summary>
        private void Backup_Resize(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        #endregion

        #region Other Events

        /// <summary>
        /// Relays status events from _backup to the packer worker. ReportProgress raises
        /// ProgressChanged on the UI thread, with e as UserState. Events that arrive while the
        /// packer is idle are dropped.
        /// </summary>
        void Backup_StatusChanged(object sender, StatusEventArgs e)
        {
            try
            {
                if (_data_packer.IsBusy)
                {
                    _data_packer.ReportProgress(e.Value, e);
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Item 0 is the plain string "File System", and every plugin that implements IBurner is
        /// initialized and appended. DisplayMember applies to burner items, while the string shows
        /// itself.
        /// </summary>
        private void SetupMediaList()
        {
            _cmb_select_media.Items.Add("File System");
            foreach (IPlugin plugin in CoreSingletonManager.CoreGlobals.Plugins) // only media writers will be picked as burners
            {
                IBurner burner = plugin as IBurner;
                if (burner != null)
                {
                    burner.Initialize();
                    _cmb_select_media.Items.Add(burner);
                    _cmb_select_media.DisplayMember = "MediaLabel";
                }
            }
            
            // Selecting index 0 raises SelectedIndexChanged, which shows the path box and sets the
            // file-system medium.
            _cmb_select_media.SelectedIndex = 0;
                            

            // The placeholder text means "use the default backup folder"; _btn_backup_Click
            // compares against this exact string.
            _txt_path.Text = "(Backup Folder)";
        }

        /// <summary>
        /// Fills the list with one row per cabinet, tagging each row with its ICabinet so the check
        /// handler can read it back.
        /// </summary>
        private void LoadCabinets()
        {
            try
            {
                Collection<ICabinet> Cabs;
                if (_single)
                {
                    Collection<SearchParameter> s = new Collection<SearchParameter>();
                    // A single equality filter on the ID column, so Get returns at most the
                    // cabinets with that ID.
                    s.Add(new SearchParameter(new DataColumn("ID"), _cabinet.ID, ComparismType.Equal));
                    Cabs = new CabinetManager().Get(s, true);
                }
                else
                {
                    Cabs = new CabinetManager().GetAll(true);
                }
                _lvw_cabinet_list.Items.Clear();

                foreach (ICabinet Cab in Cabs)
                {
                    ListViewItem item = new ListViewItem(Cab.DisplayName);
                    item.ImageIndex = 0;
                    item.SubItems.Add(Cab.Description);
                    item.SubItems.Add(Cab.IsUsed ? "Yes" : "No");
                    item.Tag = Cab;
                    item.ToolTipText = Cab.ToString("cfb", System.Globalization.CultureInfo.CurrentUICulture);
                    _lvw_cabinet_list.Items.Add(item);
                }

                // The "no cabinets" label sits over the list and shows only when there are no
                // rows.
                if (_lvw_cabinet_list.Items.Count > 0) _lbl_no_cabinets.Visible = false; else _lbl_no_cabinets.Visible = true;
                // Checking the first row raises ItemChecked, so a size count starts as soon as the
                // form loads in one-cabinet mode.
                if (_single && _lvw_cabinet_list.Items.Count > 0)
                {
                    _lvw_cabinet_list.Items[0].Selected = true;
                    _lvw_cabinet_list.Items[0].Checked = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Both workers report progress and accept cancellation; the size worker's progress handler
        /// is empty.
        /// </summary>
        void InitializeWorkers()
        {
            try
            {
                _data_size_worker = new System.ComponentModel.BackgroundWorker();
                _data_size_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(_data_size_worker_DoWork);
                _data_size_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(_data_size_worker_ProgressChanged);
                _data_size_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(_data_size_worker_RunWorkerCompleted);
                _data_size_worker.WorkerReportsProgress = true;
                _data_size_worker.WorkerSupportsCancellation = true;

                _data_packer = new System.ComponentModel.BackgroundWorker();
                _data_packer.DoWork += new System.ComponentModel.DoWorkEventHandler(_data_packer_DoWork);
                _data_packer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(_data_packer_ProgressChanged);
                _data_packer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(_data_packer_RunWorkerCompleted);
                _data_packer.WorkerReportsProgress = true;
                _data_packer.WorkerSupportsCancellation = true;
            }
            catch { }
        }

        /// <summary>
        /// Controls are re-enabled before the result is checked, so the form is usable again
        /// whether the run succeeded or failed.
        /// </summary>
        private void _data_packer_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                _tmr_elapsed.Stop();
                _btn_cancel.Enabled = true;
                _btn_backup.Enabled = true;
                _lvw_cabinet_list.Enabled = true;
                _grp_media.Enabled = true;

                // The short-circuit matters: e.Result is read only when Error is null, since
                // reading Result on a faulted worker throws.
                if (e.Error != null || !(bool)e.Result)
                {
                    DMSMessage.ShowMessage("Backup Process Failed.", ProductSettings.ProductName, "Backup Failed", MessageResponseType.Error, false);
                    return;
                }

                switch (_backuppath)
                {
                    case StorageMedium.FileSystem:
                        break;

                    // The packer always writes to the file system. For a burner, the candidate
                    // backup path is then added as a file item and the burner is shown as a form
                    // sharing this form's MDI parent.
                    case StorageMedium.Burn:
                        if (SelectedBurner != null)
                        {
                            SelectedBurner.AddItem(CoreSingletonManager.CoreGlobals.Paths.CandidateBackupPath, ItemType.File);
                            Form frm = SelectedBurner as Form;
                            frm.MdiParent = this.MdiParent;
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.Show();
                        }
                        break;
                }

                // For a burner the prompt adds the burn instructions, and for the file system it
                // only asks whether to do another backup.
                string strMessage = "Backup Process Has Completed." +
                    ((_backuppath == StorageMedium.Burn) ? "Your data is ready for burning on to a Disk." + "\n" + "You just have to ensure there is a Disk and click on Burn." : "") + "\n" +
                    "Do you wish to do another Backup?";
                DialogResult res = DMSMessage.ShowMessage(strMessage, ProductSettings.ProductName, "Backup Completed", MessageResponseType.YesNo, false);
                // Unchecking rows raises ItemChecked, which empties the collections and resets the
                // size label. Setting SelectedIndex to -1 leaves _backuppath and SelectedBurner
                // unchanged, since the combo handler ignores a null selection.
                if (res == DialogResult.Yes)
                {
                    foreach (ListViewItem item in _lvw_cabinet_list.CheckedItems) item.Checked = false;
                    _lbl_staus.Text = "";
                    _cmb_select_media.SelectedIndex = -1;
                    _tsp_progress.Visible = false;
                    _txt_path.Text = "(Backup Folder)";
                    _tsl_elapsed.Text = "00:00:00";
                    _tsl_status.Text = "Ready...";
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// UserState carries the StatusEventArgs: Data is the record total and Value the count so
        /// far. For example, Data 200 and Value 50 give a bar at 50 of 200 and "Processed 50 of 200
        /// Records".
        /// </summary>
        private void _data_packer_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                StatusEventArgs data = (StatusEventArgs)e.UserState;
                _lbl_staus.Text = data != null ? data.Text : "";
                _tsp_progress.Maximum = (int)data.Data;
                _tsp_progress.Value = data.Value;
                _tsp_progress.ToolTipText = string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Processed {0} of {1} Records", _tsp_progress.Value, _tsp_progress.Maximum);
                _tsl_status.Text = _tsp_progress.ToolTipText;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Runs on the worker thread and backs up the collection that ItemChecked last built. The
        /// result is a bool read by the completion handler. The rethrow puts the exception in
        /// e.Error, which the completion handler reports as a failure.
        /// </summary>
        private void _data_packer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = _backup.BackupOntoFileSystem(_cabinets);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                throw;
            }
        }

        private void _data_size_worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// If checks changed during the count, the result is discarded and ItemChecked is called
        /// directly (its event args are unused) to count the current selection. Only a finished
        /// count enables the media group.
        /// </summary>
        private void _data_size_worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (_size_pending)
                {
                    _size_pending = false;
                    _lvw_cabinet_list_ItemChecked(_lvw_cabinet_list, null);
                    return;
                }
                _lbl_data_size.Text = "Total Size: " + SizeManager.ToSizeString((long)e.Result, 2u).ToString();
                _grp_media.Enabled = true;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// The argument is a copy of _names made at start, so clearing _names on the UI thread does
        /// not disturb this count. If an exception is caught here, Result stays null.
        /// </summary>
        private void _data_size_worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = _backup.CalculateSize((Collection<string>)e.Argument);
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Each item change raises ItemChecked. After the first change starts a count, the rest
        /// only set _size_pending, so one recount follows.
        /// </summary>
        private void _chk_select_all_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in _lvw_cabinet_list.Items)
                    item.Checked = _chk_select_all.Checked;
            }
            catch { }
        }

        /// <summary>
        /// A burner needs no folder, so the path box is hidden and reset. The file-system entry
        /// shows the box for an optional custom folder.
        /// </summary>
        private void _cmb_select_media_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_cmb_select_media.SelectedItem != null)
                {
                    IBurner burner = _cmb_select_media.SelectedItem as IBurner;
                    if (burner != null)
                    {
                        _txt_path.Visible = false;
                        _txt_path.Text = "(Backup Folder)";
                        _backuppath = StorageMedium.Burn;
                        SelectedBurner = burner;
                    }
                    else
                    {
                        _txt_path.Visible = true;
                        _backuppath = StorageMedium.FileSystem;
                        SelectedBurner = null;
                    }
                    
                }
                
            }
            catch { }
        }

        /// <summary>
        /// Set only by the media combo handler, and read when the packer completes to decide
        /// whether to launch the burner.
        /// </summary>
        StorageMedium _backuppath;

        /// <summary>
        /// Cancelling the folder dialog leaves the path text as it was.
        /// </summary>
        private void _bsa_path_Click(object sender, EventArgs e)
        {
            try
            {
                using (System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog())
                {
                    fbd.ShowNewFolderButton = true;
                    if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK) _txt_path.Text = fbd.SelectedPath;
                    fbd.Dispose();
                }
            }
            catch { }
        }

        private void _lvw_cabinet_list_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also called with a null args object from the size worker's completion handler; the args
        /// are never read.
        /// </summary>
        private void _lvw_cabinet_list_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                // Both collections are rebuilt from the checked items on every check event, so
                // they always match the list. _cabinets is what the packer backs up. A copy of
                // _names is passed as the size worker's argument.
                _names.Clear();
                _cabinets.Clear();
                foreach (ListViewItem item in _lvw_cabinet_list.CheckedItems)
                {
                    _cabinets.Add((ICabinet)item.Tag);
                    _names.Add(((ICabinet)item.Tag).Name);
                }
                // A new size count starts only when the worker is idle. Check changes made while a
                // count is running start another count once the running one completes.
                if (!_data_size_worker.IsBusy)
                {
                    if (_names.Count > 0)
                    {
                        _lbl_data_size.Text = "Checking Size...";
                        if (!_data_size_worker.IsBusy) _data_size_worker.RunWorkerAsync(new Collection<string>(new System.Collections.Generic.List<string>(_names)));
                    }
                    else _lbl_data_size.Text = "Total Size: 0.00 Bytes";
                }
                else _size_pending = true;
            }
            catch { }
        }

        DateTime _start_time;

        /// <summary>
        /// The path is valid when it is the placeholder or an existing directory. For example, a
        /// typed folder that does not exist shows an error and nothing starts.
        /// </summary>
        private void _btn_backup_Click(object sender, EventArgs e)
        {
            try
            {
                if (_txt_path.Text != "(Backup Folder)" && !System.IO.Directory.Exists(_txt_path.Text))
                {
                    DMSMessage.ShowMessage("Please select a backup path", "SYS001", "Invalid Path", MessageResponseType.Error, false);
                    return;
                }
                SelectedPath = _txt_path.Text == "(Backup Folder)" ? CoreSingletonManager.CoreGlobals.Paths.BackupPath : _txt_path.Text;
                _backup.BackupPath = SelectedPath;
                // Removing the handler before adding it keeps exactly one subscription across
                // repeated backups from the same form.
                _backup.StatusChanged -= new DMSStatusEventHandler(Backup_StatusChanged);
                _backup.StatusChanged += new DMSStatusEventHandler(Backup_StatusChanged);
                if (!_data_packer.IsBusy)
                {
                    _btn_backup.Enabled = false;
                    _btn_cancel.Enabled = false;
                    _tsp_progress.Visible = true;
                    // Disabling the list stops ItemChecked from rebuilding _cabinets while the
                    // packer reads it on another thread.
                    _lvw_cabinet_list.Enabled = false;
                    _grp_media.Enabled = false;
                    _start_time = DateTime.Now;
                    _tmr_elapsed.Start();
                    _data_packer.RunWorkerAsync();
                }
            }
            catch { }
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ticks every 1000 ms while the packer runs. Splitting the TimeSpan text at "." drops the
        /// fraction, so 00:01:05.1234567 shows as 00:01:05.
        /// </summary>
        private void _tmr_elapsed_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan elapsed = DateTime.Now.Subtract(_start_time);
                string[] toks = new string[] { "." };
                string dispelapsed = elapsed.ToString().Split(toks, StringSplitOptions.RemoveEmptyEntries)[0];
                _tsl_elapsed.Text = string.Format(string.Format(System.Globalization.CultureInfo.CurrentUICulture, "Elapased - {0}", dispelapsed));
            }
            catch { }
        }

        DMS.Shared.IBackup _backup;
        Collection<string> _names;
        ICabinet _cabinet;
        Collection<ICabinet> _cabinets;
        System.ComponentModel.BackgroundWorker _data_size_worker;
        System.ComponentModel.BackgroundWorker _data_packer;
        /// <summary>
        /// True only when built with a cabinet; selects the ID-filtered query and the auto-check on
        /// load.
        /// </summary>
        bool _single;
        /// <summary>
        /// Records that checks changed while a size count was running, so a fresh count runs when
        /// it completes.
        /// </summary>
        bool _size_pending;
        ImageList _iml_cabinet_32, _iml_cabinet_16;
        #endregion
    }
}

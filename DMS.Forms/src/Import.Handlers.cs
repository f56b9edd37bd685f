/*
 * Runs the import dialog for moving cabinets from a chosen source database file into the system.
 * Picking a file stores its path in the global paths and calls LoadCabinets, which fills the list
 * view with one item per cabinet for the current _importtype and keeps each ICabinet in the item's
 * Tag. Checking items rebuilds _cabinets and _names and starts _data_size_worker to show a size
 * total. Import starts _data_packer on a copy of _cabinets. Status and cabinet-created events from
 * the core Import object come in on the worker thread and go through ReportProgress to
 * ProgressChanged on the UI thread. CheckCancel is the one place that asks about and requests a
 * stop, and both the Cancel button and FormClosing go through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using DMS.Shared;
using DMS.Core;
using DMS.Components;
using DMS.Components.Toolkit;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Reflection;

namespace DMS.Forms
{
    /// <summary>
    /// A class for import process form.
    /// </summary>
    public partial class Import : KryptonForm
    {

        #region Variables

        #region Events
        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <example>
        /// Import import = new Import();
        /// </example>
        public Import()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <example>
        /// Import import = new Import(cabinet);
        /// </example>
        public Import(DMS.Shared.ICabinet cabinet)
        {
            InitializeComponent();
            // With a destination set, LoadCabinets overwrites every listed cabinet's Name with
            // this cabinet's Name, so all checked source cabinets import into it.
            _destination_cabinet = cabinet;
            _destination_specified = true;
            // The title is set here because this overload is the only one that knows the
            // destination.
            this.Text = ProductSettings.ProductName + " - Import Data Into " + cabinet.DisplayName;
        }
        #endregion

        #region Event Methods

        #region Control Events
        /// <summary>
        /// Every exception here is swallowed without logging, so a failed dialog or load leaves the
        /// list unchanged and shows nothing.
        /// </summary>
        private void _bsa_select_file_Click(object sender, EventArgs e)
        {
            try
            {
                //Open Dialog for doc file
                using (OpenFileDialog openfiledialog = new OpenFileDialog())
                {
                    openfiledialog.Title = "Select Data File";
                    openfiledialog.Filter = "Ms Access (*.mdb)|*.mdb" + "|Ms SQL CE (*.sdb)|*.sdb" + "|All Files (*.*)|*.*";
                    // The dialog result is not checked. Cancelling leaves FileName empty, so the
                    // box shows the placeholder, the empty path is still stored and the list is
                    // reloaded.
                    openfiledialog.ShowDialog();
                    this._txt_select_file.Text = openfiledialog.FileName == String.Empty ? "(Select File)" : openfiledialog.FileName;

                    //Set To Global Variable
                    CoreSingletonManager.CoreGlobals.Paths.CandidateImportFile = openfiledialog.FileName;

                    // The global path is assigned before this call so that the reload follows the
                    // file just picked. The list is built for whatever _importtype holds at this
                    // moment.
                    LoadCabinets();
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Change Cabinet Name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _bsa_apply_name_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when no item is selected. The exception is caught and logged, and the
                // name is left unchanged.
                ICabinet cab = (ICabinet)_lvw_cabinet_list.SelectedItems[0].Tag;

                if (cab != null)
                    cab.DisplayName = this._txt_cabinet_name.Text;

                _lvw_cabinet_list.SelectedItems[0].Tag = cab;

            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }

        private void _rad_new_cabinet_CheckedChanged(object sender, EventArgs e)
        {
            // The radio button is hidden in the designer, so this panel only appears if the button
            // is shown and checked in code.
            _pan_new_cabinet.Visible = _rad_new_cabinet.Checked;
        }

        private void _rad_DMS_CheckedChanged(object sender, EventArgs e)
        {
            // The radio Tag ("DMS4" or "DMS5") is parsed case-insensitively into ImportType. This
            // handler runs when either radio changes state and enables the cabinet group so a file
            // can be picked. The list is not reloaded here, so a type change only affects the next
            // LoadCabinets and the next import.
            _importtype = (ImportType)Enum.Parse(typeof(ImportType), ((KryptonRadioButton)sender).Tag.ToString(), true);
            //Enable Group Box
            _grb_import_cabinets.Enabled = true;

        }

        private void _rad_existing_cabinet_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void _btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh core Import is created and subscribed on each click.
                // _data_packer_RunWorkerCompleted and CheckCancel read whichever instance was
                // assigned last.
                _import = new DMS.Core.Import();
                _import.Paths = DMS.Core.CoreSingletonManager.CoreGlobals.Paths;
                _import.CabinetCreated += new DMS.Shared.CabinetManagementEventHandler(_import_CabinetCreated);
                _import.StatusChanged += new DMSStatusEventHandler(Import_StatusChanged);
                // The IsBusy guard stops a second run from starting while one is active.
                // RunWorkerAsync would throw in that case.
                if (!_data_packer.IsBusy)
                    if (this._lvw_cabinet_list.CheckedItems.Count > 0)
                    {
                        //Toggle Cancel to Abort
                        this._btn_cancel.Text = "Cancel";
                        //there are more than 1 file to process
                        this._btn_import.Enabled = false;
                        // The cancel button text is switched to "Cancel" just above.
                        // _btn_cancel_Click then asks before stopping instead of closing.
                        _tsp_progress.Visible = true;

                        if (_destination_specified)
                            _lbl_staus.Text = "Attempting to import data into " + _destination_cabinet;

                        // This blocks the UI thread for two seconds before the worker starts, so
                        // the form does not repaint or respond during that time.
                        System.Threading.Thread.Sleep(2000);
                        _start_time = DateTime.Now;
                        _tmr_elapsed.Start();
                        // A copy of _cabinets is passed because _lvw_cabinet_list_ItemChecked
                        // clears and refills _cabinets on the UI thread. Without the copy, a check
                        // change during the run would alter the collection the worker is
                        // enumerating.
                        _data_packer.RunWorkerAsync(new Collection<ICabinet>(new List<ICabinet>(_cabinets)));
                    }
                    else
                        DMSMessage.ShowMessage("Please select cabinet(s) to import.", ProductSettings.ProductName, "No Cabinets Selected", MessageResponseType.OK, false);
            }
            catch (Exception)
            {
            }
        }

        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            // "Close" marks the idle state, set by Import_Load, CleanUp and a confirmed cancel.
            // Closing still passes through Import_FormClosing.
            if (this._btn_cancel.Text == "Close")
                this.Close();
            else
            {
                // After a confirmed stop the button becomes "Close", so the next click closes the
                // form.
                if (this.CheckCancel())
                {
                    _btn_cancel.Text = "Close";
                
                }
            }
        }
          
        private void _chk_select_all_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises ItemChecked, so _cabinets and _names are rebuilt once per
            // item. With 10 items that is 10 rebuilds.
            foreach (ListViewItem item in this._lvw_cabinet_list.Items)
                item.Checked = _chk_select_all.Checked;
        }

        /// <summary>
        /// Select the selected file types
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _lvw_cabinet_list_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Calculate Dat Size For Selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _lvw_cabinet_list_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            //Verify Selection
            try
            {
                //Reset
                _names.Clear();
                // The two collections are rebuilt from scratch from CheckedItems on every change,
                // so they always mirror the current checks.
                _cabinets.Clear();
                  
                foreach (ListViewItem item in this._lvw_cabinet_list.CheckedItems)
                {
                    _cabinets.Add((DMS.Shared.ICabinet)item.Tag);
                    _names.Add(((DMS.Shared.ICabinet)item.Tag).Name);
                }

                // When a size check is already running, this change starts no new check. The label
                // keeps the result of the earlier selection.
                if (!_data_size_worker.IsBusy)
                {
                    if (_names.Count > 0)
                    {
                        this._lbl_data_size.Text = "Checking Size...";
                        // _data_size_worker_DoWork does not read this argument.
                        _data_size_worker.RunWorkerAsync(_names);
                    }
                    else
                        this._lbl_data_size.Text = "Total Size 0 Bytes";
                }
            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }

        private void _data_packer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DialogResult answer;
                // e.Cancelled is true when DoWork caught an exception and set e.Cancel.
                // CancelImport is true after CheckCancel ran. Reading e.Result in this branch
                // would throw, so it is only read in the other branch.
                if (e.Cancelled || _import.CancelImport)
                {
                    answer = DMSMessage.ShowMessage("An import error has caused the import process to stop!! Please contact administrator/vendor for assistance.\nDo you wish to do another Import?",
                        ProductSettings.ProductName, "Import Completed", MessageResponseType.YesNo, false);
                    if (answer == DialogResult.Yes)
                        CleanUp();
                    else
                        this.Close();
                }
                else
                {
                    // When the run finished but the core object reports errors, no message is
                    // shown. Only the timer stops and the buttons are re-enabled.
                    if (!_import.HasErrors)
                    {
                        // e.Result is the same collection passed to ImportData, set only
                        // when DoWork finished without an exception.
                        foreach (ICabinet ic in (Collection<ICabinet>)e.Result)
                        {
                            //Add To Advanced Navigator
                            if (CabinetImported != null)
                                CabinetImported(new CabinetManagementEventArgs(false, ic));
                        }

                        // Yes resets the form through CleanUp for another run. No closes the form,
                        // which goes through Import_FormClosing.
                        answer = DMSMessage.ShowMessage("Import Process Has Completed.\nDo you wish to do another Import?", ProductSettings.ProductName, "Import Completed", MessageResponseType.YesNo, false);
                        if (answer == DialogResult.Yes)
                            CleanUp();
                        else
                            this.Close();
                    }
                }

                // These steps also run after a Close above.
                _tmr_elapsed.Stop();
                this._btn_cancel.Enabled = true;
                this._btn_import.Enabled = true;
            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }
        /// <summary>
        /// UserState is either a StatusEventArgs from Import_StatusChanged or a
        /// CabinetManagementEventArgs from _import_CabinetCreated. The two as-casts decide which
        /// branch handles it.
        /// </summary>
        private void _data_packer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                StatusEventArgs status = e.UserState as StatusEventArgs;
                CabinetManagementEventArgs cab = e.UserState as CabinetManagementEventArgs;
                //May have recieved error from thread already
                //Exiting details is stored there
                if (!(status == null))
                {
                    // Value and Data both equal to -1 is the abort signal. The worker is asked to
                    // stop, the user is told, and the progress bar is left untouched.
                    if (status.Value == -1 && (int)status.Data == -1)
                    {
                        DialogResult d;

                        _data_packer.CancelAsync();
                        d = DMSMessage.ShowMessage("The Import Process has been aborted due to several file access errors.\n"
                            + " Please check import sourceand try again.\n",
                            ProductSettings.ProductName, "Import Aborted", MessageResponseType.OK, false);

                        return;
                    }

                    _lbl_staus.Text = status != null ? status.Text : "";

                    // Data is unboxed as int and used as the total. A Value outside 0..Maximum
                    // makes the setter throw, and the exception is caught and logged.
                    this._tsp_progress.Maximum = (int)status.Data;
                    this._tsp_progress.Value = status.Value;


                    // For example, Value 25 and Data 100 give "Processed 25 of 100 Records", shown
                    // both as the tooltip and in the status label.
                    _tsp_progress.ToolTipText = String.Format(CultureInfo.CurrentUICulture, "Processed {0} of {1} Records",this._tsp_progress.Value,this._tsp_progress.Maximum);
                    _tsl_status.Text = _tsp_progress.ToolTipText;

                }
                else if (!(cab == null))
                {
                    // This raises the form's CabinetCreated event on the UI thread for the cabinet
                    // the core object just created.
                    CabinetCreated(cab);
                }
            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }

        private void _data_packer_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The flag is reset at the start because CheckCancel also sets it when no run is
                // active. A leftover true would otherwise stop this run and be reported as a
                // failure.
                _import.CancelImport = false;

                // Runs on the worker thread and imports only the cabinets checked when the
                // import was started.
                Collection<ICabinet> cabinets = (Collection<ICabinet>)e.Argument;
                // This runs synchronously on the worker thread until every cabinet in the copy is
                // processed.
                _import.ImportData(cabinets, _importtype);

                // The same collection is returned so that RunWorkerCompleted can announce each
                // imported cabinet.
                e.Result = cabinets;
            }
            catch (Exception exec)
            {
                //report status that its an error...
                e.Cancel = true;
                // DoWork never reads CancellationPending. The stop reaches the core object only
                // through CancelImport, which CheckCancel sets.
                _data_packer.CancelAsync();
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }
        /// <summary>
        /// Already created cabinet
        /// </summary>
        /// <param name="e"></param>
        private void _import_CabinetCreated(CabinetManagementEventArgs e)
        {
            // The core object raises this on the worker thread. ReportProgress hands it to
            // _data_packer_ProgressChanged on the UI thread, where the form's own CabinetCreated
            // event is raised.
            _data_packer.ReportProgress(0, e);
        }



        #endregion
        /// <summary>
        /// Report Progress for folder size calculation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _data_size_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Finished folder calculation size
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _data_size_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result is unboxed as long, so it must hold the value set by
            // _data_size_worker_DoWork.
            this._lbl_data_size.Text = "Total Size " + SizeManager.ToSizeString((long)e.Result, 2).ToString();
        }
        /// <summary>
        /// Analyze cabinets data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _data_size_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A separate core Import instance is used here, so this size check shares no state
                // with the import run.
                e.Result = new DMS.Core.Import().GetImportSize();
            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }
        /// <summary>
        /// Edit Value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _lvw_cabinet_list_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                ICabinet cab = (ICabinet)this._lvw_cabinet_list.Items[e.Item].Tag;

                //Check If Already Exist
                CabinetManager cabman = new CabinetManager();

                // The name the user typed is checked against cabinets already in the system.
                if (cabman.Exist(e.Label))
                {
                    DialogResult d;

                    d = DMSMessage.ShowMessage(String.Format(CultureInfo.CurrentUICulture, "A Cabinet With Name {0} Already Exist in System.\nUsing the same name will save records in that existing cabinet.\n" +
                        "If that is what you desire to do, then Select No.\nDo you wish to Change The Name", e.Label),
                        ProductSettings.ProductName, "Cabinet Name Already Exist", 
                        MessageResponseType.YesNo, false);

                    // Yes cancels the edit, so the old label stays. No keeps the new label, and
                    // the imported records then go into the existing cabinet with that name.
                    if (d == DialogResult.Yes)
                    {
                        e.CancelEdit = true;
                        return;
                    }
                }

                // Name and DisplayName both take the trimmed label. When the user cancels the
                // edit, e.Label is null, so the Trim throws and the exception is logged.
                cab.DisplayName = e.Label.Trim();
                cab.Name = e.Label.Trim();

                this._lvw_cabinet_list.Items[e.Item].Tag = cab;

            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }

        /// <summary>
        /// Notify on how long since import process started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tmr_elapsed_Tick(object sender, EventArgs e)
        {
            //Calculate elapsed
           TimeSpan elapsed = DateTime.Now.Subtract(_start_time);
           // TimeSpan.ToString gives hh:mm:ss followed by a fraction. Splitting on "." keeps only
           // the whole-second part, so 00:01:05.1234567 is shown as "Elapased - 00:01:05".
           string[] elap_split = elapsed.ToString().Split(new string[]{"."}, StringSplitOptions.RemoveEmptyEntries);
            //Display
            this._tsl_elapsed.Text = String.Format(String.Format(CultureInfo.CurrentUICulture, "Elapased - {0}", elap_split[0]));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Initialize Fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_Load(object sender, EventArgs e)
        {
            // Load is where the workers, collections and image lists are created, so no handler
            // that uses them can run before the form has loaded.
            Globus.SetupHeaderPanel(this, _hdp_header);
            //workers
            InitializeWorkers();

            //Labels
            this._rad_DMS4.Text = ProductSettings.ProductName + " 4";
            // "&&" shows as a single "&" because a lone "&" would be taken as an access-key
            // marker.
            this._rad_DMS5.Text = ProductSettings.ProductName + " 5 && Above";

            //Set Header
            _hdp_header.SubTitle = "Import Data Into " + ProductSettings.ProductName;

            //Set Header Icon
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(
                CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__import"].GetHicon());

            //Set Application Icon
            this.Icon = this._hdp_header.Icon;
            //Collections
            _names = new Collection<string>();
            // These collections are filled by _lvw_cabinet_list_ItemChecked and read by the Import
            // click.
            _cabinets = new Collection<ICabinet>();
            //Image Lists
            _iml_cabinet_16 = new ImageList();
            _iml_cabinet_32 = new ImageList();

            //List Sorters
            new FormSetupManager().SetupListviewSorter(this._lvw_cabinet_list);

            //Image Lists
            _lvw_cabinet_list.SmallImageList = _iml_cabinet_16;
            _lvw_cabinet_list.LargeImageList = _iml_cabinet_32;
            // This single icon sits at index 0 in both lists, which is the ImageIndex that
            // LoadCabinets gives every item.
            this._iml_cabinet_16.Images.Add(System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"].GetHicon()));
            this._iml_cabinet_32.Images.Add(System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"].GetHicon()));

            //Set List To Details
            _lvw_cabinet_list.View = View.Details;
            // Checkboxes are what make ItemChecked fire, and the Import click relies on
            // CheckedItems.
            _lvw_cabinet_list.CheckBoxes = true;

            //Close Button
            _btn_cancel.Text = "Close";

            // Requires MdiParent to be set. Every MDI child, this form included, is restored to
            // normal size.
            foreach (Form f in this.MdiParent.MdiChildren)
                f.WindowState = FormWindowState.Normal;

        }

        /// <summary>
        /// Report file processing progress to UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_StatusChanged(object sender, StatusEventArgs e)
        {
            try
            {
                // Only forwarded while the worker is running, because ReportProgress throws once
                // the worker has completed.
                if (_data_packer.IsBusy)
                {
                    _data_packer.ReportProgress(e.Value, e);
                }
            }
            catch (Exception exec)
            {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(),exec, DateTime.Now);
            }
        }

        private void Import_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckCancel())
            {
                // When the user declines stopping a running import, the close is cancelled and the
                // form is only hidden. The import keeps running, and CleanUp later makes the form
                // visible again.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void Import_Resize(object sender, EventArgs e)
        {
            // The window state is forced back to Normal on every resize, so the form cannot stay
            // minimized or maximized.
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Intialize workers, delegates events and start them up
        /// </summary>
        private void InitializeWorkers()
        {
            try
            {

                //Data Checker
                _data_size_worker = new BackgroundWorker();
                _data_size_worker.DoWork += new DoWorkEventHandler(_data_size_worker_DoWork);
                _data_size_worker.ProgressChanged += new ProgressChangedEventHandler(_data_size_worker_ProgressChanged);
                _data_size_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_data_size_worker_RunWorkerCompleted);
                _data_size_worker.WorkerReportsProgress = true;
                // Both workers allow progress reports and cancellation. The size worker's
                // ProgressChanged handler is empty.
                _data_size_worker.WorkerSupportsCancellation = true;

                //Data Packer
                _data_packer = new BackgroundWorker();
                _data_packer.DoWork += new DoWorkEventHandler(_data_packer_DoWork);
                _data_packer.ProgressChanged += new ProgressChangedEventHandler(_data_packer_ProgressChanged);
                _data_packer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_data_packer_RunWorkerCompleted);
                _data_packer.WorkerReportsProgress = true;
                // _data_packer's progress channel carries both the status updates and the
                // cabinet-created notices.
                _data_packer.WorkerSupportsCancellation = true;
            }
            catch (Exception)
            {
            }

        }

        private void LoadCabinets()
        {
            try
            {
                // The list is cleared first so that picking a new file replaces the old cabinets
                // instead of adding to them.
                _lvw_cabinet_list.Items.Clear();
                // The core object decides which cabinets appear, based on _importtype.
                Collection<DMS.Shared.ICabinet> cabinets = new DMS.Core.Import().GetImportCabinets(_importtype); ;

                ListViewItem lvi;

                foreach (DMS.Shared.ICabinet cabinet in cabinets)
                {
                    lvi = new ListViewItem(cabinet.DisplayName);
                    lvi.ImageIndex = 0;
                    lvi.SubItems.Add(cabinet.Description);

                    lvi.SubItems.Add(cabinet.IsUsed ? "Yes" : "No");
                                    
                    // The source DisplayName stays in the list while the Name is redirected to the
                    // destination cabinet.
                    if (_destination_specified)
                        cabinet.Name = _destination_cabinet.Name;

                    lvi.Tag = cabinet;

                    //Tooltip
                    lvi.ToolTipText = cabinet.ToString("cfb", CultureInfo.CurrentUICulture);

                    _lvw_cabinet_list.Items.Add(lvi);
                }

                // The "There are no Cabinets" label shows only when the list is empty.
                if (_lvw_cabinet_list.Items.Count > 0)
                    _lbl_no_cabinets.Visible = false;
                else
                    _lbl_no_cabinets.Visible = true;

                _lbl_cabinet_count.Text = String.Format(CultureInfo.CurrentUICulture, "{0} Cabinet(s) In List", _lvw_cabinet_list.Items.Count);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns false only when an import is running and the user answers No. In every other
        /// case, running or idle, a stop is requested and the method returns true.
        /// </summary>
        private bool CheckCancel()
        {
            if (_data_packer != null)
            {

                if (_data_packer.IsBusy)
                    if (DMSMessage.ShowMessage("An import process is in progress!\nCancelling might cause undesirable results.\nDo you still want to cancel?",
                        ProductSettings.ProductName, "Cancel Import", MessageResponseType.YesNo, DMSMessageBoxIcon.Warning, false) == System.Windows.Forms.DialogResult.No)
                        return false;

                _data_packer.CancelAsync();
            }

            // The flag is set even when no import is running. _data_packer_DoWork resets it at the
            // start of each run.
            if (_import != null)
                _import.CancelImport = true;

            return true;

        }

        /// <summary>
        /// Clean up and clear all fields
        /// </summary>
        /// <remarks>
        /// Used to reset form for another import process
        /// </remarks>
        /// <example>
        /// if(result = yes) {
        ///     CleanUp();
        /// }
        /// </example>
        private void CleanUp()
        {
            // The form goes back to its idle state for another run. _importtype and the
            // checked-cabinet collections are not reset here.
            _btn_cancel.Text = "Close";
            _lvw_cabinet_list.Items.Clear();

            _lbl_staus.Text = "";
            _txt_cabinet_name.Clear();
            _rad_DMS4.Checked = false;
            _rad_DMS5.Checked = false;
            _grb_import_cabinets.Enabled = false;
            _tsp_progress.Visible = false;
            this._txt_select_file.Clear();

            _tsl_elapsed.Text = "00:00:00";
            _tsl_status.Text = "Ready...";

            // Makes the form visible again in case Import_FormClosing hid it.
            this.Visible = true;
        }


        #endregion
    }
}

/*
 * Lets the user pick statistics categories and cabinets in a checkbox tree, then runs a report on
 * a background worker and shows the rows grouped by category on the results page. On load,
 * SetupReportOptions fills the tree and SetupWorker wires the worker; both must run before a
 * Report or Refresh click, which uses _report_worker. A click turns the checked tree nodes into a
 * DMS.Shared.Statistics request and passes it to the worker. DoWork builds a ReportManager over
 * the chosen date range. Its status events travel through ReportProgress to the status label.
 * RunWorkerCompleted then fills _lvw_statistic_list from the returned DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using DMS.Components;
using DMS.Core;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Shared;

namespace DMS.Forms
{
    public partial class Statistics : KryptonForm
    {
        #region Declarations

        /// <summary>
        /// Member names double as tree node text, because _btn_search_Click turns a node's text
        /// back into a member with Enum.Parse; renaming a member changes the label and still
        /// parses.
        /// </summary>
        private enum ReportOptonEnum
        {
            Cabinets,
            Fields,
            Documents,
            Documents_Indexed,
            Documents_Not_Indexed,
            Reminders,
            Sets,
            Lists,
            Groups,
            Users
        }

        /// <summary>
        /// Pairs an option with the tooltip text for its tree node; ToString yields the enum member
        /// name, for example "Documents_Indexed".
        /// </summary>
        private class ReportOption
        {
            ReportOptonEnum m_name;
            string m_description;

            public ReportOptonEnum Name
            {
                get { return m_name; }
                set { m_name = value; }
            }

            public string Description
            {
                get { return m_description; }
                set { m_description = value; }
            }

            public ReportOption(ReportOptonEnum name, string description)
            {
                Name = name;
                Description = description;
            }

            public override string ToString()
            {
                return m_name.ToString();
            }
        }

        /// <summary>
        /// Filled by SetupReportOptions; its order is the order of the top-level tree nodes.
        /// </summary>
        private List<ReportOption> m_report_options;
        /// <summary>
        /// Created anew in each DoWork run and read by the ProgressChanged handler to forward
        /// cancellation, so it holds the manager of the latest run.
        /// </summary>
        private ReportManager rpt;

        /// <summary>
        /// Rebuilt on every Report or Refresh click and handed to the worker as its argument.
        /// </summary>
        private DMS.Shared.Statistics _statistic;
        private DataTable _report_table;
        private BackgroundWorker _report_worker;

        #endregion

        #region Properties

        List<ReportOption> ReportOptions
        {
            get { return m_report_options; }
            set { m_report_options = value; }
        }

        #endregion

        public Statistics()
        {
            InitializeComponent();
        }

        #region Page Load

        /// <summary>
        /// Sets up the header and icon from the "__report" resource bitmap first, then builds the
        /// option tree and the worker.
        /// </summary>
        private void Statistics_Load(object sender, EventArgs e)
        {
            // Set the header panel.. 
            Globus.SetupHeaderPanel(null, _hdp_header);
            _hdp_header.SubTitle = string.Format(CultureInfo.CurrentUICulture, "General Statistics of {0} Data ", DMS.Shared.ProductSettings.ProductName);
            _hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__report"].GetHicon());

            this.Icon = _hdp_header.Icon;

            // Add Report Options
            SetupReportOptions();

            SetupWorker();
        }

        /// <summary>
        /// Progress reporting must be on because rpt_StatusChanged calls ReportProgress.
        /// Cancellation support must be on because _btn_cancel_Click calls CancelAsync.
        /// BackgroundWorker throws InvalidOperationException if either is used while its flag is
        /// off.
        /// </summary>
        private void SetupWorker()
        {
            _report_worker = new BackgroundWorker();
            _report_worker.WorkerReportsProgress = true;
            _report_worker.WorkerSupportsCancellation = true;
            _report_worker.DoWork += new DoWorkEventHandler(_report_worker_DoWork);
            _report_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_report_worker_RunWorkerCompleted);
            _report_worker.ProgressChanged += new ProgressChangedEventHandler(_report_worker_ProgressChanged);
        }

        /// <summary>
        /// Gives six top-level nodes, or eight when Groups and Users are included.
        /// </summary>
        private void SetupReportOptions()
        {
            ReportOptions = new List<ReportOption>();

            ReportOptions.Add(new ReportOption(ReportOptonEnum.Cabinets, "Details of all cabinets in system"));
            ReportOptions.Add(new ReportOption(ReportOptonEnum.Documents, "Details of all documents in system"));
            ReportOptions.Add(new ReportOption(ReportOptonEnum.Documents_Indexed, "Details of all indexed in system"));
            ReportOptions.Add(new ReportOption(ReportOptonEnum.Documents_Not_Indexed, "Details of all un-indexed in system"));
            ReportOptions.Add(new ReportOption(ReportOptonEnum.Reminders, "Details of all reminders in system"));
            ReportOptions.Add(new ReportOption(ReportOptonEnum.Sets, "Details of all sets in system"));

            // Groups and Users are left out for the DMS_ESAFE and DMS_INSURE product types.
            if (ProductSettings.ProductType != ProductType.DMS_ESAFE && ProductSettings.ProductType != ProductType.DMS_INSURE)
            {
                ReportOptions.Add(new ReportOption(ReportOptonEnum.Groups, "Details of all groups in system"));
                ReportOptions.Add(new ReportOption(ReportOptonEnum.Users, "Details of all users in system"));
            }

            // Let's loop through, add the cabinets ...            
            foreach (ReportOption ro in ReportOptions)
            {
                TreeNode node = new TreeNode(ro.Name.ToString());
                node.ToolTipText = ro.Description;
                if (ro.Name == ReportOptonEnum.Cabinets)
                {
                    // Every cabinet returned by an empty parameter search becomes a child node;
                    // Tag keeps the cabinet ID, which the click handler casts back to int.
                    Collection<ICabinet> cabinets = new CabinetManager().Get(new Collection<SearchParameter>(), false);
                    foreach (ICabinet cab in cabinets)
                    {
                        TreeNode t = new TreeNode(cab.DisplayName);
                        t.Tag = cab.ID;
                        t.ToolTipText = cab.Description;
                        node.Nodes.Add(t);
                    }
                }

                _tvw_items.Nodes.Add(node);
            }
        }

        #endregion

        #region Background Worker

        /// <summary>
        /// Runs on the UI thread. While a cancel is pending, each status update sets
        /// CancelOperation on the running manager so it can stop early. UserState is the
        /// StatusEventArgs passed on by rpt_StatusChanged. Exceptions are logged, not rethrown.
        /// </summary>
        void _report_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (_report_worker.CancellationPending)
                    rpt.CancelOperation = true;

                StatusEventArgs arg = (StatusEventArgs)e.UserState;
                _tsl_status.Text = arg.Text;
            }
            catch (Exception x)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), x, DateTime.Now);
            }
        }

        /// <summary>
        /// The status bar is reset whatever the outcome. On an error or a cancel the handler
        /// returns before touching the list, so the previous results stay shown.
        /// </summary>
        void _report_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _tmr_elapsed.Stop();
            _tsl_status.Text = "Ready...";
            _tsp_progress.Visible = false;
            _tsl_elapsed.Text = "00:00:00";

            if (e.Error != null)
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), e.Error, DateTime.Now);
            if (e.Cancelled || e.Error != null)
                return;

            DataTable tbl = (DataTable)e.Result;
            // Keys on category text so each group is created once; rows with categories A, A, B
            // give two groups, A and B.
            Hashtable added = new Hashtable();

            ImageList img = new ImageList();
            _lvw_statistic_list.SmallImageList = img;

            foreach (DataRow row in tbl.Rows)
            {
                if (!added.Contains(row["category"].ToString()))
                {
                    added.Add(row["category"].ToString(), row["category"].ToString());
                    _lvw_statistic_list.Groups.Add(row["category"].ToString(), row["category"].ToString());
                }
            }

            // Earlier items are always cleared. With zero rows, the placeholder line is the only
            // item listed.
            _lvw_statistic_list.Items.Clear();
            if (tbl.Rows.Count > 0)
            {
            }
            else
            {
                ListViewItem t = new ListViewItem("NO REPORT RETURNED!");
                _lvw_statistic_list.Items.Add(t);
            }

            // Each row becomes an item with value and remarks subitems, placed in the group whose
            // key is its category; the Remarks column has width 0, so remarks are not visible.
            foreach (DataRow row in tbl.Rows)
            {
                ListViewItem _item = new ListViewItem(row["item"].ToString());
                _item.SubItems.Add(row["value"].ToString());
                _item.SubItems.Add(row["remarks"].ToString());
                _item.Group = _lvw_statistic_list.Groups[row["category"].ToString()];
                _lvw_statistic_list.Items.Add(_item);
                _item.IndentCount = 2;
            }

            _nav_main.SelectedPage = _pag_results;

        }

        /// <summary>
        /// Runs on the worker thread with the Statistics built by the click as argument. The
        /// per-cabinet checkbox picks between the two generate methods; both take the From and To
        /// picker values. Cancellation is checked only after generation returns.
        /// </summary>
        void _report_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            rpt = new ReportManager((DMS.Shared.Statistics)e.Argument);
            rpt.StatusChanged += new DMSStatusEventHandler(rpt_StatusChanged);
            if (_chk_per_cabinet.Checked)
                _report_table = rpt.GenerateReportPerCabinet(_dtp_datefrom.Value, _dtp_dateto.Value);
            else
                _report_table = rpt.GenerateReport(_dtp_datefrom.Value, _dtp_dateto.Value);

            if (_report_worker.CancellationPending)
                e.Cancel = true;
            
            // Set even on cancel; the completed handler returns before reading Result when
            // Cancelled is set.
            e.Result = _report_table;
            
        }

        /// <summary>
        /// Passes the manager's status through the worker so the label is updated on the UI thread;
        /// the percentage is fixed at 0 since only the text is shown.
        /// </summary>
        void rpt_StatusChanged(object sender, StatusEventArgs e)
        {
            _report_worker.ReportProgress(0, e);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Shared by the Report and Refresh buttons. Only checked top-level nodes count, and their
        /// children are read only under Cabinets. For example, Cabinets checked with two of three
        /// cabinets ticked gives AddCabinets true and two IDs; with none ticked, CabinetIDs is
        /// empty.
        /// </summary>
        private void _btn_search_Click(object sender, EventArgs e)
        {
            _statistic = new DMS.Shared.Statistics();

            foreach (TreeNode parent in _tvw_items.Nodes)
            {
                if (parent.Checked)
                {
                    // Case-insensitive parse of the node text set in SetupReportOptions.
                    switch ((ReportOptonEnum)Enum.Parse(typeof(ReportOptonEnum), parent.Text, true))
                    {
                        case ReportOptonEnum.Cabinets:
                            _statistic.AddCabinets = true;
                            _statistic.CabinetIDs = new Collection<int>();
                            foreach (TreeNode child in parent.Nodes)
                                if (child.Checked)
                                    _statistic.CabinetIDs.Add((int)child.Tag);
                            break;
                        case ReportOptonEnum.Fields:
                            _statistic.AddFields = true;
                            break;
                        case ReportOptonEnum.Documents:
                            _statistic.AddDocuments = true;
                            break;
                        case ReportOptonEnum.Lists:
                            _statistic.AddList = true;
                            break;
                        case ReportOptonEnum.Reminders:
                            _statistic.AddReminders = true;
                            break;
                        case ReportOptonEnum.Sets:
                            _statistic.AddSets = true;
                            break;
                        case ReportOptonEnum.Users:
                            _statistic.AddUsers = true;
                            break;
                        case ReportOptonEnum.Groups:
                            _statistic.AddGroups = true;
                            break;
                        case ReportOptonEnum.Documents_Indexed:
                            _statistic.AddIndexed = true;
                            break;
                        case ReportOptonEnum.Documents_Not_Indexed:
                            _statistic.AddIntrays = true;
                            break;
                    }
                }
            }

            // A click while a run is busy only replaces _statistic; the running report keeps the
            // object it was started with.
            if (!_report_worker.IsBusy)
            {
                _tsp_progress.Visible = true;
                _tsl_elapsed.Visible = true;
                _report_worker.RunWorkerAsync(_statistic);
                _tmr_elapsed.Start();
                _nav_main.SelectedPage = _pag_results;
            }
        }

        /// <summary>
        /// Used by both Cancel buttons: requests cancellation of any running report, then closes
        /// the form.
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            _report_worker.CancelAsync();
            this.Close();
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            using (PrintDialog print = new PrintDialog())
            { }
        }

        private void _chk_select_all_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in _lvw_option_list.Items)
                item.Checked = _chk_select_all.Checked;
        }

        /// <summary>
        /// Checking or unchecking a node does the same to all its children. Each child's change
        /// raises AfterCheck again, so the change spreads down every level.
        /// </summary>
        private void _tvw_items_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode node in e.Node.Nodes)
                node.Checked = e.Node.Checked;
        }

        #endregion

    }
}

/*
 * Shows an audit trail in a list view, drawing on one of four sources: application or system audit
 * records from the audit managers for a date range, error or diagnostic lines from the file
 * logger, or the application audit history of one document. The constructor picks the columns,
 * Load creates a single BackgroundWorker for the mode, and Shown creates the managers, fills the
 * user table, sets the date range and starts that worker. DoWork puts the fetched data in
 * e.Result, and one shared completion handler turns it into list items. The search fields
 * _datefrom and _dateto are set on the UI thread before a run and read by the worker. Context-menu
 * and double-click actions open the audited document, and the CSV action copies whatever the list
 * shows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DMS.Components;
using DMS.Shared;
using DMS.Forms.Helper;
using System.IO;
using System.Reflection;
using DMS.Shared.Util;
using DMS.Core;
using System.Collections.ObjectModel;

namespace DMS.Forms
{
	/// <summary>
	/// One instance runs in one mode for its whole life: log mode for a LogType, or history mode
	/// when built with a document id.
	/// </summary>
	public class LogViewer : DMS.Components.Toolkit.KryptonForm
	{
		/// <summary>
		/// Created in SetupManagers on Shown, so it is null until the form has been shown.
		/// </summary>
		private IApplicationAuditManager _application_audit_manager;
		private ISystemAuditManager _system_audit_manager;
		/// <summary>
		/// Maps user ID to IUser so audit rows can show user names without a lookup per row.
		/// </summary>
		private Hashtable _user_hash;
		/// <summary>
		/// Only one of these two workers is created, in Load, chosen by _dohistory; every caller
		/// checks _dohistory first so it only touches the worker that exists.
		/// </summary>
		private BackgroundWorker _logworker;
		private BackgroundWorker _histroyworker;
		private LogType _logtype;
		/// <summary>
		/// Copied from the pickers before a worker starts and read by DoWork on the worker thread,
		/// so picker changes take effect only on the next search.
		/// </summary>
		private DateTime _datefrom;
		private DateTime _dateto;
		/// <summary>
		/// The TargetID that history mode filters on.
		/// </summary>
		private string _documentid;
		/// <summary>
		/// Set only by the document constructor; it switches Load, Shown, refresh and search to the
		/// history worker.
		/// </summary>
		private bool _dohistory;
		private System.Windows.Forms.DateTimePicker _dtp_datefrom;
		private System.Windows.Forms.DateTimePicker _dtp_dateto;
		private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
		private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
		private DMS.Components.Toolkit.KryptonButton _btn_search;
		private DMS.Components.Toolkit.KryptonButton _btn_close;
		private DMS.Components.Toolkit.KryptonButton _btn_refresh;
		private System.Windows.Forms.ListView _lvw_log;
		private DMS.Components.Toolkit.KryptonButton _btn_send_report;
		private DMS.Components.Toolkit.KryptonButton _btn_purge_log;
		private DMS.Components.HeaderPanel _hdp_header;
		private DMS.Components.ViewSwitch viewSwitch1;
		private System.Windows.Forms.StatusStrip _sts_status;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
		private System.Windows.Forms.ToolStripStatusLabel _tsl_count;
		private System.Windows.Forms.Panel _pan_search;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ContextMenuStrip _ctm_manage;
		private System.Windows.Forms.ToolStripMenuItem _mnu_refresh;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem _mnu_save_csv;
		private System.Windows.Forms.ToolStripSeparator _tss_view_document_separator;
		private System.Windows.Forms.ToolStripMenuItem _mnu_view_document;
		private System.Windows.Forms.ToolStripSeparator _tss_purge_separator;
		private System.Windows.Forms.ToolStripMenuItem _mnu_purge;
		private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
		private System.Windows.Forms.ToolTip toolTip1;
		private DMS.Components.Toolkit.KryptonButton _btn_all;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each value picks a column set in Setup, a source in _logworker_DoWork and a row builder
		/// in _logworker_RunWorkerCompleted, so a new value needs all three.
		/// </summary>
		public enum LogType
		{
			Application,
			System,
			Error,
			Diagnostic
		}		

		/// <summary>
		/// Adds no columns and leaves _logtype at its default, Application.
		/// </summary>
		public LogViewer()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Setup takes the log type as a parameter, so assigning _logtype after it still gives the
		/// columns the right set.
		/// </summary>
		public LogViewer(LogType logtype)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

            this.Size = new System.Drawing.Size(654, 511);

			Setup(logtype);

			_logtype = logtype;
		}

		/// <summary>
		/// Chains to the log-type constructor first, so the columns come from logtype; _dohistory
		/// is read only later, in Load and Shown.
		/// </summary>
		public LogViewer(LogType logtype,string documentid):this(logtype)
		{
			_documentid = documentid;
			_dohistory = true;
		}	

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._lvw_log = new System.Windows.Forms.ListView();
			this._ctm_manage = new System.Windows.Forms.ContextMenuStrip(this.components);
			this._mnu_refresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this._mnu_save_csv = new System.Windows.Forms.ToolStripMenuItem();
			this._tss_view_document_separator = new System.Windows.Forms.ToolStripSeparator();
			this._mnu_view_document = new System.Windows.Forms.ToolStripMenuItem();
			this._tss_purge_separator = new System.Windows.Forms.ToolStripSeparator();
			this._mnu_purge = new System.Windows.Forms.ToolStripMenuItem();
			this._dtp_datefrom = new System.Windows.Forms.DateTimePicker();
			this._dtp_dateto = new System.Windows.Forms.DateTimePicker();
			this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
			this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
			this._btn_search = new DMS.Components.Toolkit.KryptonButton();
			this._btn_close = new DMS.Components.Toolkit.KryptonButton();
			this._btn_refresh = new DMS.Components.Toolkit.KryptonButton();
			this._btn_send_report = new DMS.Components.Toolkit.KryptonButton();
			this._btn_purge_log = new DMS.Components.Toolkit.KryptonButton();
			this._sts_status = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
			this._tsl_count = new System.Windows.Forms.ToolStripStatusLabel();
			this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
			this._pan_search = new System.Windows.Forms.Panel();
			this._btn_all = new DMS.Components.Toolkit.KryptonButton();
			this.viewSwitch1 = new DMS.Components.ViewSwitch();
			this.panel2 = new System.Windows.Forms.Panel();
			this._hdp_header = new DMS.Components.HeaderPanel(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this._ctm_manage.SuspendLayout();
			this._sts_status.SuspendLayout();
			this._pan_search.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _lvw_log
			// 
			this._lvw_log.ContextMenuStrip = this._ctm_manage;
			this._lvw_log.Dock = System.Windows.Forms.DockStyle.Fill;
			this._lvw_log.FullRowSelect = true;
			this._lvw_log.Location = new System.Drawing.Point(0, 87);
			this._lvw_log.Margin = new System.Windows.Forms.Padding(2);
			this._lvw_log.Name = "_lvw_log";
			this._lvw_log.Size = new System.Drawing.Size(694, 420);
			this._lvw_log.TabIndex = 12;
			this._lvw_log.UseCompatibleStateImageBehavior = false;
			this._lvw_log.View = System.Windows.Forms.View.Details;
			this._lvw_log.DoubleClick += new System.EventHandler(this._lvw_log_DoubleClick);
			// 
			// _ctm_manage
			// 
			this._ctm_manage.Font = new System.Drawing.Font("Segoe UI", 9F);
			this._ctm_manage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this._mnu_refresh,
				this.toolStripMenuItem1,
				this._mnu_save_csv,
				this._tss_view_document_separator,
				this._mnu_view_document,
				this._tss_purge_separator,
				this._mnu_purge});
			this._ctm_manage.Name = "_ctm_manage";
			this._ctm_manage.Size = new System.Drawing.Size(159, 110);
			this._ctm_manage.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_manage_Opening);
			// 
			// _mnu_refresh
			// 
			this._mnu_refresh.Name = "_mnu_refresh";
			this._mnu_refresh.Size = new System.Drawing.Size(158, 22);
			this._mnu_refresh.Text = "Refresh";
			this._mnu_refresh.Click += new System.EventHandler(this._btn_refresh_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(155, 6);
			// 
			// _mnu_save_csv
			// 
			this._mnu_save_csv.Name = "_mnu_save_csv";
			this._mnu_save_csv.Size = new System.Drawing.Size(158, 22);
			this._mnu_save_csv.Text = "Save CSV Copy";
			this._mnu_save_csv.Click += new System.EventHandler(this._btn_send_report_Click);
			// 
			// _tss_view_document_separator
			// 
			this._tss_view_document_separator.Name = "_tss_view_document_separator";
			this._tss_view_document_separator.Size = new System.Drawing.Size(155, 6);
			this._tss_view_document_separator.Visible = false;
			// 
			// _mnu_view_document
			// 
			this._mnu_view_document.Name = "_mnu_view_document";
			this._mnu_view_document.Size = new System.Drawing.Size(158, 22);
			this._mnu_view_document.Text = "View Document";
			this._mnu_view_document.Visible = false;
			this._mnu_view_document.Click += new System.EventHandler(this._mnu_view_document_Click);
			// 
			// _tss_purge_separator
			// 
			this._tss_purge_separator.Name = "_tss_purge_separator";
			this._tss_purge_separator.Size = new System.Drawing.Size(155, 6);
			this._tss_purge_separator.Visible = false;
			// 
			// _mnu_purge
			// 
			this._mnu_purge.Name = "_mnu_purge";
			this._mnu_purge.Size = new System.Drawing.Size(158, 22);
			this._mnu_purge.Text = "Purge";
			this._mnu_purge.Visible = false;
			this._mnu_purge.Click += new System.EventHandler(this._btn_purge_log_Click);
			// 
			// _dtp_datefrom
			// 
			this._dtp_datefrom.Location = new System.Drawing.Point(62, 6);
			this._dtp_datefrom.Margin = new System.Windows.Forms.Padding(2);
			this._dtp_datefrom.Name = "_dtp_datefrom";
			this._dtp_datefrom.Size = new System.Drawing.Size(176, 22);
			this._dtp_datefrom.TabIndex = 0;
			// 
			// _dtp_dateto
			// 
			this._dtp_dateto.Location = new System.Drawing.Point(278, 6);
			this._dtp_dateto.Margin = new System.Windows.Forms.Padding(2);
			this._dtp_dateto.Name = "_dtp_dateto";
			this._dtp_dateto.Size = new System.Drawing.Size(189, 22);
			this._dtp_dateto.TabIndex = 1;
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(15, 7);
			this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(39, 20);
			this.kryptonLabel1.TabIndex = 14;
			this.kryptonLabel1.Values.Text = "From";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(251, 7);
			this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(2);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(24, 20);
			this.kryptonLabel2.TabIndex = 15;
			this.kryptonLabel2.Values.Text = "To";
			// 
			// _btn_search
			// 
			this._btn_search.Location = new System.Drawing.Point(490, 4);
			this._btn_search.Margin = new System.Windows.Forms.Padding(2);
			this._btn_search.Name = "_btn_search";
			this._btn_search.Size = new System.Drawing.Size(98, 27);
			this._btn_search.TabIndex = 16;
			this._btn_search.Values.Text = "GO";
			this._btn_search.Click += new System.EventHandler(this._btn_search_Click);
			// 
			// _btn_close
			// 
			this._btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btn_close.Location = new System.Drawing.Point(609, 5);
			this._btn_close.Margin = new System.Windows.Forms.Padding(2);
			this._btn_close.Name = "_btn_close";
			this._btn_close.Size = new System.Drawing.Size(78, 31);
			this._btn_close.TabIndex = 17;
			this._btn_close.Values.Text = "Close";
			this._btn_close.Click += new System.EventHandler(this._btn_close_Click);
			// 
			// _btn_refresh
			// 
			this._btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btn_refresh.Location = new System.Drawing.Point(11, 5);
			this._btn_refresh.Margin = new System.Windows.Forms.Padding(2);
			this._btn_refresh.Name = "_btn_refresh";
			this._btn_refresh.Size = new System.Drawing.Size(78, 31);
			this._btn_refresh.TabIndex = 18;
			this._btn_refresh.Values.Text = "Refresh";
			this._btn_refresh.Click += new System.EventHandler(this._btn_refresh_Click);
			// 
			// _btn_send_report
			// 
			this._btn_send_report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btn_send_report.Location = new System.Drawing.Point(98, 5);
			this._btn_send_report.Margin = new System.Windows.Forms.Padding(2);
			this._btn_send_report.Name = "_btn_send_report";
			this._btn_send_report.Size = new System.Drawing.Size(93, 31);
			this._btn_send_report.TabIndex = 21;
			this._btn_send_report.Values.Text = "Save CSV Copy";
			this._btn_send_report.Click += new System.EventHandler(this._btn_send_report_Click);
			// 
			// _btn_purge_log
			// 
			this._btn_purge_log.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btn_purge_log.Location = new System.Drawing.Point(204, 5);
			this._btn_purge_log.Margin = new System.Windows.Forms.Padding(2);
			this._btn_purge_log.Name = "_btn_purge_log";
			this._btn_purge_log.Size = new System.Drawing.Size(78, 31);
			this._btn_purge_log.TabIndex = 24;
			this._btn_purge_log.Values.Text = "Purge Log";
			this._btn_purge_log.Visible = false;
			this._btn_purge_log.Click += new System.EventHandler(this._btn_purge_log_Click);
			// 
			// _sts_status
			// 
			this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
			this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel1,
				this._tsl_status,
				this._tsl_count,
				this._tsp_progress});
			this._sts_status.Location = new System.Drawing.Point(0, 549);
			this._sts_status.Name = "_sts_status";
			this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
			this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this._sts_status.Size = new System.Drawing.Size(694, 25);
			this._sts_status.TabIndex = 88;
			this._sts_status.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 20);
			// 
			// _tsl_status
			// 
			this._tsl_status.AutoSize = false;
			this._tsl_status.Name = "_tsl_status";
			this._tsl_status.Size = new System.Drawing.Size(250, 20);
			this._tsl_status.Text = "Ready...";
			this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _tsl_count
			// 
			this._tsl_count.Name = "_tsl_count";
			this._tsl_count.Size = new System.Drawing.Size(58, 20);
			this._tsl_count.Text = "0 Records";
			// 
			// _tsp_progress
			// 
			this._tsp_progress.Name = "_tsp_progress";
			this._tsp_progress.Size = new System.Drawing.Size(100, 19);
			this._tsp_progress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this._tsp_progress.Visible = false;
			// 
			// _pan_search
			// 
			this._pan_search.Controls.Add(this._btn_all);
			this._pan_search.Controls.Add(this._btn_search);
			this._pan_search.Controls.Add(this.viewSwitch1);
			this._pan_search.Controls.Add(this.kryptonLabel2);
			this._pan_search.Controls.Add(this._dtp_datefrom);
			this._pan_search.Controls.Add(this.kryptonLabel1);
			this._pan_search.Controls.Add(this._dtp_dateto);
			this._pan_search.Dock = System.Windows.Forms.DockStyle.Top;
			this._pan_search.Location = new System.Drawing.Point(0, 53);
			this._pan_search.Name = "_pan_search";
			this._pan_search.Size = new System.Drawing.Size(694, 34);
			this._pan_search.TabIndex = 89;
			// 
			// _btn_all
			// 
			this._btn_all.Location = new System.Drawing.Point(595, 4);
			this._btn_all.Margin = new System.Windows.Forms.Padding(2);
			this._btn_all.Name = "_btn_all";
			this._btn_all.Size = new System.Drawing.Size(94, 27);
			this._btn_all.TabIndex = 29;
			this._btn_all.Values.Text = "ALL";
			this._btn_all.Visible = false;
			this._btn_all.Click += new System.EventHandler(this._btn_all_Click);
			// 
			// viewSwitch1
			// 
			this.viewSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.viewSwitch1.ListView = this._lvw_log;
			this.viewSwitch1.Location = new System.Drawing.Point(637, 2);
			this.viewSwitch1.Name = "viewSwitch1";
			this.viewSwitch1.ShowView = DMS.Components.ViewSwitch.SwitchView.Details;
			this.viewSwitch1.Size = new System.Drawing.Size(52, 29);
			this.viewSwitch1.TabIndex = 28;
			this.viewSwitch1.Visible = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this._btn_purge_log);
			this.panel2.Controls.Add(this._btn_send_report);
			this.panel2.Controls.Add(this._btn_refresh);
			this.panel2.Controls.Add(this._btn_close);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 507);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(694, 42);
			this.panel2.TabIndex = 90;
			// 
			// _hdp_header
			// 
			this._hdp_header.BackColor = System.Drawing.Color.Green;
			this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
			this._hdp_header.ForeColor = System.Drawing.Color.White;
			this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
			this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(174, 187, 222);
			this._hdp_header.Location = new System.Drawing.Point(0, 0);
			this._hdp_header.Margin = new System.Windows.Forms.Padding(2);
			this._hdp_header.Name = "_hdp_header";
			this._hdp_header.Size = new System.Drawing.Size(694, 53);
			this._hdp_header.SubTitle = "Electronic Filing  and Document Management System";
			this._hdp_header.TabIndex = 26;
			this._hdp_header.Title = "Audit Trail";
			// 
			// LogViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.ClientSize = new System.Drawing.Size(694, 574);
			this.Controls.Add(this._lvw_log);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this._pan_search);
			this.Controls.Add(this._sts_status);
			this.Controls.Add(this._hdp_header);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MinimumSize = new System.Drawing.Size(542, 529);
			this.Name = "LogViewer";
			this.Text = "Audit Trail";
			this.Load += new System.EventHandler(this.LogViewer_Load);
			this.Shown += new System.EventHandler(this.LogViewer_Shown);
			this.Resize += new System.EventHandler(this.LogViewer_Resize);
			this._ctm_manage.ResumeLayout(false);
			this._sts_status.ResumeLayout(false);
			this._sts_status.PerformLayout();
			this._pan_search.ResumeLayout(false);
			this._pan_search.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void _btn_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Reruns the current mode with the last stored range without rereading the pickers; a run
		/// already in progress makes the click do nothing.
		/// </summary>
		private void _btn_refresh_Click(object sender, System.EventArgs e)
		{
			if(_dohistory)
			{
				if(!_histroyworker.IsBusy) 
					_histroyworker.RunWorkerAsync();
			}
			else
			{					
				if(!_logworker.IsBusy) 
					_logworker.RunWorkerAsync(_logtype.ToString());
			}
		}

		private void _btn_purge_log_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Copies the list into a DataTable whose columns are named by column index ("0", "1",
		/// ...), then writes it as CSV to a user-chosen file.
		/// </summary>
		private void _btn_send_report_Click(object sender, System.EventArgs e)
		{
			System.Data.DataTable _data_table = new System.Data.DataTable();
            ColumnHeader _header;

			// Each row built in this file has one text per column (10 for Application, 8 for
			// System, 5 for Error and Diagnostic), so indexing SubItems by column index stays in
			// range.
			foreach(object _column in _lvw_log.Columns)
			{
				_header = (ColumnHeader)_column;
				_data_table.Columns.Add(_header.Index.ToString());
			}

			foreach(ListViewItem _item in _lvw_log.Items)
			{
				System.Data.DataRow _data_row = _data_table.NewRow();
				foreach(object _column in _lvw_log.Columns)
				{
                    _header = (ColumnHeader)_column;
					_data_row[_header.Index.ToString()] = _item.SubItems[_header.Index].Text;
				}
				_data_table.Rows.Add(_data_row);
			}

			using(SaveFileDialog _dialog = new SaveFileDialog())
			{
				if(_dialog.ShowDialog() != DialogResult.OK)
					return;

				string _file_name = _dialog.FileName;
				// A name with no extension gets ".CSV" added, so "audit" becomes "audit.CSV" while
				// "audit.txt" is kept as it is.
				if(System.IO.Path.GetExtension(_file_name) == String.Empty)
					_file_name += ".CSV";

				DMS.Shared.Util.CSV.WriteCSV(_data_table, _file_name);

				_dialog.Dispose();
			}
		}
		/// <summary>
		/// Stores the picker values into the fields the workers read, then starts the worker for
		/// the current mode; the status text changes only when a run actually starts.
		/// </summary>
		private void _btn_search_Click(object sender, System.EventArgs e)
		{
			// setup load range
			try
			{
				_datefrom = _dtp_datefrom.Value;
				_dateto = _dtp_dateto.Value;
			
				if(_dohistory)
				{
					if(!_histroyworker.IsBusy)
					{
						_tsl_status.Text = "Requesting for History...";
						_histroyworker.RunWorkerAsync();
					}
				}
				else
				{
					if(!_logworker.IsBusy)
					{
						_tsl_status.Text = "Requesting for Log...";
						_logworker.RunWorkerAsync(_logtype.ToString());
					}
				}
			}
			catch(Exception _ex)
			{		
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);
			}
		}
		/// <summary>
		/// Shown only in history mode: resets the range from the settings and reloads the history.
		/// </summary>
		private void _btn_all_Click(object sender, System.EventArgs e)
		{
			this.SetSearchRange();
			this.LoadRangeDocumentHistory();
		}
		/// <summary>
		/// Only application audit rows can lead to a document; other log types ignore the
		/// double-click.
		/// </summary>
		private void _lvw_log_DoubleClick(object sender, System.EventArgs e)
		{
			// only for Application Audit
			if(_logtype == LogType.Application)
			{
				// show document as per targetID
				if(_lvw_log.SelectedItems[0] != null)
				{
					ApplicationAudit _au = _lvw_log.SelectedItems[0].Tag as ApplicationAudit;
					GetDocument(_au);
				}
			}
		}

		/// <summary>
		/// For application logs, shows "View Document" only when the first selected row audits a
		/// Document entity, and hands that audit to the click handler through the menu item's Tag.
		/// </summary>
		private void _ctm_manage_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// show only for application
			if(_logtype == LogType.Application)
			{
				// check if a document type
				if(_lvw_log.SelectedItems.Count > 0)
				{
					// check if nothing is selected
					if(_lvw_log.SelectedItems[0] == null)
					{
						e.Cancel = true;
						return;
					}

					ApplicationAudit _au = _lvw_log.SelectedItems[0].Tag as ApplicationAudit;

					bool _isdocument = (_au.EntityType == DMSEntityType.Document);
					SetViewDocumentMenu(_isdocument);

					// assign tag
					_mnu_view_document.Tag = _au;

				}
				else
					SetViewDocumentMenu(false);
			}
		}

		/// <summary>
		/// Reads the audit that the Opening handler put on the menu item's Tag.
		/// </summary>
		private void _mnu_view_document_Click(object sender, System.EventArgs e)
		{
			ToolStripMenuItem _item = sender as ToolStripMenuItem;
			ApplicationAudit _au = _item.Tag as ApplicationAudit;

			GetDocument(_au);
		}
		private void _logworker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{

		}
		/// <summary>
		/// Shared completion handler for both workers; it casts e.Result by _logtype, so it relies
		/// on the matching DoWork having put the right collection type or log text there.
		/// </summary>
		private void _logworker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            _tsp_progress.Visible = true;
            try 
            {
                // Rows are replaced, not appended, on each load.
                _lvw_log.Items.Clear();

                _tsl_status.Text = "Loading Records...";
			
                ListViewItem[] _items = null;
			
                if(_logtype== LogType.Application)
                {
                    // cast colleciton
                    Collection<IApplicationAudit> _collection = (Collection<IApplicationAudit>)e.Result;
                    // set progress
                    _tsp_progress.Maximum = _collection.Count;
                    // create list view items array
                    _items = new ListViewItem[_collection.Count];
                    // loop items
                    int _index = 0;
                    foreach(IApplicationAudit _au in _collection)
                    {
                        // set source and receipeint
                        _au.Source = (IUser)_user_hash[_au.UserID];
                        // Hashtable returns null for an unknown key, so an ID with no matching
                        // user leaves Source or Receipient null and the row shows "SYSTEM".
                        _au.Receipient = (IUser)_user_hash[_au.ReceipientID];
						
                        // create list view item
                        ListViewItem _item = new ListViewItem(_au.Action.ToString());
						
                        _item.SubItems.Add(_au.EntityType.ToString());
                        _item.SubItems.Add(_au.Description);
                        _item.SubItems.Add(_au.Status.ToString());
                        // This column order must match the Application columns added in Setup.
                        _item.SubItems.Add(_au.Source == null ? "SYSTEM" : _au.Source.Username);
                        _item.SubItems.Add(_au.Receipient == null ? "SYSTEM" : _au.Receipient.Username);
                        _item.SubItems.Add(_au.WinUser);
                        _item.SubItems.Add(_au.Workstation);
                        _item.SubItems.Add(_au.Domain);
                        _item.SubItems.Add(_au.Stamp.ToString());
                        _item.Tag = _au;
                        // assign
                        _items[_index] = _item;
                        // set progress
                        _tsp_progress.Value = _index;
                        // Value runs from 0 to Count-1, so it never goes past the Maximum set to
                        // Count.
                        _index++;
                    }
                }
                else if(_logtype == LogType.System)
                {
                    // cast collection
                    Collection<ISystemAudit> _collection = (Collection<ISystemAudit>)e.Result;
                    // set progress
                    _tsp_progress.Maximum = _collection.Count;
                    // create list view items array
                    _items = new ListViewItem[_collection.Count];
                    // loop items
                    int _index = 0;
                    // Same layout as the application branch, without the User and Receipient
                    // columns, matching Setup's System column set.
                    foreach(ISystemAudit _au in _collection)
                    {
                        // create list view item
                        ListViewItem _item = new ListViewItem(_au.Action.ToString());
						
                        _item.SubItems.Add(_au.EntityType.ToString());
                        _item.SubItems.Add(_au.Description);
                        _item.SubItems.Add(_au.Status.ToString());
                        _item.SubItems.Add(_au.WinUser);
                        _item.SubItems.Add(_au.Workstation);
                        _item.SubItems.Add(_au.Domain);
                        _item.SubItems.Add(_au.Stamp.ToString());
                        _item.Tag = _au;
                        // assign
                        _items[_index] = _item;
                        // set progress
                        _tsp_progress.Value = _index;
                        _index++;
                    }
                }
                else if(_logtype == LogType.Error || _logtype == LogType.Diagnostic)
                {
                    // The file logger returns one text blob; each line is a record whose first
                    // five "|"-separated fields fill Object, Source, Location, Message and
                    // DateTime, and any further fields are ignored.
                    StringReader _reader = new StringReader(e.Result.ToString());
                    try
                    {
                        int _index = 0;
                        ArrayList _list = new ArrayList();
						
                        while(_reader.Peek() != -1)
                        {
                            // split by delimiter
                            string[] _split = _reader.ReadLine().Split(new string[]{"|"},StringSplitOptions.None);
                            // An inner exception is logged as a two-field line under its record.
                            if (_split.Length < 5) continue;
							
                            ListViewItem _item = new ListViewItem(_split[0]);
                            _item.SubItems.Add(_split[1]);
                            _item.SubItems.Add(_split[2]);
                            _item.SubItems.Add(_split[3]);
                            _item.SubItems.Add(_split[4]);
							
                            _list.Add(_item);
							
                            // The line count is unknown in advance, so Maximum is raised as needed
                            // to keep Value within range.
                            if(_index > _tsp_progress.Maximum)
                                _tsp_progress.Maximum = _index;
                            _tsp_progress.Value = _index;
                            _index++;
                        }
						
                        // assign items
                        _items = (ListViewItem[])_list.ToArray(typeof(ListViewItem));
                    }
                    finally
                    {
                        _reader.Dispose();
                    }
                }
				
                // add into list
                _lvw_log.Items.AddRange(_items);
				
                // The progress bar is reused to count columns as they are resized.
                _tsp_progress.Maximum = _lvw_log.Columns.Count;
                for(int i=0; i < _lvw_log.Columns.Count; i++)
                {
                    // With no rows, columns are sized to their header text instead of to empty
                    // content.
                    _lvw_log.Columns[i].AutoResize(_lvw_log.Items.Count > 0 ? ColumnHeaderAutoResizeStyle.ColumnContent : ColumnHeaderAutoResizeStyle.HeaderSize);
                    _tsp_progress.Value = i+1;
                }

				new DMS.Shared.ListViewSortManager().SetupListviewSorter(_lvw_log);

            }
            catch (Exception _ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), _ex, DateTime.Now);
            }


            _tsp_progress.Visible = false;

            // set default to details
			_lvw_log.View = View.Details;

			_tsl_status.Text = "Ready...";
			_tsl_count.Text = _lvw_log.Items.Count.ToString() + " Records";
		}
		/// <summary>
		/// Switches on _logtype rather than on the worker argument; exceptions are logged and leave
		/// e.Result unset.
		/// </summary>
		private void _logworker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// diff type of logtypes
				switch(_logtype)
				{
					case LogType.System:
					// The end is pushed to the last second of the "to" day, so 3 March 14:20 to 5
					// March 09:00 queries 3 March 00:00 to 5 March 23:59:59.
					e.Result = _system_audit_manager.Get(_datefrom.Date,_dateto.Date.AddDays(1).AddSeconds(-1));
					if(e.Result == null)
						e.Result = new Collection<ISystemAudit>();
					break;

					case LogType.Application:
					e.Result = _application_audit_manager.Get(_datefrom.Date,_dateto.Date.AddDays(1).AddSeconds(-1));
					if(e.Result == null)
						e.Result = new Collection<IApplicationAudit>();
					break;

					case LogType.Error:
					// Error and Diagnostic ignore the date range, which is why Setup hides the
					// search panel for them.
					e.Result = FileSystemLogger.ReadErrorLogs();
					break;

					case LogType.Diagnostic:
					e.Result = FileSystemLogger.ReadDiaLogs();
					break;
				}
			}
			catch(Exception _ex)
			{
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);			
			}	
		}
		/// <summary>
		/// Builds a query for application audits whose TargetID equals _documentid and whose Stamp
		/// falls within the whole days of the range.
		/// </summary>
		private void _histroyworker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			Collection<SearchParameter> _params = new Collection<SearchParameter>();
            _params.Add(new SearchParameter("TargetID" , _documentid, ComparismType.EqualTo));
            // Both ends are cut to midnight by the round trip through the short date string, so
            // the range is whole days. For example, 3 March 14:20 to 5 March 09:00 matches stamps
            // from 3 March 00:00 to the end of 5 March.
            _params.Add(new SearchParameter(new System.Data.DataColumn("Stamp"), System.DateTime.Parse(_datefrom.ToShortDateString()), ComparismType.GreaterThanOrEquals, true));
            _params.Add(new SearchParameter(new System.Data.DataColumn("Stamp"), System.DateTime.Parse(_dateto.ToShortDateString()), ComparismType.LessThanOrEqualTo, true));
			
			e.Result = _application_audit_manager.Get(_params);
			
			// A null result is replaced by an empty collection so the completion handler has
			// something to cast.
			if(e.Result == null)
				e.Result = new Collection<ISystemAudit>();
		}

		private void LogViewer_Resize(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch(Exception _ex)
			{		
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);
			}
		}

		/// <summary>
		/// Header setup failures are logged and do not stop the worker from being created below.
		/// </summary>
		private void LogViewer_Load(object sender, System.EventArgs e)
		{

			try
			{
                Globus.SetupHeaderPanel(null, _hdp_header);
                if (!_hdp_header.Visible)
                {
                    panel2.Top = 5;
                }
                
			}
			catch(Exception _ex)
			{		
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);
			}

			// Only the worker for this mode is created, so refresh and search must branch on
			// _dohistory in the same way.
			if(_dohistory)
			{
				_btn_all.Visible = true;
				
				_histroyworker = new BackgroundWorker();
				_histroyworker.DoWork += new DoWorkEventHandler(_histroyworker_DoWork);
				// History results go through the same completion handler as log results.
				_histroyworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_logworker_RunWorkerCompleted);
				_histroyworker.ProgressChanged += new ProgressChangedEventHandler(_logworker_ProgressChanged);
				_histroyworker.WorkerReportsProgress = true;

				_hdp_header.SubTitle = "Document History";
				_hdp_header.Title = "History";
				this.Text = "Document History";
				_hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__history"].GetHicon());
				this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__history",16,16].GetHicon());
			}
			else
			{		
				// setup background worker
				_logworker = new BackgroundWorker();
				_logworker.DoWork += new DoWorkEventHandler(_logworker_DoWork);
				_logworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_logworker_RunWorkerCompleted);
				_logworker.ProgressChanged += new ProgressChangedEventHandler(_logworker_ProgressChanged);
				_logworker.WorkerReportsProgress = true;

				_hdp_header.SubTitle = _logtype.ToString() + " Logs";
				if(_logtype == LogType.Application)
				{
					_hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__log"].GetHicon());
					this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__log",16,16].GetHicon());
				}
				else if(_logtype == LogType.System)
				{
					_hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__system_log"].GetHicon());
					this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__system_log",16,16].GetHicon());
				}
				else if(_logtype == LogType.Error)
				{
					_hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__error"].GetHicon());
					this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__error",16,16].GetHicon());
				}
				else if(_logtype == LogType.Diagnostic)
				{
					_hdp_header.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__diagnostics"].GetHicon());
					this.Icon = System.Drawing.Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__diagnostics",16,16].GetHicon());
				}
			}
		}
		/// <summary>
		/// Order matters: managers and the user table must exist before a worker runs, and the
		/// range must be set before the first fetch reads it.
		/// </summary>
		private void LogViewer_Shown(object sender, System.EventArgs e)
		{		
			// setup application audit manager
			SetupManagers();
			
			// get hashtable for users
			GetUsers();
			
			// setup daterange
			SetSearchRange();

            if (this._dohistory)
                LoadRangeDocumentHistory();
            else
                LoadRangeLog();
		}
		private void SetViewDocumentMenu(bool visible)
		{
			_mnu_view_document.Visible = visible;
			_tss_view_document_separator.Visible = visible;
		}
		/// <summary>
		/// Called on each Shown, replacing any earlier manager instances.
		/// </summary>
		private void SetupManagers()
		{
			_application_audit_manager = new ApplicationAuditManager();
			_system_audit_manager = new SystemAuditManager();
		}
		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so two users with the same ID would stop the
		/// load.
		/// </summary>
		private void GetUsers()
		{
			// get hastable for users
			_user_hash = new Hashtable();
						
			Collection<IUser> _users = new UserManager().GetAll();
			foreach(IUser _usr in _users)
				_user_hash.Add(_usr.ID,_usr);
		}
		/// <summary>
		/// Runs with no argument; _logworker_DoWork reads _logtype and the date fields instead.
		/// </summary>
		private void LoadRangeLog()
		{
			try
			{
				if(!_logworker.IsBusy)
					_logworker.RunWorkerAsync();
			}
			catch(Exception _ex)
			{		
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);
			}		
		}
		/// <summary>
		/// The history worker does not read the argument passed here; it filters on _documentid and
		/// the date fields.
		/// </summary>
		private void LoadRangeDocumentHistory()
		{
			try
			{
				if(!_histroyworker.IsBusy)
					_histroyworker.RunWorkerAsync(_logtype.ToString());
			}
			catch(Exception _ex)
			{		
				FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(),_ex,DateTime.Now);
			}		
		}
		/// <summary>
		/// History mode starts from the date in the DateRangeLogFrom system setting, or today if it
		/// is absent; log mode starts a month back, so on 15 May it searches from 15 April to now.
		/// </summary>
		private void SetSearchRange()
		{
			// get search range from organisation settings
			object _obj = Globus.SystemSettings[SystemSettingTitles.DateRangeLogFrom.ToString()];
			// Without the setting, the start is today's date as a string, which Convert.ToDateTime
			// reads back as midnight today.
			if(_obj == null)
			{
				_obj = DateTime.Now.ToShortDateString();
			}
			DateTime _systemdate = Convert.ToDateTime(_obj);

			// The fields are copied from the pickers so that the first load uses the same values
			// the user sees.
			this._dtp_dateto.Value = DateTime.Now;
			// check that only system value is used for document history
			this._dtp_datefrom.Value = this._dohistory ? _systemdate : DateTime.Now.AddMonths(-1);
			
			// assign dates
			_dateto = _dtp_dateto.Value;
			_datefrom =_dtp_datefrom.Value;
		}
		/// <summary>
		/// Chooses the columns for the log type; the order must match the sub-items added in
		/// _logworker_RunWorkerCompleted.
		/// </summary>
		private void Setup(LogType logtype)
		{
			// Overrides the FixedSingle border set in InitializeComponent so the window can be
			// resized.
			this.FormBorderStyle = FormBorderStyle.Sizable;

			HorizontalAlignment _align = HorizontalAlignment.Left;

			// Application adds User and Receipient after Status, giving 10 columns against 8 for
			// System.
			if(logtype == LogType.Application || logtype == LogType.System)
			{				
				_lvw_log.Columns.Add("Action",100,_align);
				_lvw_log.Columns.Add("Entity",100,_align);
				_lvw_log.Columns.Add("Description",100,_align);
				_lvw_log.Columns.Add("Status",100,_align);
				
				if(logtype == LogType.Application)
				{
					_lvw_log.Columns.Add("User",100,_align);
					_lvw_log.Columns.Add("Receipient",100,_align);
				}			

				_lvw_log.Columns.Add("WinUser",100,_align);
				_lvw_log.Columns.Add("Workstation",100,_align);
				_lvw_log.Columns.Add("Domain",100,_align);
				_lvw_log.Columns.Add("Timestamp",100,_align);
			}
			else if(logtype == LogType.Error || logtype == LogType.Diagnostic)
			{
				// File logs are read whole with no date filter, so the range controls are hidden.
				_pan_search.Visible = false;
				_lvw_log.Columns.Add("Object",100,_align);
				_lvw_log.Columns.Add("Source",100,_align);
				_lvw_log.Columns.Add("Location",100,_align);
				_lvw_log.Columns.Add("Message",100,_align);
				_lvw_log.Columns.Add("DateTime",100,_align);
			}

			_lvw_log.View = View.Details;
		}
		/// <summary>
		/// Opens the audited document only if it still exists and the current user may view
		/// documents in its cabinet; otherwise nothing happens.
		/// </summary>
		private void GetDocument(ApplicationAudit _au)
		{
            // TargetID identifies the audited document.
            IDocument _doc = new DMS.Core.DocumentManager().Get(_au.TargetID, false);

			if(_doc != null)
			{				
				if(CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewDocuments,_doc.CabinetID))
				{
					Collection<SearchParameter> _params = new Collection<SearchParameter>();
					// Filters the record view to just this document through its "__DMSID" field.
					_params.Add(new SearchParameter("__DMSID",_doc.ID,ComparismType.EqualTo));

					ICabinet _cabinet = new DMS.Core.CabinetManager().Get(_doc.CabinetID, true);
					Record _record = new Record(_cabinet,_params,false,true);
					// Opens as a sibling child of this form's MDI parent rather than as a child of
					// this form.
					_record.MdiParent = this.MdiParent;
					_record.Show();
				}
			}			
		}
	}
}

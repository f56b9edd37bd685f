namespace DMS.Forms
{
    partial class Statistics
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Cabinets",
            "Details of All Cabinets"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Fields",
            "Details of All Fields"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Documents",
            "Details of All Documents"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Documents Indexed",
            "Details of All Documents Indexed"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Documents Not Indexed",
            " Details of All Documents Not Indexed (Intray/Shared)"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Reminders",
            "Details of All Reminders"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Sets",
            "Details of All Sets"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Groups",
            "Details of All Groups"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Users",
            "Details of All Users"}, -1);
            this._nav_main = new DMS.Components.Navigator.KryptonNavigator();
            this._pag_report_options = new DMS.Components.Navigator.KryptonPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this._dtp_dateto = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._chk_per_cabinet = new DMS.Components.Toolkit.KryptonCheckBox();
            this._lvw_option_list = new System.Windows.Forms.ListView();
            this._col_cabinet_name = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_description = new System.Windows.Forms.ColumnHeader();
            this._chk_select_all = new DMS.Components.Toolkit.KryptonCheckBox();
            this._tvw_items = new System.Windows.Forms.TreeView();
            this._btn_print = new DMS.Components.Toolkit.KryptonButton();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._lbl_search = new DMS.Components.Toolkit.KryptonLabel();
            this._btn_search = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._dtp_datefrom = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this._pag_results = new DMS.Components.Navigator.KryptonPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this._btn_cancel_results = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonButton1 = new DMS.Components.Toolkit.KryptonButton();
            this._btn_refresh = new DMS.Components.Toolkit.KryptonButton();
            this._lvw_statistic_list = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_inuse = new System.Windows.Forms.ColumnHeader();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tmr_elapsed = new System.Windows.Forms.Timer(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
            this._tsl_elapsed = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this._nav_main)).BeginInit();
            this._nav_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_report_options)).BeginInit();
            this._pag_report_options.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_results)).BeginInit();
            this._pag_results.SuspendLayout();
            this.panel2.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // _nav_main
            // 
            this._nav_main.Button.ButtonDisplayLogic = DMS.Components.Navigator.ButtonDisplayLogic.None;
            this._nav_main.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.None;
            this._nav_main.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Hide;
            this._nav_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._nav_main.Location = new System.Drawing.Point(0, 55);
            this._nav_main.Margin = new System.Windows.Forms.Padding(2);
            this._nav_main.Name = "_nav_main";
            this._nav_main.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this._pag_report_options,
            this._pag_results});
            this._nav_main.SelectedIndex = 0;
            this._nav_main.Size = new System.Drawing.Size(521, 456);
            this._nav_main.TabIndex = 118;
            this._nav_main.Text = "kryptonNavigator1";
            // 
            // _pag_report_options
            // 
            this._pag_report_options.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_report_options.Controls.Add(this.panel1);
            this._pag_report_options.Flags = 65534;
            this._pag_report_options.LastVisibleSet = true;
            this._pag_report_options.Margin = new System.Windows.Forms.Padding(2);
            this._pag_report_options.MinimumSize = new System.Drawing.Size(40, 40);
            this._pag_report_options.Name = "_pag_report_options";
            this._pag_report_options.Size = new System.Drawing.Size(519, 430);
            this._pag_report_options.Text = "Report Preferences";
            this._pag_report_options.ToolTipTitle = "Page ToolTip";
            this._pag_report_options.UniqueName = "3CE50F03D9D94C893CE50F03D9D94C89";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._dtp_dateto);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this._btn_print);
            this.panel1.Controls.Add(this._btn_cancel);
            this.panel1.Controls.Add(this._lbl_search);
            this.panel1.Controls.Add(this._btn_search);
            this.panel1.Controls.Add(this.kryptonLabel2);
            this.panel1.Controls.Add(this._dtp_datefrom);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.etchedLine2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(519, 430);
            this.panel1.TabIndex = 0;
            // 
            // _dtp_dateto
            // 
            this._dtp_dateto.Location = new System.Drawing.Point(278, 22);
            this._dtp_dateto.Margin = new System.Windows.Forms.Padding(2);
            this._dtp_dateto.Name = "_dtp_dateto";
            this._dtp_dateto.Size = new System.Drawing.Size(145, 23);
            this._dtp_dateto.TabIndex = 130;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this._chk_per_cabinet);
            this.groupBox1.Controls.Add(this._lvw_option_list);
            this.groupBox1.Controls.Add(this._chk_select_all);
            this.groupBox1.Controls.Add(this._tvw_items);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(9, 45);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(501, 341);
            this.groupBox1.TabIndex = 141;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preferences";
            // 
            // _chk_per_cabinet
            // 
            this._chk_per_cabinet.Checked = true;
            this._chk_per_cabinet.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chk_per_cabinet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._chk_per_cabinet.Location = new System.Drawing.Point(2, 320);
            this._chk_per_cabinet.Name = "_chk_per_cabinet";
            this._chk_per_cabinet.Size = new System.Drawing.Size(497, 19);
            this._chk_per_cabinet.TabIndex = 142;
            this._chk_per_cabinet.Values.Text = "Per Cabinet Report";
            // 
            // _lvw_option_list
            // 
            this._lvw_option_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_option_list.CheckBoxes = true;
            this._lvw_option_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._col_cabinet_name,
            this._col_cabinet_description});
            this._lvw_option_list.FullRowSelect = true;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            listViewItem4.StateImageIndex = 0;
            listViewItem5.StateImageIndex = 0;
            listViewItem6.StateImageIndex = 0;
            listViewItem7.StateImageIndex = 0;
            listViewItem8.StateImageIndex = 0;
            listViewItem9.StateImageIndex = 0;
            this._lvw_option_list.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9});
            this._lvw_option_list.Location = new System.Drawing.Point(6, 21);
            this._lvw_option_list.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_option_list.Name = "_lvw_option_list";
            this._lvw_option_list.Size = new System.Drawing.Size(490, 292);
            this._lvw_option_list.TabIndex = 136;
            this._lvw_option_list.UseCompatibleStateImageBehavior = false;
            this._lvw_option_list.View = System.Windows.Forms.View.Details;
            this._lvw_option_list.Visible = false;
            // 
            // _col_cabinet_name
            // 
            this._col_cabinet_name.Text = "Item";
            this._col_cabinet_name.Width = 167;
            // 
            // _col_cabinet_description
            // 
            this._col_cabinet_description.Text = "Value";
            this._col_cabinet_description.Width = 299;
            // 
            // _chk_select_all
            // 
            this._chk_select_all.Location = new System.Drawing.Point(311, 184);
            this._chk_select_all.Margin = new System.Windows.Forms.Padding(2);
            this._chk_select_all.Name = "_chk_select_all";
            this._chk_select_all.Size = new System.Drawing.Size(70, 19);
            this._chk_select_all.TabIndex = 137;
            this._chk_select_all.Values.Text = "Select All";
            this._chk_select_all.Visible = false;
            this._chk_select_all.CheckedChanged += new System.EventHandler(this._chk_select_all_CheckedChanged);
            // 
            // _tvw_items
            // 
            this._tvw_items.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tvw_items.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._tvw_items.CheckBoxes = true;
            this._tvw_items.FullRowSelect = true;
            this._tvw_items.Location = new System.Drawing.Point(6, 21);
            this._tvw_items.Margin = new System.Windows.Forms.Padding(2);
            this._tvw_items.Name = "_tvw_items";
            this._tvw_items.ShowNodeToolTips = true;
            this._tvw_items.Size = new System.Drawing.Size(490, 292);
            this._tvw_items.TabIndex = 138;
            this._tvw_items.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this._tvw_items_AfterCheck);
            // 
            // _btn_print
            // 
            this._btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_print.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_print.Location = new System.Drawing.Point(93, 391);
            this._btn_print.Margin = new System.Windows.Forms.Padding(2);
            this._btn_print.Name = "_btn_print";
            this._btn_print.Size = new System.Drawing.Size(78, 29);
            this._btn_print.TabIndex = 140;
            this._btn_print.Values.Text = "Print";
            this._btn_print.Visible = false;
            this._btn_print.Click += new System.EventHandler(this._btn_print_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(431, 390);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(78, 29);
            this._btn_cancel.TabIndex = 138;
            this._btn_cancel.Values.Text = "Cancel";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _lbl_search
            // 
            this._lbl_search.Location = new System.Drawing.Point(9, 3);
            this._lbl_search.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_search.Name = "_lbl_search";
            this._lbl_search.Size = new System.Drawing.Size(45, 19);
            this._lbl_search.TabIndex = 135;
            this._lbl_search.Values.Text = "Search";
            // 
            // _btn_search
            // 
            this._btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_search.Location = new System.Drawing.Point(10, 391);
            this._btn_search.Margin = new System.Windows.Forms.Padding(2);
            this._btn_search.Name = "_btn_search";
            this._btn_search.Size = new System.Drawing.Size(78, 29);
            this._btn_search.TabIndex = 134;
            this._btn_search.Values.Text = "Report";
            this._btn_search.Click += new System.EventHandler(this._btn_search_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(240, 22);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(23, 19);
            this.kryptonLabel2.TabIndex = 133;
            this.kryptonLabel2.Values.Text = "To";
            // 
            // _dtp_datefrom
            // 
            this._dtp_datefrom.Location = new System.Drawing.Point(72, 22);
            this._dtp_datefrom.Margin = new System.Windows.Forms.Padding(2);
            this._dtp_datefrom.Name = "_dtp_datefrom";
            this._dtp_datefrom.Size = new System.Drawing.Size(150, 23);
            this._dtp_datefrom.TabIndex = 129;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 22);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(37, 19);
            this.kryptonLabel1.TabIndex = 132;
            this.kryptonLabel1.Values.Text = "From";
            // 
            // etchedLine2
            // 
            this.etchedLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine2.Location = new System.Drawing.Point(38, 9);
            this.etchedLine2.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(471, 8);
            this.etchedLine2.TabIndex = 131;
            // 
            // _pag_results
            // 
            this._pag_results.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this._pag_results.Controls.Add(this.panel2);
            this._pag_results.Flags = 65534;
            this._pag_results.LastVisibleSet = true;
            this._pag_results.Margin = new System.Windows.Forms.Padding(2);
            this._pag_results.MinimumSize = new System.Drawing.Size(40, 40);
            this._pag_results.Name = "_pag_results";
            this._pag_results.Size = new System.Drawing.Size(519, 430);
            this._pag_results.Text = "Results Page";
            this._pag_results.ToolTipTitle = "Page ToolTip";
            this._pag_results.UniqueName = "1E5F4DAA471D4BB01E5F4DAA471D4BB0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._btn_cancel_results);
            this.panel2.Controls.Add(this.kryptonButton1);
            this.panel2.Controls.Add(this._btn_refresh);
            this.panel2.Controls.Add(this._lvw_statistic_list);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(519, 430);
            this.panel2.TabIndex = 0;
            // 
            // _btn_cancel_results
            // 
            this._btn_cancel_results.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel_results.Location = new System.Drawing.Point(434, 392);
            this._btn_cancel_results.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel_results.Name = "_btn_cancel_results";
            this._btn_cancel_results.Size = new System.Drawing.Size(78, 29);
            this._btn_cancel_results.TabIndex = 143;
            this._btn_cancel_results.Values.Text = "Cancel";
            this._btn_cancel_results.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kryptonButton1.Location = new System.Drawing.Point(95, 392);
            this.kryptonButton1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(78, 29);
            this.kryptonButton1.TabIndex = 142;
            this.kryptonButton1.Values.Text = "Print";
            this.kryptonButton1.Visible = false;
            // 
            // _btn_refresh
            // 
            this._btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_refresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_refresh.Location = new System.Drawing.Point(9, 392);
            this._btn_refresh.Margin = new System.Windows.Forms.Padding(2);
            this._btn_refresh.Name = "_btn_refresh";
            this._btn_refresh.Size = new System.Drawing.Size(78, 29);
            this._btn_refresh.TabIndex = 141;
            this._btn_refresh.Values.Text = "Refresh";
            this._btn_refresh.Click += new System.EventHandler(this._btn_search_Click);
            // 
            // _lvw_statistic_list
            // 
            this._lvw_statistic_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_statistic_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_statistic_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this._col_cabinet_inuse});
            this._lvw_statistic_list.FullRowSelect = true;
            this._lvw_statistic_list.Location = new System.Drawing.Point(7, 3);
            this._lvw_statistic_list.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_statistic_list.Name = "_lvw_statistic_list";
            this._lvw_statistic_list.Size = new System.Drawing.Size(506, 384);
            this._lvw_statistic_list.TabIndex = 137;
            this._lvw_statistic_list.UseCompatibleStateImageBehavior = false;
            this._lvw_statistic_list.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 244;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 174;
            // 
            // _col_cabinet_inuse
            // 
            this._col_cabinet_inuse.Text = "Remarks";
            this._col_cabinet_inuse.Width = 0;
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = System.Drawing.Color.Green;
            this._hdp_header.Dock = System.Windows.Forms.DockStyle.Top;
            this._hdp_header.ForeColor = System.Drawing.Color.White;
            this._hdp_header.GradientColorOne = System.Drawing.Color.Green;
            this._hdp_header.GradientColorTwo = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this._hdp_header.Location = new System.Drawing.Point(0, 0);
            this._hdp_header.Margin = new System.Windows.Forms.Padding(2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new System.Drawing.Size(521, 55);
            this._hdp_header.SubTitle = "";
            this._hdp_header.TabIndex = 14;
            this._hdp_header.Text = " ";
            this._hdp_header.Title = "Statistics";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // _tmr_elapsed
            // 
            this._tmr_elapsed.Interval = 1000;
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this._tsl_status,
            this._tsp_progress,
            this._tsl_elapsed});
            this._sts_status.Location = new System.Drawing.Point(0, 511);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(521, 25);
            this._sts_status.TabIndex = 119;
            this._sts_status.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 20);
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(200, 20);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(100, 19);
            this._tsp_progress.ToolTipText = "Import Progress";
            this._tsp_progress.Visible = false;
            // 
            // _tsl_elapsed
            // 
            this._tsl_elapsed.Name = "_tsl_elapsed";
            this._tsl_elapsed.Size = new System.Drawing.Size(306, 20);
            this._tsl_elapsed.Spring = true;
            this._tsl_elapsed.Text = "00:00:00";
            this._tsl_elapsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._tsl_elapsed.Visible = false;
            // 
            // Statistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(521, 536);
            this.Controls.Add(this._nav_main);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this._sts_status);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Statistics";
            this.Text = "System Usage Statistics";
            this.Load += new System.EventHandler(this.Statistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this._nav_main)).EndInit();
            this._nav_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._pag_report_options)).EndInit();
            this._pag_report_options.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pag_results)).EndInit();
            this._pag_results.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Navigator.KryptonNavigator _nav_main;
        private DMS.Components.Navigator.KryptonPage _pag_report_options;
        private System.Windows.Forms.Panel panel1;
        private DMS.Components.Toolkit.KryptonLabel _lbl_search;
        private DMS.Components.Toolkit.KryptonButton _btn_search;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.DateTimePicker _dtp_datefrom;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.DateTimePicker _dtp_dateto;
        private DMS.Components.EtchedLine etchedLine2;
        private System.Windows.Forms.ListView _lvw_option_list;
        private System.Windows.Forms.ColumnHeader _col_cabinet_name;
        private System.Windows.Forms.ColumnHeader _col_cabinet_description;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_print;
        private System.Windows.Forms.GroupBox groupBox1;
        private DMS.Components.Navigator.KryptonPage _pag_results;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView _lvw_statistic_list;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader _col_cabinet_inuse;
        private DMS.Components.Toolkit.KryptonButton kryptonButton1;
        private DMS.Components.Toolkit.KryptonButton _btn_refresh;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_select_all;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel_results;
        private System.Windows.Forms.TreeView _tvw_items;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer _tmr_elapsed;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_elapsed;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_per_cabinet;
    }
}

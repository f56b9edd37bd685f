using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DMS.Components.Toolkit;
using DMS.Imaging;
using DMS.Shared;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Network;

namespace DMS.Forms
{
    /// <summary>
    /// The User Form Class
    /// </summary>
    public partial class User : KryptonForm
    {
        /// <summary>
        /// Builds the whole dialog layout; layout is suspended until every control is configured,
        /// then resumed in one pass at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User));
            _erp_error = new ErrorProvider(components);
            _nav_main = new KryptonNavigator();
            _pag_group = new KryptonPage();
            _nav_group = new KryptonNavigator();
            _pag_manage_group = new KryptonPage();
            panel1 = new Panel();
            _chk_add_rights_group = new KryptonCheckBox();
            _txt_group_name = new KryptonTextBox();
            _txt_group_description = new KryptonTextBox();
            kryptonLabel4 = new KryptonLabel();
            kryptonLabel5 = new KryptonLabel();
            _btn_cancel_group = new KryptonButton();
            _btn_save_group = new KryptonButton();
            _pag_group_rights = new KryptonPage();
            panel12 = new Panel();
            _lvw_group_system_rights = new ListView();
            columnHeader16 = new ColumnHeader();
            columnHeader17 = new ColumnHeader();
            _rad_group_editor = new KryptonRadioButton();
            _rad_group_view = new KryptonRadioButton();
            _lvw_hidden_grp_ryts = new ListView();
            columnHeader29 = new ColumnHeader();
            columnHeader30 = new ColumnHeader();
            _lvw_group_rights = new ListView();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            etchedLine4 = new EtchedLine();
            _rad_group_admin = new KryptonRadioButton();
            _rad_group_none = new KryptonRadioButton();
            _rad_group_user = new KryptonRadioButton();
            _lst_right_groups = new KryptonCheckedListBox();
            _lst_group_cabinets = new KryptonCheckedListBox();
            _btn_cancel_group_rights = new KryptonButton();
            _btn_save_group_rights = new KryptonButton();
            kryptonLabel18 = new KryptonLabel();
            kryptonLabel19 = new KryptonLabel();
            _pag_group_rights_viewer = new KryptonPage();
            panel17 = new Panel();
            _remove_all_rsystem_group = new KryptonButton();
            _remove_all_rcabinet_group = new KryptonButton();
            _lvw_group_right_system_viewer = new ListView();
            columnHeader20 = new ColumnHeader();
            columnHeader21 = new ColumnHeader();
            _btn_close_gp_right_viewer = new KryptonButton();
            kryptonLabel21 = new KryptonLabel();
            kryptonLabel13 = new KryptonLabel();
            _cmb_viewer_right_group = new KryptonComboBox();
            _cmb_group_right_cabinet = new KryptonComboBox();
            _lvw_group_right_viewer = new ListView();
            columnHeader10 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            _pag_group_member = new KryptonPage();
            panel2 = new Panel();
            _cmb_group = new KryptonComboBox();
            _bsa_edit_group = new ButtonSpecAny();
            _bsa_group_rights = new ButtonSpecAny();
            panel8 = new Panel();
            mover1 = new Mover();
            _btn_cancel_group_members = new KryptonButton();
            _btn_save_group_members = new KryptonButton();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            _lst_members = new KryptonListBox();
            _lst_non_members = new KryptonListBox();
            kryptonLabel7 = new KryptonLabel();
            _pag_search_group = new KryptonPage();
            panel3 = new Panel();
            _lvw_group_list = new ListView();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            _ctm_manage_group = new ContextMenuStrip(components);
            _mnu_edit_group = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            _mnu_delete_group = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            _mnu_clear_group_list = new ToolStripMenuItem();
            _tsp_manage_group = new ToolStrip();
            _tsb_new_group = new ToolStripButton();
            _tsb_edit_group = new ToolStripButton();
            _tsb_delete_group = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            _tsl_search_group = new ToolStripLabel();
            _tst_search_group = new ToolStripTextBox();
            _tsb_search_group = new ToolStripButton();
            _pag_user = new KryptonPage();
            _nav_user = new KryptonNavigator();
            _pag_manage_user = new KryptonPage();
            panel4 = new Panel();
            etchedLine1 = new EtchedLine();
            groupBox1 = new GroupBox();
            label3 = new Label();
            label1 = new Label();
            label2 = new Label();
            _kdd_domain_name = new KryptonDomainUpDown();
            _lvw_domain_accounts = new ListView();
            columnHeader25 = new ColumnHeader();
            columnHeader26 = new ColumnHeader();
            _txt_username = new KryptonTextBox();
            _chk_add_rights_user = new KryptonCheckBox();
            _chk_show_password = new KryptonCheckBox();
            _txt_password = new KryptonTextBox();
            kryptonLabel1 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            _btn_cancel_user = new KryptonButton();
            _btn_save_user = new KryptonButton();
            _chk_auto_generate_password = new KryptonCheckBox();
            _pag_user_rights = new KryptonPage();
            panel11 = new Panel();
            _lvw_user_rights = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            _btn_close_us_right_viewer = new KryptonButton();
            _lvw_hidden_usr_ryts = new ListView();
            columnHeader27 = new ColumnHeader();
            columnHeader28 = new ColumnHeader();
            _lvw_user_system_rights = new ListView();
            columnHeader18 = new ColumnHeader();
            columnHeader19 = new ColumnHeader();
            _rad_user_editor = new KryptonRadioButton();
            _rad_user_view = new KryptonRadioButton();
            _btn_cancel_user_rights = new KryptonButton();
            _btn_save_user_rights = new KryptonButton();
            etchedLine2 = new EtchedLine();
            _rad_user_admin = new KryptonRadioButton();
            _lst_right_users = new KryptonCheckedListBox();
            _lst_user_cabinets = new KryptonCheckedListBox();
            _rad_user_none = new KryptonRadioButton();
            _lst_user_rights = new KryptonLabel();
            kryptonLabel16 = new KryptonLabel();
            _rad_user_user = new KryptonRadioButton();
            _pag_user_rights_viewer = new KryptonPage();
            panel18 = new Panel();
            _lvw_user_right_viewer = new ListView();
            columnHeader14 = new ColumnHeader();
            columnHeader15 = new ColumnHeader();
            _remove_all_rcabinet_user = new KryptonButton();
            _lvw_user_right_system_viewer = new ListView();
            columnHeader22 = new ColumnHeader();
            columnHeader24 = new ColumnHeader();
            _btn_close_right_viewre_1 = new KryptonButton();
            kryptonLabel22 = new KryptonLabel();
            kryptonLabel23 = new KryptonLabel();
            _cmb_viewer_right_user = new KryptonComboBox();
            _cmb_user_right_cabinet = new KryptonComboBox();
            _remove_all_rsystem_user = new KryptonButton();
            _pag_user_group = new KryptonPage();
            panel5 = new Panel();
            _lst_group_left = new KryptonListBox();
            _lst_group_right = new KryptonListBox();
            kryptonLabel10 = new KryptonLabel();
            _cmb_user = new KryptonComboBox();
            _bsa_edit_user = new ButtonSpecAny();
            _bsa_user_rights = new ButtonSpecAny();
            _bsa_intrays = new ButtonSpecAny();
            _btn_cancel_usergroup = new KryptonButton();
            _btn_save_user_group = new KryptonButton();
            kryptonLabel8 = new KryptonLabel();
            kryptonLabel9 = new KryptonLabel();
            panel7 = new Panel();
            mover2 = new Mover();
            _pag_intrays = new KryptonPage();
            panel9 = new Panel();
            _pan_additional_intray_paths = new Panel();
            label4 = new Label();
            _lbl_intro_intray_path = new Label();
            _btn_continue_intray_paths = new KryptonButton();
            panel15 = new Panel();
            _rad_only_DMS_files = new KryptonRadioButton();
            kryptonLabel15 = new KryptonLabel();
            _rad_all_file_types = new KryptonRadioButton();
            panel14 = new Panel();
            _lst_path = new KryptonListBox();
            _ctm_manager_intray_path = new ContextMenuStrip(components);
            _mnu_paste_intray_path = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            _mnu_add_intray_path = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            _mnu_remove_intray_path = new ToolStripMenuItem();
            panel19 = new Panel();
            _btn_remove = new KryptonButton();
            _btn_add = new KryptonButton();
            _btn_cancel_trays = new KryptonButton();
            _btn_save_trays = new KryptonButton();
            _pan_view_users_intray_path = new Panel();
            panel16 = new Panel();
            _lst_selected_users_paths = new KryptonListBox();
            _btn_remove_user_intray_path = new KryptonButton();
            _cmb_intray_path_user = new KryptonComboBox();
            _lst_no_access = new KryptonListBox();
            _lst_access = new KryptonListBox();
            panel10 = new Panel();
            mover3 = new Mover();
            kryptonLabel11 = new KryptonLabel();
            kryptonLabel12 = new KryptonLabel();
            _btn_remove_users_intray_path = new KryptonButton();
            kryptonLabel14 = new KryptonLabel();
            _pag_search_user = new KryptonPage();
            panel6 = new Panel();
            _lvw_user_list = new ListView();
            columnHeader11 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader23 = new ColumnHeader();
            _ctm_manage_user = new ContextMenuStrip(components);
            _mnu_edit_user = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            _mnu_delete_user = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            _mnu_lock = new ToolStripMenuItem();
            _mnu_revoke_rights = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            _mnu_reset_password = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            _mnu_clear_user_list = new ToolStripMenuItem();
            _tsp_manage_user = new ToolStrip();
            _tsb_new_user = new ToolStripButton();
            _tsb_edit_user = new ToolStripButton();
            _tsb_delete_user = new ToolStripButton();
            _tsb_lock = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            _tsl_search_user = new ToolStripLabel();
            _tst_search_user = new ToolStripTextBox();
            _tsb_search_user = new ToolStripButton();
            statusStrip1 = new StatusStrip();
            _tsl_status = new ToolStripStatusLabel();
            _tsl_admin = new ToolStripStatusLabel();
            listView1 = new ListView();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            _bgw_group_worker = new System.ComponentModel.BackgroundWorker();
            _bgw_user_worker = new System.ComponentModel.BackgroundWorker();
            _bgw_user_search_worker = new System.ComponentModel.BackgroundWorker();
            _bgw_group_search_worker = new System.ComponentModel.BackgroundWorker();
            _hdp_header = new HeaderPanel(components);
            ((System.ComponentModel.ISupportInitialize)(_erp_error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_nav_main)).BeginInit();
            _nav_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_group)).BeginInit();
            _pag_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_nav_group)).BeginInit();
            _nav_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_manage_group)).BeginInit();
            _pag_manage_group.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_rights)).BeginInit();
            _pag_group_rights.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_rights_viewer)).BeginInit();
            _pag_group_rights_viewer.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_viewer_right_group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cmb_group_right_cabinet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_member)).BeginInit();
            _pag_group_member.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_group)).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_search_group)).BeginInit();
            _pag_search_group.SuspendLayout();
            panel3.SuspendLayout();
            _ctm_manage_group.SuspendLayout();
            _tsp_manage_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user)).BeginInit();
            _pag_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_nav_user)).BeginInit();
            _nav_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_manage_user)).BeginInit();
            _pag_manage_user.SuspendLayout();
            panel4.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_rights)).BeginInit();
            _pag_user_rights.SuspendLayout();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_rights_viewer)).BeginInit();
            _pag_user_rights_viewer.SuspendLayout();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_viewer_right_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cmb_user_right_cabinet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_group)).BeginInit();
            _pag_user_group.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_user)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_intrays)).BeginInit();
            _pag_intrays.SuspendLayout();
            panel9.SuspendLayout();
            _pan_additional_intray_paths.SuspendLayout();
            panel15.SuspendLayout();
            panel14.SuspendLayout();
            _ctm_manager_intray_path.SuspendLayout();
            panel19.SuspendLayout();
            _pan_view_users_intray_path.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_intray_path_user)).BeginInit();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_search_user)).BeginInit();
            _pag_search_user.SuspendLayout();
            panel6.SuspendLayout();
            _ctm_manage_user.SuspendLayout();
            _tsp_manage_user.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // _erp_error
            // 
            _erp_error.ContainerControl = this;
            // 
            // _nav_main
            // 
            _nav_main.Bar.BarOrientation = VisualOrientation.Bottom;
            _nav_main.Bar.ItemOrientation = ButtonOrientation.FixedTop;
            _nav_main.Bar.ItemSizing = BarItemSizing.Equal;
            _nav_main.Button.ButtonDisplayLogic = ButtonDisplayLogic.None;
            _nav_main.Button.CloseButtonAction = CloseButtonAction.None;
            _nav_main.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            _nav_main.Dock = DockStyle.Fill;
            _nav_main.Location = new Point(0, 50);
            _nav_main.Margin = new Padding(2, 2, 2, 2);
            _nav_main.Name = "_nav_main";
            _nav_main.NavigatorMode = NavigatorMode.BarCheckButtonGroupOnly;
            _nav_main.PageBackStyle = PaletteBackStyle.HeaderCustom2;
            _nav_main.Pages.AddRange(new[] { _pag_group, _pag_user });
            _nav_main.SelectedIndex = 1;
            _nav_main.Size = new Size(599, 540);
            _nav_main.StateCommon.HeaderGroup.Border.DrawBorders = ((PaletteDrawBorders)(((((PaletteDrawBorders.Left | PaletteDrawBorders.Top) |
                PaletteDrawBorders.Right) |
                PaletteDrawBorders.Bottom))));
            _nav_main.StateCommon.HeaderGroup.Border.Rounding = 3;
            _nav_main.StateCommon.RibbonTab.Content.Image.ImageH = PaletteRelativeAlign.Near;
            _nav_main.StateCommon.RibbonTab.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            _nav_main.StateCommon.RibbonTab.TabDraw.TextColor = SystemColors.ActiveCaption;
            _nav_main.StatePressed.RibbonTab.Content.DrawFocus = InheritBool.True;
            _nav_main.StateSelected.RibbonTab.Content.DrawFocus = InheritBool.True;
            _nav_main.StateSelected.Tab.Content.DrawFocus = InheritBool.True;
            _nav_main.TabIndex = 12;
            _nav_main.SelectedPageChanged += new System.EventHandler(_nav_main_SelectedPageChanged);
            // 
            // _pag_group
            // 
            _pag_group.AutoHiddenSlideSize = new Size(200, 200);
            _pag_group.Controls.Add(_nav_group);
            _pag_group.Flags = 65534;
            _pag_group.LastVisibleSet = false;
            _pag_group.Margin = new Padding(2, 2, 2, 2);
            _pag_group.MinimumSize = new Size(40, 40);
            _pag_group.Name = "_pag_group";
            _pag_group.Size = new Size(549, 536);
            _pag_group.Text = "Group";
            _pag_group.ToolTipTitle = "Page ToolTip";
            _pag_group.UniqueName = "17F476A6EDFF4E0617F476A6EDFF4E06";
            _pag_group.Visible = false;
            // 
            // _nav_group
            // 
            this._nav_group.Bar.TabBorderStyle = TabBorderStyle.Custom1;
            this._nav_group.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this._nav_group.Dock = DockStyle.Fill;
            this._nav_group.Location = new Point(0, 0);
            this._nav_group.Margin = new Padding(2, 2, 2, 2);
            this._nav_group.Name = "_nav_group";
            this._nav_group.Pages.AddRange(new[] { _pag_manage_group, _pag_group_rights, _pag_group_rights_viewer, _pag_group_member, _pag_search_group });
            this._nav_group.SelectedIndex = 0;
            this._nav_group.Size = new Size(549, 536);
            this._nav_group.TabIndex = 3;
            this._nav_group.Text = "kryptonNavigator1";
            // 
            // _pag_manage_group
            // 
            _pag_manage_group.AutoHiddenSlideSize = new Size(200, 200);
            _pag_manage_group.Controls.Add(this.panel1);
            _pag_manage_group.Flags = 65534;
            _pag_manage_group.LastVisibleSet = true;
            _pag_manage_group.Margin = new Padding(2, 2, 2, 2);
            _pag_manage_group.MinimumSize = new Size(40, 40);
            _pag_manage_group.Name = "_pag_manage_group";
            _pag_manage_group.Size = new Size(547, 505);
            _pag_manage_group.Text = "New Group";
            _pag_manage_group.ToolTipTitle = "Page ToolTip";
            _pag_manage_group.UniqueName = "46AE2A62C07144F046AE2A62C07144F0";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(192, 255, 192);
            this.panel1.Controls.Add(this._chk_add_rights_group);
            this.panel1.Controls.Add(this._txt_group_name);
            this.panel1.Controls.Add(this._txt_group_description);
            this.panel1.Controls.Add(this.kryptonLabel4);
            this.panel1.Controls.Add(this.kryptonLabel5);
            this.panel1.Controls.Add(this._btn_cancel_group);
            this.panel1.Controls.Add(this._btn_save_group);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(547, 505);
            this.panel1.TabIndex = 0;
            // 
            // _chk_add_rights_group
            // 
            this._chk_add_rights_group.Checked = true;
            this._chk_add_rights_group.CheckState = CheckState.Checked;
            this._chk_add_rights_group.Location = new Point(131, 101);
            this._chk_add_rights_group.Margin = new Padding(2, 2, 2, 2);
            this._chk_add_rights_group.Name = "_chk_add_rights_group";
            this._chk_add_rights_group.Size = new Size(207, 20);
            this._chk_add_rights_group.TabIndex = 39;
            this._chk_add_rights_group.Values.Text = "Add / Modify  Rights After Saving";
            // 
            // _txt_group_name
            // 
            this._txt_group_name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this._txt_group_name.Location = new Point(131, 21);
            this._txt_group_name.Margin = new Padding(2, 2, 2, 2);
            this._txt_group_name.Name = "_txt_group_name";
            this._txt_group_name.Size = new Size(288, 20);
            this._txt_group_name.TabIndex = 0;
            this._txt_group_name.TextChanged += new System.EventHandler(this._txt_group_name_TextChanged);
            this._txt_group_name.Leave += new System.EventHandler(this._txt_group_name_Leave);
            // 
            // _txt_group_description
            // 
            this._txt_group_description.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this._txt_group_description.Location = new Point(131, 49);
            this._txt_group_description.Margin = new Padding(2, 2, 2, 2);
            this._txt_group_description.Multiline = true;
            this._txt_group_description.Name = "_txt_group_description";
            this._txt_group_description.ScrollBars = ScrollBars.Vertical;
            this._txt_group_description.Size = new Size(288, 31);
            this._txt_group_description.TabIndex = 1;
            this._txt_group_description.TextChanged += new System.EventHandler(this._txt_group_description_TextChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(30, 49);
            this.kryptonLabel4.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(73, 20);
            this.kryptonLabel4.TabIndex = 38;
            this.kryptonLabel4.Values.Text = "Description";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new Point(30, 21);
            this.kryptonLabel5.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new Size(81, 20);
            this.kryptonLabel5.TabIndex = 36;
            this.kryptonLabel5.Values.Text = "Group Name";
            // 
            // _btn_cancel_group
            // 
            this._btn_cancel_group.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_cancel_group.Location = new Point(447, 456);
            this._btn_cancel_group.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_group.Name = "_btn_cancel_group";
            this._btn_cancel_group.Size = new Size(80, 36);
            this._btn_cancel_group.TabIndex = 3;
            this._btn_cancel_group.Values.Text = "Close";
            this._btn_cancel_group.Click += new System.EventHandler(this._btn_cancel_group_Click);
            // 
            // _btn_save_group
            // 
            this._btn_save_group.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_save_group.Location = new Point(363, 456);
            this._btn_save_group.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_group.Name = "_btn_save_group";
            this._btn_save_group.Size = new Size(80, 36);
            this._btn_save_group.TabIndex = 2;
            this._btn_save_group.Values.Text = "Save";
            this._btn_save_group.Click += new System.EventHandler(this._btn_save_group_Click);
            // 
            // _pag_group_rights
            // 
            _pag_group_rights.AutoHiddenSlideSize = new Size(200, 200);
            _pag_group_rights.Controls.Add(this.panel12);
            _pag_group_rights.Flags = 65534;
            _pag_group_rights.LastVisibleSet = true;
            _pag_group_rights.Margin = new Padding(2, 2, 2, 2);
            _pag_group_rights.MinimumSize = new Size(40, 40);
            _pag_group_rights.Name = "_pag_group_rights";
            _pag_group_rights.Size = new Size(545, 505);
            _pag_group_rights.Text = "Assign Rights";
            _pag_group_rights.ToolTipTitle = "Page ToolTip";
            _pag_group_rights.UniqueName = "3803B1A3FFD040433803B1A3FFD04043";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this._lvw_group_system_rights);
            this.panel12.Controls.Add(this._rad_group_editor);
            this.panel12.Controls.Add(this._rad_group_view);
            this.panel12.Controls.Add(this._lvw_hidden_grp_ryts);
            this.panel12.Controls.Add(this._lvw_group_rights);
            this.panel12.Controls.Add(this.etchedLine4);
            this.panel12.Controls.Add(this._rad_group_admin);
            this.panel12.Controls.Add(this._rad_group_none);
            this.panel12.Controls.Add(this._rad_group_user);
            this.panel12.Controls.Add(this._lst_right_groups);
            this.panel12.Controls.Add(this._lst_group_cabinets);
            this.panel12.Controls.Add(this._btn_cancel_group_rights);
            this.panel12.Controls.Add(this._btn_save_group_rights);
            this.panel12.Controls.Add(this.kryptonLabel18);
            this.panel12.Controls.Add(this.kryptonLabel19);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new Point(0, 0);
            this.panel12.Margin = new Padding(2, 2, 2, 2);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(545, 505);
            this.panel12.TabIndex = 1;
            // 
            // _lvw_group_system_rights
            // 
            this._lvw_group_system_rights.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_group_system_rights.BorderStyle = BorderStyle.None;
            this._lvw_group_system_rights.CheckBoxes = true;
            this._lvw_group_system_rights.Columns.AddRange(new[] { this.columnHeader16, this.columnHeader17 });
            this._lvw_group_system_rights.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_group_system_rights.ForeColor = Color.MidnightBlue;
            this._lvw_group_system_rights.FullRowSelect = true;
            this._lvw_group_system_rights.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_group_system_rights.Location = new Point(254, 289);
            this._lvw_group_system_rights.Margin = new Padding(2, 2, 2, 2);
            this._lvw_group_system_rights.Name = "_lvw_group_system_rights";
            this._lvw_group_system_rights.Size = new Size(269, 113);
            this._lvw_group_system_rights.TabIndex = 61;
            this._lvw_group_system_rights.UseCompatibleStateImageBehavior = false;
            this._lvw_group_system_rights.View = View.Details;
            this._lvw_group_system_rights.ItemChecked += new ItemCheckedEventHandler(this._lvw_group_system_rights_ItemChecked);
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Name";
            this.columnHeader16.Width = 118;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Description";
            this.columnHeader17.Width = 0;
            // 
            // _rad_group_editor
            // 
            this._rad_group_editor.Location = new Point(468, 5);
            this._rad_group_editor.Margin = new Padding(2, 2, 2, 2);
            this._rad_group_editor.Name = "_rad_group_editor";
            this._rad_group_editor.Size = new Size(55, 20);
            this._rad_group_editor.TabIndex = 69;
            this._rad_group_editor.Values.Text = "Editor";
            this._rad_group_editor.CheckedChanged += new System.EventHandler(this._rad_group_editor_CheckedChanged);
            // 
            // _rad_group_view
            // 
            this._rad_group_view.Location = new Point(353, 5);
            this._rad_group_view.Margin = new Padding(2, 2, 2, 2);
            this._rad_group_view.Name = "_rad_group_view";
            this._rad_group_view.Size = new Size(77, 20);
            this._rad_group_view.TabIndex = 68;
            this._rad_group_view.Values.Text = "View Only";
            this._rad_group_view.CheckedChanged += new System.EventHandler(this._rad_group_view_CheckedChanged);
            // 
            // _lvw_hidden_grp_ryts
            // 
            this._lvw_hidden_grp_ryts.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_hidden_grp_ryts.BorderStyle = BorderStyle.FixedSingle;
            this._lvw_hidden_grp_ryts.CheckBoxes = true;
            this._lvw_hidden_grp_ryts.Columns.AddRange(new[] { this.columnHeader29, this.columnHeader30 });
            this._lvw_hidden_grp_ryts.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_hidden_grp_ryts.ForeColor = Color.MidnightBlue;
            this._lvw_hidden_grp_ryts.FullRowSelect = true;
            this._lvw_hidden_grp_ryts.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_hidden_grp_ryts.Location = new Point(16, 461);
            this._lvw_hidden_grp_ryts.Margin = new Padding(2, 2, 2, 2);
            this._lvw_hidden_grp_ryts.Name = "_lvw_hidden_grp_ryts";
            this._lvw_hidden_grp_ryts.Size = new Size(269, 26);
            this._lvw_hidden_grp_ryts.TabIndex = 67;
            this._lvw_hidden_grp_ryts.UseCompatibleStateImageBehavior = false;
            this._lvw_hidden_grp_ryts.View = View.Details;
            this._lvw_hidden_grp_ryts.Visible = false;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Name";
            this.columnHeader29.Width = 118;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Description";
            this.columnHeader30.Width = 0;
            // 
            // _lvw_group_rights
            // 
            this._lvw_group_rights.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_group_rights.BorderStyle = BorderStyle.None;
            this._lvw_group_rights.CheckBoxes = true;
            this._lvw_group_rights.Columns.AddRange(new[] { this.columnHeader3, this.columnHeader4 });
            this._lvw_group_rights.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_group_rights.ForeColor = Color.MidnightBlue;
            this._lvw_group_rights.FullRowSelect = true;
            this._lvw_group_rights.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_group_rights.Location = new Point(254, 29);
            this._lvw_group_rights.Margin = new Padding(2, 2, 2, 2);
            this._lvw_group_rights.Name = "_lvw_group_rights";
            this._lvw_group_rights.Size = new Size(269, 268);
            this._lvw_group_rights.TabIndex = 0;
            this._lvw_group_rights.UseCompatibleStateImageBehavior = false;
            this._lvw_group_rights.View = View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Name";
            this.columnHeader3.Width = 118;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Description";
            this.columnHeader4.Width = 0;
            // 
            // etchedLine4
            // 
            this.etchedLine4.Location = new Point(16, 445);
            this.etchedLine4.Margin = new Padding(2, 2, 2, 2);
            this.etchedLine4.Name = "etchedLine4";
            this.etchedLine4.Size = new Size(508, 12);
            this.etchedLine4.TabIndex = 60;
            // 
            // _rad_group_admin
            // 
            this._rad_group_admin.Location = new Point(397, 421);
            this._rad_group_admin.Margin = new Padding(2, 2, 2, 2);
            this._rad_group_admin.Name = "_rad_group_admin";
            this._rad_group_admin.Size = new Size(127, 20);
            this._rad_group_admin.TabIndex = 3;
            this._rad_group_admin.Values.Text = "Administrator (Full)";
            this._rad_group_admin.CheckedChanged += new System.EventHandler(this._rad_group_admin_CheckedChanged);
            // 
            // _rad_group_none
            // 
            this._rad_group_none.Checked = true;
            this._rad_group_none.Location = new Point(253, 4);
            this._rad_group_none.Margin = new Padding(2, 2, 2, 2);
            this._rad_group_none.Name = "_rad_group_none";
            this._rad_group_none.Size = new Size(52, 20);
            this._rad_group_none.TabIndex = 5;
            this._rad_group_none.Values.Text = "None";
            this._rad_group_none.CheckedChanged += new System.EventHandler(this._rad_group_none_CheckedChanged);
            // 
            // _rad_group_user
            // 
            this._rad_group_user.AccessibleRole = AccessibleRole.None;
            this._rad_group_user.Location = new Point(105, 2);
            this._rad_group_user.Margin = new Padding(2, 2, 2, 2);
            this._rad_group_user.Name = "_rad_group_user";
            this._rad_group_user.Size = new Size(47, 20);
            this._rad_group_user.TabIndex = 4;
            this._rad_group_user.Values.Text = "User";
            this._rad_group_user.Visible = false;
            // 
            // _lst_right_groups
            // 
            this._lst_right_groups.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_right_groups.CheckOnClick = true;
            this._lst_right_groups.Location = new Point(11, 25);
            this._lst_right_groups.Margin = new Padding(2, 2, 2, 2);
            this._lst_right_groups.Name = "_lst_right_groups";
            this._lst_right_groups.Size = new Size(236, 201);
            this._lst_right_groups.TabIndex = 39;
            // 
            // _lst_group_cabinets
            // 
            this._lst_group_cabinets.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_group_cabinets.CheckOnClick = true;
            this._lst_group_cabinets.Location = new Point(15, 254);
            this._lst_group_cabinets.Margin = new Padding(2, 2, 2, 2);
            this._lst_group_cabinets.Name = "_lst_group_cabinets";
            this._lst_group_cabinets.Size = new Size(232, 187);
            this._lst_group_cabinets.TabIndex = 38;
            // 
            // _btn_cancel_group_rights
            // 
            this._btn_cancel_group_rights.Location = new Point(443, 460);
            this._btn_cancel_group_rights.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_group_rights.Name = "_btn_cancel_group_rights";
            this._btn_cancel_group_rights.Size = new Size(80, 36);
            this._btn_cancel_group_rights.TabIndex = 37;
            this._btn_cancel_group_rights.Values.Text = "Close";
            this._btn_cancel_group_rights.Click += new System.EventHandler(this._btn_cancel_group_rights_Click);
            // 
            // _btn_save_group_rights
            // 
            this._btn_save_group_rights.Location = new Point(359, 460);
            this._btn_save_group_rights.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_group_rights.Name = "_btn_save_group_rights";
            this._btn_save_group_rights.Size = new Size(80, 36);
            this._btn_save_group_rights.TabIndex = 36;
            this._btn_save_group_rights.Values.Text = "Save";
            this._btn_save_group_rights.Click += new System.EventHandler(this._btn_save_group_rights_Click);
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new Point(15, 4);
            this.kryptonLabel18.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new Size(86, 20);
            this.kryptonLabel18.TabIndex = 35;
            this.kryptonLabel18.Values.Text = "List of Groups";
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new Point(15, 235);
            this.kryptonLabel19.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new Size(94, 20);
            this.kryptonLabel19.TabIndex = 33;
            this.kryptonLabel19.Values.Text = "List of Cabinets";
            // 
            // _pag_group_rights_viewer
            // 
            _pag_group_rights_viewer.AutoHiddenSlideSize = new Size(200, 200);
            _pag_group_rights_viewer.Controls.Add(this.panel17);
            _pag_group_rights_viewer.Flags = 65534;
            _pag_group_rights_viewer.LastVisibleSet = true;
            _pag_group_rights_viewer.MinimumSize = new Size(50, 50);
            _pag_group_rights_viewer.Name = "_pag_group_rights_viewer";
            _pag_group_rights_viewer.Size = new Size(545, 505);
            _pag_group_rights_viewer.Text = "View Rights";
            _pag_group_rights_viewer.ToolTipTitle = "Page ToolTip";
            _pag_group_rights_viewer.UniqueName = "699EC887A9F84143699EC887A9F84143";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this._remove_all_rsystem_group);
            this.panel17.Controls.Add(this._remove_all_rcabinet_group);
            this.panel17.Controls.Add(this._lvw_group_right_system_viewer);
            this.panel17.Controls.Add(this._btn_close_gp_right_viewer);
            this.panel17.Controls.Add(this.kryptonLabel21);
            this.panel17.Controls.Add(this.kryptonLabel13);
            this.panel17.Controls.Add(this._cmb_viewer_right_group);
            this.panel17.Controls.Add(this._cmb_group_right_cabinet);
            this.panel17.Controls.Add(this._lvw_group_right_viewer);
            this.panel17.Dock = DockStyle.Fill;
            this.panel17.Location = new Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(545, 505);
            this.panel17.TabIndex = 0;
            // 
            // _remove_all_rsystem_group
            // 
            this._remove_all_rsystem_group.Location = new Point(271, 425);
            this._remove_all_rsystem_group.Margin = new Padding(2, 2, 2, 2);
            this._remove_all_rsystem_group.Name = "_remove_all_rsystem_group";
            this._remove_all_rsystem_group.Size = new Size(256, 28);
            this._remove_all_rsystem_group.TabIndex = 45;
            this._remove_all_rsystem_group.Values.Text = "Remove All On System";
            this._remove_all_rsystem_group.Click += new System.EventHandler(this._remove_all_rsystem_group_Click);
            // 
            // _remove_all_rcabinet_group
            // 
            this._remove_all_rcabinet_group.Location = new Point(9, 425);
            this._remove_all_rcabinet_group.Margin = new Padding(2, 2, 2, 2);
            this._remove_all_rcabinet_group.Name = "_remove_all_rcabinet_group";
            this._remove_all_rcabinet_group.Size = new Size(246, 28);
            this._remove_all_rcabinet_group.TabIndex = 44;
            this._remove_all_rcabinet_group.Values.Text = "Remove All On Seleted Cabinet";
            this._remove_all_rcabinet_group.Click += new System.EventHandler(this._remove_all_rcabinet_group_Click);
            // 
            // _lvw_group_right_system_viewer
            // 
            this._lvw_group_right_system_viewer.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_group_right_system_viewer.BorderStyle = BorderStyle.None;
            this._lvw_group_right_system_viewer.CheckBoxes = true;
            this._lvw_group_right_system_viewer.Columns.AddRange(new[] { this.columnHeader20, this.columnHeader21 });
            this._lvw_group_right_system_viewer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_group_right_system_viewer.ForeColor = Color.MidnightBlue;
            this._lvw_group_right_system_viewer.FullRowSelect = true;
            this._lvw_group_right_system_viewer.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_group_right_system_viewer.Location = new Point(271, 69);
            this._lvw_group_right_system_viewer.Margin = new Padding(2, 2, 2, 2);
            this._lvw_group_right_system_viewer.Name = "_lvw_group_right_system_viewer";
            this._lvw_group_right_system_viewer.Size = new Size(256, 345);
            this._lvw_group_right_system_viewer.TabIndex = 39;
            this._lvw_group_right_system_viewer.UseCompatibleStateImageBehavior = false;
            this._lvw_group_right_system_viewer.View = View.Details;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Name";
            this.columnHeader20.Width = 118;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Description";
            this.columnHeader21.Width = 0;
            // 
            // _btn_close_gp_right_viewer
            // 
            this._btn_close_gp_right_viewer.Location = new Point(447, 460);
            this._btn_close_gp_right_viewer.Margin = new Padding(2, 2, 2, 2);
            this._btn_close_gp_right_viewer.Name = "_btn_close_gp_right_viewer";
            this._btn_close_gp_right_viewer.Size = new Size(80, 36);
            this._btn_close_gp_right_viewer.TabIndex = 38;
            this._btn_close_gp_right_viewer.Values.Text = "Close";
            this._btn_close_gp_right_viewer.Click += new System.EventHandler(this._btn_close_right_viewer_Click);
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new Point(265, 10);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new Size(45, 20);
            this.kryptonLabel21.TabIndex = 5;
            this.kryptonLabel21.Values.Text = "Group";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new Point(13, 10);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new Size(52, 20);
            this.kryptonLabel13.TabIndex = 4;
            this.kryptonLabel13.Values.Text = "Cabinet";
            // 
            // _cmb_viewer_right_group
            // 
            this._cmb_viewer_right_group.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmb_viewer_right_group.DropDownWidth = 198;
            this._cmb_viewer_right_group.Location = new Point(271, 30);
            this._cmb_viewer_right_group.Name = "_cmb_viewer_right_group";
            this._cmb_viewer_right_group.Size = new Size(256, 21);
            this._cmb_viewer_right_group.TabIndex = 3;
            this._cmb_viewer_right_group.SelectedIndexChanged += new System.EventHandler(this._cmb_viewer_right_group_SelectedIndexChanged);
            // 
            // _cmb_group_right_cabinet
            // 
            this._cmb_group_right_cabinet.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmb_group_right_cabinet.DropDownWidth = 198;
            this._cmb_group_right_cabinet.Location = new Point(13, 30);
            this._cmb_group_right_cabinet.Name = "_cmb_group_right_cabinet";
            this._cmb_group_right_cabinet.Size = new Size(242, 21);
            this._cmb_group_right_cabinet.TabIndex = 2;
            this._cmb_group_right_cabinet.SelectedIndexChanged += new System.EventHandler(this._cmb_viewer_right_group_SelectedIndexChanged);
            // 
            // _lvw_group_right_viewer
            // 
            this._lvw_group_right_viewer.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_group_right_viewer.BorderStyle = BorderStyle.None;
            this._lvw_group_right_viewer.CheckBoxes = true;
            this._lvw_group_right_viewer.Columns.AddRange(new[] { this.columnHeader10, this.columnHeader12 });
            this._lvw_group_right_viewer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_group_right_viewer.ForeColor = Color.MidnightBlue;
            this._lvw_group_right_viewer.FullRowSelect = true;
            this._lvw_group_right_viewer.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_group_right_viewer.Location = new Point(13, 69);
            this._lvw_group_right_viewer.Margin = new Padding(2, 2, 2, 2);
            this._lvw_group_right_viewer.Name = "_lvw_group_right_viewer";
            this._lvw_group_right_viewer.Size = new Size(242, 345);
            this._lvw_group_right_viewer.TabIndex = 1;
            this._lvw_group_right_viewer.UseCompatibleStateImageBehavior = false;
            this._lvw_group_right_viewer.View = View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Name";
            this.columnHeader10.Width = 118;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Description";
            this.columnHeader12.Width = 0;
            // 
            // _pag_group_member
            // 
            _pag_group_member.AutoHiddenSlideSize = new Size(200, 200);
            _pag_group_member.Controls.Add(this.panel2);
            _pag_group_member.Flags = 65534;
            _pag_group_member.LastVisibleSet = true;
            _pag_group_member.Margin = new Padding(2, 2, 2, 2);
            _pag_group_member.MinimumSize = new Size(40, 40);
            _pag_group_member.Name = "_pag_group_member";
            _pag_group_member.Size = new Size(545, 505);
            _pag_group_member.Text = "Members";
            _pag_group_member.ToolTipTitle = "Members";
            _pag_group_member.UniqueName = "4670A5C9BF1246314670A5C9BF124631";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(192, 255, 192);
            this.panel2.Controls.Add(this._cmb_group);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this._btn_cancel_group_members);
            this.panel2.Controls.Add(this._btn_save_group_members);
            this.panel2.Controls.Add(this.kryptonLabel3);
            this.panel2.Controls.Add(this.kryptonLabel6);
            this.panel2.Controls.Add(this._lst_members);
            this.panel2.Controls.Add(this._lst_non_members);
            this.panel2.Controls.Add(this.kryptonLabel7);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(545, 505);
            this.panel2.TabIndex = 0;
            // 
            // _cmb_group
            // 
            this._cmb_group.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this._cmb_group.ButtonSpecs.AddRange(new[] { this._bsa_edit_group, this._bsa_group_rights });
            this._cmb_group.DropDownWidth = 274;
            this._cmb_group.Location = new Point(63, 14);
            this._cmb_group.Margin = new Padding(2, 2, 2, 2);
            this._cmb_group.Name = "_cmb_group";
            this._cmb_group.Size = new Size(458, 21);
            this._cmb_group.TabIndex = 48;
            this._cmb_group.SelectedIndexChanged += new System.EventHandler(this._cmb_group_SelectedIndexChanged);
            // 
            // _bsa_edit_group
            // 
            this._bsa_edit_group.Style = PaletteButtonStyle.ButtonSpec;
            this._bsa_edit_group.ToolTipBody = "Click to edit the selected group";
            this._bsa_edit_group.ToolTipTitle = "Edit Group";
            this._bsa_edit_group.Type = PaletteButtonSpecStyle.Dropdown;
            this._bsa_edit_group.UniqueName = "209CD831DF514AF7209CD831DF514AF7";
            this._bsa_edit_group.Click += new System.EventHandler(this._bsa_edit_group_Click);
            // 
            // _bsa_group_rights
            // 
            this._bsa_group_rights.Style = PaletteButtonStyle.ButtonSpec;
            this._bsa_group_rights.ToolTipBody = "Click to view the selected group's rights";
            this._bsa_group_rights.ToolTipTitle = "Group Rights";
            this._bsa_group_rights.Type = PaletteButtonSpecStyle.ArrowLeft;
            this._bsa_group_rights.UniqueName = "4933A6C42A8049C84933A6C42A8049C8";
            this._bsa_group_rights.Visible = false;
            this._bsa_group_rights.Click += new System.EventHandler(this._bsa_group_rights_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.mover1);
            this.panel8.Location = new Point(242, 161);
            this.panel8.Margin = new Padding(2, 2, 2, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(35, 146);
            this.panel8.TabIndex = 54;
            // 
            // mover1
            // 
            this.mover1.BackColor = Color.Transparent;
            this.mover1.Dock = DockStyle.Fill;
            this.mover1.LeftList = null;
            this.mover1.Location = new Point(0, 0);
            this.mover1.Margin = new Padding(70, 31, 70, 31);
            this.mover1.Name = "mover1";
            this.mover1.RightList = null;
            this.mover1.Size = new Size(35, 146);
            this.mover1.TabIndex = 43;
            // 
            // _btn_cancel_group_members
            // 
            this._btn_cancel_group_members.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_cancel_group_members.Location = new Point(441, 456);
            this._btn_cancel_group_members.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_group_members.Name = "_btn_cancel_group_members";
            this._btn_cancel_group_members.Size = new Size(80, 36);
            this._btn_cancel_group_members.TabIndex = 53;
            this._btn_cancel_group_members.Values.Text = "Close";
            this._btn_cancel_group_members.Click += new System.EventHandler(this._btn_cancel_group_members_Click);
            // 
            // _btn_save_group_members
            // 
            this._btn_save_group_members.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_save_group_members.Location = new Point(358, 456);
            this._btn_save_group_members.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_group_members.Name = "_btn_save_group_members";
            this._btn_save_group_members.Size = new Size(80, 36);
            this._btn_save_group_members.TabIndex = 52;
            this._btn_save_group_members.Values.Text = "Save";
            this._btn_save_group_members.Click += new System.EventHandler(this._btn_save_group_members_Click);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new Point(281, 52);
            this.kryptonLabel3.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(93, 20);
            this.kryptonLabel3.TabIndex = 50;
            this.kryptonLabel3.Values.Text = "List of Member";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new Point(10, 52);
            this.kryptonLabel6.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(127, 20);
            this.kryptonLabel6.TabIndex = 49;
            this.kryptonLabel6.Values.Text = "List of Non-Members";
            // 
            // _lst_members
            // 
            this._lst_members.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_members.Location = new Point(281, 72);
            this._lst_members.Margin = new Padding(2, 2, 2, 2);
            this._lst_members.Name = "_lst_members";
            this._lst_members.SelectionMode = SelectionMode.MultiSimple;
            this._lst_members.Size = new Size(240, 326);
            this._lst_members.Sorted = true;
            this._lst_members.TabIndex = 47;
            // 
            // _lst_non_members
            // 
            this._lst_non_members.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_non_members.Location = new Point(10, 72);
            this._lst_non_members.Margin = new Padding(2, 2, 2, 2);
            this._lst_non_members.Name = "_lst_non_members";
            this._lst_non_members.SelectionMode = SelectionMode.MultiSimple;
            this._lst_non_members.Size = new Size(228, 326);
            this._lst_non_members.Sorted = true;
            this._lst_non_members.TabIndex = 46;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new Point(10, 14);
            this.kryptonLabel7.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new Size(45, 20);
            this.kryptonLabel7.TabIndex = 45;
            this.kryptonLabel7.Values.Text = "Group";
            // 
            // _pag_search_group
            // 
            _pag_search_group.AutoHiddenSlideSize = new Size(200, 200);
            _pag_search_group.Controls.Add(this.panel3);
            _pag_search_group.Flags = 65534;
            _pag_search_group.LastVisibleSet = true;
            _pag_search_group.Margin = new Padding(2, 2, 2, 2);
            _pag_search_group.MinimumSize = new Size(40, 40);
            _pag_search_group.Name = "_pag_search_group";
            _pag_search_group.Size = new Size(547, 506);
            _pag_search_group.Text = "Search";
            _pag_search_group.ToolTipTitle = "Page ToolTip";
            _pag_search_group.UniqueName = "0EFC30CB94584CD90EFC30CB94584CD9";
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(192, 255, 192);
            this.panel3.Controls.Add(this._lvw_group_list);
            this.panel3.Controls.Add(this._tsp_manage_group);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(2, 2, 2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(547, 506);
            this.panel3.TabIndex = 5;
            // 
            // _lvw_group_list
            // 
            this._lvw_group_list.Columns.AddRange(new[] { this.columnHeader8, this.columnHeader9 });
            this._lvw_group_list.ContextMenuStrip = this._ctm_manage_group;
            this._lvw_group_list.Dock = DockStyle.Fill;
            this._lvw_group_list.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_group_list.FullRowSelect = true;
            this._lvw_group_list.HideSelection = false;
            this._lvw_group_list.Location = new Point(0, 25);
            this._lvw_group_list.Margin = new Padding(2, 2, 2, 2);
            this._lvw_group_list.Name = "_lvw_group_list";
            this._lvw_group_list.Size = new Size(547, 481);
            this._lvw_group_list.TabIndex = 5;
            this._lvw_group_list.UseCompatibleStateImageBehavior = false;
            this._lvw_group_list.View = View.Details;
            this._lvw_group_list.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this._lvw_group_list_ItemSelectionChanged);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Name";
            this.columnHeader8.Width = 165;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Description";
            this.columnHeader9.Width = 300;
            // 
            // _ctm_manage_group
            // 
            this._ctm_manage_group.Font = new Font("Segoe UI", 9F);
            this._ctm_manage_group.Items.AddRange(new ToolStripItem[] { this._mnu_edit_group, this.toolStripMenuItem1, this._mnu_delete_group, this.toolStripSeparator5, this._mnu_clear_group_list });
            this._ctm_manage_group.Name = "_ctm_manage_group";
            this._ctm_manage_group.Size = new Size(123, 82);
            // 
            // _mnu_edit_group
            // 
            this._mnu_edit_group.Name = "_mnu_edit_group";
            this._mnu_edit_group.Size = new Size(122, 22);
            this._mnu_edit_group.Text = "Edit";
            this._mnu_edit_group.Click += new System.EventHandler(this._mnu_edit_group_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(119, 6);
            // 
            // _mnu_delete_group
            // 
            this._mnu_delete_group.Name = "_mnu_delete_group";
            this._mnu_delete_group.Size = new Size(122, 22);
            this._mnu_delete_group.Text = "Delete";
            this._mnu_delete_group.Click += new System.EventHandler(this._mnu_delete_group_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(119, 6);
            this.toolStripSeparator5.Visible = false;
            // 
            // _mnu_clear_group_list
            // 
            this._mnu_clear_group_list.Name = "_mnu_clear_group_list";
            this._mnu_clear_group_list.Size = new Size(122, 22);
            this._mnu_clear_group_list.Text = "Clear List";
            this._mnu_clear_group_list.Visible = false;
            this._mnu_clear_group_list.Click += new System.EventHandler(this._mnu_clear_group_list_Click);
            // 
            // _tsp_manage_group
            // 
            this._tsp_manage_group.Font = new Font("Segoe UI", 9F);
            this._tsp_manage_group.GripStyle = ToolStripGripStyle.Hidden;
            this._tsp_manage_group.Items.AddRange(new ToolStripItem[] { this._tsb_new_group, this._tsb_edit_group, this._tsb_delete_group, this.toolStripSeparator2, this._tsl_search_group, this._tst_search_group, this._tsb_search_group });
            this._tsp_manage_group.Location = new Point(0, 0);
            this._tsp_manage_group.Name = "_tsp_manage_group";
            this._tsp_manage_group.Size = new Size(547, 25);
            this._tsp_manage_group.TabIndex = 4;
            this._tsp_manage_group.Text = "toolStrip1";
            // 
            // _tsb_new_group
            // 
            this._tsb_new_group.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_new_group.Image = ((Image)(resources.GetObject("_tsb_new_group.Image")));
            this._tsb_new_group.ImageTransparentColor = Color.Magenta;
            this._tsb_new_group.Name = "_tsb_new_group";
            this._tsb_new_group.Size = new Size(23, 22);
            this._tsb_new_group.Text = "New";
            this._tsb_new_group.Click += new System.EventHandler(this._tsb_new_group_Click);
            // 
            // _tsb_edit_group
            // 
            this._tsb_edit_group.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_edit_group.Image = ((Image)(resources.GetObject("_tsb_edit_group.Image")));
            this._tsb_edit_group.ImageTransparentColor = Color.Magenta;
            this._tsb_edit_group.Name = "_tsb_edit_group";
            this._tsb_edit_group.Size = new Size(23, 22);
            this._tsb_edit_group.Text = "Edit";
            this._tsb_edit_group.ToolTipText = "Edit";
            this._tsb_edit_group.Click += new System.EventHandler(this._bsa_edit_group_Click);
            // 
            // _tsb_delete_group
            // 
            this._tsb_delete_group.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_delete_group.Image = ((Image)(resources.GetObject("_tsb_delete_group.Image")));
            this._tsb_delete_group.ImageTransparentColor = Color.Magenta;
            this._tsb_delete_group.Name = "_tsb_delete_group";
            this._tsb_delete_group.Size = new Size(23, 22);
            this._tsb_delete_group.Text = "Delete";
            this._tsb_delete_group.Click += new System.EventHandler(this._mnu_delete_group_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // _tsl_search_group
            // 
            this._tsl_search_group.Margin = new Padding(30, 1, 0, 2);
            this._tsl_search_group.Name = "_tsl_search_group";
            this._tsl_search_group.Size = new Size(30, 22);
            this._tsl_search_group.Text = "Find";
            // 
            // _tst_search_group
            // 
            this._tst_search_group.BackColor = Color.White;
            this._tst_search_group.BorderStyle = BorderStyle.FixedSingle;
            this._tst_search_group.Name = "_tst_search_group";
            this._tst_search_group.Size = new Size(156, 25);
            this._tst_search_group.TextChanged += new System.EventHandler(this._tst_search_group_TextChanged);
            // 
            // _tsb_search_group
            // 
            this._tsb_search_group.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_search_group.Image = ((Image)(resources.GetObject("_tsb_search_group.Image")));
            this._tsb_search_group.ImageTransparentColor = Color.Magenta;
            this._tsb_search_group.Name = "_tsb_search_group";
            this._tsb_search_group.Size = new Size(23, 22);
            this._tsb_search_group.Text = "Search";
            this._tsb_search_group.Visible = false;
            this._tsb_search_group.Click += new System.EventHandler(this._tsb_search_group_Click);
            // 
            // _pag_user
            // 
            _pag_user.AutoHiddenSlideSize = new Size(200, 200);
            _pag_user.Controls.Add(_nav_user);
            _pag_user.Flags = 65534;
            _pag_user.LastVisibleSet = true;
            _pag_user.Margin = new Padding(2, 2, 2, 2);
            _pag_user.MinimumSize = new Size(40, 40);
            _pag_user.Name = "_pag_user";
            _pag_user.Size = new Size(595, 536);
            _pag_user.Text = "User";
            _pag_user.ToolTipTitle = "Page ToolTip";
            _pag_user.UniqueName = "A6BEB1C3D6DB4E70A6BEB1C3D6DB4E70";
            // 
            // _nav_user
            // 
            this._nav_user.Bar.TabBorderStyle = TabBorderStyle.Custom1;
            this._nav_user.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this._nav_user.Dock = DockStyle.Fill;
            this._nav_user.Location = new Point(0, 0);
            this._nav_user.Margin = new Padding(2, 2, 2, 2);
            this._nav_user.Name = "_nav_user";
            this._nav_user.Pages.AddRange(new[] { _pag_manage_user, _pag_user_rights, _pag_user_rights_viewer, _pag_user_group, _pag_intrays, _pag_search_user });
            this._nav_user.SelectedIndex = 0;
            this._nav_user.Size = new Size(595, 536);
            this._nav_user.TabIndex = 2;
            this._nav_user.Text = "Groups";
            // 
            // _pag_manage_user
            // 
            _pag_manage_user.AutoHiddenSlideSize = new Size(200, 200);
            _pag_manage_user.Controls.Add(this.panel4);
            _pag_manage_user.Flags = 65534;
            _pag_manage_user.LastVisibleSet = true;
            _pag_manage_user.Margin = new Padding(2, 2, 2, 2);
            _pag_manage_user.MinimumSize = new Size(40, 40);
            _pag_manage_user.Name = "_pag_manage_user";
            _pag_manage_user.Size = new Size(593, 505);
            _pag_manage_user.Text = "New User";
            _pag_manage_user.ToolTipTitle = "Page ToolTip";
            _pag_manage_user.UniqueName = "46AE2A62C07144F046AE2A62C07144F0";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(192, 255, 192);
            this.panel4.Controls.Add(this.etchedLine1);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this._txt_username);
            this.panel4.Controls.Add(this._chk_add_rights_user);
            this.panel4.Controls.Add(this._chk_show_password);
            this.panel4.Controls.Add(this._txt_password);
            this.panel4.Controls.Add(this.kryptonLabel1);
            this.panel4.Controls.Add(this.kryptonLabel2);
            this.panel4.Controls.Add(this._btn_cancel_user);
            this.panel4.Controls.Add(this._btn_save_user);
            this.panel4.Controls.Add(this._chk_auto_generate_password);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Margin = new Padding(2, 2, 2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(593, 505);
            this.panel4.TabIndex = 0;
            // 
            // etchedLine1
            // 
            this.etchedLine1.Location = new Point(91, 145);
            this.etchedLine1.Name = "etchedLine1";
            this.etchedLine1.Size = new Size(433, 8);
            this.etchedLine1.TabIndex = 42;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._kdd_domain_name);
            this.groupBox1.Controls.Add(this._lvw_domain_accounts);
            this.groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.Navy;
            this.groupBox1.Location = new Point(124, 159);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(400, 292);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Domain Based Accounts";
            // 
            // label3
            // 
            this.label3.BackColor = Color.LightGreen;
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new Point(169, 270);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "NOT SAVED";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 272);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "LEGEND  :";
            // 
            // label2
            // 
            this.label2.BackColor = Color.MistyRose;
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new Point(72, 270);
            this.label2.Name = "label2";
            this.label2.Size = new Size(91, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "SAVED";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // _kdd_domain_name
            // 
            this._kdd_domain_name.Location = new Point(7, 18);
            this._kdd_domain_name.Name = "_kdd_domain_name";
            this._kdd_domain_name.Size = new Size(386, 22);
            this._kdd_domain_name.TabIndex = 1;
            this._kdd_domain_name.SelectedItemChanged += new System.EventHandler(this._kdd_domain_name_SelectedItemChanged);
            // 
            // _lvw_domain_accounts
            // 
            this._lvw_domain_accounts.CheckBoxes = true;
            this._lvw_domain_accounts.Columns.AddRange(new[] { this.columnHeader25, this.columnHeader26 });
            this._lvw_domain_accounts.Location = new Point(6, 45);
            this._lvw_domain_accounts.Name = "_lvw_domain_accounts";
            this._lvw_domain_accounts.Size = new Size(387, 221);
            this._lvw_domain_accounts.TabIndex = 0;
            this._lvw_domain_accounts.UseCompatibleStateImageBehavior = false;
            this._lvw_domain_accounts.View = View.Details;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Username";
            this.columnHeader25.Width = 184;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Actual Name";
            this.columnHeader26.Width = 170;
            // 
            // _txt_username
            // 
            this._txt_username.Location = new Point(131, 21);
            this._txt_username.Margin = new Padding(2, 2, 2, 2);
            this._txt_username.Name = "_txt_username";
            this._txt_username.Size = new Size(283, 20);
            this._txt_username.TabIndex = 22;
            this._txt_username.TextChanged += new System.EventHandler(this._txt_username_TextChanged);
            this._txt_username.Leave += new System.EventHandler(this._txt_username_Leave);
            // 
            // _chk_add_rights_user
            // 
            this._chk_add_rights_user.Checked = true;
            this._chk_add_rights_user.CheckState = CheckState.Checked;
            this._chk_add_rights_user.Location = new Point(131, 101);
            this._chk_add_rights_user.Margin = new Padding(2, 2, 2, 2);
            this._chk_add_rights_user.Name = "_chk_add_rights_user";
            this._chk_add_rights_user.Size = new Size(207, 20);
            this._chk_add_rights_user.TabIndex = 40;
            this._chk_add_rights_user.Values.Text = "Add / Modify  Rights After Saving";
            // 
            // _chk_show_password
            // 
            this._chk_show_password.Location = new Point(131, 81);
            this._chk_show_password.Margin = new Padding(2, 2, 2, 2);
            this._chk_show_password.Name = "_chk_show_password";
            this._chk_show_password.Size = new Size(108, 20);
            this._chk_show_password.TabIndex = 31;
            this._chk_show_password.Values.Text = "Show Password";
            this._chk_show_password.CheckedChanged += new System.EventHandler(this._chk_show_password_CheckedChanged);
            // 
            // _txt_password
            // 
            this._txt_password.Location = new Point(131, 50);
            this._txt_password.Margin = new Padding(2, 2, 2, 2);
            this._txt_password.Name = "_txt_password";
            this._txt_password.PasswordChar = '*';
            this._txt_password.Size = new Size(283, 20);
            this._txt_password.TabIndex = 23;
            this._txt_password.TextChanged += new System.EventHandler(this._txt_password_TextChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(31, 49);
            this.kryptonLabel1.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(62, 20);
            this.kryptonLabel1.TabIndex = 28;
            this.kryptonLabel1.Values.Text = "Password";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(31, 21);
            this.kryptonLabel2.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(65, 20);
            this.kryptonLabel2.TabIndex = 26;
            this.kryptonLabel2.Values.Text = "Username";
            // 
            // _btn_cancel_user
            // 
            this._btn_cancel_user.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_cancel_user.Location = new Point(444, 461);
            this._btn_cancel_user.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_user.Name = "_btn_cancel_user";
            this._btn_cancel_user.Size = new Size(80, 36);
            this._btn_cancel_user.TabIndex = 25;
            this._btn_cancel_user.Values.Text = "Close";
            this._btn_cancel_user.Click += new System.EventHandler(this._btn_cancel_user_Click);
            // 
            // _btn_save_user
            // 
            this._btn_save_user.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_save_user.Location = new Point(359, 461);
            this._btn_save_user.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_user.Name = "_btn_save_user";
            this._btn_save_user.Size = new Size(80, 36);
            this._btn_save_user.TabIndex = 24;
            this._btn_save_user.Values.Text = "Save";
            this._btn_save_user.Click += new System.EventHandler(this._btn_save_user_Click);
            // 
            // _chk_auto_generate_password
            // 
            this._chk_auto_generate_password.Location = new Point(131, 125);
            this._chk_auto_generate_password.Margin = new Padding(2, 2, 2, 2);
            this._chk_auto_generate_password.Name = "_chk_auto_generate_password";
            this._chk_auto_generate_password.Size = new Size(158, 20);
            this._chk_auto_generate_password.TabIndex = 30;
            this._chk_auto_generate_password.Values.Text = "Auto Generate Password";
            this._chk_auto_generate_password.Visible = false;
            this._chk_auto_generate_password.CheckedChanged += new System.EventHandler(this._chk_auto_generate_password_CheckedChanged);
            // 
            // _pag_user_rights
            // 
            _pag_user_rights.AutoHiddenSlideSize = new Size(200, 200);
            _pag_user_rights.Controls.Add(this.panel11);
            _pag_user_rights.Flags = 65534;
            _pag_user_rights.LastVisibleSet = true;
            _pag_user_rights.Margin = new Padding(2, 2, 2, 2);
            _pag_user_rights.MinimumSize = new Size(40, 40);
            _pag_user_rights.Name = "_pag_user_rights";
            _pag_user_rights.Size = new Size(593, 505);
            _pag_user_rights.Text = "Assign Rights";
            _pag_user_rights.ToolTipTitle = "Page ToolTip";
            _pag_user_rights.UniqueName = "A27AA8CCBEF54225A27AA8CCBEF54225";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this._lvw_user_rights);
            this.panel11.Controls.Add(this._btn_close_us_right_viewer);
            this.panel11.Controls.Add(this._lvw_hidden_usr_ryts);
            this.panel11.Controls.Add(this._lvw_user_system_rights);
            this.panel11.Controls.Add(this._rad_user_editor);
            this.panel11.Controls.Add(this._rad_user_view);
            this.panel11.Controls.Add(this._btn_cancel_user_rights);
            this.panel11.Controls.Add(this._btn_save_user_rights);
            this.panel11.Controls.Add(this.etchedLine2);
            this.panel11.Controls.Add(this._rad_user_admin);
            this.panel11.Controls.Add(this._lst_right_users);
            this.panel11.Controls.Add(this._lst_user_cabinets);
            this.panel11.Controls.Add(this._rad_user_none);
            this.panel11.Controls.Add(this._lst_user_rights);
            this.panel11.Controls.Add(this.kryptonLabel16);
            this.panel11.Controls.Add(this._rad_user_user);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(0, 0);
            this.panel11.Margin = new Padding(2, 2, 2, 2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(593, 505);
            this.panel11.TabIndex = 0;
            // 
            // _lvw_user_rights
            // 
            this._lvw_user_rights.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)));
            this._lvw_user_rights.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_user_rights.BorderStyle = BorderStyle.None;
            this._lvw_user_rights.CheckBoxes = true;
            this._lvw_user_rights.Columns.AddRange(new[] { this.columnHeader1, this.columnHeader2 });
            this._lvw_user_rights.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_user_rights.ForeColor = Color.MidnightBlue;
            this._lvw_user_rights.FullRowSelect = true;
            this._lvw_user_rights.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_user_rights.Location = new Point(259, 25);
            this._lvw_user_rights.Margin = new Padding(2, 2, 2, 2);
            this._lvw_user_rights.Name = "_lvw_user_rights";
            this._lvw_user_rights.Size = new Size(269, 389);
            this._lvw_user_rights.TabIndex = 0;
            this._lvw_user_rights.UseCompatibleStateImageBehavior = false;
            this._lvw_user_rights.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 118;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Description";
            this.columnHeader2.Width = 0;
            // 
            // _btn_close_us_right_viewer
            // 
            this._btn_close_us_right_viewer.Location = new Point(453, 456);
            this._btn_close_us_right_viewer.Margin = new Padding(2, 2, 2, 2);
            this._btn_close_us_right_viewer.Name = "_btn_close_us_right_viewer";
            this._btn_close_us_right_viewer.Size = new Size(80, 36);
            this._btn_close_us_right_viewer.TabIndex = 67;
            this._btn_close_us_right_viewer.Values.Text = "Close";
            this._btn_close_us_right_viewer.Click += new System.EventHandler(this._btn_close_right_viewer_Click);
            // 
            // _lvw_hidden_usr_ryts
            // 
            this._lvw_hidden_usr_ryts.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_hidden_usr_ryts.BorderStyle = BorderStyle.FixedSingle;
            this._lvw_hidden_usr_ryts.CheckBoxes = true;
            this._lvw_hidden_usr_ryts.Columns.AddRange(new[] { this.columnHeader27, this.columnHeader28 });
            this._lvw_hidden_usr_ryts.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_hidden_usr_ryts.ForeColor = Color.MidnightBlue;
            this._lvw_hidden_usr_ryts.FullRowSelect = true;
            this._lvw_hidden_usr_ryts.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_hidden_usr_ryts.Location = new Point(15, 468);
            this._lvw_hidden_usr_ryts.Margin = new Padding(2, 2, 2, 2);
            this._lvw_hidden_usr_ryts.Name = "_lvw_hidden_usr_ryts";
            this._lvw_hidden_usr_ryts.Size = new Size(269, 26);
            this._lvw_hidden_usr_ryts.TabIndex = 66;
            this._lvw_hidden_usr_ryts.UseCompatibleStateImageBehavior = false;
            this._lvw_hidden_usr_ryts.View = View.Details;
            this._lvw_hidden_usr_ryts.Visible = false;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Name";
            this.columnHeader27.Width = 118;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Description";
            this.columnHeader28.Width = 0;
            // 
            // _lvw_user_system_rights
            // 
            this._lvw_user_system_rights.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_user_system_rights.BorderStyle = BorderStyle.None;
            this._lvw_user_system_rights.CheckBoxes = true;
            this._lvw_user_system_rights.Columns.AddRange(new[] { this.columnHeader18, this.columnHeader19 });
            this._lvw_user_system_rights.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_user_system_rights.ForeColor = Color.MidnightBlue;
            this._lvw_user_system_rights.FullRowSelect = true;
            this._lvw_user_system_rights.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_user_system_rights.Location = new Point(259, 285);
            this._lvw_user_system_rights.Margin = new Padding(2, 2, 2, 2);
            this._lvw_user_system_rights.Name = "_lvw_user_system_rights";
            this._lvw_user_system_rights.Size = new Size(269, 113);
            this._lvw_user_system_rights.TabIndex = 63;
            this._lvw_user_system_rights.UseCompatibleStateImageBehavior = false;
            this._lvw_user_system_rights.View = View.Details;
            this._lvw_user_system_rights.Visible = false;
            this._lvw_user_system_rights.ItemChecked += new ItemCheckedEventHandler(this._lvw_user_system_rights_ItemChecked);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Name";
            this.columnHeader18.Width = 118;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Description";
            this.columnHeader19.Width = 0;
            // 
            // _rad_user_editor
            // 
            this._rad_user_editor.Location = new Point(468, 5);
            this._rad_user_editor.Margin = new Padding(2, 2, 2, 2);
            this._rad_user_editor.Name = "_rad_user_editor";
            this._rad_user_editor.Size = new Size(55, 20);
            this._rad_user_editor.TabIndex = 65;
            this._rad_user_editor.Values.Text = "Editor";
            this._rad_user_editor.CheckedChanged += new System.EventHandler(this._rad_user_editor_CheckedChanged);
            // 
            // _rad_user_view
            // 
            this._rad_user_view.Location = new Point(353, 5);
            this._rad_user_view.Margin = new Padding(2, 2, 2, 2);
            this._rad_user_view.Name = "_rad_user_view";
            this._rad_user_view.Size = new Size(77, 20);
            this._rad_user_view.TabIndex = 64;
            this._rad_user_view.Values.Text = "View Only";
            this._rad_user_view.CheckedChanged += new System.EventHandler(this._rad_user_view_CheckedChanged);
            // 
            // _btn_cancel_user_rights
            // 
            this._btn_cancel_user_rights.Location = new Point(807, 18);
            this._btn_cancel_user_rights.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_user_rights.Name = "_btn_cancel_user_rights";
            this._btn_cancel_user_rights.Size = new Size(80, 36);
            this._btn_cancel_user_rights.TabIndex = 37;
            this._btn_cancel_user_rights.Values.Text = "Close";
            this._btn_cancel_user_rights.Click += new System.EventHandler(this._btn_cancel_user_rights_Click);
            // 
            // _btn_save_user_rights
            // 
            this._btn_save_user_rights.Location = new Point(364, 458);
            this._btn_save_user_rights.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_user_rights.Name = "_btn_save_user_rights";
            this._btn_save_user_rights.Size = new Size(80, 36);
            this._btn_save_user_rights.TabIndex = 36;
            this._btn_save_user_rights.Values.Text = "Save";
            this._btn_save_user_rights.Click += new System.EventHandler(this._btn_save_user_rights_Click);
            // 
            // etchedLine2
            // 
            this.etchedLine2.Location = new Point(15, 444);
            this.etchedLine2.Margin = new Padding(2, 2, 2, 2);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new Size(508, 12);
            this.etchedLine2.TabIndex = 59;
            // 
            // _rad_user_admin
            // 
            this._rad_user_admin.Location = new Point(396, 418);
            this._rad_user_admin.Margin = new Padding(2, 2, 2, 2);
            this._rad_user_admin.Name = "_rad_user_admin";
            this._rad_user_admin.Size = new Size(127, 20);
            this._rad_user_admin.TabIndex = 1;
            this._rad_user_admin.Values.Text = "Administrator (Full)";
            this._rad_user_admin.CheckedChanged += new System.EventHandler(this._rad_user_admin_CheckedChanged);
            // 
            // _lst_right_users
            // 
            this._lst_right_users.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_right_users.CheckOnClick = true;
            this._lst_right_users.Location = new Point(15, 28);
            this._lst_right_users.Margin = new Padding(2, 2, 2, 2);
            this._lst_right_users.Name = "_lst_right_users";
            this._lst_right_users.Size = new Size(235, 194);
            this._lst_right_users.TabIndex = 39;
            // 
            // _lst_user_cabinets
            // 
            this._lst_user_cabinets.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_user_cabinets.CheckOnClick = true;
            this._lst_user_cabinets.Location = new Point(15, 250);
            this._lst_user_cabinets.Margin = new Padding(2, 2, 2, 2);
            this._lst_user_cabinets.Name = "_lst_user_cabinets";
            this._lst_user_cabinets.Size = new Size(235, 190);
            this._lst_user_cabinets.TabIndex = 38;
            // 
            // _rad_user_none
            // 
            this._rad_user_none.Checked = true;
            this._rad_user_none.Location = new Point(254, 5);
            this._rad_user_none.Margin = new Padding(2, 2, 2, 2);
            this._rad_user_none.Name = "_rad_user_none";
            this._rad_user_none.Size = new Size(52, 20);
            this._rad_user_none.TabIndex = 6;
            this._rad_user_none.Values.Text = "None";
            this._rad_user_none.CheckedChanged += new System.EventHandler(this._rad_user_none_CheckedChanged);
            // 
            // _lst_user_rights
            // 
            this._lst_user_rights.Location = new Point(15, 5);
            this._lst_user_rights.Margin = new Padding(2, 2, 2, 2);
            this._lst_user_rights.Name = "_lst_user_rights";
            this._lst_user_rights.Size = new Size(76, 20);
            this._lst_user_rights.TabIndex = 35;
            this._lst_user_rights.Values.Text = "List of Users";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new Point(15, 231);
            this.kryptonLabel16.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new Size(94, 20);
            this.kryptonLabel16.TabIndex = 33;
            this.kryptonLabel16.Values.Text = "List of Cabinets";
            // 
            // _rad_user_user
            // 
            this._rad_user_user.Location = new Point(149, 5);
            this._rad_user_user.Margin = new Padding(2, 2, 2, 2);
            this._rad_user_user.Name = "_rad_user_user";
            this._rad_user_user.Size = new Size(91, 20);
            this._rad_user_user.TabIndex = 2;
            this._rad_user_user.Values.Text = "Current User";
            this._rad_user_user.Visible = false;
            this._rad_user_user.Click += new System.EventHandler(this._rad_user_user_Click);
            // 
            // _pag_user_rights_viewer
            // 
            _pag_user_rights_viewer.AutoHiddenSlideSize = new Size(200, 200);
            _pag_user_rights_viewer.Controls.Add(this.panel18);
            _pag_user_rights_viewer.Flags = 65534;
            _pag_user_rights_viewer.LastVisibleSet = true;
            _pag_user_rights_viewer.MinimumSize = new Size(50, 50);
            _pag_user_rights_viewer.Name = "_pag_user_rights_viewer";
            _pag_user_rights_viewer.Size = new Size(593, 505);
            _pag_user_rights_viewer.Text = "View Rights";
            _pag_user_rights_viewer.ToolTipTitle = "Page ToolTip";
            _pag_user_rights_viewer.UniqueName = "8608DDA6BC6440B38608DDA6BC6440B3";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this._lvw_user_right_viewer);
            this.panel18.Controls.Add(this._remove_all_rcabinet_user);
            this.panel18.Controls.Add(this._lvw_user_right_system_viewer);
            this.panel18.Controls.Add(this._btn_close_right_viewre_1);
            this.panel18.Controls.Add(this.kryptonLabel22);
            this.panel18.Controls.Add(this.kryptonLabel23);
            this.panel18.Controls.Add(this._cmb_viewer_right_user);
            this.panel18.Controls.Add(this._cmb_user_right_cabinet);
            this.panel18.Controls.Add(this._remove_all_rsystem_user);
            this.panel18.Dock = DockStyle.Fill;
            this.panel18.Location = new Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(593, 505);
            this.panel18.TabIndex = 1;
            // 
            // _lvw_user_right_viewer
            // 
            this._lvw_user_right_viewer.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_user_right_viewer.BorderStyle = BorderStyle.None;
            this._lvw_user_right_viewer.CheckBoxes = true;
            this._lvw_user_right_viewer.Columns.AddRange(new[] { this.columnHeader14, this.columnHeader15 });
            this._lvw_user_right_viewer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_user_right_viewer.ForeColor = Color.MidnightBlue;
            this._lvw_user_right_viewer.FullRowSelect = true;
            this._lvw_user_right_viewer.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_user_right_viewer.Location = new Point(13, 68);
            this._lvw_user_right_viewer.Margin = new Padding(2, 2, 2, 2);
            this._lvw_user_right_viewer.Name = "_lvw_user_right_viewer";
            this._lvw_user_right_viewer.Size = new Size(514, 370);
            this._lvw_user_right_viewer.TabIndex = 1;
            this._lvw_user_right_viewer.UseCompatibleStateImageBehavior = false;
            this._lvw_user_right_viewer.View = View.Details;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Name";
            this.columnHeader14.Width = 118;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Description";
            this.columnHeader15.Width = 0;
            // 
            // _remove_all_rcabinet_user
            // 
            this._remove_all_rcabinet_user.Location = new Point(9, 456);
            this._remove_all_rcabinet_user.Margin = new Padding(2, 2, 2, 2);
            this._remove_all_rcabinet_user.Name = "_remove_all_rcabinet_user";
            this._remove_all_rcabinet_user.Size = new Size(202, 38);
            this._remove_all_rcabinet_user.TabIndex = 42;
            this._remove_all_rcabinet_user.Values.Text = "Remove All On Seleted Cabinet";
            this._remove_all_rcabinet_user.Click += new System.EventHandler(this._remove_all_rcabinet_user_Click);
            // 
            // _lvw_user_right_system_viewer
            // 
            this._lvw_user_right_system_viewer.BackColor = Color.FromArgb(192, 255, 192);
            this._lvw_user_right_system_viewer.BorderStyle = BorderStyle.None;
            this._lvw_user_right_system_viewer.CheckBoxes = true;
            this._lvw_user_right_system_viewer.Columns.AddRange(new[] { this.columnHeader22, this.columnHeader24 });
            this._lvw_user_right_system_viewer.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_user_right_system_viewer.ForeColor = Color.MidnightBlue;
            this._lvw_user_right_system_viewer.FullRowSelect = true;
            this._lvw_user_right_system_viewer.HeaderStyle = ColumnHeaderStyle.None;
            this._lvw_user_right_system_viewer.Location = new Point(274, 68);
            this._lvw_user_right_system_viewer.Margin = new Padding(2, 2, 2, 2);
            this._lvw_user_right_system_viewer.Name = "_lvw_user_right_system_viewer";
            this._lvw_user_right_system_viewer.Size = new Size(253, 347);
            this._lvw_user_right_system_viewer.TabIndex = 41;
            this._lvw_user_right_system_viewer.UseCompatibleStateImageBehavior = false;
            this._lvw_user_right_system_viewer.View = View.Details;
            this._lvw_user_right_system_viewer.Visible = false;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Name";
            this.columnHeader22.Width = 118;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Description";
            this.columnHeader24.Width = 0;
            // 
            // _btn_close_right_viewre_1
            // 
            this._btn_close_right_viewre_1.Location = new Point(423, 457);
            this._btn_close_right_viewre_1.Margin = new Padding(2, 2, 2, 2);
            this._btn_close_right_viewre_1.Name = "_btn_close_right_viewre_1";
            this._btn_close_right_viewre_1.Size = new Size(110, 36);
            this._btn_close_right_viewre_1.TabIndex = 39;
            this._btn_close_right_viewre_1.Values.Text = "Close";
            this._btn_close_right_viewre_1.Click += new System.EventHandler(this._btn_close_right_viewre_1_Click);
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new Point(271, 10);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new Size(35, 20);
            this.kryptonLabel22.TabIndex = 5;
            this.kryptonLabel22.Values.Text = "User";
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new Point(9, 10);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new Size(52, 20);
            this.kryptonLabel23.TabIndex = 4;
            this.kryptonLabel23.Values.Text = "Cabinet";
            // 
            // _cmb_viewer_right_user
            // 
            this._cmb_viewer_right_user.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmb_viewer_right_user.DropDownWidth = 198;
            this._cmb_viewer_right_user.Location = new Point(274, 30);
            this._cmb_viewer_right_user.Name = "_cmb_viewer_right_user";
            this._cmb_viewer_right_user.Size = new Size(253, 21);
            this._cmb_viewer_right_user.TabIndex = 3;
            this._cmb_viewer_right_user.SelectedIndexChanged += new System.EventHandler(this._cmb_viewer_right_user_SelectedIndexChanged);
            // 
            // _cmb_user_right_cabinet
            // 
            this._cmb_user_right_cabinet.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmb_user_right_cabinet.DropDownWidth = 198;
            this._cmb_user_right_cabinet.Location = new Point(13, 30);
            this._cmb_user_right_cabinet.Name = "_cmb_user_right_cabinet";
            this._cmb_user_right_cabinet.Size = new Size(242, 21);
            this._cmb_user_right_cabinet.TabIndex = 2;
            this._cmb_user_right_cabinet.SelectedIndexChanged += new System.EventHandler(this._cmb_viewer_right_user_SelectedIndexChanged);
            // 
            // _remove_all_rsystem_user
            // 
            this._remove_all_rsystem_user.Location = new Point(315, 456);
            this._remove_all_rsystem_user.Margin = new Padding(2, 2, 2, 2);
            this._remove_all_rsystem_user.Name = "_remove_all_rsystem_user";
            this._remove_all_rsystem_user.Size = new Size(218, 40);
            this._remove_all_rsystem_user.TabIndex = 43;
            this._remove_all_rsystem_user.Values.Text = "Remove All On System";
            this._remove_all_rsystem_user.Visible = false;
            this._remove_all_rsystem_user.Click += new System.EventHandler(this._remove_all_rsystem_user_Click);
            // 
            // _pag_user_group
            // 
            _pag_user_group.AutoHiddenSlideSize = new Size(200, 200);
            _pag_user_group.Controls.Add(this.panel5);
            _pag_user_group.Flags = 65534;
            _pag_user_group.LastVisibleSet = false;
            _pag_user_group.Margin = new Padding(2, 2, 2, 2);
            _pag_user_group.MinimumSize = new Size(40, 40);
            _pag_user_group.Name = "_pag_user_group";
            _pag_user_group.Size = new Size(593, 506);
            _pag_user_group.Text = "Groups";
            _pag_user_group.ToolTipTitle = "Page ToolTip";
            _pag_user_group.UniqueName = "DEC2678DD6E94C94DEC2678DD6E94C94";
            _pag_user_group.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(192, 255, 192);
            this.panel5.Controls.Add(this._lst_group_left);
            this.panel5.Controls.Add(this._lst_group_right);
            this.panel5.Controls.Add(this.kryptonLabel10);
            this.panel5.Controls.Add(this._cmb_user);
            this.panel5.Controls.Add(this._btn_cancel_usergroup);
            this.panel5.Controls.Add(this._btn_save_user_group);
            this.panel5.Controls.Add(this.kryptonLabel8);
            this.panel5.Controls.Add(this.kryptonLabel9);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Margin = new Padding(2, 2, 2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(593, 506);
            this.panel5.TabIndex = 0;
            // 
            // _lst_group_left
            // 
            this._lst_group_left.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_group_left.Location = new Point(12, 72);
            this._lst_group_left.Margin = new Padding(2, 2, 2, 2);
            this._lst_group_left.Name = "_lst_group_left";
            this._lst_group_left.SelectionMode = SelectionMode.MultiSimple;
            this._lst_group_left.Size = new Size(231, 326);
            this._lst_group_left.Sorted = true;
            this._lst_group_left.TabIndex = 31;
            // 
            // _lst_group_right
            // 
            this._lst_group_right.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_group_right.Location = new Point(290, 72);
            this._lst_group_right.Margin = new Padding(2, 2, 2, 2);
            this._lst_group_right.Name = "_lst_group_right";
            this._lst_group_right.SelectionMode = SelectionMode.MultiSimple;
            this._lst_group_right.Size = new Size(234, 326);
            this._lst_group_right.Sorted = true;
            this._lst_group_right.TabIndex = 32;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new Point(8, 14);
            this.kryptonLabel10.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new Size(35, 20);
            this.kryptonLabel10.TabIndex = 29;
            this.kryptonLabel10.Values.Text = "User";
            // 
            // _cmb_user
            // 
            this._cmb_user.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this._cmb_user.ButtonSpecs.AddRange(new[] { this._bsa_edit_user, this._bsa_user_rights, this._bsa_intrays });
            this._cmb_user.DropDownWidth = 274;
            this._cmb_user.Location = new Point(58, 13);
            this._cmb_user.Margin = new Padding(2, 2, 2, 2);
            this._cmb_user.Name = "_cmb_user";
            this._cmb_user.Size = new Size(514, 21);
            this._cmb_user.TabIndex = 49;
            this._cmb_user.SelectedIndexChanged += new System.EventHandler(this._cmb_user_SelectedIndexChanged);
            // 
            // _bsa_edit_user
            // 
            this._bsa_edit_user.Style = PaletteButtonStyle.ButtonSpec;
            this._bsa_edit_user.ToolTipBody = "Click to edit the selected group";
            this._bsa_edit_user.ToolTipTitle = "Edit Group";
            this._bsa_edit_user.Type = PaletteButtonSpecStyle.Dropdown;
            this._bsa_edit_user.UniqueName = "209CD831DF514AF7209CD831DF514AF7";
            this._bsa_edit_user.Click += new System.EventHandler(this._bsa_edit_user_Click);
            // 
            // _bsa_user_rights
            // 
            this._bsa_user_rights.Style = PaletteButtonStyle.ButtonSpec;
            this._bsa_user_rights.ToolTipBody = "Click to view the selected group\'s rights";
            this._bsa_user_rights.ToolTipTitle = "Group Rights";
            this._bsa_user_rights.Type = PaletteButtonSpecStyle.ArrowLeft;
            this._bsa_user_rights.UniqueName = "4933A6C42A8049C84933A6C42A8049C8";
            this._bsa_user_rights.Visible = false;
            this._bsa_user_rights.Click += new System.EventHandler(this._bsa_user_rights_Click);
            // 
            // _bsa_intrays
            // 
            this._bsa_intrays.Orientation = PaletteButtonOrientation.FixedBottom;
            this._bsa_intrays.Style = PaletteButtonStyle.ButtonSpec;
            this._bsa_intrays.Type = PaletteButtonSpecStyle.DropDownArrow;
            this._bsa_intrays.UniqueName = "E0776CE00AE64ABAE0776CE00AE64ABA";
            this._bsa_intrays.Click += new System.EventHandler(this._bsa_intrays_Click);
            // 
            // _btn_cancel_usergroup
            // 
            this._btn_cancel_usergroup.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_cancel_usergroup.Location = new Point(492, 456);
            this._btn_cancel_usergroup.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_usergroup.Name = "_btn_cancel_usergroup";
            this._btn_cancel_usergroup.Size = new Size(80, 36);
            this._btn_cancel_usergroup.TabIndex = 42;
            this._btn_cancel_usergroup.Values.Text = "Close";
            this._btn_cancel_usergroup.Click += new System.EventHandler(this._btn_cancel_usergroup_Click);
            // 
            // _btn_save_user_group
            // 
            this._btn_save_user_group.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this._btn_save_user_group.Location = new Point(409, 456);
            this._btn_save_user_group.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_user_group.Name = "_btn_save_user_group";
            this._btn_save_user_group.Size = new Size(80, 36);
            this._btn_save_user_group.TabIndex = 41;
            this._btn_save_user_group.Values.Text = "Save";
            this._btn_save_user_group.Click += new System.EventHandler(this._btn_save_user_group_Click);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new Point(295, 53);
            this.kryptonLabel8.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new Size(93, 20);
            this.kryptonLabel8.TabIndex = 39;
            this.kryptonLabel8.Values.Text = "Is a Member of";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new Point(12, 53);
            this.kryptonLabel9.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new Size(117, 20);
            this.kryptonLabel9.TabIndex = 35;
            this.kryptonLabel9.Values.Text = "Is Not a Member of";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.mover2);
            this.panel7.Location = new Point(247, 172);
            this.panel7.Margin = new Padding(2, 2, 2, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(39, 157);
            this.panel7.TabIndex = 44;
            // 
            // mover2
            // 
            this.mover2.BackColor = Color.Transparent;
            this.mover2.Dock = DockStyle.Fill;
            this.mover2.LeftList = null;
            this.mover2.Location = new Point(0, 0);
            this.mover2.Margin = new Padding(93, 38, 93, 38);
            this.mover2.Name = "mover2";
            this.mover2.RightList = null;
            this.mover2.Size = new Size(39, 157);
            this.mover2.TabIndex = 50;
            // 
            // _pag_intrays
            // 
            _pag_intrays.AutoHiddenSlideSize = new Size(200, 200);
            _pag_intrays.Controls.Add(this.panel9);
            _pag_intrays.Flags = 65534;
            _pag_intrays.LastVisibleSet = true;
            _pag_intrays.Margin = new Padding(2, 2, 2, 2);
            _pag_intrays.MinimumSize = new Size(40, 40);
            _pag_intrays.Name = "_pag_intrays";
            _pag_intrays.Size = new Size(593, 505);
            _pag_intrays.Text = "Intrays";
            _pag_intrays.ToolTipTitle = "Page ToolTip";
            _pag_intrays.UniqueName = "3808DE1454A74CF93808DE1454A74CF9";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this._pan_additional_intray_paths);
            this.panel9.Controls.Add(this.panel15);
            this.panel9.Controls.Add(this.panel14);
            this.panel9.Controls.Add(this._btn_cancel_trays);
            this.panel9.Controls.Add(this._btn_save_trays);
            this.panel9.Controls.Add(this._pan_view_users_intray_path);
            this.panel9.Controls.Add(this._lst_no_access);
            this.panel9.Controls.Add(this._lst_access);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.kryptonLabel11);
            this.panel9.Controls.Add(this.kryptonLabel12);
            this.panel9.Controls.Add(this._btn_remove_users_intray_path);
            this.panel9.Controls.Add(this.kryptonLabel14);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.ForeColor = Color.Navy;
            this.panel9.Location = new Point(0, 0);
            this.panel9.Margin = new Padding(2, 2, 2, 2);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(593, 505);
            this.panel9.TabIndex = 0;
            // 
            // _pan_additional_intray_paths
            // 
            this._pan_additional_intray_paths.Controls.Add(this.label4);
            this._pan_additional_intray_paths.Controls.Add(this._lbl_intro_intray_path);
            this._pan_additional_intray_paths.Controls.Add(this._btn_continue_intray_paths);
            this._pan_additional_intray_paths.Dock = DockStyle.Fill;
            this._pan_additional_intray_paths.Location = new Point(0, 0);
            this._pan_additional_intray_paths.Name = "_pan_additional_intray_paths";
            this._pan_additional_intray_paths.Size = new Size(593, 505);
            this._pan_additional_intray_paths.TabIndex = 110;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(126, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(269, 25);
            this.label4.TabIndex = 2;
            this.label4.Text = "ADDITIONAL INTRAY PATHS";
            // 
            // _lbl_intro_intray_path
            // 
            this._lbl_intro_intray_path.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lbl_intro_intray_path.Location = new Point(19, 51);
            this._lbl_intro_intray_path.Name = "_lbl_intro_intray_path";
            this._lbl_intro_intray_path.Size = new Size(507, 395);
            this._lbl_intro_intray_path.TabIndex = 1;
            this._lbl_intro_intray_path.Text = resources.GetString("_lbl_intro_intray_path.Text");
            // 
            // _btn_continue_intray_paths
            // 
            this._btn_continue_intray_paths.Location = new Point(351, 455);
            this._btn_continue_intray_paths.Name = "_btn_continue_intray_paths";
            this._btn_continue_intray_paths.Size = new Size(164, 36);
            this._btn_continue_intray_paths.TabIndex = 0;
            this._btn_continue_intray_paths.Values.Text = "Continue";
            this._btn_continue_intray_paths.Click += new System.EventHandler(this._btn_continue_intray_paths_Click);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this._rad_only_DMS_files);
            this.panel15.Controls.Add(this.kryptonLabel15);
            this.panel15.Controls.Add(this._rad_all_file_types);
            this.panel15.Location = new Point(18, 92);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(397, 23);
            this.panel15.TabIndex = 109;
            // 
            // _rad_only_DMS_files
            // 
            this._rad_only_DMS_files.Dock = DockStyle.Right;
            this._rad_only_DMS_files.Location = new Point(192, 0);
            this._rad_only_DMS_files.Margin = new Padding(2, 2, 2, 2);
            this._rad_only_DMS_files.Name = "_rad_only_DMS_files";
            this._rad_only_DMS_files.Size = new Size(112, 23);
            this._rad_only_DMS_files.TabIndex = 104;
            this._rad_only_DMS_files.Values.Text = "Only Image Files";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new Point(4, 0);
            this.kryptonLabel15.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new Size(123, 20);
            this.kryptonLabel15.TabIndex = 102;
            this.kryptonLabel15.Values.Text = "File Type To Monitor";
            // 
            // _rad_all_file_types
            // 
            this._rad_all_file_types.Checked = true;
            this._rad_all_file_types.Dock = DockStyle.Right;
            this._rad_all_file_types.Location = new Point(304, 0);
            this._rad_all_file_types.Margin = new Padding(2, 2, 2, 2);
            this._rad_all_file_types.Name = "_rad_all_file_types";
            this._rad_all_file_types.Size = new Size(93, 23);
            this._rad_all_file_types.TabIndex = 105;
            this._rad_all_file_types.Values.Text = "All File Types";
            // 
            // panel14
            // 
            this.panel14.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.panel14.Controls.Add(this._lst_path);
            this.panel14.Controls.Add(this.panel19);
            this.panel14.Location = new Point(18, 23);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(545, 52);
            this.panel14.TabIndex = 107;
            // 
            // _lst_path
            // 
            this._lst_path.ContextMenuStrip = this._ctm_manager_intray_path;
            this._lst_path.Dock = DockStyle.Fill;
            this._lst_path.Location = new Point(0, 0);
            this._lst_path.Margin = new Padding(2, 2, 2, 2);
            this._lst_path.Name = "_lst_path";
            this._lst_path.Size = new Size(515, 52);
            this._lst_path.TabIndex = 51;
            // 
            // _ctm_manager_intray_path
            // 
            this._ctm_manager_intray_path.Font = new Font("Segoe UI", 9F);
            this._ctm_manager_intray_path.Items.AddRange(new ToolStripItem[] { this._mnu_paste_intray_path, this.toolStripSeparator7, this._mnu_add_intray_path, this.toolStripSeparator8, this._mnu_remove_intray_path });
            this._ctm_manager_intray_path.Name = "_ctm_manage_group";
            this._ctm_manager_intray_path.Size = new Size(133, 82);
            // 
            // _mnu_paste_intray_path
            // 
            this._mnu_paste_intray_path.Name = "_mnu_paste_intray_path";
            this._mnu_paste_intray_path.Size = new Size(132, 22);
            this._mnu_paste_intray_path.Text = "Paste";
            this._mnu_paste_intray_path.Click += new System.EventHandler(this._mnu_paste_intray_path_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(129, 6);
            // 
            // _mnu_add_intray_path
            // 
            this._mnu_add_intray_path.Name = "_mnu_add_intray_path";
            this._mnu_add_intray_path.Size = new Size(132, 22);
            this._mnu_add_intray_path.Text = "Select Path";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(129, 6);
            this.toolStripSeparator8.Visible = false;
            // 
            // _mnu_remove_intray_path
            // 
            this._mnu_remove_intray_path.Name = "_mnu_remove_intray_path";
            this._mnu_remove_intray_path.Size = new Size(132, 22);
            this._mnu_remove_intray_path.Text = "Remove";
            this._mnu_remove_intray_path.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this._btn_remove);
            this.panel19.Controls.Add(this._btn_add);
            this.panel19.Dock = DockStyle.Right;
            this.panel19.Location = new Point(515, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(30, 52);
            this.panel19.TabIndex = 58;
            // 
            // _btn_remove
            // 
            this._btn_remove.Dock = DockStyle.Fill;
            this._btn_remove.Location = new Point(0, 26);
            this._btn_remove.Margin = new Padding(2, 2, 2, 2);
            this._btn_remove.Name = "_btn_remove";
            this._btn_remove.Size = new Size(30, 26);
            this._btn_remove.TabIndex = 57;
            this._btn_remove.Values.Text = "-";
            this._btn_remove.Click += new System.EventHandler(this._btn_remove_Click);
            // 
            // _btn_add
            // 
            this._btn_add.Dock = DockStyle.Top;
            this._btn_add.Location = new Point(0, 0);
            this._btn_add.Margin = new Padding(2, 2, 2, 2);
            this._btn_add.Name = "_btn_add";
            this._btn_add.Size = new Size(30, 26);
            this._btn_add.TabIndex = 56;
            this._btn_add.Values.Text = "+";
            this._btn_add.Click += new System.EventHandler(this._btn_add_Click);
            // 
            // _btn_cancel_trays
            // 
            this._btn_cancel_trays.Location = new Point(435, 455);
            this._btn_cancel_trays.Margin = new Padding(2, 2, 2, 2);
            this._btn_cancel_trays.Name = "_btn_cancel_trays";
            this._btn_cancel_trays.Size = new Size(80, 36);
            this._btn_cancel_trays.TabIndex = 53;
            this._btn_cancel_trays.Values.Text = "Close";
            this._btn_cancel_trays.Click += new System.EventHandler(this._btn_cancel_trays_Click);
            // 
            // _btn_save_trays
            // 
            this._btn_save_trays.Location = new Point(351, 455);
            this._btn_save_trays.Margin = new Padding(2, 2, 2, 2);
            this._btn_save_trays.Name = "_btn_save_trays";
            this._btn_save_trays.Size = new Size(80, 36);
            this._btn_save_trays.TabIndex = 52;
            this._btn_save_trays.Values.Text = "Save";
            this._btn_save_trays.Click += new System.EventHandler(this._btn_save_trays_Click);
            // 
            // _pan_view_users_intray_path
            // 
            this._pan_view_users_intray_path.Controls.Add(this.panel16);
            this._pan_view_users_intray_path.Controls.Add(this._cmb_intray_path_user);
            this._pan_view_users_intray_path.Location = new Point(14, 377);
            this._pan_view_users_intray_path.Margin = new Padding(2, 2, 2, 2);
            this._pan_view_users_intray_path.Name = "_pan_view_users_intray_path";
            this._pan_view_users_intray_path.Size = new Size(501, 69);
            this._pan_view_users_intray_path.TabIndex = 103;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this._lst_selected_users_paths);
            this.panel16.Controls.Add(this._btn_remove_user_intray_path);
            this.panel16.Dock = DockStyle.Bottom;
            this.panel16.Location = new Point(0, 26);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(501, 43);
            this.panel16.TabIndex = 110;
            // 
            // _lst_selected_users_paths
            // 
            this._lst_selected_users_paths.Dock = DockStyle.Fill;
            this._lst_selected_users_paths.Location = new Point(0, 0);
            this._lst_selected_users_paths.Margin = new Padding(2, 2, 2, 2);
            this._lst_selected_users_paths.Name = "_lst_selected_users_paths";
            this._lst_selected_users_paths.Size = new Size(471, 43);
            this._lst_selected_users_paths.TabIndex = 58;
            // 
            // _btn_remove_user_intray_path
            // 
            this._btn_remove_user_intray_path.Dock = DockStyle.Right;
            this._btn_remove_user_intray_path.Location = new Point(471, 0);
            this._btn_remove_user_intray_path.Margin = new Padding(2, 2, 2, 2);
            this._btn_remove_user_intray_path.Name = "_btn_remove_user_intray_path";
            this._btn_remove_user_intray_path.Size = new Size(30, 43);
            this._btn_remove_user_intray_path.TabIndex = 60;
            this._btn_remove_user_intray_path.Values.Text = "-";
            this._btn_remove_user_intray_path.Click += new System.EventHandler(this._btn_remove_users_intray_path_Click);
            // 
            // _cmb_intray_path_user
            // 
            this._cmb_intray_path_user.Dock = DockStyle.Top;
            this._cmb_intray_path_user.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmb_intray_path_user.DropDownWidth = 406;
            this._cmb_intray_path_user.Location = new Point(0, 0);
            this._cmb_intray_path_user.Name = "_cmb_intray_path_user";
            this._cmb_intray_path_user.Size = new Size(501, 21);
            this._cmb_intray_path_user.TabIndex = 61;
            this._cmb_intray_path_user.SelectedIndexChanged += new System.EventHandler(this._cmb_intray_path_user_SelectedIndexChanged);
            // 
            // _lst_no_access
            // 
            this._lst_no_access.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_no_access.Location = new Point(16, 150);
            this._lst_no_access.Margin = new Padding(2, 2, 2, 2);
            this._lst_no_access.Name = "_lst_no_access";
            this._lst_no_access.Size = new Size(227, 211);
            this._lst_no_access.Sorted = true;
            this._lst_no_access.TabIndex = 45;
            this._lst_no_access.SelectedIndexChanged += new System.EventHandler(this._lst_no_access_SelectedIndexChanged);
            // 
            // _lst_access
            // 
            this._lst_access.BorderStyle = PaletteBorderStyle.FormMainMaximizedInactive;
            this._lst_access.Location = new Point(295, 152);
            this._lst_access.Margin = new Padding(2, 2, 2, 2);
            this._lst_access.Name = "_lst_access";
            this._lst_access.Size = new Size(220, 209);
            this._lst_access.Sorted = true;
            this._lst_access.TabIndex = 46;
            this._lst_access.SelectedIndexChanged += new System.EventHandler(this._lst_no_access_SelectedIndexChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.mover3);
            this.panel10.Location = new Point(251, 194);
            this.panel10.Margin = new Padding(2, 2, 2, 2);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(35, 156);
            this.panel10.TabIndex = 49;
            // 
            // mover3
            // 
            this.mover3.BackColor = Color.Transparent;
            this.mover3.Dock = DockStyle.Fill;
            this.mover3.LeftList = null;
            this.mover3.Location = new Point(0, 0);
            this.mover3.Margin = new Padding(93, 38, 93, 38);
            this.mover3.Name = "mover3";
            this.mover3.RightList = null;
            this.mover3.Size = new Size(35, 156);
            this.mover3.TabIndex = 50;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new Point(289, 134);
            this.kryptonLabel11.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new Size(88, 20);
            this.kryptonLabel11.TabIndex = 48;
            this.kryptonLabel11.Values.Text = "Has Access To";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new Point(14, 130);
            this.kryptonLabel12.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new Size(150, 20);
            this.kryptonLabel12.TabIndex = 47;
            this.kryptonLabel12.Values.Text = "Does Not Have Access To";
            // 
            // _btn_remove_users_intray_path
            // 
            this._btn_remove_users_intray_path.ButtonStyle = ButtonStyle.LowProfile;
            this._btn_remove_users_intray_path.Location = new Point(263, 379);
            this._btn_remove_users_intray_path.Margin = new Padding(2, 2, 2, 2);
            this._btn_remove_users_intray_path.Name = "_btn_remove_users_intray_path";
            this._btn_remove_users_intray_path.Size = new Size(39, 8);
            this._btn_remove_users_intray_path.TabIndex = 60;
            this._btn_remove_users_intray_path.Values.Text = "-";
            this._btn_remove_users_intray_path.Click += new System.EventHandler(this._btn_remove_users_intray_path_Click);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new Point(18, 4);
            this.kryptonLabel14.Margin = new Padding(2, 2, 2, 2);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new Size(275, 20);
            this.kryptonLabel14.TabIndex = 55;
            this.kryptonLabel14.Values.Text = "Select paths and choose who has access to them";
            // 
            // _pag_search_user
            // 
            _pag_search_user.AutoHiddenSlideSize = new Size(200, 200);
            _pag_search_user.Controls.Add(this.panel6);
            _pag_search_user.Flags = 65534;
            _pag_search_user.LastVisibleSet = true;
            _pag_search_user.Margin = new Padding(2, 2, 2, 2);
            _pag_search_user.MinimumSize = new Size(40, 40);
            _pag_search_user.Name = "_pag_search_user";
            _pag_search_user.Size = new Size(593, 505);
            _pag_search_user.Text = "Search";
            _pag_search_user.ToolTipTitle = "Page ToolTip";
            _pag_search_user.UniqueName = "0EFC30CB94584CD90EFC30CB94584CD9";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(192, 255, 192);
            this.panel6.Controls.Add(this._lvw_user_list);
            this.panel6.Controls.Add(this._tsp_manage_user);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(0, 0);
            this.panel6.Margin = new Padding(2, 2, 2, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(593, 505);
            this.panel6.TabIndex = 5;
            // 
            // _lvw_user_list
            // 
            this._lvw_user_list.Columns.AddRange(new[] { this.columnHeader11, this.columnHeader13, this.columnHeader23 });
            this._lvw_user_list.ContextMenuStrip = this._ctm_manage_user;
            this._lvw_user_list.Dock = DockStyle.Fill;
            this._lvw_user_list.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._lvw_user_list.FullRowSelect = true;
            this._lvw_user_list.HideSelection = false;
            this._lvw_user_list.Location = new Point(0, 25);
            this._lvw_user_list.Margin = new Padding(2, 2, 2, 2);
            this._lvw_user_list.Name = "_lvw_user_list";
            this._lvw_user_list.Size = new Size(593, 480);
            this._lvw_user_list.TabIndex = 3;
            this._lvw_user_list.UseCompatibleStateImageBehavior = false;
            this._lvw_user_list.View = View.Details;
            this._lvw_user_list.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this._lvw_user_list_ItemSelectionChanged);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Username";
            this.columnHeader11.Width = 245;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Active";
            this.columnHeader13.Width = 90;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Locked";
            this.columnHeader23.Width = 90;
            // 
            // _ctm_manage_user
            // 
            this._ctm_manage_user.Font = new Font("Segoe UI", 9F);
            this._ctm_manage_user.Items.AddRange(new ToolStripItem[] { this._mnu_edit_user, this.toolStripSeparator3, this._mnu_delete_user, this.toolStripSeparator4, this._mnu_lock, this._mnu_revoke_rights, this.toolStripSeparator6, this._mnu_reset_password, this.toolStripMenuItem3, this._mnu_clear_user_list });
            this._ctm_manage_user.Name = "_ctm_manage_group";
            this._ctm_manage_user.Size = new Size(156, 160);
            this._ctm_manage_user.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_manage_user_Opening);
            // 
            // _mnu_edit_user
            // 
            this._mnu_edit_user.Name = "_mnu_edit_user";
            this._mnu_edit_user.Size = new Size(155, 22);
            this._mnu_edit_user.Text = "Edit";
            this._mnu_edit_user.Click += new System.EventHandler(this._mnu_edit_user_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(152, 6);
            // 
            // _mnu_delete_user
            // 
            this._mnu_delete_user.Name = "_mnu_delete_user";
            this._mnu_delete_user.Size = new Size(155, 22);
            this._mnu_delete_user.Text = "Delete";
            this._mnu_delete_user.Click += new System.EventHandler(this._mnu_delete_user_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(152, 6);
            // 
            // _mnu_lock
            // 
            this._mnu_lock.Name = "_mnu_lock";
            this._mnu_lock.Size = new Size(155, 22);
            this._mnu_lock.Text = "Lock";
            this._mnu_lock.Click += new System.EventHandler(this._mnu_lock_user_Click);
            // 
            // _mnu_revoke_rights
            // 
            this._mnu_revoke_rights.Name = "_mnu_revoke_rights";
            this._mnu_revoke_rights.Size = new Size(155, 22);
            this._mnu_revoke_rights.Text = "Revoke Rights";
            this._mnu_revoke_rights.Visible = false;
            this._mnu_revoke_rights.Click += new System.EventHandler(this._mnu_revoke_rights_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(152, 6);
            // 
            // _mnu_reset_password
            // 
            this._mnu_reset_password.Name = "_mnu_reset_password";
            this._mnu_reset_password.Size = new Size(155, 22);
            this._mnu_reset_password.Text = "Reset Password";
            this._mnu_reset_password.Click += new System.EventHandler(this._mnu_reset_password_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(152, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // _mnu_clear_user_list
            // 
            this._mnu_clear_user_list.Name = "_mnu_clear_user_list";
            this._mnu_clear_user_list.Size = new Size(155, 22);
            this._mnu_clear_user_list.Text = "Clear List";
            this._mnu_clear_user_list.Visible = false;
            this._mnu_clear_user_list.Click += new System.EventHandler(this._mnu_clear_user_list_Click);
            // 
            // _tsp_manage_user
            // 
            this._tsp_manage_user.Font = new Font("Segoe UI", 9F);
            this._tsp_manage_user.GripStyle = ToolStripGripStyle.Hidden;
            this._tsp_manage_user.Items.AddRange(new ToolStripItem[] { this._tsb_new_user, this._tsb_edit_user, this._tsb_delete_user, this._tsb_lock, this.toolStripSeparator1, this._tsl_search_user, this._tst_search_user, this._tsb_search_user });
            this._tsp_manage_user.Location = new Point(0, 0);
            this._tsp_manage_user.Name = "_tsp_manage_user";
            this._tsp_manage_user.Size = new Size(593, 25);
            this._tsp_manage_user.TabIndex = 2;
            this._tsp_manage_user.Text = "toolStrip1";
            // 
            // _tsb_new_user
            // 
            this._tsb_new_user.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_new_user.Image = ((Image)(resources.GetObject("_tsb_new_user.Image")));
            this._tsb_new_user.ImageTransparentColor = Color.Magenta;
            this._tsb_new_user.Name = "_tsb_new_user";
            this._tsb_new_user.Size = new Size(23, 22);
            this._tsb_new_user.Text = "New";
            this._tsb_new_user.Click += new System.EventHandler(this._tsb_new_user_Click);
            // 
            // _tsb_edit_user
            // 
            this._tsb_edit_user.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_edit_user.Image = ((Image)(resources.GetObject("_tsb_edit_user.Image")));
            this._tsb_edit_user.ImageTransparentColor = Color.Magenta;
            this._tsb_edit_user.Name = "_tsb_edit_user";
            this._tsb_edit_user.Size = new Size(23, 22);
            this._tsb_edit_user.Text = "Edit";
            this._tsb_edit_user.ToolTipText = "Edit Selected User";
            this._tsb_edit_user.Click += new System.EventHandler(this._bsa_edit_user_Click);
            // 
            // _tsb_delete_user
            // 
            this._tsb_delete_user.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_delete_user.Image = ((Image)(resources.GetObject("_tsb_delete_user.Image")));
            this._tsb_delete_user.ImageTransparentColor = Color.Magenta;
            this._tsb_delete_user.Name = "_tsb_delete_user";
            this._tsb_delete_user.Size = new Size(23, 22);
            this._tsb_delete_user.Text = "Delete";
            this._tsb_delete_user.ToolTipText = "Delete Selected User";
            this._tsb_delete_user.Click += new System.EventHandler(this._mnu_delete_user_Click);
            // 
            // _tsb_lock
            // 
            this._tsb_lock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_lock.Image = ((Image)(resources.GetObject("_tsb_lock.Image")));
            this._tsb_lock.ImageTransparentColor = Color.Magenta;
            this._tsb_lock.Name = "_tsb_lock";
            this._tsb_lock.Size = new Size(23, 22);
            this._tsb_lock.Text = "Lock";
            this._tsb_lock.ToolTipText = "Lock Selected User";
            this._tsb_lock.Click += new System.EventHandler(this._mnu_lock_user_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // _tsl_search_user
            // 
            this._tsl_search_user.LinkVisited = true;
            this._tsl_search_user.Name = "_tsl_search_user";
            this._tsl_search_user.Size = new Size(30, 22);
            this._tsl_search_user.Text = "Find";
            // 
            // _tst_search_user
            // 
            this._tst_search_user.BorderStyle = BorderStyle.FixedSingle;
            this._tst_search_user.Name = "_tst_search_user";
            this._tst_search_user.ShortcutsEnabled = false;
            this._tst_search_user.Size = new Size(144, 25);
            this._tst_search_user.TextChanged += new System.EventHandler(this._tst_search_user_TextChanged);
            // 
            // _tsb_search_user
            // 
            this._tsb_search_user.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this._tsb_search_user.Image = ((Image)(resources.GetObject("_tsb_search_user.Image")));
            this._tsb_search_user.ImageTransparentColor = Color.Magenta;
            this._tsb_search_user.Name = "_tsb_search_user";
            this._tsb_search_user.Size = new Size(23, 22);
            this._tsb_search_user.Text = "toolStripButton1";
            this._tsb_search_user.Visible = false;
            this._tsb_search_user.Click += new System.EventHandler(this._tsb_search_user_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new Font("Segoe UI", 9F);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this._tsl_status, this._tsl_admin });
            this.statusStrip1.Location = new Point(0, 590);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new Padding(1, 0, 11, 0);
            this.statusStrip1.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new Size(599, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // _tsl_status
            // 
            this._tsl_status.AutoSize = false;
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new Size(148, 17);
            this._tsl_status.Text = "Ready...";
            this._tsl_status.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _tsl_admin
            // 
            this._tsl_admin.Name = "_tsl_admin";
            this._tsl_admin.Size = new Size(86, 17);
            this._tsl_admin.Text = "Administrator :";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new[] { this.columnHeader5, this.columnHeader6, this.columnHeader7 });
            this.listView1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listView1.Location = new Point(-16, -12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(572, 450);
            this.listView1.TabIndex = 5;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Display Name";
            this.columnHeader5.Width = 165;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "System Name";
            this.columnHeader6.Width = 174;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Description";
            this.columnHeader7.Width = 209;
            // 
            // _bgw_group_worker
            // 
            this._bgw_group_worker.WorkerReportsProgress = true;
            this._bgw_group_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_group_worker_DoWork);
            this._bgw_group_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_group_worker_ProgressChanged);
            this._bgw_group_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_group_worker_RunWorkerCompleted);
            // 
            // _bgw_user_worker
            // 
            this._bgw_user_worker.WorkerReportsProgress = true;
            this._bgw_user_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_user_worker_DoWork);
            this._bgw_user_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_user_worker_ProgressChanged);
            this._bgw_user_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_user_worker_RunWorkerCompleted);
            // 
            // _bgw_user_search_worker
            // 
            this._bgw_user_search_worker.WorkerReportsProgress = true;
            this._bgw_user_search_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_user_search_worker_DoWork);
            this._bgw_user_search_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_user_search_worker_ProgressChanged);
            this._bgw_user_search_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_user_search_worker_RunWorkerCompleted);
            // 
            // _bgw_group_search_worker
            // 
            this._bgw_group_search_worker.WorkerReportsProgress = true;
            this._bgw_group_search_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bgw_group_search_worker_DoWork);
            this._bgw_group_search_worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bgw_group_search_worker_ProgressChanged);
            this._bgw_group_search_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bgw_group_search_worker_RunWorkerCompleted);
            // 
            // _hdp_header
            // 
            this._hdp_header.BackColor = Color.Green;
            this._hdp_header.Dock = DockStyle.Top;
            this._hdp_header.ForeColor = Color.White;
            this._hdp_header.GradientColorOne = Color.Green;
            this._hdp_header.GradientColorTwo = Color.FromArgb(174, 187, 222);
            this._hdp_header.Location = new Point(0, 0);
            this._hdp_header.Margin = new Padding(2, 2, 2, 2);
            this._hdp_header.Name = "_hdp_header";
            this._hdp_header.Size = new Size(599, 50);
            this._hdp_header.SubTitle = "User and User Right Management";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "System Access";
            // 
            // User
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(192, 255, 192);
            this.ClientSize = new Size(599, 612);
            this.Controls.Add(this._nav_main);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this._hdp_header);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "User";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User and Group Management ";
            this.Load += new System.EventHandler(this.User_Load);
            this.Shown += new System.EventHandler(this.User_Shown);
            this.Resize += new System.EventHandler(this.User_Resize);
            ((System.ComponentModel.ISupportInitialize)(_erp_error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_nav_main)).EndInit();
            _nav_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_group)).EndInit();
            _pag_group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_nav_group)).EndInit();
            _nav_group.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_manage_group)).EndInit();
            _pag_manage_group.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_rights)).EndInit();
            _pag_group_rights.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_rights_viewer)).EndInit();
            _pag_group_rights_viewer.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_viewer_right_group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cmb_group_right_cabinet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_pag_group_member)).EndInit();
            _pag_group_member.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_group)).EndInit();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_search_group)).EndInit();
            _pag_search_group.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            _ctm_manage_group.ResumeLayout(false);
            _tsp_manage_group.ResumeLayout(false);
            _tsp_manage_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user)).EndInit();
            _pag_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_nav_user)).EndInit();
            _nav_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_manage_user)).EndInit();
            _pag_manage_user.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_rights)).EndInit();
            _pag_user_rights.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_rights_viewer)).EndInit();
            _pag_user_rights_viewer.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_viewer_right_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cmb_user_right_cabinet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_pag_user_group)).EndInit();
            _pag_user_group.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cmb_user)).EndInit();
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_intrays)).EndInit();
            _pag_intrays.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            _pan_additional_intray_paths.ResumeLayout(false);
            _pan_additional_intray_paths.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel14.ResumeLayout(false);
            _ctm_manager_intray_path.ResumeLayout(false);
            panel19.ResumeLayout(false);
            _pan_view_users_intray_path.ResumeLayout(false);
            panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_cmb_intray_path_user)).EndInit();
            panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_pag_search_user)).EndInit();
            _pag_search_user.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            _ctm_manage_user.ResumeLayout(false);
            _tsp_manage_user.ResumeLayout(false);
            _tsp_manage_user.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

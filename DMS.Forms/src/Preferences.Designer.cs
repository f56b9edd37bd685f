namespace DMS.Forms
{
    partial class Preferences
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            this.kryptonNavigator1 = new DMS.Components.Navigator.KryptonNavigator();
            this.kryptonPage1 = new DMS.Components.Navigator.KryptonPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this._chk_reset_message_box = new DMS.Components.Toolkit.KryptonCheckBox();
            this._btn_reset_to_defaults = new DMS.Components.Toolkit.KryptonButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel5 = new DMS.Components.Toolkit.KryptonLabel();
            this._cmb_theme = new DMS.Components.Toolkit.KryptonComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.kryptonRadioButton5 = new DMS.Components.Toolkit.KryptonRadioButton();
            this.kryptonRadioButton4 = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_blue = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_system = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_silver = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_black = new DMS.Components.Toolkit.KryptonRadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.kryptonRadioButton3 = new DMS.Components.Toolkit.KryptonRadioButton();
            this.kryptonRadioButton1 = new DMS.Components.Toolkit.KryptonRadioButton();
            this.kryptonRadioButton2 = new DMS.Components.Toolkit.KryptonRadioButton();
            this.kryptonRadioButton7 = new DMS.Components.Toolkit.KryptonRadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this._cmb_display_style = new DMS.Components.Toolkit.KryptonComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this._chk_hide_status_bar = new DMS.Components.Toolkit.KryptonCheckBox();
            this._chk_hide_header_panel = new DMS.Components.Toolkit.KryptonCheckBox();
            this.kryptonPage2 = new DMS.Components.Navigator.KryptonPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel1 = new DMS.Components.Toolkit.KryptonLabel();
            this._rad_image_tile = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_image_stretch = new DMS.Components.Toolkit.KryptonRadioButton();
            this._pic_background = new System.Windows.Forms.PictureBox();
            this._btn_background = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonLabel4 = new DMS.Components.Toolkit.KryptonLabel();
            this._cmb_tab_layout = new DMS.Components.Toolkit.KryptonComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this._cmd_date_format = new DMS.Components.Toolkit.KryptonComboBox();
            this._lbl_sample = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_custom = new DMS.Components.Toolkit.KryptonTextBox();
            this._bsa_display = new DMS.Components.Toolkit.ButtonSpecAny();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this._chk_use_side_panelediting = new DMS.Components.Toolkit.KryptonCheckBox();
            this._chk_hide_pdf_viewer_toolbar = new DMS.Components.Toolkit.KryptonCheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this._chk_save_use_clickable_date = new DMS.Components.Toolkit.KryptonCheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this._chk_search_use_clickable_date = new DMS.Components.Toolkit.KryptonCheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel6 = new DMS.Components.Toolkit.KryptonLabel();
            this._txtFolderToMonitor = new DMS.Components.Toolkit.KryptonTextBox();
            this.btnBrowseFolder = new DMS.Components.Toolkit.ButtonSpecAny();
            this._chk_hide_cabinet = new DMS.Components.Toolkit.KryptonCheckBox();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._pan_annotation_viewer_backgroundcolor = new System.Windows.Forms.Panel();
            this._cmb_zoom_mode = new DMS.Components.Toolkit.KryptonComboBox();
            this._btn_viewer_color = new DMS.Components.Toolkit.KryptonColorButton();
            this._chk_hide_quick_search_window = new DMS.Components.Toolkit.KryptonCheckBox();
            this._chk_hide_thumbnail_view = new DMS.Components.Toolkit.KryptonCheckBox();
            this._btn_cancel = new DMS.Components.Toolkit.KryptonButton();
            this._btn_save = new DMS.Components.Toolkit.KryptonButton();
            this.kryptonManager = new DMS.Components.Toolkit.KryptonManager(this.components);
            this.kryptonContextMenu1 = new DMS.Components.Toolkit.KryptonContextMenu();
            this.panel8 = new System.Windows.Forms.Panel();
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsp_progress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_theme)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_display_style)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_background)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_tab_layout)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmd_date_format)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_zoom_mode)).BeginInit();
            this.panel8.SuspendLayout();
            this._sts_status.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.BarMapExtraText = DMS.Components.Navigator.MapKryptonPageText.None;
            this.kryptonNavigator1.Bar.BarMapImage = DMS.Components.Navigator.MapKryptonPageImage.Small;
            this.kryptonNavigator1.Bar.BarMapText = DMS.Components.Navigator.MapKryptonPageText.TextTitle;
            this.kryptonNavigator1.Bar.ItemSizing = DMS.Components.Navigator.BarItemSizing.SameHeight;
            this.kryptonNavigator1.Bar.TabBorderStyle = DMS.Components.Toolkit.TabBorderStyle.RoundedEqualSmall;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = DMS.Components.Navigator.ButtonDisplayLogic.Context;
            this.kryptonNavigator1.Button.CloseButtonAction = DMS.Components.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Button.ContextButtonAction = DMS.Components.Navigator.ContextButtonAction.SelectPage;
            this.kryptonNavigator1.Button.ContextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Button.ContextMenuMapImage = DMS.Components.Navigator.MapKryptonPageImage.Small;
            this.kryptonNavigator1.Button.ContextMenuMapText = DMS.Components.Navigator.MapKryptonPageText.TextTitle;
            this.kryptonNavigator1.Button.NextButtonAction = DMS.Components.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.kryptonNavigator1.Button.NextButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Button.PreviousButtonAction = DMS.Components.Navigator.DirectionButtonAction.ModeAppropriateAction;
            this.kryptonNavigator1.Button.PreviousButtonDisplay = DMS.Components.Navigator.ButtonDisplay.Logic;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 55);
            this.kryptonNavigator1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = DMS.Components.Navigator.NavigatorMode.BarRibbonTabGroup;
            this.kryptonNavigator1.Pages.AddRange(new DMS.Components.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(472, 297);
            this.kryptonNavigator1.TabIndex = 14;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.panel1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(40, 40);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(470, 268);
            this.kryptonPage1.Text = "General";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "424C331D9D844BF3424C331D9D844BF3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 268);
            this.panel1.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this._chk_reset_message_box);
            this.groupBox10.Controls.Add(this._btn_reset_to_defaults);
            this.groupBox10.ForeColor = System.Drawing.Color.Navy;
            this.groupBox10.Location = new System.Drawing.Point(9, 207);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(450, 56);
            this.groupBox10.TabIndex = 111;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "General Reset";
            // 
            // _chk_reset_message_box
            // 
            this._chk_reset_message_box.Location = new System.Drawing.Point(11, 22);
            this._chk_reset_message_box.Name = "_chk_reset_message_box";
            this._chk_reset_message_box.Size = new System.Drawing.Size(199, 20);
            this._chk_reset_message_box.TabIndex = 112;
            this.toolTip1.SetToolTip(this._chk_reset_message_box, "Show all message boxes which have been supressed/hidden using the \"Dont Show This Message Again\" option button");
            this._chk_reset_message_box.Values.Text = "Reset Supressed Message Boxes";
            this._chk_reset_message_box.Visible = false;
            // 
            // _btn_reset_to_defaults
            // 
            this._btn_reset_to_defaults.Location = new System.Drawing.Point(217, 13);
            this._btn_reset_to_defaults.Name = "_btn_reset_to_defaults";
            this._btn_reset_to_defaults.Size = new System.Drawing.Size(224, 28);
            this._btn_reset_to_defaults.TabIndex = 110;
            this._btn_reset_to_defaults.Values.Text = "Reset To Defaults";
            this._btn_reset_to_defaults.Click += new System.EventHandler(this._btn_reset_to_defaults_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.kryptonLabel5);
            this.groupBox1.Controls.Add(this._cmb_theme);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.kryptonRadioButton7);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(9, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(451, 69);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Theme";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(10, 24);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(83, 20);
            this.kryptonLabel5.TabIndex = 120;
            this.kryptonLabel5.Values.Text = "Select Theme";
            // 
            // _cmb_theme
            // 
            this._cmb_theme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_theme.DropDownWidth = 214;
            this._cmb_theme.Location = new System.Drawing.Point(141, 24);
            this._cmb_theme.Name = "_cmb_theme";
            this._cmb_theme.Size = new System.Drawing.Size(300, 21);
            this._cmb_theme.TabIndex = 119;
            this._cmb_theme.SelectedIndexChanged += new System.EventHandler(this._cmb_theme_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.kryptonRadioButton5);
            this.panel3.Controls.Add(this.kryptonRadioButton4);
            this.panel3.Controls.Add(this._rad_blue);
            this.panel3.Controls.Add(this._rad_system);
            this.panel3.Controls.Add(this._rad_silver);
            this.panel3.Controls.Add(this._rad_black);
            this.panel3.Location = new System.Drawing.Point(7, 52);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 10);
            this.panel3.TabIndex = 118;
            this.panel3.Visible = false;
            // 
            // kryptonRadioButton5
            // 
            this.kryptonRadioButton5.Checked = true;
            this.kryptonRadioButton5.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton5.Location = new System.Drawing.Point(21, 26);
            this.kryptonRadioButton5.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton5.Name = "kryptonRadioButton5";
            this.kryptonRadioButton5.Size = new System.Drawing.Size(85, 20);
            this.kryptonRadioButton5.TabIndex = 117;
            this.kryptonRadioButton5.Tag = "Office2010";
            this.kryptonRadioButton5.Values.Text = "Office 2010";
            // 
            // kryptonRadioButton4
            // 
            this.kryptonRadioButton4.Checked = true;
            this.kryptonRadioButton4.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton4.Location = new System.Drawing.Point(21, 2);
            this.kryptonRadioButton4.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton4.Name = "kryptonRadioButton4";
            this.kryptonRadioButton4.Size = new System.Drawing.Size(85, 20);
            this.kryptonRadioButton4.TabIndex = 116;
            this.kryptonRadioButton4.Tag = "Office2007";
            this.kryptonRadioButton4.Values.Text = "Office 2007";
            // 
            // _rad_blue
            // 
            this._rad_blue.Checked = true;
            this._rad_blue.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this._rad_blue.Location = new System.Drawing.Point(114, 3);
            this._rad_blue.Margin = new System.Windows.Forms.Padding(2);
            this._rad_blue.Name = "_rad_blue";
            this._rad_blue.Size = new System.Drawing.Size(46, 20);
            this._rad_blue.TabIndex = 0;
            this._rad_blue.Tag = "Blue";
            this._rad_blue.Values.Text = "Blue";
            this._rad_blue.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // _rad_system
            // 
            this._rad_system.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this._rad_system.Location = new System.Drawing.Point(284, 3);
            this._rad_system.Margin = new System.Windows.Forms.Padding(2);
            this._rad_system.Name = "_rad_system";
            this._rad_system.Size = new System.Drawing.Size(131, 20);
            this._rad_system.TabIndex = 7;
            this._rad_system.Tag = "ProfessionalSystem";
            this._rad_system.Values.Text = "Professional System";
            this._rad_system.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // _rad_silver
            // 
            this._rad_silver.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this._rad_silver.Location = new System.Drawing.Point(167, 3);
            this._rad_silver.Margin = new System.Windows.Forms.Padding(2);
            this._rad_silver.Name = "_rad_silver";
            this._rad_silver.Size = new System.Drawing.Size(52, 20);
            this._rad_silver.TabIndex = 1;
            this._rad_silver.Tag = "Silver";
            this._rad_silver.Values.Text = "Silver";
            this._rad_silver.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // _rad_black
            // 
            this._rad_black.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this._rad_black.Location = new System.Drawing.Point(225, 3);
            this._rad_black.Margin = new System.Windows.Forms.Padding(2);
            this._rad_black.Name = "_rad_black";
            this._rad_black.Size = new System.Drawing.Size(51, 20);
            this._rad_black.TabIndex = 2;
            this._rad_black.Tag = "Black";
            this._rad_black.Values.Text = "Black";
            this._rad_black.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.kryptonRadioButton3);
            this.groupBox7.Controls.Add(this.kryptonRadioButton1);
            this.groupBox7.Controls.Add(this.kryptonRadioButton2);
            this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox7.Location = new System.Drawing.Point(5, 92);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(441, 0);
            this.groupBox7.TabIndex = 115;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Highlighting";
            this.groupBox7.Visible = false;
            // 
            // kryptonRadioButton3
            // 
            this.kryptonRadioButton3.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton3.Location = new System.Drawing.Point(19, 20);
            this.kryptonRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton3.Name = "kryptonRadioButton3";
            this.kryptonRadioButton3.Size = new System.Drawing.Size(46, 20);
            this.kryptonRadioButton3.TabIndex = 4;
            this.kryptonRadioButton3.Values.Text = "Blue";
            this.kryptonRadioButton3.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // kryptonRadioButton1
            // 
            this.kryptonRadioButton1.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton1.Location = new System.Drawing.Point(69, 20);
            this.kryptonRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton1.Name = "kryptonRadioButton1";
            this.kryptonRadioButton1.Size = new System.Drawing.Size(63, 20);
            this.kryptonRadioButton1.TabIndex = 5;
            this.kryptonRadioButton1.Values.Text = "Orange";
            this.kryptonRadioButton1.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // kryptonRadioButton2
            // 
            this.kryptonRadioButton2.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton2.Location = new System.Drawing.Point(136, 20);
            this.kryptonRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton2.Name = "kryptonRadioButton2";
            this.kryptonRadioButton2.Size = new System.Drawing.Size(57, 20);
            this.kryptonRadioButton2.TabIndex = 6;
            this.kryptonRadioButton2.Values.Text = "Purple";
            this.kryptonRadioButton2.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // kryptonRadioButton7
            // 
            this.kryptonRadioButton7.LabelStyle = DMS.Components.Toolkit.LabelStyle.BoldControl;
            this.kryptonRadioButton7.Location = new System.Drawing.Point(151, 71);
            this.kryptonRadioButton7.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonRadioButton7.Name = "kryptonRadioButton7";
            this.kryptonRadioButton7.Size = new System.Drawing.Size(85, 20);
            this.kryptonRadioButton7.TabIndex = 3;
            this.kryptonRadioButton7.Values.Text = "Office 2003";
            this.kryptonRadioButton7.Visible = false;
            this.kryptonRadioButton7.CheckedChanged += new System.EventHandler(this.RadioChecked);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.panel6);
            this.groupBox3.Controls.Add(this._chk_hide_status_bar);
            this.groupBox3.Controls.Add(this._chk_hide_header_panel);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.groupBox3.Location = new System.Drawing.Point(9, 83);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(451, 113);
            this.groupBox3.TabIndex = 109;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Headers and Menus";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.toolStrip1);
            this.panel6.Location = new System.Drawing.Point(8, 48);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(437, 55);
            this.panel6.TabIndex = 115;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.kryptonLabel2);
            this.panel7.Controls.Add(this._cmb_display_style);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 25);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(435, 28);
            this.panel7.TabIndex = 116;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(1, 4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(125, 20);
            this.kryptonLabel2.TabIndex = 114;
            this.kryptonLabel2.Values.Text = "Toolbar Display Style";
            // 
            // _cmb_display_style
            // 
            this._cmb_display_style.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_display_style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_display_style.DropDownWidth = 286;
            this._cmb_display_style.Location = new System.Drawing.Point(132, 3);
            this._cmb_display_style.Name = "_cmb_display_style";
            this._cmb_display_style.Size = new System.Drawing.Size(300, 21);
            this._cmb_display_style.TabIndex = 113;
            this._cmb_display_style.SelectedIndexChanged += new System.EventHandler(this._cmb_display_style_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(435, 25);
            this.toolStrip1.TabIndex = 115;
            this.toolStrip1.Text = "Sample";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Sample Menu";
            // 
            // _chk_hide_status_bar
            // 
            this._chk_hide_status_bar.Location = new System.Drawing.Point(129, 17);
            this._chk_hide_status_bar.Name = "_chk_hide_status_bar";
            this._chk_hide_status_bar.Size = new System.Drawing.Size(107, 20);
            this._chk_hide_status_bar.TabIndex = 111;
            this._chk_hide_status_bar.Values.Text = "Hide Status Bar";
            this._chk_hide_status_bar.Visible = false;
            // 
            // _chk_hide_header_panel
            // 
            this._chk_hide_header_panel.Location = new System.Drawing.Point(9, 17);
            this._chk_hide_header_panel.Name = "_chk_hide_header_panel";
            this._chk_hide_header_panel.Size = new System.Drawing.Size(114, 20);
            this._chk_hide_header_panel.TabIndex = 108;
            this._chk_hide_header_panel.Values.Text = "Hide Title Panels";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.panel2);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(470, 268);
            this.kryptonPage2.Text = "Window Specific";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "37A3BF286FF5432337A3BF286FF54323";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 268);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.panel4.Controls.Add(this.groupBox11);
            this.panel4.Controls.Add(this.groupBox9);
            this.panel4.Controls.Add(this.groupBox8);
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(441, 808);
            this.panel4.TabIndex = 116;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox2);
            this.groupBox11.Controls.Add(this.kryptonLabel4);
            this.groupBox11.Controls.Add(this._cmb_tab_layout);
            this.groupBox11.Location = new System.Drawing.Point(8, 529);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(418, 300);
            this.groupBox11.TabIndex = 118;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Main Window";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.kryptonLabel1);
            this.groupBox2.Controls.Add(this._rad_image_tile);
            this.groupBox2.Controls.Add(this._rad_image_stretch);
            this.groupBox2.Controls.Add(this._pic_background);
            this.groupBox2.Controls.Add(this._btn_background);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(19, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(387, 232);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Background Image";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(58, 204);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel1.TabIndex = 115;
            this.kryptonLabel1.Values.Text = "Image Layout";
            // 
            // _rad_image_tile
            // 
            this._rad_image_tile.Location = new System.Drawing.Point(297, 204);
            this._rad_image_tile.Name = "_rad_image_tile";
            this._rad_image_tile.Size = new System.Drawing.Size(41, 20);
            this._rad_image_tile.TabIndex = 13;
            this._rad_image_tile.Values.Text = "Tile";
            this._rad_image_tile.CheckedChanged += new System.EventHandler(this._rad_image_stretch_CheckedChanged);
            // 
            // _rad_image_stretch
            // 
            this._rad_image_stretch.Checked = true;
            this._rad_image_stretch.Location = new System.Drawing.Point(159, 204);
            this._rad_image_stretch.Name = "_rad_image_stretch";
            this._rad_image_stretch.Size = new System.Drawing.Size(61, 20);
            this._rad_image_stretch.TabIndex = 12;
            this._rad_image_stretch.Values.Text = "Stretch";
            this._rad_image_stretch.CheckedChanged += new System.EventHandler(this._rad_image_stretch_CheckedChanged);
            // 
            // _pic_background
            // 
            this._pic_background.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._pic_background.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pic_background.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pic_background.Location = new System.Drawing.Point(58, 29);
            this._pic_background.Margin = new System.Windows.Forms.Padding(2);
            this._pic_background.Name = "_pic_background";
            this._pic_background.Size = new System.Drawing.Size(280, 137);
            this._pic_background.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pic_background.TabIndex = 9;
            this._pic_background.TabStop = false;
            // 
            // _btn_background
            // 
            this._btn_background.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_background.Location = new System.Drawing.Point(58, 170);
            this._btn_background.Margin = new System.Windows.Forms.Padding(2);
            this._btn_background.Name = "_btn_background";
            this._btn_background.Size = new System.Drawing.Size(280, 29);
            this._btn_background.TabIndex = 11;
            this._btn_background.Values.Text = "Choose File";
            this._btn_background.Click += new System.EventHandler(this._btn_background_Click);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = false;
            this.kryptonLabel4.Location = new System.Drawing.Point(18, 25);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(131, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Cabinet Tabs Layout";
            // 
            // _cmb_tab_layout
            // 
            this._cmb_tab_layout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_tab_layout.DropDownWidth = 207;
            this._cmb_tab_layout.Items.AddRange(new object[] {
            "Short Date",
            "Long Date",
            "Custom"});
            this._cmb_tab_layout.Location = new System.Drawing.Point(150, 25);
            this._cmb_tab_layout.Name = "_cmb_tab_layout";
            this._cmb_tab_layout.Size = new System.Drawing.Size(256, 21);
            this._cmb_tab_layout.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this._cmd_date_format);
            this.groupBox9.Controls.Add(this._lbl_sample);
            this.groupBox9.Controls.Add(this._txt_custom);
            this.groupBox9.Location = new System.Drawing.Point(10, 431);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(418, 88);
            this.groupBox9.TabIndex = 117;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Date Format";
            // 
            // _cmd_date_format
            // 
            this._cmd_date_format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmd_date_format.DropDownWidth = 207;
            this._cmd_date_format.Items.AddRange(new object[] {
            "Short Date",
            "Long Date",
            "Custom"});
            this._cmd_date_format.Location = new System.Drawing.Point(16, 31);
            this._cmd_date_format.Name = "_cmd_date_format";
            this._cmd_date_format.Size = new System.Drawing.Size(207, 21);
            this._cmd_date_format.TabIndex = 0;
            this._cmd_date_format.SelectedIndexChanged += new System.EventHandler(this._cmd_date_format_SelectedIndexChanged);
            // 
            // _lbl_sample
            // 
            this._lbl_sample.AutoSize = false;
            this._lbl_sample.Location = new System.Drawing.Point(229, 32);
            this._lbl_sample.Name = "_lbl_sample";
            this._lbl_sample.Size = new System.Drawing.Size(175, 20);
            this._lbl_sample.TabIndex = 2;
            this._lbl_sample.Values.Text = "";
            // 
            // _txt_custom
            // 
            this._txt_custom.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this._bsa_display});
            this._txt_custom.Location = new System.Drawing.Point(16, 58);
            this._txt_custom.Name = "_txt_custom";
            this._txt_custom.Size = new System.Drawing.Size(207, 21);
            this._txt_custom.TabIndex = 1;
            this._txt_custom.Visible = false;
            // 
            // _bsa_display
            // 
            this._bsa_display.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_display.ToolTipStyle = DMS.Components.Toolkit.LabelStyle.ToolTip;
            this._bsa_display.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Next;
            this._bsa_display.UniqueName = "2846DD76928847A52846DD76928847A5";
            this._bsa_display.Click += new System.EventHandler(this._bsa_display_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this._chk_use_side_panelediting);
            this.groupBox8.Controls.Add(this._chk_hide_pdf_viewer_toolbar);
            this.groupBox8.Location = new System.Drawing.Point(11, 235);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(417, 82);
            this.groupBox8.TabIndex = 116;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Document Viewer";
            // 
            // _chk_use_side_panelediting
            // 
            this._chk_use_side_panelediting.Location = new System.Drawing.Point(25, 47);
            this._chk_use_side_panelediting.Name = "_chk_use_side_panelediting";
            this._chk_use_side_panelediting.Size = new System.Drawing.Size(166, 20);
            this._chk_use_side_panelediting.TabIndex = 111;
            this._chk_use_side_panelediting.Values.Text = "Use Side Panel For Editing";
            // 
            // _chk_hide_pdf_viewer_toolbar
            // 
            this._chk_hide_pdf_viewer_toolbar.Checked = true;
            this._chk_hide_pdf_viewer_toolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chk_hide_pdf_viewer_toolbar.Location = new System.Drawing.Point(27, 21);
            this._chk_hide_pdf_viewer_toolbar.Name = "_chk_hide_pdf_viewer_toolbar";
            this._chk_hide_pdf_viewer_toolbar.Size = new System.Drawing.Size(159, 20);
            this._chk_hide_pdf_viewer_toolbar.TabIndex = 110;
            this._chk_hide_pdf_viewer_toolbar.Values.Text = "Hide PDF Viewer ToolBar";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this._chk_save_use_clickable_date);
            this.groupBox6.Location = new System.Drawing.Point(11, 376);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(417, 46);
            this.groupBox6.TabIndex = 115;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Save Document";
            // 
            // _chk_save_use_clickable_date
            // 
            this._chk_save_use_clickable_date.Location = new System.Drawing.Point(27, 21);
            this._chk_save_use_clickable_date.Name = "_chk_save_use_clickable_date";
            this._chk_save_use_clickable_date.Size = new System.Drawing.Size(170, 20);
            this._chk_save_use_clickable_date.TabIndex = 110;
            this._chk_save_use_clickable_date.Values.Text = "Use DropDown Date Fields";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this._chk_search_use_clickable_date);
            this.groupBox5.Location = new System.Drawing.Point(10, 323);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(418, 44);
            this.groupBox5.TabIndex = 114;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Search Document";
            // 
            // _chk_search_use_clickable_date
            // 
            this._chk_search_use_clickable_date.Location = new System.Drawing.Point(28, 21);
            this._chk_search_use_clickable_date.Name = "_chk_search_use_clickable_date";
            this._chk_search_use_clickable_date.Size = new System.Drawing.Size(170, 20);
            this._chk_search_use_clickable_date.TabIndex = 109;
            this._chk_search_use_clickable_date.Values.Text = "Use DropDown Date Fields";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.kryptonLabel6);
            this.groupBox4.Controls.Add(this._txtFolderToMonitor);
            this.groupBox4.Controls.Add(this._chk_hide_cabinet);
            this.groupBox4.Controls.Add(this.kryptonLabel3);
            this.groupBox4.Controls.Add(this._pan_annotation_viewer_backgroundcolor);
            this.groupBox4.Controls.Add(this._cmb_zoom_mode);
            this.groupBox4.Controls.Add(this._btn_viewer_color);
            this.groupBox4.Controls.Add(this._chk_hide_quick_search_window);
            this.groupBox4.Controls.Add(this._chk_hide_thumbnail_view);
            this.groupBox4.Location = new System.Drawing.Point(10, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(418, 208);
            this.groupBox4.TabIndex = 113;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Workspace";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(24, 28);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel6.TabIndex = 122;
            this.kryptonLabel6.Values.Text = "Folder To Monitor";
            // 
            // _txtFolderToMonitor
            // 
            this._txtFolderToMonitor.ButtonSpecs.AddRange(new DMS.Components.Toolkit.ButtonSpecAny[] {
            this.btnBrowseFolder});
            this._txtFolderToMonitor.Location = new System.Drawing.Point(147, 24);
            this._txtFolderToMonitor.Name = "_txtFolderToMonitor";
            this._txtFolderToMonitor.Size = new System.Drawing.Size(257, 20);
            this._txtFolderToMonitor.TabIndex = 121;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Style = DMS.Components.Toolkit.PaletteButtonStyle.Inherit;
            this.btnBrowseFolder.ToolTipStyle = DMS.Components.Toolkit.LabelStyle.ToolTip;
            this.btnBrowseFolder.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.DropDown;
            this.btnBrowseFolder.UniqueName = "D2BDCBB2EFE5456565BE51CE8B7AEF2B";
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // _chk_hide_cabinet
            // 
            this._chk_hide_cabinet.Checked = true;
            this._chk_hide_cabinet.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chk_hide_cabinet.Location = new System.Drawing.Point(26, 136);
            this._chk_hide_cabinet.Name = "_chk_hide_cabinet";
            this._chk_hide_cabinet.Size = new System.Drawing.Size(143, 20);
            this._chk_hide_cabinet.TabIndex = 120;
            this._chk_hide_cabinet.Values.Text = "Hide Cabinet Window";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(22, 56);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(121, 20);
            this.kryptonLabel3.TabIndex = 119;
            this.kryptonLabel3.Values.Text = "Default Zoom Mode";
            // 
            // _pan_annotation_viewer_backgroundcolor
            // 
            this._pan_annotation_viewer_backgroundcolor.BackColor = System.Drawing.Color.White;
            this._pan_annotation_viewer_backgroundcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pan_annotation_viewer_backgroundcolor.Location = new System.Drawing.Point(213, 165);
            this._pan_annotation_viewer_backgroundcolor.Name = "_pan_annotation_viewer_backgroundcolor";
            this._pan_annotation_viewer_backgroundcolor.Size = new System.Drawing.Size(38, 28);
            this._pan_annotation_viewer_backgroundcolor.TabIndex = 113;
            // 
            // _cmb_zoom_mode
            // 
            this._cmb_zoom_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_zoom_mode.DropDownWidth = 286;
            this._cmb_zoom_mode.Location = new System.Drawing.Point(147, 53);
            this._cmb_zoom_mode.Name = "_cmb_zoom_mode";
            this._cmb_zoom_mode.Size = new System.Drawing.Size(187, 21);
            this._cmb_zoom_mode.TabIndex = 118;
            // 
            // _btn_viewer_color
            // 
            this._btn_viewer_color.Location = new System.Drawing.Point(27, 164);
            this._btn_viewer_color.Name = "_btn_viewer_color";
            this._btn_viewer_color.SelectedColor = System.Drawing.Color.White;
            this._btn_viewer_color.Size = new System.Drawing.Size(178, 29);
            this._btn_viewer_color.TabIndex = 111;
            this._btn_viewer_color.Values.Image = null;
            this._btn_viewer_color.Values.Text = "Image Viewer Back Color";
            this._btn_viewer_color.SelectedColorChanged += new System.EventHandler<DMS.Components.Toolkit.ColorEventArgs>(this._btn_viewer_color_SelectedColorChanged);
            // 
            // _chk_hide_quick_search_window
            // 
            this._chk_hide_quick_search_window.Location = new System.Drawing.Point(26, 111);
            this._chk_hide_quick_search_window.Name = "_chk_hide_quick_search_window";
            this._chk_hide_quick_search_window.Size = new System.Drawing.Size(137, 20);
            this._chk_hide_quick_search_window.TabIndex = 110;
            this._chk_hide_quick_search_window.Values.Text = "Hide Search Window";
            // 
            // _chk_hide_thumbnail_view
            // 
            this._chk_hide_thumbnail_view.Location = new System.Drawing.Point(27, 84);
            this._chk_hide_thumbnail_view.Name = "_chk_hide_thumbnail_view";
            this._chk_hide_thumbnail_view.Size = new System.Drawing.Size(139, 20);
            this._chk_hide_thumbnail_view.TabIndex = 109;
            this._chk_hide_thumbnail_view.Values.Text = "Hide Thumbnail View";
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(380, 9);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(78, 31);
            this._btn_cancel.TabIndex = 104;
            this._btn_cancel.Values.Text = "Close";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_save
            // 
            this._btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_save.Location = new System.Drawing.Point(291, 9);
            this._btn_save.Margin = new System.Windows.Forms.Padding(2);
            this._btn_save.Name = "_btn_save";
            this._btn_save.Size = new System.Drawing.Size(78, 31);
            this._btn_save.TabIndex = 103;
            this._btn_save.Values.Text = "Save";
            this._btn_save.Click += new System.EventHandler(this._btn_save_Click);
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPaletteMode = DMS.Components.Toolkit.PaletteModeManager.SparkleBlue;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this._btn_save);
            this.panel8.Controls.Add(this._btn_cancel);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 352);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(472, 49);
            this.panel8.TabIndex = 16;
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status,
            this._tsp_progress});
            this._sts_status.Location = new System.Drawing.Point(0, 401);
            this._sts_status.Name = "_sts_status";
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(472, 22);
            this._sts_status.TabIndex = 106;
            this._sts_status.Text = "statusStrip1";
            // 
            // _tsl_status
            // 
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(48, 17);
            this._tsl_status.Text = "Ready...";
            // 
            // _tsp_progress
            // 
            this._tsp_progress.Name = "_tsp_progress";
            this._tsp_progress.Size = new System.Drawing.Size(100, 16);
            this._tsp_progress.Visible = false;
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
            this._hdp_header.Size = new System.Drawing.Size(472, 55);
            this._hdp_header.SubTitle = "User Preferences and Configuration - Settings Affect Current User Only";
            this._hdp_header.TabIndex = 12;
            this._hdp_header.Title = "User Preferences";
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(472, 423);
            this.Controls.Add(this.kryptonNavigator1);
            this.Controls.Add(this._hdp_header);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this._sts_status);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(334, 396);
            this.Name = "Preferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preference Management";
            this.Load += new System.EventHandler(this.Preferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_theme)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_display_style)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pic_background)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_tab_layout)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmd_date_format)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_zoom_mode)).EndInit();
            this.panel8.ResumeLayout(false);
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DMS.Components.HeaderPanel _hdp_header;
        private DMS.Components.Navigator.KryptonNavigator kryptonNavigator1;
        private DMS.Components.Navigator.KryptonPage kryptonPage1;
        private System.Windows.Forms.Panel panel1;
        private DMS.Components.Toolkit.KryptonManager kryptonManager;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton1;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton2;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton3;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_black;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_silver;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_blue;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton7;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_system;
        private System.Windows.Forms.GroupBox groupBox1;
        private DMS.Components.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private DMS.Components.Toolkit.KryptonButton _btn_cancel;
        private DMS.Components.Toolkit.KryptonButton _btn_save;
        private DMS.Components.Navigator.KryptonPage kryptonPage2;
        private System.Windows.Forms.Panel panel2;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_header_panel;
        private System.Windows.Forms.GroupBox groupBox3;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_thumbnail_view;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_quick_search_window;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_status_bar;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_search_use_clickable_date;
        private DMS.Components.Toolkit.KryptonColorButton _btn_viewer_color;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel _pan_annotation_viewer_backgroundcolor;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel2;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_display_style;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_save_use_clickable_date;
        private System.Windows.Forms.Panel panel8;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel3;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_zoom_mode;
        private System.Windows.Forms.GroupBox groupBox7;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_cabinet;
        private System.Windows.Forms.GroupBox groupBox8;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_hide_pdf_viewer_toolbar;
        private DMS.Components.Toolkit.KryptonButton _btn_reset_to_defaults;
        private System.Windows.Forms.GroupBox groupBox9;
        private DMS.Components.Toolkit.KryptonComboBox _cmd_date_format;
        private DMS.Components.Toolkit.KryptonTextBox _txt_custom;
        private DMS.Components.Toolkit.KryptonLabel _lbl_sample;
        private DMS.Components.Toolkit.ButtonSpecAny _bsa_display;
        private System.Windows.Forms.StatusStrip _sts_status;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_tab_layout;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.GroupBox groupBox2;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel1;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_image_tile;
        private DMS.Components.Toolkit.KryptonRadioButton _rad_image_stretch;
        private System.Windows.Forms.PictureBox _pic_background;
        private DMS.Components.Toolkit.KryptonButton _btn_background;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_use_side_panelediting;
        private System.Windows.Forms.ToolStripStatusLabel _tsl_status;
        private System.Windows.Forms.ToolStripProgressBar _tsp_progress;
        private DMS.Components.Toolkit.KryptonCheckBox _chk_reset_message_box;
        private System.Windows.Forms.ToolTip toolTip1;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton4;
        private DMS.Components.Toolkit.KryptonRadioButton kryptonRadioButton5;
        private System.Windows.Forms.Panel panel3;
        private DMS.Components.Toolkit.KryptonComboBox _cmb_theme;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel5;
        private DMS.Components.Toolkit.KryptonLabel kryptonLabel6;
        private DMS.Components.Toolkit.KryptonTextBox _txtFolderToMonitor;
        private DMS.Components.Toolkit.ButtonSpecAny btnBrowseFolder;
    }
}

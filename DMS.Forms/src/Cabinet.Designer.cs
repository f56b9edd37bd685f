using DMS.Components;
using DMS.Components.Toolkit;
using DMS.Components.Ribbon;
using System.Windows.Forms;
using System.Drawing;

namespace DMS.Forms
{
    public partial class Cabinet
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this._btn_finish = new KryptonButton();
            this._btn_cancel = new KryptonButton();
            this._btn_next = new KryptonButton();
            this._btn_back = new KryptonButton();
            this._tab_main = new System.Windows.Forms.TabControl();
            this._pag_2 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this._pan_advanced = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this._lvw_cabinet_fields = new System.Windows.Forms.ListView();
            this._col_fieldname = new System.Windows.Forms.ColumnHeader();
            this._col_datatype = new System.Windows.Forms.ColumnHeader();
            this._col_description = new System.Windows.Forms.ColumnHeader();
            this._col_autoincrement = new System.Windows.Forms.ColumnHeader();
            this._col_required = new System.Windows.Forms.ColumnHeader();
            this._col_maximumvalue = new System.Windows.Forms.ColumnHeader();
            this._ctm_fields = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_edit_field = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_remove_field = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_remove_all_fields = new System.Windows.Forms.ToolStripMenuItem();
            this._pan_move_up_down = new System.Windows.Forms.Panel();
            this._btn_down = new System.Windows.Forms.Button();
            this._btn_up = new System.Windows.Forms.Button();
            this._pan_maximum_value = new System.Windows.Forms.Panel();
            this._txt_maximum_size = new KryptonNumericUpDown();
            this.kryptonLabel9 = new KryptonLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._chk_isrequired = new KryptonCheckBox();
            this._chk_auto_increment = new KryptonCheckBox();
            this._txt_field_description = new KryptonTextBox();
            this.kryptonLabel4 = new KryptonLabel();
            this._cmb_data_type = new KryptonComboBox();
            this._btn_remove_field = new KryptonButton();
            this._btn_add_field = new KryptonButton();
            this.kryptonLabel6 = new KryptonLabel();
            this._txt_field_name = new KryptonTextBox();
            this.kryptonLabel5 = new KryptonLabel();
            this._pan_simple = new System.Windows.Forms.Panel();
            this._lbl_error = new System.Windows.Forms.Label();
            this._pan_field_intelligence = new System.Windows.Forms.Panel();
            this._lnk_update_intelligent_list = new KryptonLinkLabel();
            this._txt_fields_simple = new KryptonTextBox();
            this._chk_enable_field_intelligence = new KryptonCheckBox();
            this._btn_clear_field_simple = new KryptonButton();
            this._btn_paste_field_simple = new KryptonButton();
            this._lbl_field_count = new KryptonLabel();
            this.kryptonLabel16 = new KryptonLabel();
            this.kryptonListBox1 = new KryptonListBox();
            this._pan_intelligent_list = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this._btn_intelligent_save = new KryptonButton();
            this._lvw_intelligent_list = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this._btn_intelligent_remove = new KryptonButton();
            this._btn_intelligent_add = new KryptonButton();
            this._txt_contains = new KryptonTextBox();
            this._cmb_intelligent_data_type = new KryptonComboBox();
            this.kryptonLabel19 = new KryptonLabel();
            this.kryptonLabel17 = new KryptonLabel();
            this.kryptonLabel8 = new KryptonLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this._pan_option = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this._rad_advanced = new KryptonRadioButton();
            this._rad_simple = new KryptonRadioButton();
            this._lbl_cabinet_description = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._lbl_cabinet_name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._pag_3 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this._pan_base_base = new System.Windows.Forms.Panel();
            this._pan_pick_list = new System.Windows.Forms.Panel();
            this._pan_paste = new System.Windows.Forms.Panel();
            this._txt_list_paste = new KryptonTextBox();
            this._btn_cancel_paste = new KryptonButton();
            this._btn_apply_paste = new KryptonButton();
            this._btn_paste = new KryptonButton();
            this.kryptonLabel18 = new KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this._btn_paste_list = new KryptonButton();
            this._btn_apply_adv = new KryptonButton();
            this._lvw_list = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this._mnu_manage_list_adv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_paste_list = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_remove_list_adv = new System.Windows.Forms.ToolStripMenuItem();
            this._txt_list_name = new KryptonTextBox();
            this._bsa_paste = new ButtonSpecAny();
            this._btn_add_list = new KryptonButton();
            this.kryptonLabel13 = new KryptonLabel();
            this._btn_remove_list = new KryptonButton();
            this._txt_list_description = new KryptonTextBox();
            this.kryptonLabel12 = new KryptonLabel();
            this._pan_normal_value = new System.Windows.Forms.Panel();
            this._pan_query = new System.Windows.Forms.Panel();
            this._pan_qyer = new System.Windows.Forms.Panel();
            this._txt_query = new KryptonTextBox();
            this._bsa_apply_sql = new ButtonSpecAny();
            this._tls_queries = new System.Windows.Forms.ToolStrip();
            this._lvw_query_fields = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.kryptonLabel14 = new KryptonLabel();
            this._pan_fixed_value = new System.Windows.Forms.Panel();
            this._txt_default_value_adv = new KryptonTextBox();
            this._bsa_apply = new ButtonSpecAny();
            this.kryptonLabel15 = new KryptonLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._rad_length_greater_less = new KryptonRadioButton();
            this.kryptonLabel21 = new KryptonLabel();
            this._num_equal_to = new KryptonNumericUpDown();
            this._pan_greater_less = new System.Windows.Forms.Panel();
            this.kryptonLabel20 = new KryptonLabel();
            this.kryptonLabel7 = new KryptonLabel();
            this._num_less_than = new KryptonNumericUpDown();
            this._num_greater_than = new KryptonNumericUpDown();
            this._rad_length_equal = new KryptonRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this._grp_field_type = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this._chk_IsMemoryField = new KryptonCheckBox();
            this._chk_other = new KryptonRadioButton();
            this._chk_updatable_list = new KryptonRadioButton();
            this._chk_loop = new KryptonRadioButton();
            this._chk_fixed_list = new KryptonRadioButton();
            this._chk_sql_query = new KryptonRadioButton();
            this._chk_normal_value = new KryptonRadioButton();
            this._chk_fixed_value = new KryptonRadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this._lbl_cabinet_name_adv = new KryptonLabel();
            this.kryptonLabel10 = new KryptonLabel();
            this._lvw_cabinet_fields_adv = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this._cmb_cabinet = new KryptonComboBox();
            this.kryptonLabel11 = new KryptonLabel();
            this._lbl_cabinet_description_1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._lbl_cabinet_name_1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.etchedLine4 = new DMS.Components.EtchedLine();
            this._pag_4 = new System.Windows.Forms.TabPage();
            this._pag_1 = new System.Windows.Forms.TabPage();
            this.viewSwitch1 = new global::DMS.Components.ViewSwitch();
            this._lvw_cabinet_list = new System.Windows.Forms.ListView();
            this._col_cabinet_name = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_description = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_inuse = new System.Windows.Forms.ColumnHeader();
            this._col_cabinet_state = new System.Windows.Forms.ColumnHeader();
            this._ctm_mangage_cabinet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._mnu_edit_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_edit_cabinet_field_values = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_edit_cabinet_field_types = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_delete_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._mnu_hide_from_view = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_completely_remover = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._mnu_lock_cabinet = new System.Windows.Forms.ToolStripMenuItem();
            this._iml_cabinet_32 = new System.Windows.Forms.ImageList(this.components);
            this._lbl_no_cabinets = new global::System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._tsb_NewCabinet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this._pan_New_Cabinet = new System.Windows.Forms.Panel();
            this._chk_edit_cabinet_name = new DMS.Components.Toolkit.KryptonCheckBox();
            this._txt_description = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new DMS.Components.Toolkit.KryptonLabel();
            this._txt_cabinet = new DMS.Components.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new DMS.Components.Toolkit.KryptonLabel();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this._rad_private = new DMS.Components.Toolkit.KryptonRadioButton();
            this._rad_public = new DMS.Components.Toolkit.KryptonRadioButton();
            this._lbl_cabinet_count = new global::System.Windows.Forms.Label();
            this._iml_cabinet_16 = new System.Windows.Forms.ImageList(this.components);
            this._erp_error = new global::System.Windows.Forms.ErrorProvider(this.components);
            this._tlt_tooltip = new global::System.Windows.Forms.ToolTip(this.components);
            this._sts_status = new System.Windows.Forms.StatusStrip();
            this._tsl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this._tsl_cabinet_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.kryptonPanel1 = new global::DMS.Components.Toolkit.KryptonPanel();
            this.etchedLine2 = new DMS.Components.EtchedLine();
            this.panel2 = new global::System.Windows.Forms.Panel();
            this._hdp_header = new DMS.Components.HeaderPanel(this.components);
            this._tab_main.SuspendLayout();
            this._pag_2.SuspendLayout();
            this.panel6.SuspendLayout();
            this._pan_advanced.SuspendLayout();
            this.panel8.SuspendLayout();
            this._ctm_fields.SuspendLayout();
            this._pan_move_up_down.SuspendLayout();
            this._pan_maximum_value.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_data_type)).BeginInit();
            this._pan_simple.SuspendLayout();
            this._pan_field_intelligence.SuspendLayout();
            this._pan_intelligent_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_intelligent_data_type)).BeginInit();
            this.panel5.SuspendLayout();
            this._pan_option.SuspendLayout();
            this._pag_3.SuspendLayout();
            this.panel7.SuspendLayout();
            this._pan_base_base.SuspendLayout();
            this._pan_pick_list.SuspendLayout();
            this._pan_paste.SuspendLayout();
            this.panel1.SuspendLayout();
            this._mnu_manage_list_adv.SuspendLayout();
            this._pan_query.SuspendLayout();
            this._pan_qyer.SuspendLayout();
            this._pan_fixed_value.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this._pan_greater_less.SuspendLayout();
            this.panel3.SuspendLayout();
            this._grp_field_type.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_cabinet)).BeginInit();
            this._pag_1.SuspendLayout();
            this._ctm_mangage_cabinet.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this._pan_New_Cabinet.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).BeginInit();
            this._sts_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _btn_finish
            // 
            this._btn_finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_finish.Enabled = false;
            this._btn_finish.Location = new System.Drawing.Point(221, 14);
            this._btn_finish.Margin = new System.Windows.Forms.Padding(2);
            this._btn_finish.Name = "_btn_finish";
            this._btn_finish.Size = new System.Drawing.Size(106, 29);
            this._btn_finish.TabIndex = 15;
            this._btn_finish.Values.Text = "Finish";
            this._btn_finish.Visible = false;
            this._btn_finish.Click += new System.EventHandler(this._btn_finish_Click);
            // 
            // _btn_cancel
            // 
            this._btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_cancel.Location = new System.Drawing.Point(580, 14);
            this._btn_cancel.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel.Name = "_btn_cancel";
            this._btn_cancel.Size = new System.Drawing.Size(92, 29);
            this._btn_cancel.TabIndex = 14;
            this._btn_cancel.Values.Text = "Close";
            this._btn_cancel.Click += new System.EventHandler(this._btn_cancel_Click);
            // 
            // _btn_next
            // 
            this._btn_next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_next.Enabled = false;
            this._btn_next.Location = new System.Drawing.Point(460, 14);
            this._btn_next.Margin = new System.Windows.Forms.Padding(2);
            this._btn_next.Name = "_btn_next";
            this._btn_next.Size = new System.Drawing.Size(103, 29);
            this._btn_next.TabIndex = 13;
            this._btn_next.Values.Text = "Next";
            this._btn_next.Click += new System.EventHandler(this._btn_next_Click);
            // 
            // _btn_back
            // 
            this._btn_back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_back.Enabled = false;
            this._btn_back.Location = new System.Drawing.Point(345, 14);
            this._btn_back.Margin = new System.Windows.Forms.Padding(2);
            this._btn_back.Name = "_btn_back";
            this._btn_back.Size = new System.Drawing.Size(102, 29);
            this._btn_back.TabIndex = 12;
            this._btn_back.Values.Text = "Back";
            this._btn_back.Click += new System.EventHandler(this._btn_back_Click);
            // 
            // _tab_main
            // 
            this._tab_main.Controls.Add(this._pag_2);
            this._tab_main.Controls.Add(this._pag_3);
            this._tab_main.Controls.Add(this._pag_4);
            this._tab_main.Controls.Add(this._pag_1);
            this._tab_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tab_main.Location = new System.Drawing.Point(0, 0);
            this._tab_main.Margin = new System.Windows.Forms.Padding(2);
            this._tab_main.Name = "_tab_main";
            this._tab_main.SelectedIndex = 0;
            this._tab_main.Size = new System.Drawing.Size(681, 428);
            this._tab_main.TabIndex = 16;
            this._tab_main.SelectedIndexChanged += new System.EventHandler(this._tab_main_SelectedIndexChanged);
            // 
            // _pag_2
            // 
            this._pag_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pag_2.Controls.Add(this.panel6);
            this._pag_2.Controls.Add(this.panel5);
            this._pag_2.Location = new System.Drawing.Point(4, 22);
            this._pag_2.Margin = new System.Windows.Forms.Padding(2);
            this._pag_2.Name = "_pag_2";
            this._pag_2.Padding = new System.Windows.Forms.Padding(2);
            this._pag_2.Size = new System.Drawing.Size(673, 380);
            this._pag_2.TabIndex = 1;
            this._pag_2.Text = "_pag_2";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this._pan_simple);
            this.panel6.Controls.Add(this._pan_advanced);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 68);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(669, 310);
            this.panel6.TabIndex = 95;
            // 
            // _pan_advanced
            // 
            this._pan_advanced.Controls.Add(this.panel8);
            this._pan_advanced.Controls.Add(this._pan_maximum_value);
            this._pan_advanced.Controls.Add(this.groupBox3);
            this._pan_advanced.Controls.Add(this._cmb_data_type);
            this._pan_advanced.Controls.Add(this._btn_remove_field);
            this._pan_advanced.Controls.Add(this._btn_add_field);
            this._pan_advanced.Controls.Add(this.kryptonLabel6);
            this._pan_advanced.Controls.Add(this._txt_field_name);
            this._pan_advanced.Controls.Add(this.kryptonLabel5);
            this._pan_advanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_advanced.Location = new System.Drawing.Point(0, 0);
            this._pan_advanced.Name = "_pan_advanced";
            this._pan_advanced.Size = new System.Drawing.Size(669, 310);
            this._pan_advanced.TabIndex = 92;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this._lvw_cabinet_fields);
            this.panel8.Controls.Add(this._pan_move_up_down);
            this.panel8.Location = new System.Drawing.Point(4, 124);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(656, 187);
            this.panel8.TabIndex = 94;
            // 
            // _lvw_cabinet_fields
            // 
            this._lvw_cabinet_fields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._lvw_cabinet_fields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_cabinet_fields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._col_fieldname,
            this._col_datatype,
            this._col_description,
            this._col_autoincrement,
            this._col_required,
            this._col_maximumvalue});
            this._lvw_cabinet_fields.ContextMenuStrip = this._ctm_fields;
            this._lvw_cabinet_fields.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lvw_cabinet_fields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lvw_cabinet_fields.FullRowSelect = true;
            this._lvw_cabinet_fields.Location = new System.Drawing.Point(0, 0);
            this._lvw_cabinet_fields.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_cabinet_fields.Name = "_lvw_cabinet_fields";
            this._lvw_cabinet_fields.Size = new System.Drawing.Size(621, 187);
            this._lvw_cabinet_fields.TabIndex = 70;
            this._lvw_cabinet_fields.UseCompatibleStateImageBehavior = false;
            this._lvw_cabinet_fields.View = System.Windows.Forms.View.Details;
            this._lvw_cabinet_fields.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this._lvw_cabinet_fields_AfterLabelEdit);
            this._lvw_cabinet_fields.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_cabinet_fields_ItemSelectionChanged_1);
            this._lvw_cabinet_fields.DoubleClick += new System.EventHandler(this._mnu_edit_field_Click);
            // 
            // _col_fieldname
            // 
            this._col_fieldname.Text = "Field Name";
            this._col_fieldname.Width = 180;
            // 
            // _col_datatype
            // 
            this._col_datatype.Text = "Field Type";
            this._col_datatype.Width = 136;
            // 
            // _col_description
            // 
            this._col_description.Text = "Description";
            this._col_description.Width = 0;
            // 
            // _col_autoincrement
            // 
            this._col_autoincrement.Text = "Auto";
            this._col_autoincrement.Width = 57;
            // 
            // _col_required
            // 
            this._col_required.Text = "Req";
            this._col_required.Width = 56;
            // 
            // _col_maximumvalue
            // 
            this._col_maximumvalue.Text = "Max";
            this._col_maximumvalue.Width = 105;
            // 
            // _ctm_fields
            // 
            this._ctm_fields.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_fields.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_edit_field,
            this.toolStripSeparator3,
            this._mnu_remove_field,
            this.toolStripSeparator1,
            this._mnu_remove_all_fields});
            this._ctm_fields.Name = "contextMenuStrip1";
            this._ctm_fields.Size = new System.Drawing.Size(187, 82);
            // 
            // _mnu_edit_field
            // 
            this._mnu_edit_field.Name = "_mnu_edit_field";
            this._mnu_edit_field.Size = new System.Drawing.Size(186, 22);
            this._mnu_edit_field.Text = "Edit Seleted Field";
            this._mnu_edit_field.Click += new System.EventHandler(this._mnu_edit_field_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(183, 6);
            // 
            // _mnu_remove_field
            // 
            this._mnu_remove_field.Name = "_mnu_remove_field";
            this._mnu_remove_field.Size = new System.Drawing.Size(186, 22);
            this._mnu_remove_field.Text = "Remove Seleted Field";
            this._mnu_remove_field.Click += new System.EventHandler(this._mnu_remove_seleted_item_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(183, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // _mnu_remove_all_fields
            // 
            this._mnu_remove_all_fields.Name = "_mnu_remove_all_fields";
            this._mnu_remove_all_fields.Size = new System.Drawing.Size(186, 22);
            this._mnu_remove_all_fields.Text = "Remove All Fields";
            this._mnu_remove_all_fields.Visible = false;
            this._mnu_remove_all_fields.Click += new System.EventHandler(this._mnu_remove_all_items_Click);
            // 
            // _pan_move_up_down
            // 
            this._pan_move_up_down.Controls.Add(this._btn_down);
            this._pan_move_up_down.Controls.Add(this._btn_up);
            this._pan_move_up_down.Dock = System.Windows.Forms.DockStyle.Right;
            this._pan_move_up_down.Location = new System.Drawing.Point(621, 0);
            this._pan_move_up_down.Name = "_pan_move_up_down";
            this._pan_move_up_down.Size = new System.Drawing.Size(35, 187);
            this._pan_move_up_down.TabIndex = 71;
            // 
            // _btn_down
            // 
            this._btn_down.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._btn_down.Location = new System.Drawing.Point(3, 104);
            this._btn_down.Name = "_btn_down";
            this._btn_down.Size = new System.Drawing.Size(29, 77);
            this._btn_down.TabIndex = 1;
            this._btn_down.Text = "6";
            this._btn_down.UseVisualStyleBackColor = true;
            this._btn_down.Click += new System.EventHandler(this._btn_up_Click);
            // 
            // _btn_up
            // 
            this._btn_up.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._btn_up.Location = new System.Drawing.Point(3, 26);
            this._btn_up.Name = "_btn_up";
            this._btn_up.Size = new System.Drawing.Size(29, 72);
            this._btn_up.TabIndex = 0;
            this._btn_up.Text = "5";
            this._btn_up.UseVisualStyleBackColor = true;
            this._btn_up.Click += new System.EventHandler(this._btn_up_Click);
            // 
            // _pan_maximum_value
            // 
            this._pan_maximum_value.Controls.Add(this._txt_maximum_size);
            this._pan_maximum_value.Controls.Add(this.kryptonLabel9);
            this._pan_maximum_value.Location = new System.Drawing.Point(11, 55);
            this._pan_maximum_value.Name = "_pan_maximum_value";
            this._pan_maximum_value.Size = new System.Drawing.Size(475, 37);
            this._pan_maximum_value.TabIndex = 93;
            this._pan_maximum_value.Visible = false;
            // 
            // _txt_maximum_size
            // 
            this._txt_maximum_size.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_maximum_size.Location = new System.Drawing.Point(111, 5);
            this._txt_maximum_size.Margin = new System.Windows.Forms.Padding(2);
            this._txt_maximum_size.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this._txt_maximum_size.Name = "_txt_maximum_size";
            this._txt_maximum_size.Size = new System.Drawing.Size(255, 22);
            this._txt_maximum_size.TabIndex = 90;
            this._txt_maximum_size.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(8, 7);
            this.kryptonLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(90, 20);
            this.kryptonLabel9.TabIndex = 80;
            this.kryptonLabel9.Values.Text = "Maximum Size";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._chk_isrequired);
            this.groupBox3.Controls.Add(this._chk_auto_increment);
            this.groupBox3.Controls.Add(this._txt_field_description);
            this.groupBox3.Controls.Add(this.kryptonLabel4);
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.groupBox3.Location = new System.Drawing.Point(514, -3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(139, 55);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            // 
            // _chk_isrequired
            // 
            this._chk_isrequired.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chk_isrequired.Location = new System.Drawing.Point(7, 8);
            this._chk_isrequired.Margin = new System.Windows.Forms.Padding(2);
            this._chk_isrequired.Name = "_chk_isrequired";
            this._chk_isrequired.Size = new System.Drawing.Size(85, 20);
            this._chk_isrequired.TabIndex = 83;
            this._chk_isrequired.Values.Text = "Is Required";
            // 
            // _chk_auto_increment
            // 
            this._chk_auto_increment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chk_auto_increment.Location = new System.Drawing.Point(7, 34);
            this._chk_auto_increment.Margin = new System.Windows.Forms.Padding(2);
            this._chk_auto_increment.Name = "_chk_auto_increment";
            this._chk_auto_increment.Size = new System.Drawing.Size(120, 20);
            this._chk_auto_increment.TabIndex = 84;
            this._chk_auto_increment.Values.Text = "Is Auto Increment";
            this._chk_auto_increment.Visible = false;
            // 
            // _txt_field_description
            // 
            this._txt_field_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_field_description.Location = new System.Drawing.Point(82, 105);
            this._txt_field_description.Margin = new System.Windows.Forms.Padding(2);
            this._txt_field_description.Multiline = true;
            this._txt_field_description.Name = "_txt_field_description";
            this._txt_field_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_field_description.Size = new System.Drawing.Size(86, 23);
            this._txt_field_description.TabIndex = 73;
            this._txt_field_description.Visible = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(5, 108);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 74;
            this.kryptonLabel4.Values.Text = "Description";
            this.kryptonLabel4.Visible = false;
            // 
            // _cmb_data_type
            // 
            this._cmb_data_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_data_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_data_type.DropDownWidth = 207;
            this._cmb_data_type.Location = new System.Drawing.Point(121, 31);
            this._cmb_data_type.Margin = new System.Windows.Forms.Padding(2);
            this._cmb_data_type.Name = "_cmb_data_type";
            this._cmb_data_type.Size = new System.Drawing.Size(365, 21);
            this._cmb_data_type.TabIndex = 91;
            this._cmb_data_type.SelectedIndexChanged += new System.EventHandler(this._cmb_data_type_SelectedIndexChanged);
            // 
            // _btn_remove_field
            // 
            this._btn_remove_field.Location = new System.Drawing.Point(251, 92);
            this._btn_remove_field.Margin = new System.Windows.Forms.Padding(2);
            this._btn_remove_field.Name = "_btn_remove_field";
            this._btn_remove_field.Size = new System.Drawing.Size(126, 29);
            this._btn_remove_field.TabIndex = 78;
            this._btn_remove_field.Values.Text = "Remove";
            this._btn_remove_field.Click += new System.EventHandler(this._btn_remove_list_Click);
            // 
            // _btn_add_field
            // 
            this._btn_add_field.Enabled = false;
            this._btn_add_field.Location = new System.Drawing.Point(122, 92);
            this._btn_add_field.Margin = new System.Windows.Forms.Padding(2);
            this._btn_add_field.Name = "_btn_add_field";
            this._btn_add_field.Size = new System.Drawing.Size(115, 29);
            this._btn_add_field.TabIndex = 77;
            this._btn_add_field.Values.Text = "Add";
            this._btn_add_field.Click += new System.EventHandler(this._btn_add_field_Click);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(19, 32);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel6.TabIndex = 75;
            this.kryptonLabel6.Values.Text = "Field Type";
            // 
            // _txt_field_name
            // 
            this._txt_field_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_field_name.Location = new System.Drawing.Point(121, 5);
            this._txt_field_name.Margin = new System.Windows.Forms.Padding(2);
            this._txt_field_name.Name = "_txt_field_name";
            this._txt_field_name.Size = new System.Drawing.Size(365, 20);
            this._txt_field_name.TabIndex = 71;
            this._txt_field_name.TextChanged += new System.EventHandler(this._txt_field_name_TextChanged);
            this._txt_field_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txt_field_name_KeyDown);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(19, 5);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel5.TabIndex = 72;
            this.kryptonLabel5.Values.Text = "Field Name";
            // 
            // _pan_simple
            // 
            this._pan_simple.Controls.Add(this._lbl_error);
            this._pan_simple.Controls.Add(this._pan_field_intelligence);
            this._pan_simple.Controls.Add(this._pan_intelligent_list);
            this._pan_simple.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_simple.Location = new System.Drawing.Point(0, 0);
            this._pan_simple.Name = "_pan_simple";
            this._pan_simple.Size = new System.Drawing.Size(669, 310);
            this._pan_simple.TabIndex = 93;
            // 
            // _lbl_error
            // 
            this._lbl_error.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_error.ForeColor = System.Drawing.Color.Red;
            this._lbl_error.Location = new System.Drawing.Point(2, 286);
            this._lbl_error.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_error.Name = "_lbl_error";
            this._lbl_error.Size = new System.Drawing.Size(658, 25);
            this._lbl_error.TabIndex = 73;
            // 
            // _pan_field_intelligence
            // 
            this._pan_field_intelligence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_field_intelligence.Controls.Add(this._lnk_update_intelligent_list);
            this._pan_field_intelligence.Controls.Add(this._txt_fields_simple);
            this._pan_field_intelligence.Controls.Add(this._chk_enable_field_intelligence);
            this._pan_field_intelligence.Controls.Add(this._btn_clear_field_simple);
            this._pan_field_intelligence.Controls.Add(this._btn_paste_field_simple);
            this._pan_field_intelligence.Controls.Add(this._lbl_field_count);
            this._pan_field_intelligence.Controls.Add(this.kryptonLabel16);
            this._pan_field_intelligence.Controls.Add(this.kryptonListBox1);
            this._pan_field_intelligence.Location = new System.Drawing.Point(8, 4);
            this._pan_field_intelligence.Name = "_pan_field_intelligence";
            this._pan_field_intelligence.Size = new System.Drawing.Size(643, 279);
            this._pan_field_intelligence.TabIndex = 86;
            // 
            // _lnk_update_intelligent_list
            // 
            this._lnk_update_intelligent_list.LinkBehavior = DMS.Components.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this._lnk_update_intelligent_list.Location = new System.Drawing.Point(490, 213);
            this._lnk_update_intelligent_list.Name = "_lnk_update_intelligent_list";
            this._lnk_update_intelligent_list.Size = new System.Drawing.Size(126, 20);
            this._lnk_update_intelligent_list.TabIndex = 86;
            this._lnk_update_intelligent_list.Values.Text = "[ Update Helper List ]";
            this._lnk_update_intelligent_list.Visible = false;
            this._lnk_update_intelligent_list.LinkClicked += new System.EventHandler(this._lnk_update_intelligent_list_LinkClicked);
            // 
            // _txt_fields_simple
            // 
            this._txt_fields_simple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_fields_simple.Location = new System.Drawing.Point(6, 25);
            this._txt_fields_simple.Margin = new System.Windows.Forms.Padding(2);
            this._txt_fields_simple.Multiline = true;
            this._txt_fields_simple.Name = "_txt_fields_simple";
            this._txt_fields_simple.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_fields_simple.Size = new System.Drawing.Size(615, 183);
            this._txt_fields_simple.TabIndex = 69;
            this._txt_fields_simple.TextChanged += new System.EventHandler(this._txt_fields_simple_TextChanged);
            // 
            // _chk_enable_field_intelligence
            // 
            this._chk_enable_field_intelligence.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._chk_enable_field_intelligence.Checked = true;
            this._chk_enable_field_intelligence.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chk_enable_field_intelligence.Enabled = false;
            this._chk_enable_field_intelligence.Location = new System.Drawing.Point(7, 213);
            this._chk_enable_field_intelligence.Margin = new System.Windows.Forms.Padding(2);
            this._chk_enable_field_intelligence.Name = "_chk_enable_field_intelligence";
            this._chk_enable_field_intelligence.Size = new System.Drawing.Size(142, 20);
            this._chk_enable_field_intelligence.TabIndex = 84;
            this._tlt_tooltip.SetToolTip(this._chk_enable_field_intelligence, "Allow DMS to automatically assign data type to fields based on names specified");
            this._chk_enable_field_intelligence.Values.Text = "Use Data Type Helper";
            this._chk_enable_field_intelligence.CheckedChanged += new System.EventHandler(this._chk_enable_field_intelligence_CheckedChanged);
            // 
            // _btn_clear_field_simple
            // 
            this._btn_clear_field_simple.Location = new System.Drawing.Point(490, 238);
            this._btn_clear_field_simple.Margin = new System.Windows.Forms.Padding(2);
            this._btn_clear_field_simple.Name = "_btn_clear_field_simple";
            this._btn_clear_field_simple.Size = new System.Drawing.Size(122, 29);
            this._btn_clear_field_simple.TabIndex = 76;
            this._btn_clear_field_simple.Values.Text = "Clear All";
            this._btn_clear_field_simple.Click += new System.EventHandler(this._btn_clear_field_simple_Click);
            // 
            // _btn_paste_field_simple
            // 
            this._btn_paste_field_simple.Location = new System.Drawing.Point(7, 238);
            this._btn_paste_field_simple.Margin = new System.Windows.Forms.Padding(2);
            this._btn_paste_field_simple.Name = "_btn_paste_field_simple";
            this._btn_paste_field_simple.Size = new System.Drawing.Size(124, 29);
            this._btn_paste_field_simple.TabIndex = 75;
            this._btn_paste_field_simple.Values.Text = "Paste Copied Fields";
            this._btn_paste_field_simple.Visible = false;
            this._btn_paste_field_simple.Click += new System.EventHandler(this._btn_paste_field_simple_Click);
            // 
            // _lbl_field_count
            // 
            this._lbl_field_count.Location = new System.Drawing.Point(530, 6);
            this._lbl_field_count.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_field_count.Name = "_lbl_field_count";
            this._lbl_field_count.Size = new System.Drawing.Size(91, 20);
            this._lbl_field_count.TabIndex = 71;
            this._lbl_field_count.Values.Text = "0 Fields Added";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(0, 6);
            this.kryptonLabel16.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(142, 20);
            this.kryptonLabel16.TabIndex = 70;
            this._tlt_tooltip.SetToolTip(this.kryptonLabel16, "Type your field names here.");
            this.kryptonLabel16.Values.Text = "Key in your Field Names";
            // 
            // kryptonListBox1
            // 
            this.kryptonListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonListBox1.Location = new System.Drawing.Point(549, 26);
            this.kryptonListBox1.Name = "kryptonListBox1";
            this.kryptonListBox1.Size = new System.Drawing.Size(10, 10);
            this.kryptonListBox1.TabIndex = 85;
            // 
            // _pan_intelligent_list
            // 
            this._pan_intelligent_list.Controls.Add(this.label5);
            this._pan_intelligent_list.Controls.Add(this._btn_intelligent_save);
            this._pan_intelligent_list.Controls.Add(this._lvw_intelligent_list);
            this._pan_intelligent_list.Controls.Add(this._btn_intelligent_remove);
            this._pan_intelligent_list.Controls.Add(this._btn_intelligent_add);
            this._pan_intelligent_list.Controls.Add(this._txt_contains);
            this._pan_intelligent_list.Controls.Add(this._cmb_intelligent_data_type);
            this._pan_intelligent_list.Controls.Add(this.kryptonLabel19);
            this._pan_intelligent_list.Controls.Add(this.kryptonLabel17);
            this._pan_intelligent_list.Controls.Add(this.kryptonLabel8);
            this._pan_intelligent_list.Location = new System.Drawing.Point(9, 4);
            this._pan_intelligent_list.Name = "_pan_intelligent_list";
            this._pan_intelligent_list.Size = new System.Drawing.Size(642, 279);
            this._pan_intelligent_list.TabIndex = 96;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Brown;
            this.label5.Location = new System.Drawing.Point(6, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(346, 15);
            this.label5.TabIndex = 97;
            this.label5.Text = "NOTE: Comma Seperated List Associated With One Data Type";
            // 
            // _btn_intelligent_save
            // 
            this._btn_intelligent_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btn_intelligent_save.Location = new System.Drawing.Point(512, 97);
            this._btn_intelligent_save.Margin = new System.Windows.Forms.Padding(2);
            this._btn_intelligent_save.Name = "_btn_intelligent_save";
            this._btn_intelligent_save.Size = new System.Drawing.Size(103, 29);
            this._btn_intelligent_save.TabIndex = 96;
            this._btn_intelligent_save.Values.Text = "Save";
            this._btn_intelligent_save.Click += new System.EventHandler(this._btn_intelligent_save_Click);
            // 
            // _lvw_intelligent_list
            // 
            this._lvw_intelligent_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_intelligent_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this._lvw_intelligent_list.FullRowSelect = true;
            this._lvw_intelligent_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lvw_intelligent_list.Location = new System.Drawing.Point(70, 132);
            this._lvw_intelligent_list.Name = "_lvw_intelligent_list";
            this._lvw_intelligent_list.Size = new System.Drawing.Size(545, 133);
            this._lvw_intelligent_list.TabIndex = 95;
            this._lvw_intelligent_list.UseCompatibleStateImageBehavior = false;
            this._lvw_intelligent_list.View = System.Windows.Forms.View.Details;
            this._lvw_intelligent_list.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_intelligent_list_ItemSelectionChanged);
            this._lvw_intelligent_list.DoubleClick += new System.EventHandler(this._lvw_intelligent_list_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 94;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 78;
            // 
            // _btn_intelligent_remove
            // 
            this._btn_intelligent_remove.Location = new System.Drawing.Point(164, 97);
            this._btn_intelligent_remove.Margin = new System.Windows.Forms.Padding(2);
            this._btn_intelligent_remove.Name = "_btn_intelligent_remove";
            this._btn_intelligent_remove.Size = new System.Drawing.Size(87, 29);
            this._btn_intelligent_remove.TabIndex = 93;
            this._btn_intelligent_remove.Values.Text = "Remove";
            this._btn_intelligent_remove.Click += new System.EventHandler(this._btn_intelligent_remove_Click);
            // 
            // _btn_intelligent_add
            // 
            this._btn_intelligent_add.Location = new System.Drawing.Point(70, 97);
            this._btn_intelligent_add.Margin = new System.Windows.Forms.Padding(2);
            this._btn_intelligent_add.Name = "_btn_intelligent_add";
            this._btn_intelligent_add.Size = new System.Drawing.Size(90, 29);
            this._btn_intelligent_add.TabIndex = 92;
            this._btn_intelligent_add.Values.Text = "Add";
            this._btn_intelligent_add.Click += new System.EventHandler(this._btn_intelligent_add_Click);
            // 
            // _txt_contains
            // 
            this._txt_contains.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_contains.Location = new System.Drawing.Point(71, 44);
            this._txt_contains.Name = "_txt_contains";
            this._txt_contains.Size = new System.Drawing.Size(544, 20);
            this._txt_contains.TabIndex = 89;
            // 
            // _cmb_intelligent_data_type
            // 
            this._cmb_intelligent_data_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_intelligent_data_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_intelligent_data_type.DropDownWidth = 130;
            this._cmb_intelligent_data_type.Location = new System.Drawing.Point(71, 70);
            this._cmb_intelligent_data_type.Name = "_cmb_intelligent_data_type";
            this._cmb_intelligent_data_type.Size = new System.Drawing.Size(544, 21);
            this._cmb_intelligent_data_type.TabIndex = 88;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.Location = new System.Drawing.Point(6, 132);
            this.kryptonLabel19.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(43, 36);
            this.kryptonLabel19.TabIndex = 94;
            this.kryptonLabel19.Values.Text = "Check \r\nList";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.Location = new System.Drawing.Point(0, 68);
            this.kryptonLabel17.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel17.TabIndex = 91;
            this.kryptonLabel17.Values.Text = "Data Type";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(-1, 44);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(29, 20);
            this.kryptonLabel8.TabIndex = 90;
            this.kryptonLabel8.Values.Text = "List";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this._pan_option);
            this.panel5.Controls.Add(this._lbl_cabinet_description);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this._lbl_cabinet_name);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(669, 66);
            this.panel5.TabIndex = 94;
            // 
            // _pan_option
            // 
            this._pan_option.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_option.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pan_option.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._pan_option.Controls.Add(this.label2);
            this._pan_option.Controls.Add(this._rad_advanced);
            this._pan_option.Controls.Add(this._rad_simple);
            this._pan_option.ForeColor = System.Drawing.Color.Navy;
            this._pan_option.Location = new System.Drawing.Point(-2, 38);
            this._pan_option.Name = "_pan_option";
            this._pan_option.Size = new System.Drawing.Size(673, 26);
            this._pan_option.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Mode";
            // 
            // _rad_advanced
            // 
            this._rad_advanced.Location = new System.Drawing.Point(203, 3);
            this._rad_advanced.Name = "_rad_advanced";
            this._rad_advanced.Size = new System.Drawing.Size(76, 20);
            this._rad_advanced.TabIndex = 85;
            this._rad_advanced.Values.Text = "Advanced";
            this._rad_advanced.CheckedChanged += new System.EventHandler(this._rad_advanced_CheckedChanged);
            // 
            // _rad_simple
            // 
            this._rad_simple.Checked = true;
            this._rad_simple.Location = new System.Drawing.Point(112, 3);
            this._rad_simple.Name = "_rad_simple";
            this._rad_simple.Size = new System.Drawing.Size(59, 20);
            this._rad_simple.TabIndex = 84;
            this._rad_simple.Values.Text = "Simple";
            this._rad_simple.CheckedChanged += new System.EventHandler(this._rad_simple_CheckedChanged);
            // 
            // _lbl_cabinet_description
            // 
            this._lbl_cabinet_description.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_description.Location = new System.Drawing.Point(109, 20);
            this._lbl_cabinet_description.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_cabinet_description.Name = "_lbl_cabinet_description";
            this._lbl_cabinet_description.Size = new System.Drawing.Size(434, 17);
            this._lbl_cabinet_description.TabIndex = 83;
            this._lbl_cabinet_description.Text = "DESCRIPTION";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(5, 20);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 82;
            this.label4.Text = "DESCRIPTION     :";
            // 
            // _lbl_cabinet_name
            // 
            this._lbl_cabinet_name.AutoSize = true;
            this._lbl_cabinet_name.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_name.Location = new System.Drawing.Point(108, 2);
            this._lbl_cabinet_name.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_cabinet_name.Name = "_lbl_cabinet_name";
            this._lbl_cabinet_name.Size = new System.Drawing.Size(114, 13);
            this._lbl_cabinet_name.TabIndex = 81;
            this._lbl_cabinet_name.Text = "CABINET NAME HERE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 80;
            this.label1.Text = "CABINET NAME  :";
            // 
            // _pag_3
            // 
            this._pag_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pag_3.Controls.Add(this.panel7);
            this._pag_3.Controls.Add(this._lbl_cabinet_description_1);
            this._pag_3.Controls.Add(this.label3);
            this._pag_3.Controls.Add(this._lbl_cabinet_name_1);
            this._pag_3.Controls.Add(this.label6);
            this._pag_3.Controls.Add(this.etchedLine4);
            this._pag_3.Location = new System.Drawing.Point(4, 22);
            this._pag_3.Margin = new System.Windows.Forms.Padding(2);
            this._pag_3.Name = "_pag_3";
            this._pag_3.Padding = new System.Windows.Forms.Padding(2);
            this._pag_3.Size = new System.Drawing.Size(673, 380);
            this._pag_3.TabIndex = 2;
            this._pag_3.Text = "tabPage3";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this._pan_base_base);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(669, 376);
            this.panel7.TabIndex = 89;
            // 
            // _pan_base_base
            // 
            this._pan_base_base.Controls.Add(this._pan_pick_list);
            this._pan_base_base.Controls.Add(this._pan_normal_value);
            this._pan_base_base.Controls.Add(this._pan_query);
            this._pan_base_base.Controls.Add(this._pan_fixed_value);
            this._pan_base_base.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_base_base.Location = new System.Drawing.Point(0, 192);
            this._pan_base_base.Name = "_pan_base_base";
            this._pan_base_base.Size = new System.Drawing.Size(669, 184);
            this._pan_base_base.TabIndex = 87;
            // 
            // _pan_pick_list
            // 
            this._pan_pick_list.Controls.Add(this._pan_paste);
            this._pan_pick_list.Controls.Add(this.panel1);
            this._pan_pick_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_pick_list.Location = new System.Drawing.Point(0, 0);
            this._pan_pick_list.Margin = new System.Windows.Forms.Padding(2);
            this._pan_pick_list.Name = "_pan_pick_list";
            this._pan_pick_list.Size = new System.Drawing.Size(669, 184);
            this._pan_pick_list.TabIndex = 84;
            // 
            // _pan_paste
            // 
            this._pan_paste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_paste.Controls.Add(this._txt_list_paste);
            this._pan_paste.Controls.Add(this._btn_cancel_paste);
            this._pan_paste.Controls.Add(this._btn_apply_paste);
            this._pan_paste.Controls.Add(this._btn_paste);
            this._pan_paste.Controls.Add(this.kryptonLabel18);
            this._pan_paste.Location = new System.Drawing.Point(0, -27);
            this._pan_paste.Margin = new System.Windows.Forms.Padding(2);
            this._pan_paste.Name = "_pan_paste";
            this._pan_paste.Size = new System.Drawing.Size(657, 207);
            this._pan_paste.TabIndex = 84;
            this._pan_paste.Visible = false;
            // 
            // _txt_list_paste
            // 
            this._txt_list_paste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_list_paste.Location = new System.Drawing.Point(12, 30);
            this._txt_list_paste.Margin = new System.Windows.Forms.Padding(2);
            this._txt_list_paste.Multiline = true;
            this._txt_list_paste.Name = "_txt_list_paste";
            this._txt_list_paste.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_list_paste.Size = new System.Drawing.Size(473, 138);
            this._txt_list_paste.TabIndex = 62;
            // 
            // _btn_cancel_paste
            // 
            this._btn_cancel_paste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_cancel_paste.Location = new System.Drawing.Point(95, 173);
            this._btn_cancel_paste.Margin = new System.Windows.Forms.Padding(2);
            this._btn_cancel_paste.Name = "_btn_cancel_paste";
            this._btn_cancel_paste.Size = new System.Drawing.Size(69, 29);
            this._btn_cancel_paste.TabIndex = 66;
            this._btn_cancel_paste.Values.Text = "Cancel";
            this._btn_cancel_paste.Click += new System.EventHandler(this._btn_cancel_paste_Click);
            // 
            // _btn_apply_paste
            // 
            this._btn_apply_paste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_apply_paste.Location = new System.Drawing.Point(175, 173);
            this._btn_apply_paste.Margin = new System.Windows.Forms.Padding(2);
            this._btn_apply_paste.Name = "_btn_apply_paste";
            this._btn_apply_paste.Size = new System.Drawing.Size(69, 29);
            this._btn_apply_paste.TabIndex = 65;
            this._btn_apply_paste.Values.Text = "Apply";
            this._btn_apply_paste.Click += new System.EventHandler(this._btn_apply_paste_Click);
            // 
            // _btn_paste
            // 
            this._btn_paste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btn_paste.Location = new System.Drawing.Point(14, 173);
            this._btn_paste.Margin = new System.Windows.Forms.Padding(2);
            this._btn_paste.Name = "_btn_paste";
            this._btn_paste.Size = new System.Drawing.Size(69, 29);
            this._btn_paste.TabIndex = 64;
            this._btn_paste.Values.Text = "Paste";
            this._btn_paste.Click += new System.EventHandler(this._btn_paste_Click);
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(12, 11);
            this.kryptonLabel18.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(29, 20);
            this.kryptonLabel18.TabIndex = 63;
            this.kryptonLabel18.Values.Text = "List";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this._btn_paste_list);
            this.panel1.Controls.Add(this._btn_apply_adv);
            this.panel1.Controls.Add(this._lvw_list);
            this.panel1.Controls.Add(this._txt_list_name);
            this.panel1.Controls.Add(this._btn_add_list);
            this.panel1.Controls.Add(this.kryptonLabel13);
            this.panel1.Controls.Add(this._btn_remove_list);
            this.panel1.Controls.Add(this._txt_list_description);
            this.panel1.Controls.Add(this.kryptonLabel12);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 180);
            this.panel1.TabIndex = 67;
            // 
            // _btn_paste_list
            // 
            this._btn_paste_list.Location = new System.Drawing.Point(149, 31);
            this._btn_paste_list.Margin = new System.Windows.Forms.Padding(2);
            this._btn_paste_list.Name = "_btn_paste_list";
            this._btn_paste_list.Size = new System.Drawing.Size(85, 29);
            this._btn_paste_list.TabIndex = 87;
            this._btn_paste_list.Values.Text = "Paste List";
            this._btn_paste_list.Click += new System.EventHandler(this._bsa_paste_Click);
            // 
            // _btn_apply_adv
            // 
            this._btn_apply_adv.Location = new System.Drawing.Point(307, 31);
            this._btn_apply_adv.Margin = new System.Windows.Forms.Padding(2);
            this._btn_apply_adv.Name = "_btn_apply_adv";
            this._btn_apply_adv.Size = new System.Drawing.Size(65, 29);
            this._btn_apply_adv.TabIndex = 83;
            this._btn_apply_adv.Values.Text = "Apply";
            this._btn_apply_adv.Visible = false;
            this._btn_apply_adv.Click += new System.EventHandler(this._btn_apply_adv_Click);
            // 
            // _lvw_list
            // 
            this._lvw_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._lvw_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader24});
            this._lvw_list.ContextMenuStrip = this._mnu_manage_list_adv;
            this._lvw_list.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lvw_list.FullRowSelect = true;
            this._lvw_list.Location = new System.Drawing.Point(80, 69);
            this._lvw_list.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_list.Name = "_lvw_list";
            this._lvw_list.Size = new System.Drawing.Size(425, 100);
            this._lvw_list.TabIndex = 81;
            this._lvw_list.UseCompatibleStateImageBehavior = false;
            this._lvw_list.View = System.Windows.Forms.View.Details;
            this._lvw_list.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_list_ItemSelectionChanged);
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Item";
            this.columnHeader10.Width = 290;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "";
            this.columnHeader24.Width = 0;
            // 
            // _mnu_manage_list_adv
            // 
            this._mnu_manage_list_adv.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._mnu_manage_list_adv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_paste_list,
            this.toolStripMenuItem2,
            this._mnu_remove_list_adv});
            this._mnu_manage_list_adv.Name = "contextMenuStrip1";
            this._mnu_manage_list_adv.Size = new System.Drawing.Size(124, 54);
            this._mnu_manage_list_adv.Opening += new System.ComponentModel.CancelEventHandler(this._mnu_manage_list_adv_Opening);
            // 
            // _mnu_paste_list
            // 
            this._mnu_paste_list.Name = "_mnu_paste_list";
            this._mnu_paste_list.Size = new System.Drawing.Size(123, 22);
            this._mnu_paste_list.Text = "Paste List";
            this._mnu_paste_list.Click += new System.EventHandler(this._mnu_paste_list_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(120, 6);
            // 
            // _mnu_remove_list_adv
            // 
            this._mnu_remove_list_adv.Name = "_mnu_remove_list_adv";
            this._mnu_remove_list_adv.Size = new System.Drawing.Size(123, 22);
            this._mnu_remove_list_adv.Text = "Remove";
            this._mnu_remove_list_adv.Click += new System.EventHandler(this._mnu_delete_list_adv_Click);
            // 
            // _txt_list_name
            // 
            this._txt_list_name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_list_name.ButtonSpecs.AddRange(new ButtonSpecAny[] {
            this._bsa_paste});
            this._txt_list_name.Location = new System.Drawing.Point(80, 3);
            this._txt_list_name.Margin = new System.Windows.Forms.Padding(2);
            this._txt_list_name.Name = "_txt_list_name";
            this._txt_list_name.Size = new System.Drawing.Size(417, 21);
            this._txt_list_name.TabIndex = 74;
            this._txt_list_name.TextChanged += new System.EventHandler(this._txt_list_name_TextChanged);
            this._txt_list_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txt_list_name_KeyDown);
            // 
            // _bsa_paste
            // 
            this._bsa_paste.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_paste.Type = DMS.Components.Toolkit.PaletteButtonSpecStyle.Next;
            this._bsa_paste.UniqueName = "5B1E593C881945755B1E593C88194575";
            this._bsa_paste.Click += new System.EventHandler(this._bsa_paste_Click);
            // 
            // _btn_add_list
            // 
            this._btn_add_list.Enabled = false;
            this._btn_add_list.Location = new System.Drawing.Point(80, 31);
            this._btn_add_list.Margin = new System.Windows.Forms.Padding(2);
            this._btn_add_list.Name = "_btn_add_list";
            this._btn_add_list.Size = new System.Drawing.Size(65, 29);
            this._btn_add_list.TabIndex = 70;
            this._btn_add_list.Values.Text = "Add";
            this._btn_add_list.Click += new System.EventHandler(this._btn_add_list_Click);
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(9, 6);
            this.kryptonLabel13.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel13.TabIndex = 75;
            this.kryptonLabel13.Values.Text = "Name";
            // 
            // _btn_remove_list
            // 
            this._btn_remove_list.Enabled = false;
            this._btn_remove_list.Location = new System.Drawing.Point(238, 30);
            this._btn_remove_list.Margin = new System.Windows.Forms.Padding(2);
            this._btn_remove_list.Name = "_btn_remove_list";
            this._btn_remove_list.Size = new System.Drawing.Size(65, 29);
            this._btn_remove_list.TabIndex = 71;
            this._btn_remove_list.Values.Text = "Remove";
            this._btn_remove_list.Click += new System.EventHandler(this._mnu_delete_list_adv_Click);
            // 
            // _txt_list_description
            // 
            this._txt_list_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_list_description.Location = new System.Drawing.Point(89, 5);
            this._txt_list_description.Margin = new System.Windows.Forms.Padding(2);
            this._txt_list_description.Multiline = true;
            this._txt_list_description.Name = "_txt_list_description";
            this._txt_list_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_list_description.Size = new System.Drawing.Size(388, 18);
            this._txt_list_description.TabIndex = 86;
            this._txt_list_description.Visible = false;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(7, 6);
            this.kryptonLabel12.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel12.TabIndex = 77;
            this.kryptonLabel12.Values.Text = "Description";
            this.kryptonLabel12.Visible = false;
            // 
            // _pan_normal_value
            // 
            this._pan_normal_value.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_normal_value.Location = new System.Drawing.Point(0, 0);
            this._pan_normal_value.Margin = new System.Windows.Forms.Padding(2);
            this._pan_normal_value.Name = "_pan_normal_value";
            this._pan_normal_value.Size = new System.Drawing.Size(669, 184);
            this._pan_normal_value.TabIndex = 81;
            // 
            // _pan_query
            // 
            this._pan_query.Controls.Add(this._pan_qyer);
            this._pan_query.Controls.Add(this.kryptonLabel14);
            this._pan_query.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_query.Location = new System.Drawing.Point(0, 0);
            this._pan_query.Margin = new System.Windows.Forms.Padding(2);
            this._pan_query.Name = "_pan_query";
            this._pan_query.Size = new System.Drawing.Size(669, 184);
            this._pan_query.TabIndex = 85;
            // 
            // _pan_qyer
            // 
            this._pan_qyer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_qyer.Controls.Add(this._txt_query);
            this._pan_qyer.Controls.Add(this._tls_queries);
            this._pan_qyer.Controls.Add(this._lvw_query_fields);
            this._pan_qyer.Location = new System.Drawing.Point(80, 6);
            this._pan_qyer.Margin = new System.Windows.Forms.Padding(2);
            this._pan_qyer.Name = "_pan_qyer";
            this._pan_qyer.Size = new System.Drawing.Size(427, 162);
            this._pan_qyer.TabIndex = 81;
            // 
            // _txt_query
            // 
            this._txt_query.ButtonSpecs.AddRange(new ButtonSpecAny[] {
            this._bsa_apply_sql});
            this._txt_query.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txt_query.Location = new System.Drawing.Point(0, 121);
            this._txt_query.Margin = new System.Windows.Forms.Padding(2);
            this._txt_query.Multiline = true;
            this._txt_query.Name = "_txt_query";
            this._txt_query.Size = new System.Drawing.Size(427, 41);
            this._txt_query.TabIndex = 0;
            // 
            // _bsa_apply_sql
            // 
            this._bsa_apply_sql.Style = DMS.Components.Toolkit.PaletteButtonStyle.Standalone;
            this._bsa_apply_sql.Text = "Apply";
            this._bsa_apply_sql.UniqueName = "6B8097ADD22840316B8097ADD2284031";
            this._bsa_apply_sql.Click += new System.EventHandler(this._bsa_apply_sql_Click);
            // 
            // _tls_queries
            // 
            this._tls_queries.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this._tls_queries.Location = new System.Drawing.Point(0, 96);
            this._tls_queries.Name = "_tls_queries";
            this._tls_queries.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._tls_queries.Size = new System.Drawing.Size(427, 25);
            this._tls_queries.TabIndex = 1;
            this._tls_queries.Text = "toolStrip1";
            // 
            // _lvw_query_fields
            // 
            this._lvw_query_fields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._lvw_query_fields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_query_fields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this._lvw_query_fields.Dock = System.Windows.Forms.DockStyle.Top;
            this._lvw_query_fields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lvw_query_fields.FullRowSelect = true;
            this._lvw_query_fields.Location = new System.Drawing.Point(0, 0);
            this._lvw_query_fields.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_query_fields.Name = "_lvw_query_fields";
            this._lvw_query_fields.Size = new System.Drawing.Size(427, 96);
            this._lvw_query_fields.TabIndex = 89;
            this._lvw_query_fields.UseCompatibleStateImageBehavior = false;
            this._lvw_query_fields.View = System.Windows.Forms.View.Details;
            this._lvw_query_fields.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_query_fields_ItemSelectionChanged);
            this._lvw_query_fields.SelectedIndexChanged += new System.EventHandler(this._lvw_query_fields_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Field Name";
            this.columnHeader3.Width = 300;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(5, 27);
            this.kryptonLabel14.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel14.TabIndex = 80;
            this.kryptonLabel14.Values.Text = "Query";
            // 
            // _pan_fixed_value
            // 
            this._pan_fixed_value.Controls.Add(this._txt_default_value_adv);
            this._pan_fixed_value.Controls.Add(this.kryptonLabel15);
            this._pan_fixed_value.Controls.Add(this.groupBox2);
            this._pan_fixed_value.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pan_fixed_value.Location = new System.Drawing.Point(0, 0);
            this._pan_fixed_value.Margin = new System.Windows.Forms.Padding(2);
            this._pan_fixed_value.Name = "_pan_fixed_value";
            this._pan_fixed_value.Size = new System.Drawing.Size(669, 184);
            this._pan_fixed_value.TabIndex = 86;
            // 
            // _txt_default_value_adv
            // 
            this._txt_default_value_adv.ButtonSpecs.AddRange(new ButtonSpecAny[] {
            this._bsa_apply});
            this._txt_default_value_adv.Location = new System.Drawing.Point(490, 31);
            this._txt_default_value_adv.Margin = new System.Windows.Forms.Padding(2);
            this._txt_default_value_adv.Name = "_txt_default_value_adv";
            this._txt_default_value_adv.Size = new System.Drawing.Size(49, 26);
            this._txt_default_value_adv.TabIndex = 1;
            this._txt_default_value_adv.Visible = false;
            // 
            // _bsa_apply
            // 
            this._bsa_apply.Style = DMS.Components.Toolkit.PaletteButtonStyle.BreadCrumb;
            this._bsa_apply.Text = "Apply ";
            this._bsa_apply.ToolTipBody = "Apply Value To Field. Has To Be Saved To Be Committed";
            this._bsa_apply.ToolTipTitle = "Apply";
            this._bsa_apply.UniqueName = "773BA8AFCDC94863773BA8AFCDC94863";
            this._bsa_apply.Click += new System.EventHandler(this._bsa_apply_Click);
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(461, 12);
            this.kryptonLabel15.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel15.TabIndex = 0;
            this.kryptonLabel15.Values.Text = "Default Value";
            this.kryptonLabel15.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this._rad_length_greater_less);
            this.groupBox2.Controls.Add(this.kryptonLabel21);
            this.groupBox2.Controls.Add(this._num_equal_to);
            this.groupBox2.Controls.Add(this._pan_greater_less);
            this.groupBox2.Controls.Add(this._rad_length_equal);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(80, 6);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(485, 177);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Length of Value";
            // 
            // _rad_length_greater_less
            // 
            this._rad_length_greater_less.Location = new System.Drawing.Point(32, 84);
            this._rad_length_greater_less.Margin = new System.Windows.Forms.Padding(2);
            this._rad_length_greater_less.Name = "_rad_length_greater_less";
            this._rad_length_greater_less.Size = new System.Drawing.Size(91, 20);
            this._rad_length_greater_less.TabIndex = 6;
            this._rad_length_greater_less.Values.Text = "Lenght Must";
            this._rad_length_greater_less.CheckedChanged += new System.EventHandler(this._rad_length_greater_less_CheckedChanged);
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(7, 21);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(365, 20);
            this.kryptonLabel21.TabIndex = 7;
            this.kryptonLabel21.Values.Text = "Specify the number of characters that should make up your value";
            // 
            // _num_equal_to
            // 
            this._num_equal_to.Location = new System.Drawing.Point(205, 54);
            this._num_equal_to.Margin = new System.Windows.Forms.Padding(2);
            this._num_equal_to.Name = "_num_equal_to";
            this._num_equal_to.Size = new System.Drawing.Size(61, 22);
            this._num_equal_to.TabIndex = 6;
            // 
            // _pan_greater_less
            // 
            this._pan_greater_less.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_greater_less.Controls.Add(this.kryptonLabel20);
            this._pan_greater_less.Controls.Add(this.kryptonLabel7);
            this._pan_greater_less.Controls.Add(this._num_less_than);
            this._pan_greater_less.Controls.Add(this._num_greater_than);
            this._pan_greater_less.Location = new System.Drawing.Point(32, 102);
            this._pan_greater_less.Margin = new System.Windows.Forms.Padding(2);
            this._pan_greater_less.Name = "_pan_greater_less";
            this._pan_greater_less.Size = new System.Drawing.Size(431, 61);
            this._pan_greater_less.TabIndex = 5;
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.Location = new System.Drawing.Point(46, 34);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(104, 20);
            this.kryptonLabel20.TabIndex = 7;
            this.kryptonLabel20.Values.Text = "Not Be Less Than";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(46, 4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(122, 20);
            this.kryptonLabel7.TabIndex = 6;
            this.kryptonLabel7.Values.Text = "Not Be Greater Than";
            // 
            // _num_less_than
            // 
            this._num_less_than.Location = new System.Drawing.Point(173, 32);
            this._num_less_than.Margin = new System.Windows.Forms.Padding(2);
            this._num_less_than.Name = "_num_less_than";
            this._num_less_than.Size = new System.Drawing.Size(61, 22);
            this._num_less_than.TabIndex = 5;
            // 
            // _num_greater_than
            // 
            this._num_greater_than.Location = new System.Drawing.Point(173, 2);
            this._num_greater_than.Margin = new System.Windows.Forms.Padding(2);
            this._num_greater_than.Name = "_num_greater_than";
            this._num_greater_than.Size = new System.Drawing.Size(61, 22);
            this._num_greater_than.TabIndex = 4;
            // 
            // _rad_length_equal
            // 
            this._rad_length_equal.Location = new System.Drawing.Point(32, 57);
            this._rad_length_equal.Margin = new System.Windows.Forms.Padding(2);
            this._rad_length_equal.Name = "_rad_length_equal";
            this._rad_length_equal.Size = new System.Drawing.Size(158, 20);
            this._rad_length_equal.TabIndex = 4;
            this._rad_length_equal.Values.Text = "Lenght Must Be Equal To";
            this._rad_length_equal.CheckedChanged += new System.EventHandler(this._rad_length_greater_less_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this._grp_field_type);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.kryptonLabel10);
            this.panel3.Controls.Add(this._lvw_cabinet_fields_adv);
            this.panel3.Controls.Add(this._cmb_cabinet);
            this.panel3.Controls.Add(this.kryptonLabel11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(669, 192);
            this.panel3.TabIndex = 0;
            // 
            // _grp_field_type
            // 
            this._grp_field_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._grp_field_type.Controls.Add(this.panel9);
            this._grp_field_type.Enabled = false;
            this._grp_field_type.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._grp_field_type.Location = new System.Drawing.Point(517, -2);
            this._grp_field_type.Margin = new System.Windows.Forms.Padding(2);
            this._grp_field_type.Name = "_grp_field_type";
            this._grp_field_type.Padding = new System.Windows.Forms.Padding(2);
            this._grp_field_type.Size = new System.Drawing.Size(149, 189);
            this._grp_field_type.TabIndex = 82;
            this._grp_field_type.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this._chk_IsMemoryField);
            this.panel9.Controls.Add(this._chk_other);
            this.panel9.Controls.Add(this._chk_updatable_list);
            this.panel9.Controls.Add(this._chk_loop);
            this.panel9.Controls.Add(this._chk_fixed_list);
            this.panel9.Controls.Add(this._chk_sql_query);
            this.panel9.Controls.Add(this._chk_normal_value);
            this.panel9.Controls.Add(this._chk_fixed_value);
            this.panel9.Location = new System.Drawing.Point(2, 17);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(147, 167);
            this.panel9.TabIndex = 6;
            // 
            // _chk_IsMemoryField
            // 
            this._chk_IsMemoryField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chk_IsMemoryField.Location = new System.Drawing.Point(5, 142);
            this._chk_IsMemoryField.Margin = new System.Windows.Forms.Padding(2);
            this._chk_IsMemoryField.Name = "_chk_IsMemoryField";
            this._chk_IsMemoryField.Size = new System.Drawing.Size(110, 20);
            this._chk_IsMemoryField.TabIndex = 84;
            this._chk_IsMemoryField.Values.Text = "Is Memory Field";
            // 
            // _chk_other
            // 
            this._chk_other.Location = new System.Drawing.Point(5, 118);
            this._chk_other.Margin = new System.Windows.Forms.Padding(2);
            this._chk_other.Name = "_chk_other";
            this._chk_other.Size = new System.Drawing.Size(54, 20);
            this._chk_other.TabIndex = 6;
            this._chk_other.Values.Text = "Other";
            // 
            // _chk_updatable_list
            // 
            this._chk_updatable_list.Enabled = false;
            this._chk_updatable_list.Location = new System.Drawing.Point(5, 78);
            this._chk_updatable_list.Margin = new System.Windows.Forms.Padding(2);
            this._chk_updatable_list.Name = "_chk_updatable_list";
            this._chk_updatable_list.Size = new System.Drawing.Size(101, 20);
            this._chk_updatable_list.TabIndex = 5;
            this._chk_updatable_list.Values.Text = "Updatable List";
            this._chk_updatable_list.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // _chk_loop
            // 
            this._chk_loop.Location = new System.Drawing.Point(5, 18);
            this._chk_loop.Margin = new System.Windows.Forms.Padding(2);
            this._chk_loop.Name = "_chk_loop";
            this._chk_loop.Size = new System.Drawing.Size(134, 20);
            this._chk_loop.TabIndex = 4;
            this._chk_loop.Values.Text = "Loop (Simple Query)";
            this._chk_loop.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // _chk_fixed_list
            // 
            this._chk_fixed_list.Location = new System.Drawing.Point(5, 58);
            this._chk_fixed_list.Margin = new System.Windows.Forms.Padding(2);
            this._chk_fixed_list.Name = "_chk_fixed_list";
            this._chk_fixed_list.Size = new System.Drawing.Size(73, 20);
            this._chk_fixed_list.TabIndex = 0;
            this._chk_fixed_list.Values.Text = "Fixed List";
            this._chk_fixed_list.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // _chk_sql_query
            // 
            this._chk_sql_query.Location = new System.Drawing.Point(5, 38);
            this._chk_sql_query.Margin = new System.Windows.Forms.Padding(2);
            this._chk_sql_query.Name = "_chk_sql_query";
            this._chk_sql_query.Size = new System.Drawing.Size(113, 20);
            this._chk_sql_query.TabIndex = 1;
            this._chk_sql_query.Values.Text = "Advanced Query";
            this._chk_sql_query.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // _chk_normal_value
            // 
            this._chk_normal_value.Checked = true;
            this._chk_normal_value.Location = new System.Drawing.Point(5, -2);
            this._chk_normal_value.Margin = new System.Windows.Forms.Padding(2);
            this._chk_normal_value.Name = "_chk_normal_value";
            this._chk_normal_value.Size = new System.Drawing.Size(96, 20);
            this._chk_normal_value.TabIndex = 3;
            this._chk_normal_value.Values.Text = "Default Value";
            this._chk_normal_value.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // _chk_fixed_value
            // 
            this._chk_fixed_value.Location = new System.Drawing.Point(5, 98);
            this._chk_fixed_value.Margin = new System.Windows.Forms.Padding(2);
            this._chk_fixed_value.Name = "_chk_fixed_value";
            this._chk_fixed_value.Size = new System.Drawing.Size(85, 20);
            this._chk_fixed_value.TabIndex = 2;
            this._chk_fixed_value.Values.Text = "Fixed Value";
            this._chk_fixed_value.CheckedChanged += new System.EventHandler(this._rad_type_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this._lbl_cabinet_name_adv);
            this.panel4.Location = new System.Drawing.Point(80, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(406, 23);
            this.panel4.TabIndex = 90;
            // 
            // _lbl_cabinet_name_adv
            // 
            this._lbl_cabinet_name_adv.Location = new System.Drawing.Point(3, 0);
            this._lbl_cabinet_name_adv.Margin = new System.Windows.Forms.Padding(2);
            this._lbl_cabinet_name_adv.Name = "_lbl_cabinet_name_adv";
            this._lbl_cabinet_name_adv.Size = new System.Drawing.Size(52, 20);
            this._lbl_cabinet_name_adv.TabIndex = 89;
            this._lbl_cabinet_name_adv.Values.Text = "Cabinet";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(9, 4);
            this.kryptonLabel10.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(52, 20);
            this.kryptonLabel10.TabIndex = 78;
            this.kryptonLabel10.Values.Text = "Cabinet";
            // 
            // _lvw_cabinet_fields_adv
            // 
            this._lvw_cabinet_fields_adv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_cabinet_fields_adv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._lvw_cabinet_fields_adv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_cabinet_fields_adv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this._lvw_cabinet_fields_adv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lvw_cabinet_fields_adv.FullRowSelect = true;
            this._lvw_cabinet_fields_adv.Location = new System.Drawing.Point(12, 29);
            this._lvw_cabinet_fields_adv.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_cabinet_fields_adv.Name = "_lvw_cabinet_fields_adv";
            this._lvw_cabinet_fields_adv.Size = new System.Drawing.Size(501, 158);
            this._lvw_cabinet_fields_adv.TabIndex = 88;
            this._lvw_cabinet_fields_adv.UseCompatibleStateImageBehavior = false;
            this._lvw_cabinet_fields_adv.View = System.Windows.Forms.View.Details;
            this._lvw_cabinet_fields_adv.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_cabinet_fields_adv_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Field Name";
            this.columnHeader1.Width = 230;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Data Type";
            this.columnHeader2.Width = 189;
            // 
            // _cmb_cabinet
            // 
            this._cmb_cabinet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._cmb_cabinet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cmb_cabinet.DropDownWidth = 379;
            this._cmb_cabinet.Location = new System.Drawing.Point(12, 57);
            this._cmb_cabinet.Margin = new System.Windows.Forms.Padding(2);
            this._cmb_cabinet.Name = "_cmb_cabinet";
            this._cmb_cabinet.Size = new System.Drawing.Size(189, 21);
            this._cmb_cabinet.TabIndex = 87;
            this._cmb_cabinet.Visible = false;
            this._cmb_cabinet.SelectedIndexChanged += new System.EventHandler(this._cmb_cabinet_SelectedIndexChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(9, 33);
            this.kryptonLabel11.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel11.TabIndex = 79;
            this.kryptonLabel11.Values.Text = "Fields";
            // 
            // _lbl_cabinet_description_1
            // 
            this._lbl_cabinet_description_1.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_description_1.Location = new System.Drawing.Point(108, 24);
            this._lbl_cabinet_description_1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_cabinet_description_1.Name = "_lbl_cabinet_description_1";
            this._lbl_cabinet_description_1.Size = new System.Drawing.Size(344, 13);
            this._lbl_cabinet_description_1.TabIndex = 89;
            this._lbl_cabinet_description_1.Text = "DESCRIPTION";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(20, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "DESCRIPTION     :";
            // 
            // _lbl_cabinet_name_1
            // 
            this._lbl_cabinet_name_1.AutoSize = true;
            this._lbl_cabinet_name_1.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_name_1.Location = new System.Drawing.Point(108, 6);
            this._lbl_cabinet_name_1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_cabinet_name_1.Name = "_lbl_cabinet_name_1";
            this._lbl_cabinet_name_1.Size = new System.Drawing.Size(114, 13);
            this._lbl_cabinet_name_1.TabIndex = 87;
            this._lbl_cabinet_name_1.Text = "CABINET NAME HERE";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(20, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 86;
            this.label6.Text = "CABINET NAME  :";
            // 
            // etchedLine4
            // 
            this.etchedLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.etchedLine4.Location = new System.Drawing.Point(11, 36);
            this.etchedLine4.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine4.Name = "etchedLine4";
            this.etchedLine4.Size = new System.Drawing.Size(650, 10);
            this.etchedLine4.TabIndex = 85;
            // 
            // _pag_4
            // 
            this._pag_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pag_4.Location = new System.Drawing.Point(4, 22);
            this._pag_4.Margin = new System.Windows.Forms.Padding(2);
            this._pag_4.Name = "_pag_4";
            this._pag_4.Padding = new System.Windows.Forms.Padding(2);
            this._pag_4.Size = new System.Drawing.Size(673, 380);
            this._pag_4.TabIndex = 3;
            this._pag_4.Text = "tabPage4";
            // 
            // _pag_1
            // 
            this._pag_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this._pag_1.Controls.Add(this.viewSwitch1);
            this._pag_1.Controls.Add(this._lvw_cabinet_list);
            this._pag_1.Controls.Add(this._lbl_no_cabinets);
            this._pag_1.Controls.Add(this.toolStrip1);
            this._pag_1.Controls.Add(this._pan_New_Cabinet);
            this._pag_1.Location = new System.Drawing.Point(4, 22);
            this._pag_1.Margin = new System.Windows.Forms.Padding(2);
            this._pag_1.Name = "_pag_1";
            this._pag_1.Padding = new System.Windows.Forms.Padding(2);
            this._pag_1.Size = new System.Drawing.Size(673, 402);
            this._pag_1.TabIndex = 0;
            this._pag_1.Text = "_pag_1";
            // 
            // viewSwitch1
            // 
            this.viewSwitch1.ListView = this._lvw_cabinet_list;
            this.viewSwitch1.Location = new System.Drawing.Point(620, 1);
            this.viewSwitch1.Name = "viewSwitch1";
            this.viewSwitch1.ShowView = DMS.Components.ViewSwitch.SwitchView.Details;
            this.viewSwitch1.Size = new System.Drawing.Size(50, 25);
            this.viewSwitch1.TabIndex = 85;
            // 
            // _lvw_cabinet_list
            // 
            this._lvw_cabinet_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lvw_cabinet_list.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lvw_cabinet_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._col_cabinet_name,
            this._col_cabinet_description,
            this._col_cabinet_inuse,
            this._col_cabinet_state});
            this._lvw_cabinet_list.ContextMenuStrip = this._ctm_mangage_cabinet;
            this._lvw_cabinet_list.FullRowSelect = true;
            this._lvw_cabinet_list.LargeImageList = this._iml_cabinet_32;
            this._lvw_cabinet_list.Location = new System.Drawing.Point(2, 27);
            this._lvw_cabinet_list.Margin = new System.Windows.Forms.Padding(2);
            this._lvw_cabinet_list.Name = "_lvw_cabinet_list";
            this._lvw_cabinet_list.Size = new System.Drawing.Size(669, 240);
            this._lvw_cabinet_list.SmallImageList = this._iml_cabinet_32;
            this._lvw_cabinet_list.TabIndex = 74;
            this._lvw_cabinet_list.UseCompatibleStateImageBehavior = false;
            this._lvw_cabinet_list.View = System.Windows.Forms.View.Details;
            this._lvw_cabinet_list.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this._lvw_cabinet_list_AfterLabelEdit);
            this._lvw_cabinet_list.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this._lvw_cabinet_list_ItemSelectionChanged);
            this._lvw_cabinet_list.DoubleClick += new System.EventHandler(this._mnu_edit_cabinet_Click);
            // 
            // _col_cabinet_name
            // 
            this._col_cabinet_name.Text = "Display Name";
            this._col_cabinet_name.Width = 233;
            // 
            // _col_cabinet_description
            // 
            this._col_cabinet_description.Text = "Description";
            this._col_cabinet_description.Width = 200;
            // 
            // _col_cabinet_inuse
            // 
            this._col_cabinet_inuse.Text = "In Use";
            this._col_cabinet_inuse.Width = 50;
            // 
            // _col_cabinet_state
            // 
            this._col_cabinet_state.Text = "State";
            this._col_cabinet_state.Width = 80;
            // 
            // _ctm_mangage_cabinet
            // 
            this._ctm_mangage_cabinet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._ctm_mangage_cabinet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_edit_cabinet,
            this._mnu_edit_cabinet_field_values,
            this._mnu_edit_cabinet_field_types,
            this.toolStripSeparator2,
            this._mnu_delete_cabinet,
            this.toolStripSeparator4,
            this._mnu_lock_cabinet});
            this._ctm_mangage_cabinet.Name = "contextMenuStrip1";
            this._ctm_mangage_cabinet.Size = new System.Drawing.Size(209, 126);
            this._ctm_mangage_cabinet.Opening += new System.ComponentModel.CancelEventHandler(this._ctm_mangage_cabinet_Opening);
            // 
            // _mnu_edit_cabinet
            // 
            this._mnu_edit_cabinet.Name = "_mnu_edit_cabinet";
            this._mnu_edit_cabinet.Size = new System.Drawing.Size(208, 22);
            this._mnu_edit_cabinet.Text = "Edit Cabinet Name";
            this._mnu_edit_cabinet.Click += new System.EventHandler(this._mnu_edit_cabinet_Click);
            // 
            // _mnu_edit_cabinet_field_values
            // 
            this._mnu_edit_cabinet_field_values.Name = "_mnu_edit_cabinet_field_values";
            this._mnu_edit_cabinet_field_values.Size = new System.Drawing.Size(208, 22);
            this._mnu_edit_cabinet_field_values.Text = "Edit Cabinet\'s Fields";
            this._mnu_edit_cabinet_field_values.Click += new System.EventHandler(this._mnu_edit_cabinet_field_values_Click);
            // 
            // _mnu_edit_cabinet_field_types
            // 
            this._mnu_edit_cabinet_field_types.Name = "_mnu_edit_cabinet_field_types";
            this._mnu_edit_cabinet_field_types.Size = new System.Drawing.Size(208, 22);
            this._mnu_edit_cabinet_field_types.Text = "Edit Cabinet\'s Field Types";
            this._mnu_edit_cabinet_field_types.Visible = false;
            this._mnu_edit_cabinet_field_types.Click += new System.EventHandler(this._mnu_edit_cabinet_field_types_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // _mnu_delete_cabinet
            // 
            this._mnu_delete_cabinet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._mnu_hide_from_view,
            this.toolStripMenuItem1,
            this._mnu_completely_remover});
            this._mnu_delete_cabinet.Name = "_mnu_delete_cabinet";
            this._mnu_delete_cabinet.Size = new System.Drawing.Size(208, 22);
            this._mnu_delete_cabinet.Text = "Remove Cabinet";
            // 
            // _mnu_hide_from_view
            // 
            this._mnu_hide_from_view.Name = "_mnu_hide_from_view";
            this._mnu_hide_from_view.Size = new System.Drawing.Size(181, 22);
            this._mnu_hide_from_view.Text = "Hide From View";
            this._mnu_hide_from_view.Click += new System.EventHandler(this._mnu_hide_from_view_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 6);
            // 
            // _mnu_completely_remover
            // 
            this._mnu_completely_remover.Name = "_mnu_completely_remover";
            this._mnu_completely_remover.Size = new System.Drawing.Size(181, 22);
            this._mnu_completely_remover.Text = "Completely Remove";
            this._mnu_completely_remover.Click += new System.EventHandler(this._mnu_completely_remover_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // _mnu_lock_cabinet
            // 
            this._mnu_lock_cabinet.Name = "_mnu_lock_cabinet";
            this._mnu_lock_cabinet.Size = new System.Drawing.Size(208, 22);
            this._mnu_lock_cabinet.Text = "Lock";
            this._mnu_lock_cabinet.Visible = false;
            this._mnu_lock_cabinet.Click += new System.EventHandler(this._mnu_lock_cabinet_Click);
            // 
            // _iml_cabinet_32
            // 
            this._iml_cabinet_32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._iml_cabinet_32.ImageSize = new System.Drawing.Size(32, 32);
            this._iml_cabinet_32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _lbl_no_cabinets
            // 
            this._lbl_no_cabinets.AutoSize = true;
            this._lbl_no_cabinets.BackColor = System.Drawing.Color.White;
            this._lbl_no_cabinets.ForeColor = System.Drawing.Color.Navy;
            this._lbl_no_cabinets.Location = new System.Drawing.Point(204, 203);
            this._lbl_no_cabinets.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_no_cabinets.Name = "_lbl_no_cabinets";
            this._lbl_no_cabinets.Size = new System.Drawing.Size(119, 13);
            this._lbl_no_cabinets.TabIndex = 76;
            this._lbl_no_cabinets.Text = "There are no Cabinets";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsb_NewCabinet,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(669, 25);
            this.toolStrip1.TabIndex = 84;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _tsb_NewCabinet
            // 
            this._tsb_NewCabinet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsb_NewCabinet.Name = "_tsb_NewCabinet";
            this._tsb_NewCabinet.Size = new System.Drawing.Size(116, 22);
            this._tsb_NewCabinet.Text = "Create New Cabinet";
            this._tsb_NewCabinet.Click += new System.EventHandler(this._tsb_NewCabinet_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // _pan_New_Cabinet
            // 
            this._pan_New_Cabinet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._pan_New_Cabinet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._pan_New_Cabinet.Controls.Add(this._txt_description);
            this._pan_New_Cabinet.Controls.Add(this.kryptonLabel3);
            this._pan_New_Cabinet.Controls.Add(this._txt_cabinet);
            this._pan_New_Cabinet.Controls.Add(this.kryptonLabel2);
            this._pan_New_Cabinet.Controls.Add(this.groupBox1);
            this._pan_New_Cabinet.Controls.Add(this._chk_edit_cabinet_name);
            this._pan_New_Cabinet.Location = new System.Drawing.Point(2, 272);
            this._pan_New_Cabinet.Name = "_pan_New_Cabinet";
            this._pan_New_Cabinet.Size = new System.Drawing.Size(669, 126);
            this._pan_New_Cabinet.TabIndex = 83;
            // 
            // _chk_edit_cabinet_name
            // 
            this._chk_edit_cabinet_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chk_edit_cabinet_name.Location = new System.Drawing.Point(518, 21);
            this._chk_edit_cabinet_name.Name = "_chk_edit_cabinet_name";
            this._chk_edit_cabinet_name.Size = new System.Drawing.Size(125, 20);
            this._chk_edit_cabinet_name.TabIndex = 82;
            this._chk_edit_cabinet_name.Values.Text = "Edit Cabinet Name";
            this._chk_edit_cabinet_name.Visible = false;
            this._chk_edit_cabinet_name.CheckedChanged += new System.EventHandler(this.rbtn_editCabinetName_CheckedChanged);
            // 
            // _txt_description
            // 
            this._txt_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_description.Location = new System.Drawing.Point(105, 48);
            this._txt_description.Margin = new System.Windows.Forms.Padding(2);
            this._txt_description.Multiline = true;
            this._txt_description.Name = "_txt_description";
            this._txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txt_description.Size = new System.Drawing.Size(533, 43);
            this._txt_description.TabIndex = 1;
            this._txt_description.TextChanged += new System.EventHandler(this._txt_description_TextChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(19, 48);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 62;
            this.kryptonLabel3.Values.Text = "Description";
            // 
            // _txt_cabinet
            // 
            this._txt_cabinet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txt_cabinet.Location = new System.Drawing.Point(105, 21);
            this._txt_cabinet.Margin = new System.Windows.Forms.Padding(2);
            this._txt_cabinet.Name = "_txt_cabinet";
            this._txt_cabinet.Size = new System.Drawing.Size(533, 20);
            this._txt_cabinet.TabIndex = 0;
            this._txt_cabinet.TextChanged += new System.EventHandler(this._txt_cabinet_TextChanged);
            this._txt_cabinet.Leave += new System.EventHandler(this._txt_cabinet_Leave);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(6, 21);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(86, 20);
            this.kryptonLabel2.TabIndex = 60;
            this.kryptonLabel2.Values.Text = "Display Name";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this._rad_private);
            this.groupBox1.Controls.Add(this._rad_public);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(527, 128);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(123, 10);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Access";
            this.groupBox1.Visible = false;
            // 
            // _rad_private
            // 
            this._rad_private.Location = new System.Drawing.Point(56, 38);
            this._rad_private.Margin = new System.Windows.Forms.Padding(2);
            this._rad_private.Name = "_rad_private";
            this._rad_private.Size = new System.Drawing.Size(60, 20);
            this._rad_private.TabIndex = 1;
            this._rad_private.Values.Text = "Private";
            // 
            // _rad_public
            // 
            this._rad_public.Checked = true;
            this._rad_public.Location = new System.Drawing.Point(56, 17);
            this._rad_public.Margin = new System.Windows.Forms.Padding(2);
            this._rad_public.Name = "_rad_public";
            this._rad_public.Size = new System.Drawing.Size(55, 20);
            this._rad_public.TabIndex = 0;
            this._rad_public.Values.Text = "Public";
            // 
            // _lbl_cabinet_count
            // 
            this._lbl_cabinet_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._lbl_cabinet_count.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._lbl_cabinet_count.ForeColor = System.Drawing.Color.Navy;
            this._lbl_cabinet_count.Location = new System.Drawing.Point(10, 22);
            this._lbl_cabinet_count.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._lbl_cabinet_count.Name = "_lbl_cabinet_count";
            this._lbl_cabinet_count.Size = new System.Drawing.Size(149, 21);
            this._lbl_cabinet_count.TabIndex = 80;
            this._lbl_cabinet_count.Text = "0 Cabinets In List";
            this._lbl_cabinet_count.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lbl_cabinet_count.Visible = false;
            this._lbl_cabinet_count.TextChanged += new System.EventHandler(this._lbl_cabinet_count_TextChanged);
            // 
            // _iml_cabinet_16
            // 
            this._iml_cabinet_16.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this._iml_cabinet_16.ImageSize = new System.Drawing.Size(16, 16);
            this._iml_cabinet_16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _erp_error
            // 
            this._erp_error.ContainerControl = this;
            // 
            // _tlt_tooltip
            // 
            this._tlt_tooltip.IsBalloon = true;
            this._tlt_tooltip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // _sts_status
            // 
            this._sts_status.Font = new System.Drawing.Font("Segoe UI", 9F);
            this._sts_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsl_status,
            this._tsl_cabinet_count});
            this._sts_status.Location = new System.Drawing.Point(0, 540);
            this._sts_status.Name = "_sts_status";
            this._sts_status.Padding = new System.Windows.Forms.Padding(1, 0, 11, 0);
            this._sts_status.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this._sts_status.Size = new System.Drawing.Size(681, 22);
            this._sts_status.TabIndex = 18;
            this._sts_status.Text = "statusStrip1";
            // 
            // _tsl_status
            // 
            this._tsl_status.Margin = new System.Windows.Forms.Padding(0, 3, 50, 2);
            this._tsl_status.Name = "_tsl_status";
            this._tsl_status.Size = new System.Drawing.Size(45, 17);
            this._tsl_status.Text = "Ready..";
            // 
            // _tsl_cabinet_count
            // 
            this._tsl_cabinet_count.Name = "_tsl_cabinet_count";
            this._tsl_cabinet_count.Size = new System.Drawing.Size(96, 17);
            this._tsl_cabinet_count.Text = "0 Cabinets In List";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.etchedLine2);
            this.kryptonPanel1.Controls.Add(this._tab_main);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 57);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(681, 428);
            this.kryptonPanel1.TabIndex = 19;
            // 
            // etchedLine2
            // 
            this.etchedLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.etchedLine2.LinePosition = DMS.Components.EtchedLine.DrawPosition.Middle;
            this.etchedLine2.Location = new System.Drawing.Point(0, 0);
            this.etchedLine2.Margin = new System.Windows.Forms.Padding(2);
            this.etchedLine2.Name = "etchedLine2";
            this.etchedLine2.Size = new System.Drawing.Size(681, 22);
            this.etchedLine2.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this._btn_finish);
            this.panel2.Controls.Add(this._btn_cancel);
            this.panel2.Controls.Add(this._btn_next);
            this.panel2.Controls.Add(this._lbl_cabinet_count);
            this.panel2.Controls.Add(this._btn_back);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 485);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(681, 55);
            this.panel2.TabIndex = 20;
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
            this._hdp_header.Size = new System.Drawing.Size(681, 57);
            this._hdp_header.SubTitle = "Follow steps to create a cabinet";
            this._hdp_header.TabIndex = 11;
            this._hdp_header.Title = "Cabinet Creation Wizard";
            // 
            // Cabinet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(681, 562);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._sts_status);
            this.Controls.Add(this._hdp_header);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cabinet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cabinet Management";
            this.Load += new System.EventHandler(this.Cabinet_Load);
            this.Resize += new System.EventHandler(this.Cabinet_Resize);
            this._tab_main.ResumeLayout(false);
            this._pag_2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this._pan_advanced.ResumeLayout(false);
            this._pan_advanced.PerformLayout();
            this.panel8.ResumeLayout(false);
            this._ctm_fields.ResumeLayout(false);
            this._pan_move_up_down.ResumeLayout(false);
            this._pan_maximum_value.ResumeLayout(false);
            this._pan_maximum_value.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_data_type)).EndInit();
            this._pan_simple.ResumeLayout(false);
            this._pan_field_intelligence.ResumeLayout(false);
            this._pan_field_intelligence.PerformLayout();
            this._pan_intelligent_list.ResumeLayout(false);
            this._pan_intelligent_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_intelligent_data_type)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this._pan_option.ResumeLayout(false);
            this._pan_option.PerformLayout();
            this._pag_3.ResumeLayout(false);
            this._pag_3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this._pan_base_base.ResumeLayout(false);
            this._pan_pick_list.ResumeLayout(false);
            this._pan_paste.ResumeLayout(false);
            this._pan_paste.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._mnu_manage_list_adv.ResumeLayout(false);
            this._pan_query.ResumeLayout(false);
            this._pan_query.PerformLayout();
            this._pan_qyer.ResumeLayout(false);
            this._pan_qyer.PerformLayout();
            this._pan_fixed_value.ResumeLayout(false);
            this._pan_fixed_value.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this._pan_greater_less.ResumeLayout(false);
            this._pan_greater_less.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this._grp_field_type.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cmb_cabinet)).EndInit();
            this._pag_1.ResumeLayout(false);
            this._pag_1.PerformLayout();
            this._ctm_mangage_cabinet.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this._pan_New_Cabinet.ResumeLayout(false);
            this._pan_New_Cabinet.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._erp_error)).EndInit();
            this._sts_status.ResumeLayout(false);
            this._sts_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

/*
 * Runs a multi-page wizard form that creates document cabinets and modifies the fields of existing
 * ones. Cabinet_Load sets up icons, the per-page header titles and the tab page array, then fills
 * the data-type combos, the cabinet list and the intelligent list, and shows page 0.
 * _current_index selects the page in both _pages and _titles. Fields being built are kept as the
 * Tag of ListView items: SaveCabinet, EditFields and EditFieldTypes read those Tags and hand them
 * to the Core managers, then reload the cabinet list. Every operation logs exceptions through
 * FileSystemLogger instead of rethrowing, and Clear resets the wizard state for the next cabinet.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.Reflection;
using System.ComponentModel;
using System.Xml.XPath;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Globalization;
using Microsoft.Win32;
using System.Collections;
using System.Collections.ObjectModel;

using DMS.Shared;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Components;
using DMS.Imaging;
using DMS.Network;
using DMS.Components.Workspace;


namespace DMS.Forms {
    public partial class Cabinet : KryptonForm {
        #region Properties

        /// <summary>
        /// Intelligent lists read from the user configuration by LoadIntelligentList; it stays null
        /// when nothing is stored, and each row of _lvw_intelligent_list keeps one of its elements
        /// as its Tag.
        /// </summary>
        private Collection<IntelligentList> _list = null;
        /// <summary>
        /// Raised directly in SaveCabinet after the manager has added the cabinet, with false as
        /// the first argument and the saved cabinet as the second.
        /// </summary>
        public event CabinetManagementEventHandler CabinetCreated;
        public event CabinetManagementEventHandler CabinetModified;
        public event CabinetManagementEventHandler CabinetDeleted;
        public event System.Data.StateChangeEventHandler StatusChanged;
        /// <summary>
        /// The null check means raising the event does nothing when there are no subscribers,
        /// rather than throwing a NullReferenceException.
        /// </summary>
        private void OnCabinetModified(CabinetManagementEventArgs e) { if (CabinetModified != null) CabinetModified(e); }
        private void OnCabinetDeleted(CabinetManagementEventArgs e) { if (CabinetDeleted != null) CabinetDeleted(e); }

        #endregion

        #region Variables
        /// <summary>
        /// Starts in Add mode, and Clear puts it back to Add.
        /// </summary>
        private OperationMode _mode = OperationMode.Add;
        private FieldMode _field_mode = FieldMode.Simple;
        /// <summary>
        /// Index of the wizard step; it is used for both _pages and _titles, which each have four
        /// entries, so it must stay in the range 0 to 3.
        /// </summary>
        private int _current_index = 0;
        private FormSetupManager _helper = null;
        /// <summary>
        /// Header text per step: [step, 0] is the title and [step, 1] the subtitle. It is null
        /// until Cabinet_Load assigns it.
        /// </summary>
        private String[,] _titles;
        /// <summary>
        /// The four wizard tab pages in step order, assigned in Cabinet_Load; it is null before
        /// then.
        /// </summary>
        private TabPage[] _pages;
        private System.Collections.Hashtable _field_hash = new Hashtable();
        /// <summary>
        /// Set back to false by Clear.
        /// </summary>
        private bool _is_dirty = false;
        private FieldType _fieldtype = FieldType.Text;

        private ListViewItem __item;
        private ListViewItem __item_adv;
        private ListViewItem __item_list;
        private ListViewItem _cabinet_item;

        private string _previous_fieldname = "";


        /// <summary>
        /// Cabinet whose structure is being changed. EditFieldTypes passes it by ref to
        /// CabinetManager.Add and Delete and reads its Fields to find removed fields, so it must be
        /// set before that method runs.
        /// </summary>
        private ICabinet _edit_cabinet;

        private DataTable fields = new DataTable();
        private bool _edit_field_mode = false;
        private int _edit_index = -1;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private HeaderPanel _hdp_header;
        private KryptonButton _btn_finish;
        private KryptonButton _btn_cancel;
        private KryptonButton _btn_next;
        private KryptonButton _btn_back;
        private TabControl _tab_main;
        private TabPage _pag_1;
        private TabPage _pag_2;
        private KryptonLabel _lbl_field_count;
        private KryptonTextBox _txt_fields_simple;
        private KryptonLabel kryptonLabel16;
        private TabPage _pag_3;
        private KryptonTextBox _txt_description;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox _txt_cabinet;
        private KryptonLabel kryptonLabel2;
        private KryptonCheckBox _chk_auto_increment;
        private KryptonCheckBox _chk_isrequired;
        private KryptonLabel kryptonLabel9;
        private KryptonButton _btn_remove_field;
        private KryptonButton _btn_add_field;
        private KryptonLabel kryptonLabel6;
        private KryptonTextBox _txt_field_description;
        private KryptonLabel kryptonLabel4;
        private KryptonTextBox _txt_field_name;
        private KryptonLabel kryptonLabel5;
        private ListView _lvw_cabinet_fields;
        private ColumnHeader _col_fieldname;
        private ColumnHeader _col_datatype;
        private ColumnHeader _col_description;
        private ColumnHeader _col_autoincrement;
        private ColumnHeader _col_required;
        private ColumnHeader _col_maximumvalue;
        private TabPage _pag_4;
        private KryptonLabel kryptonLabel11;
        private KryptonLabel kryptonLabel10;
        private KryptonRadioButton _chk_normal_value;
        private KryptonRadioButton _chk_fixed_value;
        private KryptonRadioButton _chk_sql_query;
        private KryptonRadioButton _chk_fixed_list;
        private GroupBox _grp_field_type;
        private Panel _pan_paste;
        private KryptonButton _btn_cancel_paste;
        private KryptonButton _btn_apply_paste;
        private KryptonButton _btn_paste;
        private KryptonLabel kryptonLabel18;
        private KryptonTextBox _txt_list_paste;
        private Panel _pan_pick_list;
        private KryptonButton _btn_apply_adv;
        private ListView _lvw_list;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader24;
        private KryptonLabel kryptonLabel12;
        private KryptonTextBox _txt_list_name;
        private ButtonSpecAny _bsa_paste;
        private KryptonLabel kryptonLabel13;
        private KryptonButton _btn_remove_list;
        private KryptonButton _btn_add_list;
        private Panel _pan_query;
        private KryptonTextBox _txt_query;
        private ButtonSpecAny _bsa_apply_sql;
        private KryptonTextBox _txt_list_description;
        private Panel _pan_normal_value;
        private Panel _pan_fixed_value;
        private KryptonTextBox _txt_default_value_adv;
        private ButtonSpecAny _bsa_apply;
        private KryptonLabel kryptonLabel15;
        private EtchedLine etchedLine2;
        private KryptonComboBox _cmb_cabinet;
        private ListView _lvw_cabinet_fields_adv;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ErrorProvider _erp_error;
        private Label _lbl_error;
        private ListView _lvw_cabinet_list;
        private ContextMenuStrip _ctm_fields;
        private ToolStripMenuItem _mnu_edit_field;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem _mnu_remove_field;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem _mnu_remove_all_fields;
        private Label _lbl_no_cabinets;
        private ColumnHeader _col_cabinet_name;
        private ColumnHeader _col_cabinet_description;
        private ColumnHeader _col_cabinet_inuse;
        private KryptonButton _btn_clear_field_simple;
        private KryptonButton _btn_paste_field_simple;
        private Label _lbl_cabinet_description;
        private Label label4;
        private Label _lbl_cabinet_name;
        private Label label1;
        private Label _lbl_cabinet_description_1;
        private Label label3;
        private Label _lbl_cabinet_name_1;
        private Label label6;
        private EtchedLine etchedLine4;
        private KryptonNumericUpDown _txt_maximum_size;
        private KryptonComboBox _cmb_data_type;
        private ImageList _iml_cabinet_32;
        private ImageList _iml_cabinet_16;
        private Label _lbl_cabinet_count;
        private ToolTip _tlt_tooltip;
        private Panel _pan_qyer;
        private ToolStrip _tls_queries;
        private KryptonLabel kryptonLabel14;
        private ContextMenuStrip _ctm_mangage_cabinet;
        private ToolStripMenuItem _mnu_edit_cabinet;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem _mnu_delete_cabinet;
        private ToolStripSeparator toolStripSeparator4;
        private ContextMenuStrip _mnu_manage_list_adv;
        private ToolStripMenuItem _mnu_remove_list_adv;
        private StatusStrip _sts_status;
        private ToolStripMenuItem _mnu_hide_from_view;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem _mnu_completely_remover;
        private GroupBox groupBox1;
        private KryptonRadioButton _rad_private;
        private KryptonRadioButton _rad_public;
        private ToolStripMenuItem _mnu_lock_cabinet;
        private ToolStripMenuItem _mnu_edit_cabinet_field_values;
        private ToolStripMenuItem _mnu_edit_cabinet_field_types;
        private ListView _lvw_query_fields;
        private ColumnHeader columnHeader3;
        private ColumnHeader _col_cabinet_state;
        private KryptonNumericUpDown _num_equal_to;
        private KryptonRadioButton _rad_length_greater_less;
        private Panel _pan_greater_less;
        private KryptonNumericUpDown _num_less_than;
        private KryptonNumericUpDown _num_greater_than;
        private KryptonRadioButton _rad_length_equal;
        private GroupBox groupBox2;
        private ToolStripStatusLabel _tsl_status;
        private ToolStripStatusLabel _tsl_cabinet_count;
        private KryptonCheckBox _chk_enable_field_intelligence;
        private Panel panel1;
        private KryptonPanel kryptonPanel1;
        private Panel panel2;
        private Panel panel6;
        private Panel _pan_simple;
        private Panel _pan_advanced;
        private Panel panel5;
        private Panel panel7;
        private KryptonRadioButton _rad_advanced;
        private KryptonRadioButton _rad_simple;
        private Panel _pan_option;
        private Label label2;
        private Panel panel3;
        private Panel _pan_base_base;
        private GroupBox groupBox3;
        private Panel _pan_maximum_value;
        private KryptonRadioButton _chk_loop;
        private KryptonListBox kryptonListBox1;
        private Panel _pan_field_intelligence;
        private KryptonLabel _lbl_cabinet_name_adv;
        private KryptonRadioButton _chk_updatable_list;
        private Panel panel4;
        private Panel panel8;
        private Panel _pan_move_up_down;
        private Button _btn_down;
        private Button _btn_up;
        private KryptonButton _btn_intelligent_remove;
        private KryptonButton _btn_intelligent_add;
        private KryptonLabel kryptonLabel17;
        private KryptonLabel kryptonLabel8;
        private KryptonTextBox _txt_contains;
        private KryptonComboBox _cmb_intelligent_data_type;
        private Panel _pan_intelligent_list;
        private ListView _lvw_intelligent_list;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private KryptonLabel kryptonLabel19;
        private KryptonButton _btn_intelligent_save;
        private KryptonLinkLabel _lnk_update_intelligent_list;
        private Label label5;
        private Panel panel9;
        private KryptonRadioButton _chk_other;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel21;
        private KryptonLabel kryptonLabel20;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem _mnu_paste_list;
        private KryptonButton _btn_paste_list;
        private Panel _pan_New_Cabinet;
        private ToolStrip toolStrip1;
        private ToolStripButton _tsb_NewCabinet;
        private ToolStripSeparator toolStripSeparator5;
        private ViewSwitch viewSwitch1;
        private KryptonCheckBox _chk_IsMemoryField;
        private KryptonCheckBox _chk_edit_cabinet_name;

        #endregion

        #region Constructors

        /// <summary>
        /// The designer controls must exist before the fixed-value radio button can be made
        /// visible. That option stays in its designer state unless
        /// ProductSettings.UseFixedValueCabinetFieldType is on.
        /// </summary>
        public Cabinet() {
            InitializeComponent();
            _helper = new FormSetupManager();

            if (ProductSettings.UseFixedValueCabinetFieldType) {
                _chk_fixed_value.Visible = true;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The order matters: _titles and _pages are assigned before _tab_main.SelectedTab reads
        /// _pages[_current_index], and the cabinet icon is added to the image lists before
        /// LoadCabinets gives each item ImageIndex 0. If any step throws, the rest of the setup is
        /// skipped, the error is logged and the form stays open only partly set up.
        /// </summary>
        private void Cabinet_Load(object sender, EventArgs e) {
            try {
                Globus.SetupHeaderPanel(this, _hdp_header);
                // The shared "__cabinet" bitmap becomes an icon at index 0 in both the 16- and
                // 32-pixel image lists. That is the index LoadCabinets assigns to every cabinet
                // item.
                _iml_cabinet_16.Images.Add(Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"].GetHicon()));
                _iml_cabinet_32.Images.Add(Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"].GetHicon()));

                _tsb_NewCabinet.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"];

                _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet"].GetHicon());

                Icon = _hdp_header.Icon;
                // The last two rows are identical, so pages 3 and 4 show the same header text.
                _titles = new string[,] {
                    { "Cabinet Identity", "Enter the name and description of your cabinet" },
                    { "Cabinet Fields", "Add and Modify fields for the cabinet" },
                    {"Cabinet Fields", "Modify Fields With Advanced Properties" },
                    {"Cabinet Fields", "Modify Fields With Advanced Properties" }
                };
                _pages = new TabPage[] { _pag_1, _pag_2, _pag_3, _pag_4 };
                // The lock menu item and its separator share one setting, so they are shown or
                // hidden together.
                _mnu_lock_cabinet.Visible = ProductSettings.ShowCabinetLockMenuOnCabinetForm;
                toolStripSeparator4.Visible = ProductSettings.ShowCabinetLockMenuOnCabinetForm;
                _mnu_edit_cabinet_field_types.Visible = true;

                _btn_intelligent_save.Text = "DONE";

                // LoadCabinets switches this list to LargeIcon once it has filled it, so Details
                // only applies while the list is loading.
                _lvw_cabinet_list.View = View.Details;

                _pan_simple.BringToFront();

                LoadTypes();
                LoadCabinets();
                LoadIntelligentList();

                _chk_enable_field_intelligence.Enabled = true;

                // _current_index is still 0 on first load, so the first page (cabinet identity) is
                // selected.
                _tab_main.SelectedTab = _pages[_current_index];
                ProcessTab(0);
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// Any resize puts the window back to Normal, which undoes minimizing or maximizing.
        /// </summary>
        private void Cabinet_Resize(object sender, EventArgs e) {
            WindowState = FormWindowState.Normal;
        }
        #endregion

        private void ResetNewCabinetView() {
        }

        /// <summary>
        /// Clears the list first so repeated calls do not duplicate rows. Each row shows the list's
        /// ContainsList text and its data type name, and if the configuration returns null the list
        /// view is left empty.
        /// </summary>
        private void LoadIntelligentList() {
            _lvw_intelligent_list.Items.Clear();
            _list = Globus.GetUserConfiguration<Collection<IntelligentList>>(UserSettingTitles.FieldIntelligentList);
            if (_list == null) return;
            foreach (IntelligentList list in _list) {
                ListViewItem item = new ListViewItem(new string[] { list.ContainsList, list.DataType.ToString() });
                item.Tag = list;
                _lvw_intelligent_list.Items.Add(item);
            }
        }

        /// <summary>
        /// Both combos get the DMS data types. The main data type combo starts on the first entry,
        /// while the intelligent combo starts with nothing selected (-1).
        /// </summary>
        private void LoadTypes() {
            _cmb_data_type.DataSource = DMSDataType.GetDMSDataTypes();
            _cmb_intelligent_data_type.DataSource = DMSDataType.GetDMSDataTypes();
            _cmb_data_type.SelectedIndex = 0;
            _cmb_intelligent_data_type.SelectedIndex = -1;
        }

        /// <summary>
        /// The combo is bound to every cabinet GetAll returns, but the list view only shows
        /// cabinets the current user is authorized to view. The combo can therefore hold cabinets
        /// the list hides.
        /// </summary>
        private void LoadCabinets() {
            try {
                _lvw_cabinet_list.Items.Clear();
                Collection<ICabinet> cabinets = new CabinetManager().GetAll(true);
                _cmb_cabinet.DataSource = cabinets;
                foreach (ICabinet cab in cabinets) {
                    // Cabinets failing the ViewCabinet check for their own ID are skipped; the
                    // cabinet objects themselves are not changed.
                    if (!CoreSingletonManager.CoreSecurity.Authorize(CoreSingletonManager.CoreSecurity.ViewCabinet, cab.ID)) continue;
                    ListViewItem item = new ListViewItem(cab.DisplayName);
                    item.ImageIndex = 0;
                    item.SubItems.Add(cab.Description);
                    item.SubItems.Add(cab.IsUsed ? "Yes" : "No");
                    item.Tag = cab;
                    // The tooltip uses the cabinet's "cfb" format under the current UI culture,
                    // and the Tag keeps the cabinet object for later handlers.
                    item.ToolTipText = cab.ToString("cfb", CultureInfo.CurrentUICulture);
                    _lvw_cabinet_list.Items.Add(item);
                }

                _lvw_cabinet_list.View = View.LargeIcon;

                // The "no cabinets" label appears only when no cabinet passed authorization. For
                // example, with three visible cabinets it is hidden and the count reads "3
                // Cabinet(s) In List".
                if (_lvw_cabinet_list.Items.Count > 0) _lbl_no_cabinets.Visible = false; else _lbl_no_cabinets.Visible = true;
                _lbl_cabinet_count.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Cabinet(s) In List", _lvw_cabinet_list.Items.Count);
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        /// <summary>
        /// The status form is opened before the try and closed after the catch, so it is also
        /// closed when saving fails and the error is only logged.
        /// </summary>
        private void SaveCabinet() {
            Form frm = Globus.ShowStatus("Creating Cabinet. Please Wait...");

            try {
                // The cabinet is Private only when the private radio button is checked; otherwise
                // it is Public.
                CabinetState state = _rad_private.Checked ? CabinetState.Private : CabinetState.Public;
                // The ID starts at 0. The name goes through General.GetValidName, while the raw
                // text is passed as the display text together with the description, the current
                // time and the current user's ID.
                ICabinet cab = new DMS.Core.Cabinet(0, General.GetValidName(_txt_cabinet.Text), _txt_cabinet.Text, _txt_description.Text, state, false, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID);
                Collection<IField> fields = new Collection<IField>();
                foreach (ListViewItem item in _lvw_cabinet_fields.Items) {
                    // Rows without a Tag are left out. A Tag of any other type than DMS.Core.Field
                    // throws an InvalidCastException, which aborts the save and is logged.
                    if (item.Tag != null) fields.Add((DMS.Core.Field)item.Tag);
                }

                cab.Fields = fields;
                CabinetManager man = new CabinetManager();
                // cab is passed by ref, and the code below reads cab.ID to find the new cabinet,
                // so it relies on the ID held after Add returns.
                man.Add(ref cab);

                // Subscribers are notified before the list is reloaded.
                if (CabinetCreated != null) CabinetCreated(new DMS.Shared.CabinetManagementEventArgs(false, cab));

                // Reloading rebinds _cmb_cabinet to new cabinet objects, so the loop below matches
                // by ID rather than by reference.
                LoadCabinets();

                // Selects the combo entry with the same ID as the saved cabinet. If none matches,
                // the selection stays wherever data binding left it.
                foreach (object obj in _cmb_cabinet.Items) {
                    if (((ICabinet)obj).ID == cab.ID) {
                        _cmb_cabinet.SelectedItem = obj;
                        break;
                    }
                }
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            Globus.CloseStatus(frm);
        }

        /// <summary>
        /// Saves every field listed on the advanced page. For each pick-list or intelligent
        /// pick-list field, each item is added through PickListItemManager, then linked to the
        /// field by a PickList built from the field ID and the item ID read after the add; all
        /// links are added in one call. Every field is then passed to FieldManager.Edit whatever
        /// its type. An exception stops the loop, so fields handled before it keep their changes.
        /// </summary>
        private void EditFields() {
            Form frm = Globus.ShowStatus("Modifying Cabinet. Please Wait...");

            try {
                FieldManager fields = new FieldManager();
                PickListManager pl = new PickListManager();
                PickListItemManager pli = new PickListItemManager();

                IField field;
                Collection<IPickList> pls;
                IPickListItem pl_item;
                foreach (ListViewItem item in _lvw_cabinet_fields_adv.Items) {
                    field = (IField)item.Tag;
                    if (field.Type == FieldType.PickListField || field.Type == FieldType.IntelligentPickListField) {
                        pls = new Collection<IPickList>();
                        foreach (IPickListItem itm in field.PickList) {
                            pl_item = itm;
                            pli.Add(ref pl_item);
                            pls.Add(new PickList(field.ID, itm.ID));
                        }
                        pl.Add(ref pls);
                    }
                    fields.Edit(ref field);
                }
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            Globus.CloseStatus(frm);
        }

        private void EditFieldTypes() {
            // The data-loss warning appears only when Globus.ShowMessage("CAB93") returns true.
            // Answering No returns before any status form is opened or any field is touched.
            if (Globus.ShowMessage("CAB93")) {
                if (DMSMessage.ShowMessage("You have chosen to modify Cabinet's fields. This could result in data loss on fields which are not compatible with the new type of you have selected.\nPlease read manual for further details.\nDo you wish to continue?", "CAB93", "Change Structure", MessageResponseType.YesNo, true) == DialogResult.No) return;
            }
            Form frm = Globus.ShowStatus("Modifying Cabinet. Please Wait...");

            try {
                Collection<int> fields_ = new Collection<int>();
                FieldManager fmanager = new FieldManager();
                CabinetManager cabient = new CabinetManager();
                IField field;
                // A field with ID 0 is new and is added to _edit_cabinet; any other field is
                // edited in place. Each field's ID, as read after the add or edit, is recorded as
                // kept.
                foreach (ListViewItem item in _lvw_cabinet_fields.Items) {
                    field = (IField)item.Tag;
                    if (field.ID == 0)
                        cabient.Add(ref _edit_cabinet, field);
                    else
                        fmanager.Edit(ref field, true);
                    fields_.Add(field.ID);
                }

                // Every field of _edit_cabinet whose ID was not recorded above is deleted. For
                // example, if the cabinet had fields 5, 6 and 7 and the list now holds 5, 7 and
                // one new field, only field 6 is deleted.
                foreach (IField item in _edit_cabinet.Fields) {
                    field = item;
                    if (!fields_.Contains(field.ID))
                        cabient.Delete(ref _edit_cabinet, field);
                }
                LoadCabinets();
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            Globus.CloseStatus(frm);
            // The completion message is shown even when an exception was logged, as long as the
            // CAB94 message is enabled.
            if (Globus.ShowMessage("CAB94")) DMS.Components.DMSMessage.ShowMessage("Process Complete. Please verify that all fields have been updated. If a field was not updated, please be sure existing records have valid data (all empty or all not empty)in that field.", "CAB94", "Settings Saved", MessageResponseType.Ok, true);
        }

        /// <summary>
        /// Resets the form and also returns the wizard to the first page.
        /// </summary>
        private void Clear() {
            Clear(true);
        }
        /// <summary>
        /// With resettab false, all inputs and lists are cleared but the current page and
        /// _current_index stay unchanged.
        /// </summary>
        private void Clear(bool resettab) {
            try {
                ClearFields();
                _txt_cabinet.Clear();
                _txt_description.Clear();

                _txt_fields_simple.Clear();

                _txt_list_description.Clear();
                _txt_list_name.Clear();
                _txt_list_paste.Clear();

                // Leaves the data type combo with no selection, unlike LoadTypes, which selects
                // the first entry.
                _cmb_data_type.SelectedIndex = -1;
                _chk_normal_value.Checked = true;
                _pan_normal_value.BringToFront();

                _lvw_cabinet_fields.Items.Clear();
                _lvw_list.Items.Clear();
                // The field-type group stays disabled after a reset, and the normal-value option
                // and its panel are restored as the default.
                _grp_field_type.Enabled = false;
                _rad_simple.Checked = true;

                _tsl_status.Text = "";

                // The form is marked not dirty. Cancel reads "Close", Back is disabled and Next is
                // disabled, so navigation starts over.
                _is_dirty = false;

                _btn_cancel.Text = "Close";

                _btn_back.Enabled = false;
                _btn_next.Text = "Next";
                _btn_next.Enabled = false;
                _mode = OperationMode.Add;

                _pan_normal_value.BringToFront();
                _rad_simple.Checked = true;
                _rad_simple.Enabled = true;
                _pan_move_up_down.Visible = true;

                // Only a full reset moves the index and the visible tab back to the first page,
                // keeping the two in step.
                if (resettab) {
                    _current_index = 0;
                    _tab_main.SelectedTab = _pag_1;
                }
            } catch (Exception ex) {
                FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
        }
    }
}

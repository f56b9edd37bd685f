/*
 * Builds Windows Forms input panels for a cabinet's fields, for search, update and other form
 * types, with one row per field in a TableLayoutPanel holding a label and an editor control chosen
 * from the field's type. Most SetupInputPanel overloads fill in default arguments and pass them on
 * until they reach the fields-based overload with six arguments, which creates the controls. The
 * cabinet-based overloads first reload the cabinet's fields through a new field manager and then
 * wrap the table in an outer Panel. Every editor is named "__cnt_" plus the field name, carries
 * its field in Tag and is wired to the shared Control_LostFocus and Control_KeyUp handlers. When
 * requested, a Search/Cancel pair of buttons is added below the last field row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using _Shared = DMS.Shared;
using _DMS = DMS.Core;
using _Forms = DMS.Forms;

using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;

using DMS.Components.Toolkit;
using DMS.Components;

namespace DMS.Forms
{
    public partial class FormSetupManager : _Shared.IFormSetupManager
	{
        private const int PAGE_BUTTON_COUNT_LIMIT = 25;

        /// <summary>
        /// Column sorter for list views, created in the constructor.
        /// </summary>
        private _Shared.ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Created in the constructor, but the SetupInputPanel methods declare a local of the same
        /// name, so they build and return their own tables and leave this field unchanged.
        /// </summary>
        private TableLayoutPanel _table_panel;
        private ErrorProvider _error_provider;
        /// <summary>
        /// Starts as an empty Hashtable, created in the constructor.
        /// </summary>
        private System.Collections.Hashtable StausHash;
        /// <summary>
        /// Replaced by a new FieldManager each time a cabinet-based SetupInputPanel overload runs.
        /// </summary>
        private _Shared.IFieldManager _field_manager;
        private ListViewItem _selected_item;

		/// <summary>
		/// Creating the object with no arguments always runs SetupIcons.
		/// </summary>
		public FormSetupManager() : this(true) { }
        /// <summary>
        /// Field initializers run before the constructor body, so both image lists already exist
        /// when SetupIcons is called.
        /// </summary>
        private ImageList _img_search_document_small = new ImageList();
        private ImageList _img_search_document_large = new ImageList();
        /// <summary>
        /// Passing false skips SetupIcons, and the image lists stay empty.
        /// </summary>
        public FormSetupManager(bool setupicons)
        {
			this._table_panel = new TableLayoutPanel();

			this._error_provider = new ErrorProvider();

            this.lvwColumnSorter = new Shared.ListViewColumnSorter();

            this.StausHash = new System.Collections.Hashtable();

            if(setupicons)
                this.SetupIcons();
        }


        #region Panel Setup And Control Events 
        /// <summary>
        /// Events meant for the code that hosts these panels. The buttons created further down are
        /// wired to this class's click handlers.
        /// </summary>
        public event EventHandler SearchButtonClicked;
        public event EventHandler CancelButtonClicked;
        public event EventHandler RefreshButtonClicked;
        public event KeyEventHandler ControlKeyUp;
        public event EventHandler ListViewProcessed;

        /// <summary>
        /// Whatever panel the caller passes in is replaced, so only the returned panel matters. The
        /// cabinet is loaded again by the document's CabinetID.
        /// </summary>
        private Panel CreateUpdatePanel(_Shared.SlimDocument _document, Panel _panel_b)
        {
            _Shared.IDocument _document_object = new _DMS.DocumentManager().Get(_document.ID);

            // The user's UpdateAsVersion setting becomes the clickabledate argument below. It
            // therefore decides whether date fields get date pickers or masked text boxes.
            bool _post_as_new_setting = Globus.GetUserConfiguration<bool>(_Shared.UserSettingTitles.UpdateAsVersion);

            // The Update form type adds a third column of hidden checkboxes. The button captions
            // become "Update" and "Hide".
            _panel_b = this.SetupInputPanel(new _DMS.CabinetManager().Get(_document.CabinetID, true), _Shared.FormType.Update, _post_as_new_setting, true, "Update", "Hide");
            _panel_b.Name = "_panel_b";
            _panel_b.Dock = DockStyle.Fill;
            // The panel gets a light green background (192, 255, 192), 20 pixels of top padding
            // and 40 of right padding, and scrolls when the fields overflow.
            _panel_b.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            _panel_b.Padding = new Padding(0, 20, 40, 0);
            _panel_b.AutoScroll = true;

            return _panel_b;
        }



        /// <summary>
        /// The overloads below fill in defaults step by step: createbuttons false, then
        /// "Search"/"Cancel" as the button captions.
        /// </summary>
        public Panel SetupInputPanel(_Shared.ICabinet cabinet, _Shared.FormType formtype, bool clickabledate)
        {
            return SetupInputPanel(cabinet, formtype, clickabledate, false);
        }

        public Panel SetupInputPanel(_Shared.ICabinet cabinet, _Shared.FormType formtype, bool clickabledate, bool createbuttons)
        {
            return SetupInputPanel(cabinet, formtype, clickabledate, createbuttons, "Search", "Cancel");
        }

        /// <summary>
        /// Overwrites cabinet.Fields with a fresh load from the field manager, so the caller's
        /// cabinet object is changed as a side effect. Fields already attached to it are ignored.
        /// </summary>
        public Panel SetupInputPanel(_Shared.ICabinet cabinet, _Shared.FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext)
        {
            this._field_manager = new _DMS.FieldManager();
            TableLayoutPanel _table_panel;
            Panel _cabinet_panel = new Panel();
            
            cabinet.Fields = this._field_manager.Get(cabinet.ID, false);

            _table_panel = SetupInputPanel(cabinet.Fields, formtype, clickabledate, createbuttons, yestext, notext);
            _cabinet_panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // The new Panel has no parent yet, so the table gets the panel's default width.
            // Because the table auto-sizes, it can resize itself later.
            _table_panel.Width = _cabinet_panel.Width;
            // The table's Height comes from the last label's Bottom plus 10 in the row loop. The
            // outer panel adds another 30 pixels on top of that.
            _cabinet_panel.Height = _table_panel.Height + 30;
            _cabinet_panel.SuspendLayout();
            _cabinet_panel.Controls.Add(_table_panel);
            _cabinet_panel.ResumeLayout();

            return _cabinet_panel;
        }



        /// <summary>
        /// When wincontrols is false, this gives the same result as the six-argument cabinet
        /// overload. When it is true, the fields are also sorted and passed to the fields-based
        /// overload that takes seven arguments.
        /// </summary>
        public Panel SetupInputPanel(_Shared.ICabinet cabinet, _Shared.FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext, bool wincontrols)
        {
            if (!wincontrols)
                return SetupInputPanel(cabinet, formtype, clickabledate, createbuttons, yestext, notext);

            this._field_manager = new _DMS.FieldManager();
            TableLayoutPanel _table_panel;
            Panel _cabinet_panel = new Panel();

            cabinet.Fields = this._field_manager.Get(cabinet.ID, false);
            // The fields are sorted only on this path, so they appear in the cabinet's sorted
            // order. The other cabinet overload keeps the order the field manager returns.
            cabinet.SortFields();

            _table_panel = SetupInputPanel(cabinet.Fields, formtype, clickabledate, createbuttons, yestext, notext, true);
            _cabinet_panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _table_panel.Width = _cabinet_panel.Width;
            _cabinet_panel.Height = _table_panel.Height + 30;
            _cabinet_panel.SuspendLayout();
            _cabinet_panel.Controls.Add(_table_panel);
            _cabinet_panel.ResumeLayout();

            return _cabinet_panel;
        }


        /// <summary>
        /// Defaults to typed date fields, not date pickers, and to no buttons.
        /// </summary>
        public Panel SetupInputPanel(_Shared.ICabinet cabinet, _Shared.FormType formtype)
        {
            return SetupInputPanel(cabinet, formtype, false);
        }

        
        /// <summary>
        /// Defaults to clickabledate false, which gives masked date text boxes.
        /// </summary>
        public TableLayoutPanel SetupInputPanel(System.Collections.ObjectModel.Collection<_Shared.IField> fields, _Shared.FormType formtype)
        {
            return SetupInputPanel(fields, formtype, false);
        }
        
        public TableLayoutPanel SetupInputPanel(System.Collections.ObjectModel.Collection<_Shared.IField> fields, _Shared.FormType formtype, bool clickabledate)
        {
            return SetupInputPanel(fields, formtype, clickabledate, false);
        }



        /// <summary>
        /// Default button captions are "Search" and "Cancel".
        /// </summary>
        public TableLayoutPanel SetupInputPanel(System.Collections.ObjectModel.Collection<_Shared.IField> fields, _Shared.FormType formtype, bool clickabledate, bool createbuttons)
        {
            return SetupInputPanel(fields, formtype, clickabledate, createbuttons, "Search", "Cancel");
        }

        /// <summary>
        /// Main builder. For each field it adds a label in column 0 and an editor in column 1 of
        /// row _row, then lays out the table once at the end.
        /// </summary>
        public TableLayoutPanel SetupInputPanel(System.Collections.ObjectModel.Collection<_Shared.IField> fields, _Shared.FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext)
        {
            TableLayoutPanel _table_panel = new TableLayoutPanel();
            _table_panel.Padding = new Padding(0, 0, 20, 0);
            _table_panel.AutoSize = true;
            // GrowAndShrink lets the table fit its contents in both directions.
            _table_panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // _top only feeds the labels' and editors' Top values. The cell a control lands in
            // comes from _row.
            int _top = 10;
            int _row = 0;




            _table_panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

            int _form_height = 0;

            // Layout is suspended while the rows are added and resumed once at the end, so the
            // table does not relayout after every Add.
            _table_panel.SuspendLayout();

            //add the disk field for search
            if (formtype == _Shared.FormType.Search)
                AttachExtraDateField(ref fields);

            // The field's Type is checked first (List/RefBox, Folder/SubFolder, Lookup), then its
            // DataType.SystemType. A field that matches no branch gets no label or editor, but
            // _row still advances, leaving an empty row.
            foreach (_Shared.IField _field in fields)
            {
                // Fields named "__disk" are never shown as rows.
                if (_field.Name == "__disk") // added for logical file search
                    continue;

                KryptonLabel _label = new KryptonLabel();
                _label.Text = _field.DisplayName;
                _label.Name = "__lbl_" + _field.Name;

                _label.Top = _top;
                _label.Width = 110;
                _label.AutoSize = true;

                _label.Anchor = (AnchorStyles.Top | AnchorStyles.Left);

                // Styles are added once per field. With three fields, a non-update table ends up
                // with 6 column styles and an update table with 9. Update needs the third, narrow
                // column for the hidden checkbox.
                if (formtype != _Shared.FormType.Update)
                {
                    _table_panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 30));
                    _table_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
                }
                else
                {
                    _table_panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 25));
                    _table_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
                    _table_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
                }
                


                // List and RefBox fields get combo boxes filled from the field's PickList. The
                // foreach casts each entry to DMS.Core.PickListItem, and a PickList entry of any
                // other type throws InvalidCastException.
                if (_field.Type == _Shared.FieldType.List || _field.Type == _Shared.FieldType.RefBox)
                {
                    KryptonComboBox _dropdown = new KryptonComboBox();
                    _dropdown.LostFocus += new EventHandler(Control_LostFocus);
                    _dropdown.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _dropdown.Name = "__cnt_" + _field.Name;
                    _dropdown.Top = _label.Top;
                    _dropdown.Width = 250;
                    _dropdown.Tag = _field;

                    AutoCompleteStringCollection _picklist = new AutoCompleteStringCollection();

                    // This style is set again below according to the field type.
                    _dropdown.DropDownStyle = ComboBoxStyle.DropDownList;

                    _dropdown.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);

                    _table_panel.Controls.Add(_label, 0, _row);

                    foreach (DMS.Core.PickListItem _item in _field.PickList)
                    {
                        _dropdown.Items.Add(_item);

                        _picklist.Add(_item.ToString());
                    }

                    // RefBox is an editable combo, so the user can type values outside the list.
                    // List is a fixed drop-down list.
                    if (_field.Type == _Shared.FieldType.RefBox)
                        _dropdown.DropDownStyle = ComboBoxStyle.DropDown;
                    else
                       _dropdown.DropDownStyle = ComboBoxStyle.DropDownList;


                    if (_field.Type == _Shared.FieldType.RefBox)
                    {
                        _dropdown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        _dropdown.AutoCompleteSource = AutoCompleteSource.ListItems;
                        // Because AutoCompleteSource is ListItems, suggestions come from the
                        // combo's Items. The custom source only matters when the source is
                        // CustomSource.
                        _dropdown.AutoCompleteCustomSource = _picklist;
                    }

                    _table_panel.Controls.Add(_dropdown, 1, _row);

                    _table_panel.Controls.Add(_dropdown, 1, _row); // Add ComboBox
                }

                else if (_field.Type == _Shared.FieldType.Folder || _field.Type == _Shared.FieldType.SubFolder)
                {
                    // Folder and SubFolder fields get an editable combo that suggests and appends
                    // from its list items. No items are added here.
                    KryptonComboBox _dropdown = new KryptonComboBox();

                    _dropdown.DropDownStyle = ComboBoxStyle.DropDown;

                    _dropdown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    _dropdown.AutoCompleteSource = AutoCompleteSource.ListItems;
                   
                    _dropdown.LostFocus += new EventHandler(Control_LostFocus);
                    _dropdown.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _dropdown.Name = "__cnt_" + _field.Name;
                    _dropdown.Top = _label.Top;
                    _dropdown.Width = 250;
                    _dropdown.Tag = _field;

                    _dropdown.DropDownStyle = ComboBoxStyle.DropDown;
                    _dropdown.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_dropdown, 1, _row);
                }

                else if (_field.Type == _Shared.FieldType.Lookup)
                {
                    // Lookup fields get an editable combo with no items and no autocomplete set up
                    // here.
                    KryptonComboBox _dropdown = new KryptonComboBox();
                    _dropdown.LostFocus += new EventHandler(Control_LostFocus);
                    _dropdown.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _dropdown.Name = "__cnt_" + _field.Name;
                    _dropdown.Top = _label.Top;
                    _dropdown.Width = 250;
                    _dropdown.Tag = _field;

                    _dropdown.DropDownStyle = ComboBoxStyle.DropDown;
                    _dropdown.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_dropdown, 1, _row);
                }

                else if (_field.DataType.SystemType == typeof(System.Boolean))
                {
                    // Booleans use a drop-down list, not a checkbox. On a Search form, a blank
                    // first entry lets the user leave the filter unset.
                    KryptonComboBox _checkbox = new KryptonComboBox();

                    _checkbox.LostFocus += new EventHandler(Control_LostFocus);
                    _checkbox.KeyUp += new KeyEventHandler(Control_KeyUp);

                    if (formtype == _Shared.FormType.Search)
                        _checkbox.Items.Add("");

                    _checkbox.Items.Add("FALSE");
                    _checkbox.Items.Add("TRUE");
                    // Index 0 is the blank entry on Search forms, so they start unset. On every
                    // other form type the field starts as "FALSE".
                    _checkbox.SelectedIndex = 0;
                    _checkbox.DropDownStyle = ComboBoxStyle.DropDownList;
                    _checkbox.Name = "__cnt_" + _field.Name;
                    _checkbox.Top = _label.Top;
                    _checkbox.Tag = _field;
                    _checkbox.Width = 250;

                    _checkbox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_checkbox, 1, _row);
                }
                else if (_field.DataType.SystemType == typeof(System.DateTime))
                {
                    // Both date editors send their value changes to DateControl_TextChanged: the
                    // picker through ValueChanged, the masked box through TextChanged. On Search
                    // forms, both also get a date expander attached through their ButtonSpecs.
                    if (clickabledate)
                    {
                        KryptonDateTimePicker _calendar = new KryptonDateTimePicker();
                        _calendar.LostFocus += new EventHandler(Control_LostFocus);
                        _calendar.KeyUp += new KeyEventHandler(Control_KeyUp);
                        _calendar.ValueChanged += new EventHandler(DateControl_TextChanged);
                        _calendar.Name = "__cnt_" + _field.Name;
                        _calendar.Top = _label.Top;
                        _calendar.Tag = _field;
                        _calendar.Width = 250;

                        _calendar.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                        _table_panel.Controls.Add(_label, 0, _row);
                        _table_panel.Controls.Add(_calendar, 1, _row);

                        if (formtype == _Shared.FormType.Search)
                            AttachDateExpanderField(_field, _label, _calendar, _calendar.ButtonSpecs);
                    }
                    else
                    {
                        KryptonMaskedTextBox _date = new KryptonMaskedTextBox();
                        _date.LostFocus += new EventHandler(Control_LostFocus);
                        _date.KeyUp += new KeyEventHandler(Control_KeyUp);
                        _date.TextChanged += new EventHandler(DateControl_TextChanged);
                        _date.Name = "__cnt_" + _field.Name;
                        _date.Top = _label.Top;
                        _date.Tag = _field;
                        _date.Width = 250;
                        // The mask accepts eight digits, grouped 2-2-4 with fixed hyphens. For
                        // example, typing 01022020 shows "01-02-2020".
                        _date.Mask = "##-##-####";
                        // Prompt characters are shown only while the box has focus, so an empty
                        // date looks blank after focus leaves.
                        _date.HidePromptOnLeave = true;

                        _date.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                        _table_panel.Controls.Add(_label, 0, _row);
                        _table_panel.Controls.Add(_date, 1, _row);

                        if (formtype == _Shared.FormType.Search)
                            AttachDateExpanderField(_field, _label, _date, _date.ButtonSpecs);
                    }
                }
                else if (_field.DataType.SystemType == typeof(System.String))
                {
                    KryptonTextBox _string = new KryptonTextBox();
                    _string.LostFocus += new EventHandler(Control_LostFocus);
                    _string.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _string.Name = "__cnt_" + _field.Name;
                    _string.Top = _label.Top;
                    _string.Tag = _field;
                    _string.Width = 250;

                    // For Text fields, MaxLength takes the field's Size. A Size of 0 or less falls
                    // back to 255, so a Size of 80 allows 80 characters. Other string types keep
                    // the text box default.
                    if (_field.DataType.CodeName == _Shared.DMSDataType.InternalName.Text)
                    {
                        if (_field.DataType.Size > 0)
                            _string.MaxLength = _field.DataType.Size;
                        else
                            _string.MaxLength = 255;
                    }
                    else if (_field.DataType.CodeName == _Shared.DMSDataType.InternalName.Memo)
                    {
                        // Memo fields get a 40-pixel multiline box with a vertical scrollbar. The
                        // label is made the same height, so the next row's _top moves down
                        // accordingly.
                        _string.Multiline = true;
                        _string.ScrollBars = ScrollBars.Vertical;
                        _string.Height = 40;
                        _label.Height = _string.Height;
                    }

                    _string.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_string, 1, _row);
                }
                else if (_field.DataType.SystemType == typeof(System.Int32))
                {
                    // Int32 fields use a numeric box with decimals turned off. Decimal and Double
                    // fields, below, allow decimals.
                    DMS.Components.NumericTextBox _string = new DMS.Components.NumericTextBox();
                    _string.LostFocus += new EventHandler(Control_LostFocus);
                    _string.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _string.Name = "__cnt_" + _field.Name;
                    _string.AllowDecimals = false;
                    _string.Top = _label.Top;
                    _string.Tag = _field;
                    _string.Width = 250;


                    _string.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_string, 1, _row);
                }
                else if (_field.DataType.SystemType == typeof(Decimal) || _field.DataType.SystemType == typeof(Double))
                {
                    DMS.Components.NumericTextBox _numeric = new DMS.Components.NumericTextBox();
                    _numeric.LostFocus += new EventHandler(Control_LostFocus);
                    _numeric.KeyUp += new KeyEventHandler(Control_KeyUp);
                    _numeric.Name = "__cnt_" + _field.Name;
                    _numeric.AllowDecimals = true;
                    _numeric.Top = _label.Top;
                    _numeric.Tag = _field;
                    _numeric.Width = 250;


                    _numeric.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
                    _table_panel.Controls.Add(_label, 0, _row);
                    _table_panel.Controls.Add(_numeric, 1, _row);
                }

                // Each Update row gets a hidden, pre-checked checkbox in column 2, named
                // "__cnt_chk_" plus the field name.
                if (formtype == _Shared.FormType.Update)
                {
                    KryptonCheckBox _chk = new DMS.Components.Toolkit.KryptonCheckBox();
                    _chk.Name = "__cnt_chk_" + _field.Name;
                    _chk.Text = "";
                    _chk.Checked = true;
                    _chk.Visible = false;
                    _table_panel.Controls.Add(_chk, 2, _row);
                }

                // The editor is found by its "__cnt_" name in the table's Controls, so this
                // depends on every branch above using that naming. The control is disabled and
                // shows placeholder text, not a value.
                if (_field.IsAutoIncrement)
                {
                    _table_panel.Controls["__cnt_" + _field.Name].Enabled = false;
                    _table_panel.Controls["__cnt_" + _field.Name].Text = "(Auto Increment Value)";
                }

                // The next row starts 5 pixels below this label. With a 20-pixel label at Top 10,
                // the next row is at 35.
                _top = _label.Height + _label.Top + 5;

                // The height follows the last label's Bottom plus 10. The cabinet overloads use it
                // to size their outer panel.
                _table_panel.Height = _label.Bottom + 10;

                _row++;
            }



            try
            {
                // The controls in each row are added label first, so index 1 is normally the first
                // field's editor. When the fields produced no controls, the index lookup throws,
                // and the catch leaves the table without focus.
                _table_panel.Controls[1].Focus();
            }
            catch
            {
            }

            // The buttons go in a two-column sub-table in column 1 of the row after the last
            // field. The caption yestext sits on the left and notext on the right.
            if (createbuttons)
            {

                DMS.Components.Toolkit.KryptonButton _btn_cancel = new DMS.Components.Toolkit.KryptonButton();
                _btn_cancel.Name = "_btn_cancel";
                _btn_cancel.Text = notext;
                _btn_cancel.Height = 36;
                _btn_cancel.Width = 70;

                _btn_cancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

                DMS.Components.Toolkit.KryptonButton _btn_search = new DMS.Components.Toolkit.KryptonButton();
                _btn_search.Name = "_btn_search";
                _btn_search.Text = yestext;
                _btn_search.Height = 36;
                _btn_search.Width = 70;

                TableLayoutPanel _pan_buttons = new TableLayoutPanel();
                _pan_buttons.Name = "_pan_buttons";
                _pan_buttons.Dock = DockStyle.Bottom;
                _pan_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 50));
                _pan_buttons.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 50));

                // The button row is 5 pixels taller than the buttons, which are 36 pixels high,
                // giving a 41-pixel row.
                _pan_buttons.Height = _btn_cancel.Height + 5;

                _pan_buttons.SuspendLayout();
                _pan_buttons.Controls.Add(_btn_search, 0, 0);
                _pan_buttons.Controls.Add(_btn_cancel, 1, 0);
                _pan_buttons.ResumeLayout(true);

                _table_panel.Controls.Add(_pan_buttons, 1, _row);

                // The two buttons are wired to this class's search and cancel click handlers.
                _btn_search.Click += new EventHandler(this._btn_search_documents_Click);
                _btn_cancel.Click += new EventHandler(this._btn_cancel_search_documents_Click);
            }

            _table_panel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            // Resuming with true performs the layout that was deferred at SuspendLayout, sizing
            // the auto-sized table to its rows.
            _table_panel.ResumeLayout(true);

            return _table_panel;
        }
        #endregion


    }
}

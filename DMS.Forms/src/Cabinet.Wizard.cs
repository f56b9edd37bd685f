/*
 * Drives a three-page wizard for creating and editing document cabinets and their fields. The Next
 * and Back handlers move `_current_index` through `_pages`, and `ProcessTab` then sets button
 * text, enabled state and the header for the new page. Fields come either from a one-name-per-line
 * text box, which `ValidateText` checks and `MoveFieldsSimple` turns into list items, or from the
 * field editor, where `ValidateName` and `_btn_add_field_Click` build them one by one. The
 * advanced page changes the `Field` objects held in list item tags: pick lists, default values and
 * query text. Most of these handlers share `_mode`, `_field_mode`, `_edit_field_mode` and
 * `_edit_index`.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.ServiceModel;

using DMS.Shared;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Collections.ObjectModel;
using System.Globalization;
using DMS.Components;
using DMS.Core;
using System.IO;
using DMS.Shared.Util;
using System.ComponentModel;
using DMS.Components.Ribbon;


namespace DMS.Forms
{
    public partial class Cabinet : Components.Toolkit.KryptonForm
    {
        /// <summary>
        /// Resets the single-field editor to blank name and description, unchecked options and the
        /// first data type, so the next Add starts from defaults.
        /// </summary>
        private void ClearFields()
        {
            _txt_field_description.Clear();
            _txt_field_name.Clear();
            _chk_auto_increment.Checked = false;
            _chk_isrequired.Checked = false;
            _cmb_data_type.SelectedIndex = 0;

            // Any failure while resetting the maximum-size bound is swallowed, so the rest of the
            // reset still counts as done.
            try
            {
                _txt_maximum_size.Maximum = new decimal(255);
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the cabinet field list from the simple text box: each parsed field starts as
        /// ShortText and is retyped by the intelligence rules only when that option is checked. Any
        /// failure is logged and leaves the list as far as it got.
        /// </summary>
        private void MoveFieldsSimple()
        {
            IField field;

            try
            {
                // The list is emptied first, so running this twice does not add the fields twice.
                _lvw_cabinet_fields.Items.Clear();

                foreach (IField f in Globus.FetchFieldsFromList(_txt_fields_simple.Text))
                {
                    // GetDataType always writes its out value, ShortText when no rule matches, so
                    // this default only holds when intelligence is off.
                    DMSDataType datatype = DMSDataType.ShortText;

                    if (_chk_enable_field_intelligence.Checked)
                        GetDataType(f.DisplayName, out datatype);

                    field = f;
                    field.DataType = datatype;

                    ListViewItem item = new ListViewItem();
                    item.Text = f.DisplayName;
                    item.SubItems.Add(datatype.ToString());
                    item.SubItems.Add(f.Name);
                    item.SubItems.Add(f.IsAutoIncrement ? "TRUE" : "FALSE");
                    item.SubItems.Add(f.AllowNull ? "FALSE" : "TRUE");
                    item.SubItems.Add("");
                    // The tag carries the field object itself; SaveCabinet and the edit paths read
                    // fields back from these tags, not from the visible text.
                    item.Tag = field;
                    _lvw_cabinet_fields.Items.Add(item);
                }
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// Keeps Next usable everywhere except page 3 with an empty field list, where there is
        /// nothing to create.
        /// </summary>
        private void EnableCreate()
        {
            try
            {
                //Master thumb rule - the create button cannot be enabled unless at least one field has been set up.
                if (_lvw_cabinet_fields.Items.Count <= 0 && _tab_main.SelectedTab == _pag_3)
                    _btn_next.Enabled = false;
                else
                    _btn_next.Enabled = true;
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// Moves the wizard forward and does the page-dependent work. On page 3 it either saves
        /// edited fields and reselects the edited cabinet ("Update"), or resets the wizard. On page
        /// 2 in Add mode it saves the new cabinet. Otherwise it advances one page.
        /// </summary>
        private void NextTab(object sender, EventArgs e)
        {
            try
            {
                if (_tab_main.SelectedTab == _pag_3)
                {
                    // The button caption is the only thing that tells an edit-fields pass from a
                    // plain finish here.
                    if (_btn_next.Text.ToLowerInvariant() == "update")
                    {
                        _tsl_status.Text = "Modifying Cabinet Fields...";

                        #region Edit Previous Cabinet Fields
                        EditFields();
                        #endregion

                        Clear(false);

                        _tsl_status.Text = "Loading Cabinet...";
                        // The combo is reloaded and then matched by ID, because the reloaded items
                        // are new objects and the old selection would not be found by reference.
                        LoadCabinets();
                        foreach (ICabinet cab in _cmb_cabinet.Items)
                        {
                            if (cab.ID == _edit_cabinet.ID)
                            {
                                _cmb_cabinet.SelectedItem = cab;
                                break;
                            }
                        }

                        _btn_next.Text = "Finish";
                        _btn_next.Enabled = true;
                        _cmb_cabinet.Enabled = true;
                    }
                    else
                        Clear();
                    return;
                }
                bool simple_field = false;


                if (_tab_main.SelectedTab == _pag_2)
                {
                    // Any mode but Add on page 2 just resets the wizard and saves nothing.
                    if (_mode == OperationMode.Add)
                    {
                        _tsl_status.Text = "Creating Cabinet...";
                        // Refreshing the status strip makes the message paint before the save call
                        // blocks the UI thread.
                        _sts_status.Refresh();

                        #region Simple Fields
                        if (_field_mode == FieldMode.Simple)
                        {
                            simple_field = true;
                            // Simple-mode fields exist only as text until now; they must be moved
                            // into the list view before SaveCabinet reads it.
                            MoveFieldsSimple();
                        }

                        #endregion
                        SaveCabinet();


                        Clear(false);
                        _btn_next.Text = "Finish";
                        _btn_next.Enabled = true;
                    }
                    else
                    {
                        Clear();
                        return;
                    }
                }

                _tsl_status.Text = "Ready...";

                // After a simple-mode save the wizard returns to page 1 and resets, skipping the
                // field-details page.
                if (simple_field)
                {
                    _tab_main.SelectedTab = _pag_1;
                    Clear();
                    return;
                }

                // The index is bumped before SelectedTab is set, because the tab change handler
                // passes _current_index to ProcessTab. At most index 2 (the third page) is
                // reached.
                if (_current_index < 2)
                    _tab_main.SelectedTab = _pages[++_current_index];
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// Steps back one page, using the same index-then-select order as NextTab. On page 1 Next
        /// is enabled only when a cabinet name has been typed.
        /// </summary>
        private void PreviousTab(object sender, EventArgs e)
        {
            try
            {
                if (_current_index > 0)
                    _tab_main.SelectedTab = _pages[--_current_index];

                if (_tab_main.SelectedTab == _pag_1)
                {
                    if (_txt_cabinet.Text != "")
                        _btn_next.Enabled = true;
                    else
                        _btn_next.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// Leaves field-edit mode: restores the Add/Remove captions, clears the editor and rechecks
        /// whether Create can be enabled.
        /// </summary>
        private void ResetFields()
        {
            _btn_add_field.Text = "Add";
            _btn_remove_field.Text = "Remove";
            _edit_field_mode = false;

            ClearFields();
            EnableCreate();

        }
        /// <summary>
        /// Sets the buttons and header for the page at index. Back is enabled only on index 1;
        /// index 2 is reached after the cabinet is saved, so going back from it is blocked as well.
        /// </summary>
        private void ProcessTab(int index)
        {
            //disable back button on the first tab because you cannot go back from there
            if (index == 0 || index > 1)
                _btn_back.Enabled = false;
            else
                _btn_back.Enabled = true;

            switch (index)
            {
                case 0:
                    _btn_next.Text = "Next";
                    break;
                case 1:
                    _btn_next.Enabled = false;			//disable create because there are no fields set yet
                    _btn_next.Text = "Create";
                    // In simple mode the text-changed handler is run by hand so ValidateText
                    // decides the Next state from the current text. In advanced mode it depends on
                    // whether any field has been added.
                    if (_field_mode == FieldMode.Simple)
                        _txt_fields_simple_TextChanged(_txt_fields_simple, null);
                    else
                        if (_lvw_cabinet_fields.Items.Count > 0)
                            _btn_next.Enabled = true;
                        else
                            _btn_next.Enabled = false;
                    break;
                case 2:
                    _btn_next.Text = "Finish";
                    _btn_next.Enabled = true;
                    break;
            }

            // Header text comes from row _current_index of the two-column _titles table: column 0
            // is the title, column 1 the subtitle.
            _hdp_header.Title = _titles[_current_index, 0];
            _hdp_header.SubTitle = _titles[_current_index, 1];
            _hdp_header.Invalidate();
        }
        /// <summary>
        /// Rejects a field name that matches an existing list entry after trimming and ignoring
        /// case, e.g. " Amount " against "amount". In edit mode the row being edited (_edit_index)
        /// is skipped so a field can keep its own name. On success it copies the name into the
        /// description box.
        /// </summary>
        private bool ValidateName()
        {
            foreach (ListViewItem item in _lvw_cabinet_fields.Items)
            {
                if (_edit_field_mode)
                {
                    if (item.Text.Trim().ToLowerInvariant() == _txt_field_name.Text.Trim().ToLowerInvariant()
                        && item.Index != _edit_index)
                    {
                        _erp_error.SetError(_txt_field_name, "Field name already exist in list");
                        _btn_add_field.Enabled = false;
                        _txt_field_name.Focus();
                        return false;
                    }
                }
                else if (item.Text.Trim().ToLowerInvariant() == _txt_field_name.Text.Trim().ToLowerInvariant())
                {
                    _erp_error.SetError(_txt_field_name, "Field name already exist in list");
                    _btn_add_field.Enabled = false;
                    _txt_field_name.Focus();
                    return false;
                }
            }

            _erp_error.SetError(_txt_field_name, "");
            _btn_add_field.Enabled = true;
            _txt_field_description.Text = _txt_field_name.Text;

            return true;
        }
        /// <summary>
        /// Checks the simple-mode field text line by line and sets Next, the error provider and the
        /// count and error labels. A blank line, an invalid character or a repeated name stops the
        /// check at once.
        /// </summary>
        private void ValidateText()
        {
            int count = 0;
            List<int> list = new List<int>();

            // The hash is rebuilt from scratch on every text change, so it only ever holds names
            // from the current text.
            _field_hash.Clear();

            StringReader sr = new StringReader(_txt_fields_simple.Text);

            // This check does not return; the line checks below still run and set the final Next
            // state.
            if (_chk_enable_field_intelligence.Checked && _lvw_intelligent_list.Items.Count <= 0)
            {
                _btn_next.Enabled = false;
                _lbl_error.Text = "You must have data in your Intelligence list to use it.\nPlease use [Update Helper List] to update the list";
                _erp_error.SetError(_txt_fields_simple, _lbl_error.Text);
            }

            // Each non-blank line is one field name. The first blank line disables Next and
            // returns, so the field count label keeps whatever state it had before.
            while (sr.Peek() != -1)
            {
                string line = sr.ReadLine().Trim();

                if (line != "")
                    count++;
                else
                {
                    _btn_next.Enabled = false;
                    _erp_error.SetError(_txt_fields_simple, "Please remove blank lines");
                    return;
                }

                char[] chars = new char[] { '\'', ',', '#', '[', ']', '{', '}', '.', '<', '>', '(', ')', '*', '&', '^', '%', '$', '@', '!', '~', '`', '|', '\\', '"', '?', ':', ';', '+', '-', '_' };

                // Prefixing "o" shifts any match to index 1 or more, so index > 0 means the line
                // has one of these characters and -1 means none. E.g. "Due-Date" gives 4,
                // "Invoice" gives -1.
                int index = ("o" + line).IndexOfAny(chars, 0);
                if (index > 0)
                {
                    _btn_next.Enabled = false;
                    _erp_error.SetError(_txt_fields_simple, "Please remove invalid characters");
                    return;
                }


                // Lines over 35 characters are not rejected at once; their 1-based positions are
                // gathered (the third line gives 3) and reported together after the loop.
                if (line.Length > 35)
                    list.Add(count);

                if (_field_hash.Contains(line))
                {
                    _btn_next.Enabled = false;
                    _erp_error.SetError(_txt_fields_simple, "Duplicate Fields! Please Check");
                    return;
                }

                // Names are used as both key and value; only the key is used, by the duplicate
                // check above.
                _field_hash.Add(line, line);
            }

            sr.Close();

            _lbl_field_count.Text = string.Format(CultureInfo.CurrentUICulture, "{0} Fields in List", count);

            // Over-long lines take priority over the empty-text case; Next is enabled only when
            // neither applies.
            if (list.Count > 0)
            {
                _btn_next.Enabled = false;
                _erp_error.SetError(_txt_fields_simple, "Errors in some fields");

                String str = "Fields ";
                foreach (int i in list)
                    str += i.ToString() + " ";

                str += string.Format(CultureInfo.CurrentUICulture, "{0} Length Over 25 Characters", ((list.Count > 1) ? "Have" : "Has"));
                _lbl_error.Text = str;
            }
            else if (_txt_fields_simple.Text.Trim() == "")
            {
                _btn_next.Enabled = false;
                _lbl_error.Text = "No Fields!";
            }
            else
            {
                _btn_next.Enabled = true;
                _erp_error.SetError(_txt_fields_simple, "");
                _lbl_error.Text = "";
            }
        }
        /// <summary>
        /// Finds a data type for a field name from the saved intelligence rules. Each rule's
        /// ContainsList is split on spaces, semicolons and commas, and the first rule with a piece
        /// found in text wins. E.g. a rule "date;dob" makes "Birth date" match on "date". Returns
        /// false with ShortText when nothing matches.
        /// </summary>
        private bool GetDataType(String text, out DMSDataType datatype)
        {
            // The rules are read from user settings only while _list is null and then kept for
            // later calls. A missing setting becomes an empty collection, so every lookup falls
            // through to ShortText.
            if (_list == null)
            {
                _list = Globus.GetUserConfiguration<Collection<IntelligentList>>(UserSettingTitles.FieldIntelligentList);
                if (_list == null)
                    _list = new Collection<IntelligentList>();
            }

            foreach (IntelligentList k in _list)
            {
                String[] conditionarr = k.ContainsList.Split(new String[] { " ", ";", "," },
                    StringSplitOptions.RemoveEmptyEntries);

                for (int i = conditionarr.GetLowerBound(0); i <= conditionarr.GetUpperBound(0); i++)
                {
                    // String.Contains is an ordinal, case-sensitive test, so "Date" does not match
                    // a rule piece "date".
                    if (text.Contains(conditionarr[i]))
                    {
                        datatype = k.DataType;
                        return true;
                    }
                }
            }

            datatype = DMSDataType.ShortText;

            return false;
        }

        private void _chk_enable_field_intelligence_CheckedChanged(object sender, EventArgs e)
        {
            // The link to edit the rule list is only offered while intelligence is switched on.
            _lnk_update_intelligent_list.Visible = _chk_enable_field_intelligence.Checked;
        }
        /// <summary>
        /// Adjusts the editor to the chosen type: auto-increment is offered only for types whose
        /// SystemType is int, and the size box is shown only for ShortText, with maximum and value
        /// 255. Other types get size 0, which _btn_add_field_Click passes into the new Field.
        /// </summary>
        private void _cmb_data_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_cmb_data_type.SelectedItem != null)
            {
                DMSDataType x = (DMSDataType)_cmb_data_type.SelectedItem;

                if (x.SystemType == typeof(int))
                    _chk_auto_increment.Visible = true;

                else
                    _chk_auto_increment.Visible = false;

                if (x.CodeName == DMSDataType.InternalName.ShortText)
                {
                    _pan_maximum_value.Visible = true;
                    _txt_maximum_size.Maximum = new Decimal(255);
                    _txt_maximum_size.Value = new Decimal(255);
                }
                else
                {
                    _pan_maximum_value.Visible = false;
                    _txt_maximum_size.Value = new Decimal(0);
                }
            }
        }
        /// <summary>
        /// Fills the advanced field list (with the field in the tag) and the query field list
        /// (names only) from the chosen cabinet. Both are cleared first, and __item is reset so
        /// nothing from the previous cabinet stays selected.
        /// </summary>
        private void _cmb_cabinet_SelectedIndexChanged(object sender, EventArgs e)
        {
            ICabinet cabinet = (ICabinet)_cmb_cabinet.SelectedItem;

            _lvw_cabinet_fields_adv.Items.Clear();
            _lvw_query_fields.Items.Clear();
            if (cabinet.Fields.Count > 0)
            {
                foreach (DMS.Core.Field field in cabinet.Fields)
                {
                    ListViewItem lst = new ListViewItem();
                    ListViewItem item = new ListViewItem();

                    lst.Text = field.DisplayName;
                    item.Text = field.DisplayName;

                    lst.Tag = field;
                    lst.Tag = field;

                    lst.SubItems.Add(field.DataType.ToString());
                    lst.SubItems.Add(field.Description);

                    _lvw_cabinet_fields_adv.Items.Add(lst);
                    _lvw_query_fields.Items.Add(item);
                }
            }
            _lbl_cabinet_name_adv.Text = cabinet.DisplayName;

            __item = null;
        }

        private void _btn_back_Click(object sender, EventArgs e)
        {
            PreviousTab(_btn_back, e);
        }
        /// <summary>
        /// In Edit mode, renames or redescribes the cabinet and goes back to a fresh Add view
        /// without changing page. In EditFieldTypes mode it saves field types first. Every mode
        /// except Edit then goes on through NextTab.
        /// </summary>
        private void _btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mode == OperationMode.Edit)
                {

                    #region
                    // The name is checked for clashes only when the rename box is ticked; it is
                    // normalised with GetValidName the same way a new cabinet name would be.
                    if (_chk_edit_cabinet_name.Checked)
                    {
                        if (new CabinetManager().Exist(General.GetValidName(_txt_cabinet.Text)))
                        {
                            _erp_error.SetError(_txt_cabinet, "Cabinet Name Already Exist");
                            _txt_cabinet.Focus();
                            return;
                        }
                        _erp_error.SetError(_txt_cabinet, "");
                    }


                    ICabinet cab = (ICabinet)_cabinet_item.Tag;
                    cab.DisplayName = _txt_cabinet.Text;
                    cab.Description = _txt_description.Text;

                    // The cabinet taken from the list item's tag is passed by ref, so the Edit
                    // call may swap in a different object, and that object is what subscribers
                    // receive below.
                    new CabinetManager().Edit(ref cab);

                    _txt_cabinet.Clear();
                    _txt_description.Clear();
                    _btn_next.Text = "Next";
                    // Switching back to Add mode here means the next Next click starts a new
                    // cabinet.
                    _mode = OperationMode.Add;
                    if (CabinetModified != null)
                        CabinetModified(new CabinetManagementEventArgs(false, cab));//fire event to any registered subscribers.

                    LoadCabinets();
                    // The confirmation box only appears when the "CAB89" message is switched on in
                    // Globus.
                    if (Globus.ShowMessage("CAB89"))
                    {
                        Components.DMSMessage.ShowMessage("Cabinet has been successfully modified",
                            "CAB89", "Cabinet Modified", MessageResponseType.EmailSupport, true);
                    }
                    ResetNewCabinetView();
                    return;
                    #endregion
                }
                else if (_mode == OperationMode.EditFieldTypes)
                {
                    EditFieldTypes();
                }
                else if (_mode == OperationMode.EditFieldValues)
                {

                }
                NextTab(_btn_next, e);
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// The caption is set by _txt_cabinet_TextChanged: "Cancel" while a cabinet name is typed,
        /// which discards the work and reloads; otherwise "Close", which closes the form.
        /// </summary>
        private void _btn_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (_btn_cancel.Text.ToLowerInvariant() == "cancel")
                {
                    Clear();
                    LoadCabinets();
                    ResetNewCabinetView();
                }
                else
                    Close();
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        private void _btn_finish_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a Field from the editor and adds it, or in edit mode replaces the row at
        /// _edit_index. An empty or whitespace name is refused and disables Add until the name
        /// changes.
        /// </summary>
        private void _btn_add_field_Click(object sender, EventArgs e)
        {
            if (_txt_field_name.Text.Trim() == "")
            {
                _erp_error.SetError(_txt_field_name, "Field cannot be empty");
                _btn_add_field.Enabled = false;
                _txt_field_name.Focus();
            }
            else
            {
                try
                {
                    // The required box is inverted into the allow-null argument: ticked "required"
                    // gives false. The maximum size is converted from the decimal box to int.
                    Field field = new Field(0, 0,
                        General.GetValidName(_txt_field_name.Text),
                        _txt_field_name.Text,
                        FieldType.Default,
                        !_chk_isrequired.Checked,
                        false,
                        false,
                        _chk_auto_increment.Checked,
                        "",
                        (DMSDataType)_cmb_data_type.SelectedItem,
                        Convert.ToInt32(_txt_maximum_size.Value),
                        _txt_field_name.Text)
                    {
                        IsMemoryField = _chk_IsMemoryField.Checked
                    };


                    ListViewItem item = new ListViewItem();
                    item.Text = _txt_field_name.Text;
                    item.SubItems.Add(_cmb_data_type.SelectedItem.ToString());
                    item.SubItems.Add(_txt_field_description.Text);
                    item.SubItems.Add(_chk_auto_increment.Checked.ToString());
                    item.SubItems.Add(_chk_isrequired.Checked.ToString());
                    item.SubItems.Add(_txt_maximum_size.Value.ToString());
                    item.Tag = field;

                    if (!_edit_field_mode)
                    {
                        _lvw_cabinet_fields.Items.Add(item);
                    }
                    else
                    {
                        // The replacement keeps the old field's ID, CabinetID and Name, so an edit
                        // is saved onto the stored field rather than creating a new one.
                        IField oldfield = (IField)_lvw_cabinet_fields.Items[_edit_index].Tag;
                        field.ID = oldfield.ID;
                        field.CabinetID = oldfield.CabinetID;
                        field.DisplayName = field.DisplayName;
                        field.Name = oldfield.Name;
                        _lvw_cabinet_fields.Items[_edit_index] = item;
                    }
                    ResetFields();
                    // Once a field has been added in the editor, the simple-mode option is
                    // disabled.
                    _rad_simple.Enabled = false;
                }
                catch (Exception exception)
                {
                    FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
                }
            }
        }
        /// <summary>
        /// Adds a pick-list entry unless its name already exists (trimmed, case-insensitive), then
        /// applies the whole list to the selected advanced field straight away.
        /// </summary>
        private void _btn_add_list_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in _lvw_list.Items)
                {
                    if (item.Text.ToLowerInvariant().Trim() == _txt_list_name.Text.Trim().ToLowerInvariant())
                    {
                        _erp_error.SetError(_txt_list_name, "List Name already Exist");
                        return;
                    }
                }

                _erp_error.SetError(_txt_list_name, "");

                IPickListItem item_data = new PickListItem(0,
                _txt_list_name.Text,
                _txt_list_description.Text,
                DateTime.Now);

                ListViewItem list_item = new ListViewItem();
                list_item.Text = item_data.Name;
                list_item.SubItems.Add(item_data.Description);
                list_item.Tag = item_data;
                _lvw_list.Items.Add(list_item);
                _txt_list_description.Clear();
                _txt_list_name.Clear();

                //to make solid application of new values to the cabinet field
                //auto processing btn_apply
                _btn_apply_adv_Click(_btn_apply_adv, null);
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        private void _btn_paste_Click(object sender, EventArgs e)
        {
            _txt_list_paste.Text = ClipBoardHelper.GetText();
        }
        /// <summary>
        /// Copies the pick-list view into the field selected on the advanced page, replacing its
        /// old list, and stores the current field type and memory-field flag. It relies on
        /// __item_adv pointing at a row of _lvw_cabinet_fields_adv.
        /// </summary>
        private void _btn_apply_adv_Click(object sender, EventArgs e)
        {
            #region
            Field field = (Field)_lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag;

            field.PickList.Clear();

            foreach (ListViewItem item1 in _lvw_list.Items)
                field.PickList.Add((PickListItem)item1.Tag);
            field.Type = _fieldtype;
            field.IsMemoryField = _chk_IsMemoryField.Checked;
            _lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag = field;
            #endregion
        }
        /// <summary>
        /// Feeds each pasted line through the name and description boxes and the Add button, so
        /// every line gets the same duplicate check. Setting the name runs
        /// _txt_list_name_TextChanged, which disables Add for an empty line. PerformClick does
        /// nothing on a disabled button, so blank lines are skipped.
        /// </summary>
        private void _btn_apply_paste_Click(object sender, EventArgs e)
        {
            try
            {
                StringReader sr = new StringReader(_txt_list_paste.Text);

                while (sr.Peek() != -1)
                {
                    String item = sr.ReadLine();
                    _txt_list_name.Text = item;
                    _txt_list_description.Text = item;
                    _btn_add_list.PerformClick();
                }

                _btn_apply_adv.PerformClick();

                _txt_list_name.Clear();
                _txt_list_description.Clear();

                _pan_paste.Visible = false;
                _txt_list_paste.Clear();
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        private void _btn_cancel_paste_Click(object sender, EventArgs e)
        {
            _pan_paste.Visible = false;
        }
        /// <summary>
        /// Outside field-edit mode this removes the selected item; inside it, the button cancels
        /// the edit and resets the editor without removing anything.
        /// </summary>
        private void _btn_remove_list_Click(object sender, EventArgs e)
        {
            if (!_edit_field_mode)
            {
                _mnu_remove_seleted_item_Click(sender, e);
            }
            else
            {
                ClearFields();
                _btn_add_field.Text = "Add";
                _btn_remove_field.Text = "Remove";
                _edit_field_mode = false;
            }
        }
        private void _btn_clear_field_simple_Click(object sender, EventArgs e)
        {
            _txt_fields_simple.Clear();
        }
        private void _btn_paste_field_simple_Click(object sender, EventArgs e)
        {
            _txt_fields_simple.Text = ClipBoardHelper.GetText();
        }
        /// <summary>
        /// Shared by the move buttons: a button captioned "5" moves the selected field up and one
        /// captioned "6" moves it down. A move past either end is ignored, e.g. up from index 0
        /// gives -1. With no selection, SelectedItems[0] throws and the empty catch leaves the list
        /// unchanged.
        /// </summary>
        private void _btn_up_Click(object sender, EventArgs e)
        {
            //move fields up and down the list
            try
            {
                Button btn = sender as Button;

                if (btn != null)
                {
                    ListViewItem item = _lvw_cabinet_fields.SelectedItems[0];
                    int inx = item.Index;

                    switch (btn.Text)
                    {
                        case "5":
                            inx--;
                            break;
                        case "6":
                            inx++;
                            break;
                    }

                    if (inx >= 0 && inx <= (_lvw_cabinet_fields.Items.Count - 1))
                    {
                        // The item must be removed before Insert, because a ListViewItem can
                        // belong to only one list at a time.
                        item.Remove();
                        _lvw_cabinet_fields.Items.Insert(inx, item);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds an intelligence rule from the contains text and the chosen data type. Each data
        /// type may have only one rule; types are compared by their ToString text.
        /// </summary>
        private void _btn_intelligent_add_Click(object sender, EventArgs e)
        {
            if (_cmb_intelligent_data_type.SelectedItem == null)
            {
                _erp_error.SetError(_cmb_intelligent_data_type, "Please select a data type");
                return;
            }

            foreach (ListViewItem item in _lvw_intelligent_list.Items)//search for duplicates
            {
                IntelligentList list = (IntelligentList)item.Tag;

                if (list.DataType.ToString() == _cmb_intelligent_data_type.SelectedItem.ToString())
                {
                    _erp_error.SetError(_cmb_intelligent_data_type, "Data Type Already Has Values Set For");
                    return;
                }
            }

            _erp_error.SetError(_cmb_intelligent_data_type, "");

            ListViewItem item1 = new ListViewItem(_txt_contains.Text);
            item1.SubItems.Add(_cmb_intelligent_data_type.SelectedItem.ToString());
            item1.Tag = new IntelligentList(_txt_contains.Text, (DMSDataType)_cmb_intelligent_data_type.SelectedItem);

            _lvw_intelligent_list.Items.Add(item1);

            _txt_contains.Clear();
            _cmb_intelligent_data_type.SelectedIndex = -1;
        }
        private void _btn_intelligent_remove_Click(object sender, EventArgs e)
        {
            if (_lvw_intelligent_list.SelectedItems.Count > 0)
                _lvw_intelligent_list.SelectedItems[0].Remove();
        }
        /// <summary>
        /// Saves the rules shown in the list to user settings under the FieldIntelligentList title
        /// and reloads the list view from them.
        /// </summary>
        private void _btn_intelligent_save_Click(object sender, EventArgs e)
        {
            Collection<IntelligentList> lists = new Collection<IntelligentList>();

            foreach (ListViewItem item1 in _lvw_intelligent_list.Items)
            {
                lists.Add((IntelligentList)item1.Tag);
            }
            //save configuration data
            Globus.AddUserConfiguration<Collection<IntelligentList>>(UserSettingTitles.FieldIntelligentList.ToString(), lists);
            LoadIntelligentList();
            _pan_field_intelligence.BringToFront();
        }
        private void _bsa_paste_Click(object sender, EventArgs e)
        {
            _pan_paste.Visible = true;
            _pan_paste.BringToFront();
        }
        /// <summary>
        /// Stores a non-empty default value and the current field type on the selected advanced
        /// field. An empty value is refused; the error text points the user to the Default field
        /// type for that.
        /// </summary>
        private void _bsa_apply_Click(object sender, EventArgs e)
        {
            try
            {
                if (_txt_default_value_adv.Text == "")
                {
                    _erp_error.SetError(_txt_default_value_adv, "For Empty Value, Set Field Type To Default");
                    return;
                }
                _erp_error.SetError(_txt_default_value_adv, "");

                IField vfield = (IField)_lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag;

                vfield.DefaultValue = _txt_default_value_adv.Text;
                vfield.Type = _fieldtype;
                _lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag = vfield;

                _txt_default_value_adv.Clear();
            }
            catch (Exception exception)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), exception, DateTime.Now);
            }
        }
        /// <summary>
        /// Same as the default-value apply, but the query text becomes the field's DefaultValue. No
        /// empty check is made here.
        /// </summary>
        private void _bsa_apply_sql_Click(object sender, EventArgs e)
        {
            Field field = (Field)_lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag;

            field.DefaultValue = _txt_query.Text;
            field.Type = _fieldtype;

            _lvw_cabinet_fields_adv.Items[__item_adv.Index].Tag = field;

            _txt_query.Clear();
        }

        private void _txt_cabinet_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A name that is empty after trimming disables Next, turns Cancel into Close and clears
        /// the dirty flag. Any other text copies the name to both summary labels.
        /// </summary>
        private void _txt_cabinet_TextChanged(object sender, EventArgs e)
        {
            if (_txt_cabinet.Text.Trim() != "")
            {
                _lbl_cabinet_name.Text = _txt_cabinet.Text;
                _lbl_cabinet_name_1.Text = _txt_cabinet.Text;
                _btn_next.Enabled = true;
                _btn_cancel.Text = "Cancel";
                _is_dirty = true;
            }
            else
            {
                _btn_next.Enabled = false;
                _btn_cancel.Text = "Close";
                _is_dirty = false;
            }
        }
        private void _txt_description_TextChanged(object sender, EventArgs e)
        {
            // The summary labels show a placeholder when no description is given.
            _lbl_cabinet_description.Text = _txt_description.Text == "" ? "( No Description)" : _txt_description.Text;
            _lbl_cabinet_description_1.Text = _lbl_cabinet_description.Text;
        }
        private void _txt_fields_simple_TextChanged(object sender, EventArgs e)
        {
            ValidateText();
        }
        private void _txt_list_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && _txt_list_name.Text.Trim() != String.Empty)
                _btn_add_list.PerformClick();
        }
        /// <summary>
        /// ProcessTab receives _current_index, not the tab control's index, so it depends on
        /// NextTab and PreviousTab updating the index before they change the tab.
        /// </summary>
        private void _tab_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessTab(_current_index);
        }
        private void _txt_list_name_TextChanged(object sender, EventArgs e)
        {
            if (_txt_list_name.Text == "")
                _btn_add_list.Enabled = false;
            else
                _btn_add_list.Enabled = true;
        }
        private void _txt_field_name_TextChanged(object sender, EventArgs e)
        {
            ValidateName();
        }
        /// <summary>
        /// Enter adds the field, but only after the duplicate check passes.
        /// </summary>
        private void _txt_field_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ValidateName())
                    _btn_add_field.PerformClick();

            }
        }
        /// <summary>
        /// Cancels the cabinet context menu when nothing is selected, or when reading the selection
        /// throws.
        /// </summary>
        private void _ctm_mangage_cabinet_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (_lvw_cabinet_list.SelectedItems == null ||
                    _lvw_cabinet_list.SelectedItems.Count <= 0)
                {
                    e.Cancel = true;
                    return;
                }

                ICabinet cabinet = _lvw_cabinet_list.SelectedItems[0].Tag as ICabinet;
                if (cabinet != null)
                {

                }
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Puts the form into cabinet Edit mode with the name and description from _cabinet_item's
        /// tag. Setting the name text also runs _txt_cabinet_TextChanged, which enables Next and
        /// shows Cancel.
        /// </summary>
        private void _mnu_edit_cabinet_Click(object sender, EventArgs e)
        {
            _mode = OperationMode.Edit;
            ICabinet cab = (ICabinet)_cabinet_item.Tag;
            _txt_cabinet.Tag = cab;
            _txt_cabinet.Text = cab.DisplayName;
            _txt_description.Text = cab.Description;

            _btn_next.Text = "Update";
            _btn_back.Enabled = false;
            _btn_finish.Enabled = false;
            _chk_edit_cabinet_name.Visible = true;
            // The name box stays locked until the rename box is ticked, and it is narrowed to
            // leave room for that box (its width plus a 20-pixel gap) beside it.
            _txt_cabinet.Enabled = false;
            _txt_cabinet.Width = _txt_description.Width - _chk_edit_cabinet_name.Width - 20;
        }
    }
}

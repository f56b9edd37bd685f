using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DMS.Components;
using DMS.Core;
using DMS.Shared;

namespace DMS.Forms
{
    partial class Cabinet
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: managed components are released only when disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void _mnu_hide_from_view_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = (ICabinet)_cabinet_item.Tag;
            // The confirmation is shown only when Globus.ShowMessage returns true for "CAB90".
            // Otherwise the cabinet is hidden without asking.
            if (Globus.ShowMessage("CAB90"))
            {
                if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Cabinet will not be visible for use. You can unhide\nhidden cabinets in the DMS configurations\n Continue to hide {0}?", cabinet.DisplayName), "CAB90", "Hide Cabinet", MessageResponseType.YesNo, true) == DialogResult.No)
                    return;
            }
            cabinet.CabinetState = CabinetState.Hidden;

            // The change is saved before the row is removed. If Edit throws, the row stays and no
            // event is raised.
            new CabinetManager().Edit(ref cabinet);
            _lvw_cabinet_list.Items[_cabinet_item.Index].Remove();
            OnCabinetModified(new CabinetManagementEventArgs(false, cabinet));

        }
        private void _mnu_completely_remover_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = (ICabinet)_cabinet_item.Tag;


            // Only a cabinet that is in use gets the prompt that can be switched off. An unused
            // one always asks before deletion.
            if (cabinet.IsUsed)
            {
                if (Globus.ShowMessage("CAB91"))
                {
                    if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Cabinet {0} Contains Records.\nDeleting it will delete all Records. You could Hide It instead\n to preseve the data\nDo you still want todelete?", cabinet.DisplayName), "CAB91", "Delete Cabinet", MessageResponseType.YesNo, true) == DialogResult.No)
                        return;
                }
            }
            else if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Are you sure you want to Delete {0}", cabinet.DisplayName), "DMS 5", "Delete Cabinet", MessageResponseType.YesNo, false) == DialogResult.No)
                return;
            try
            {


                // Delete runs before the row is removed. On failure the error is logged and the
                // method returns early, so the row stays and OnCabinetDeleted is not raised.
                new CabinetManager().Delete(ref cabinet);
                _lvw_cabinet_list.Items.Remove(_cabinet_item);

            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                return;
            }
            OnCabinetDeleted(new CabinetManagementEventArgs(false, cabinet));

        }

        private void _mnu_lock_cabinet_Click(object sender, EventArgs e)
        {
            ICabinet cabinet = (ICabinet)_cabinet_item.Tag;
            if (Globus.ShowMessage("CAB92"))
            {
                if (DMSMessage.ShowMessage(string.Format(CultureInfo.CurrentUICulture, "Cabinet will be locked and inaccessble, but visible. You can ulock\nlocked cabinets in the DMS configurations\n Continue to lock {0}?", cabinet.DisplayName), "CAB92", "Hide Cabinet", MessageResponseType.YesNo, true) == DialogResult.No)
                    return;
            }
            cabinet.CabinetState = CabinetState.Locked;
            new CabinetManager().Edit(ref cabinet);
            // A locked cabinet stays listed. Its row's Tag takes the instance returned through
            // ref, because Edit may have replaced it.
            _lvw_cabinet_list.Items[_cabinet_item.Index].Tag = cabinet;
            OnCabinetModified(new CabinetManagementEventArgs(false, cabinet));


        }

        private void _mnu_edit_cabinet_field_values_Click(object sender, EventArgs e)
        {
            // Needs a selected row, because SelectedItems[0] throws when nothing is selected.
            _edit_cabinet = _lvw_cabinet_list.SelectedItems[0].Tag as ICabinet;
            if (_edit_cabinet != null)
            {
                //combo
                int preSelectedPosition = 0;
                // Looks for the combo entry with the same ID. If none matches, the combo selection
                // and the name label are left as they were.
                while (preSelectedPosition < _cmb_cabinet.Items.Count)
                {
                    if (((ICabinet)_cmb_cabinet.Items[preSelectedPosition]).ID == _edit_cabinet.ID)
                    {
                        this._cmb_cabinet.SelectedIndex = preSelectedPosition;
                        this._lbl_cabinet_name_adv.Text = _edit_cabinet.DisplayName;
                        break;
                    }
                    preSelectedPosition++;
                }


                ICabinet cabinet = (ICabinet)_cabinet_item.Tag;
                this._mode = OperationMode.EditFieldValues;
                _tab_main.SelectedTab = _pag_3;
                _btn_next.Text = "Update";
                _btn_back.Enabled = false;
                _btn_cancel.Text = "Cancel";
                _btn_finish.Enabled = false;
                _btn_next.Enabled = true;
            }
        }

        private void _mnu_edit_cabinet_field_types_Click(object sender, EventArgs e)
        {
            try
            {
                _edit_cabinet = _lvw_cabinet_list.SelectedItems[0].Tag as ICabinet;
                if (_edit_cabinet != null)
                {
                    this._mode = OperationMode.EditFieldTypes;
                    _tab_main.SelectedTab = _pag_2;
                    _pan_move_up_down.Visible = false;


                    _pan_advanced.BringToFront();
                    _pan_option.Visible = false;

                    ICabinet cabinet = _edit_cabinet;
                    _lbl_cabinet_description_1.Text = cabinet.Description;
                    _lbl_cabinet_description.Text = cabinet.Description;
                    _lbl_cabinet_name_1.Text = cabinet.DisplayName;
                    _lbl_cabinet_name.Text = cabinet.DisplayName;
                    // One row per field. The subitems must stay in the column order: type,
                    // description, auto-increment, required, size.
                    foreach (Field sp in cabinet.Fields)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = sp.DisplayName;
                        item.SubItems.Add(sp.DataType.ToString());
                        item.SubItems.Add(sp.Description);
                        item.SubItems.Add(sp.IsAutoIncrement.ToString());
                        // The Required column shows the inverse of AllowNull.
                        item.SubItems.Add((!sp.AllowNull).ToString());
                        item.SubItems.Add(sp.Size.ToString());
                        item.Tag = sp;
                        _lvw_cabinet_fields.Items.Add(item);
                    }

                    _btn_next.Text = "Update";
                    _btn_back.Enabled = false;
                    _btn_finish.Enabled = false;
                    _btn_cancel.Text = "Cancel";
                    _btn_next.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void _mnu_paste_list_Click(object sender, EventArgs e)
        {
            // Splits on "\n" only, so text copied with "\r\n" keeps a trailing "\r" on each line.
            // Empty lines are dropped.
            string[] lines = Clipboard.GetText().Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                ListViewItem item = new ListViewItem(line);
                _lvw_list.Items.Add(item);
            }
        }

        private void _mnu_manage_list_adv_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Stops the menu from opening when no list row is selected.
                if (_lvw_list.SelectedItems == null || _lvw_list.SelectedItems.Count <= 0)
                    e.Cancel = true;
            }
            catch
            {
                e.Cancel = true;
            }
        }

        private void _mnu_delete_list_adv_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in _lvw_list.SelectedItems)
                    _lvw_list.Items.Remove(item);
                // The removed rows took the selection with them, so there is nothing left to
                // remove.
                _btn_remove_list.Enabled = false;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        private void _mnu_new_cabinet_Click(object sender, EventArgs e)
        {

        }

        #region Context MEnu Item Event
        private void _mnu_remove_seleted_item_Click(object sender, EventArgs e)
        {
            try
            {

                // In Add mode the fields exist only in the list. When editing field types, a field
                // with a nonzero ID is already stored and is deleted from storage at once. An ID
                // of 0 means it was never saved.
                if (_mode == OperationMode.Add)
                {
                    if (_lvw_cabinet_fields.SelectedItems != null)
                        _lvw_cabinet_fields.SelectedItems[0].Remove();
                    ResetFields();
                }
                else if (_mode == OperationMode.EditFieldTypes)
                {

                    IField field = _lvw_cabinet_fields.SelectedItems[0].Tag as IField;
                    if (field.ID != 0)
                        new FieldManager().Delete(field.ID);

                    _lvw_cabinet_fields.SelectedItems[0].Remove();
                    // A deletion has already been saved, so the button no longer offers to cancel.
                    _btn_cancel.Text = "Close";
                }
                // Simple mode becomes available again only once no fields remain.
                if (_lvw_cabinet_fields.Items.Count <= 0)
                    _rad_simple.Enabled = true;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }

        private void _mnu_remove_all_items_Click(object sender, EventArgs e)
        {
            try
            {
                _lvw_cabinet_fields.Items.Clear();
                _rad_simple.Enabled = true;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
            }
        }
        private void _mnu_edit_field_Click(object sender, EventArgs e)
        {
            if (_lvw_cabinet_fields.SelectedItems != null)
            {
                this._edit_index = this._lvw_cabinet_fields.SelectedItems[0].Index;
                Field field = (Field)_lvw_cabinet_fields.SelectedItems[0].Tag;
                this._txt_field_name.Text = field.DisplayName;
                this._txt_field_description.Text = field.Description;
                this._chk_auto_increment.Checked = field.IsAutoIncrement;
                this._chk_isrequired.Checked = !field.AllowNull;
                this._cmb_data_type.SelectedItem = field.DataType;
                // Maximum is set before Value, because NumericUpDown throws when Value is outside
                // Minimum..Maximum. The field's size is then both the limit and the value.
                this._txt_maximum_size.Maximum = field.Size;
                this._txt_maximum_size.Value = field.Size;
                this._btn_add_field.Text = "Update";
                this._btn_remove_field.Text = "Cancel";
                this._edit_field_mode = true;
                _btn_add_field.Enabled = true;
            }
        }
        #endregion

        #region ListViews

        private void _lvw_cabinet_list_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled or left unchanged, so nothing is saved.
            if (e.Label == null)
                return;
            ICabinet cabinet = (ICabinet)_lvw_cabinet_list.Items[e.Item].Tag;
            cabinet.DisplayName = e.Label;
            new CabinetManager().Edit(ref cabinet);
            OnCabinetModified(new CabinetManagementEventArgs(
                CoreSingletonManager.CoreGlobals.Current_Host.HasErrors, cabinet));
            // Edit takes the cabinet by ref, so the Tag is refreshed with the instance it returns.
            _lvw_cabinet_list.Items[e.Item].Tag = cabinet;
        }

        private void _lvw_cabinet_fields_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Label == null)
                return;
            Field field = (Field)_lvw_cabinet_fields.Items[e.Item].Tag;
            field.DisplayName = e.Label;
            _lvw_cabinet_fields.Items[e.Item].Tag = field;
        }
        private void _lvw_query_fields_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                ICabinet cabinet = (ICabinet)_cmb_cabinet.SelectedItem;
                // Both identifiers go through HostLiteralCreator.GetNonLiteral, and {0} appears
                // twice. A field City in cabinet Clients gives "SELECT DISTINCT City FROM Clients
                // ORDER BY City ASC" with the names in the host's form.
                _txt_query.Text = string.Format(CultureInfo.CurrentUICulture, "SELECT DISTINCT {0} FROM {1} ORDER BY {0} ASC", HostLiteralCreator.GetNonLiteral(CoreSingletonManager.CoreGlobals.Current_Host, e.Item.Text), HostLiteralCreator.GetNonLiteral(CoreSingletonManager.CoreGlobals.Current_Host, cabinet.Name));
            }
        }

        private void _lvw_query_fields_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void _lvw_cabinet_fields_ItemSelectionChanged_1(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Selected rows get a gray highlight and deselected rows a light green one.
            new FormSetupManager().SetSelected(e.Item, e.IsSelected, Color.Gray, Color.FromArgb(192, 255, 192));
        }



        private void _lvw_intelligent_list_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
            }
        }

        private void _lvw_intelligent_list_DoubleClick(object sender, EventArgs e)
        {
            // Any entry still pending in the editors is added first. The clicked list is then
            // loaded into the editors and its row removed, but only if its data type is found in
            // the combo.
            if (_cmb_intelligent_data_type.SelectedIndex != -1 && _txt_contains.Text != "")
                _btn_intelligent_add.PerformClick();
            IntelligentList list = (IntelligentList)_lvw_intelligent_list.SelectedItems[0].Tag;
            _txt_contains.Text = list.ContainsList;
            foreach (object item in _cmb_intelligent_data_type.Items)
            {
                if (item.ToString() == list.DataType.ToString())
                {
                    _cmb_intelligent_data_type.SelectedItem = item;
                    _lvw_intelligent_list.SelectedItems[0].Remove();
                    break;
                }
            }
        }
        private void _lvw_fields_adv_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                if (e.IsSelected)
                {
                    __item = e.Item;
                    Field field = (Field)e.Item.Tag;

                    this._lvw_list.Items.Clear();
                    // Only list-type fields fill the pick list. For every other type the list is
                    // left empty.
                    if (field.Type == FieldType.FixedList || field.Type == FieldType.UpdatableList)
                    {
                        if (field.PickList.Count > 0)
                        {
                            foreach (PickListItem item in field.PickList)
                            {
                                ListViewItem lvw_item = new ListViewItem();
                                lvw_item.Text = item.Name;
                                lvw_item.SubItems.Add(item.Description);
                                lvw_item.Tag = item;
                                _lvw_list.Items.Add(lvw_item);
                            }
                        }

                    }
                }
            }
            catch (Exception ev)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ev, DateTime.Now);
            }
        }

        private void _lvw_cabinet_fields_adv_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this._helper.SetSelected(e.Item, e.IsSelected, Color.White, this.BackColor);

            // On deselection, the editor state (_fieldtype and the memory check box) is written
            // back into that row's field. This keeps the settings chosen for it.
            if (!e.IsSelected)
            {
                __item_adv = e.Item;
                Field field = (Field)e.Item.Tag;
                field.Type = this._fieldtype;
                field.IsMemoryField = _chk_IsMemoryField.Checked;
                e.Item.Tag = field;
            }


            if (e.IsSelected)
            {
                this.Clear(false);

                _btn_next.Text = "Update";
                _cmb_cabinet.Enabled = false;
                _btn_next.Enabled = true;
                _btn_cancel.Text = "Cancel";
                _grp_field_type.Enabled = true;



                __item_adv = e.Item;
                Field field = (Field)e.Item.Tag;
                this._chk_IsMemoryField.Checked = field.IsMemoryField;
                // Only string fields can take a field type other than Normal. Any other data type
                // is shown as Normal with the type group disabled.
                if (field.DataType.SystemType == typeof(string))
                {
                    _grp_field_type.Enabled = true;

                    if (field.Type == FieldType.Normal)
                    {
                        this._pan_normal_value.BringToFront();
                        this._fieldtype = FieldType.Normal;
                    }
                    else if (field.Type == FieldType.FixedValue)
                    {
                        this._pan_fixed_value.BringToFront();
                        this._fieldtype = FieldType.FixedValue;
                        this._chk_fixed_value.Checked = true;
                        this._txt_default_value_adv.Text = field.DefaultValue.ToString();
                    }
                    else if (field.Type == FieldType.FixedList || field.Type == FieldType.UpdatableList)
                    {
                        this._pan_pick_list.BringToFront();
                        this._fieldtype = field.Type;
                        this._chk_fixed_list.Checked = this._fieldtype == FieldType.FixedList;
                        this._chk_updatable_list.Checked = this._fieldtype == FieldType.UpdatableList;
                        this._lvw_list.Items.Clear();
                        foreach (PickListItem item in field.PickList)
                        {
                            ListViewItem lvw_item = new ListViewItem(item.Name);
                            lvw_item.SubItems.Add(item.Description);
                            lvw_item.Tag = item;
                            _lvw_list.Items.Add(lvw_item);
                        }
                    }
                    else if (field.Type == FieldType.Loop)
                    {
                        this._pan_normal_value.BringToFront();
                        this._fieldtype = FieldType.Loop;
                        _chk_loop.Checked = true;
                    }
                    else if (field.Type == FieldType.Query)
                    {
                        this._pan_query.BringToFront();
                        this._fieldtype = FieldType.Query;
                        this._chk_sql_query.BringToFront();
                        this._txt_query.Text = field.DefaultValue.ToString();
                    }
                    else
                    {
                        this._pan_normal_value.BringToFront();
                        this._fieldtype = FieldType.Normal;
                        _chk_normal_value.Checked = true;
                    }
                }
                else
                {
                    this._pan_normal_value.BringToFront();
                    this._fieldtype = FieldType.Normal;
                    this._chk_normal_value.Checked = true;
                    _grp_field_type.Enabled = false;
                }
            }
        }

        private void _lvw_cabinet_fields_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void _lvw_cabinet_list_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                _erp_error.SetError(_txt_cabinet, "");
                ICabinet cabinet = (ICabinet)e.Item.Tag;
                if (cabinet.IsUsed)
                    _mnu_delete_cabinet.Enabled = true;
                else
                    _mnu_delete_cabinet.Enabled = true;

                // Names longer than 20 characters are cut to 18 plus "...". A 25-character name
                // shows 21 characters, and a 20-character name is kept whole.
                string name = cabinet.DisplayName.Length > 20 ? cabinet.DisplayName.Substring(0, 18) + "..." : cabinet.DisplayName;
                _mnu_delete_cabinet.Text = string.Format(CultureInfo.CurrentUICulture, "Delete {0}", name);
                _mnu_edit_cabinet.Text = string.Format(CultureInfo.CurrentUICulture, "Edit {0}'s Name/Description", name);
                _mnu_edit_cabinet_field_types.Text = string.Format(CultureInfo.CurrentUICulture, "Modify {0}'s Structure", name);
                _mnu_edit_cabinet_field_values.Text = string.Format(CultureInfo.CurrentUICulture, "Modify {0}'s Field Values", name);
                // The context-menu handlers act on the row stored here.
                _cabinet_item = e.Item;
            }
        }

        private void _lvw_list_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                PickListItem item = (PickListItem)e.Item.Tag;
                _btn_remove_list.Enabled = true;
                _mnu_remove_list_adv.Text = string.Format(CultureInfo.CurrentUICulture, "Delete {0}", item.Name);
                __item_list = e.Item;
            }
        }
        #endregion
        private void _lbl_cabinet_count_TextChanged(object sender, EventArgs e)
        {
            _tsl_cabinet_count.Text = _lbl_cabinet_count.Text;
        }

        /// <summary>
        /// The query is cleared first. The checks then run in order, so the last checked option
        /// decides _fieldtype and the panel in front.
        /// </summary>
        private void _rad_type_CheckedChanged(object sender, EventArgs e)
        {
            this._txt_query.Text = string.Empty;
            if (_chk_fixed_value.Checked)
            {
                this._pan_fixed_value.BringToFront();
                this._fieldtype = FieldType.FixedValue;
            }

            if (this._chk_fixed_list.Checked)
            {
                this._pan_pick_list.BringToFront();
                this._fieldtype = FieldType.FixedList;
            }
            if (this._chk_updatable_list.Checked)
            {
                this._pan_pick_list.BringToFront();
                this._fieldtype = FieldType.UpdatableList;
            }
            if (this._chk_updatable_list.Checked)
            {
                this._pan_pick_list.BringToFront();
                this._fieldtype = FieldType.UpdatableList;
            }
            if (this._chk_sql_query.Checked)
            {
                this._pan_query.BringToFront();
                this._fieldtype = FieldType.Query;
            }
            if (this._chk_loop.Checked)
            {
                this._pan_normal_value.BringToFront();
                this._fieldtype = FieldType.Loop;
                // Needs a selected field row and a selected cabinet. The query built from them is
                // applied through _bsa_apply_sql.
                string field = ((IField)this._lvw_cabinet_fields_adv.SelectedItems[0].Tag).Name;
                string cabinet = ((ICabinet)this._cmb_cabinet.SelectedItem).Name;
                this._txt_query.Text = string.Format(CultureInfo.CurrentUICulture, "SELECT DISTINCT {0} FROM {1} ORDER BY {0} ASC",
                    HostLiteralCreator.GetNonLiteral(CoreSingletonManager.CoreGlobals.Current_Host, field),
                    HostLiteralCreator.GetNonLiteral(CoreSingletonManager.CoreGlobals.Current_Host, cabinet));
                this._bsa_apply_sql.PerformClick();



            }


            if (this._chk_normal_value.Checked)
            {
                this._pan_normal_value.BringToFront();
                this._fieldtype = FieldType.Normal;
            }

        }

        private void _rad_simple_CheckedChanged(object sender, EventArgs e)
        {
            if (_rad_simple.Checked)
            {
                this._pan_simple.Enabled = true;
                this._field_mode = FieldMode.Simple;
                this._pan_simple.BringToFront();

            }
        }

        private void _rad_advanced_CheckedChanged(object sender, EventArgs e)
        {
            if (_rad_advanced.Checked)
            {
                // The simple-mode fields are moved over before the mode switches. While the simple
                // text box holds anything, simple mode cannot be chosen again.
                MoveFieldsSimple();
                this._field_mode = FieldMode.Advanced;
                this._pan_advanced.BringToFront();
                if (_txt_fields_simple.Text.Trim() != "")
                    this._rad_simple.Enabled = false;

            }
        }

        private void _rad_length_greater_less_CheckedChanged(object sender, EventArgs e)
        {
            if (_rad_length_equal.Checked)
            {
                this._pan_greater_less.Visible = false;
            }
            if (_rad_length_greater_less.Checked)
                _pan_greater_less.Visible = true;
        }

        private void _lnk_update_intelligent_list_LinkClicked(object sender, EventArgs e)
        {
            _pan_intelligent_list.BringToFront();
        }

        private void rbtn_editCabinetName_CheckedChanged(object sender, EventArgs e)
        {
            // The cabinet name can be edited only while the check box is checked.
            this._txt_cabinet.Enabled = this._chk_edit_cabinet_name.Checked;
        }

        private void kryptonWrapLabel1_Click(object sender, EventArgs e)
        {

        }

        private void _tsb_NewCabinet_Click(object sender, EventArgs e)
        {
            // Clear(true) runs after the mode is set, and the buttons are then reset for the first
            // wizard step.
            _mode = OperationMode.Add;
            Clear(true);
            _btn_next.Text = "Next";
            _btn_back.Enabled = true;
            _btn_finish.Enabled = true;
            _chk_edit_cabinet_name.Visible = false;
            _txt_cabinet.Enabled = true;
            _txt_cabinet.Width = _txt_description.Width;
        }

    }

} // end namespace

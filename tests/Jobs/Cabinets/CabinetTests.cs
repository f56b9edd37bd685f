/*
 * Drives the Cabinet form, opened from the main window's menu, through an Office that starts a new
 * system with the cabinets "Letters" and "Bills", each holding a Subject field, and answers
 * message boxes from its Replies queue. Each test sets and clicks the form's private controls,
 * found by name through Get, and calls private handlers through Call. It then checks what a fresh
 * CabinetManager reads back from storage. Press pumps the message loop after a click so that the
 * click's work is done before the next step or assertion. A Replies entry must be queued before
 * the action that shows its box.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Ribbon;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;
using static DMS.Tests.Forms.FormsTestSystem;
using Cabinet = DMS.Forms.Cabinet;

namespace DMS.Tests.Jobs.Cabinets
{
    /// <summary>
    /// Manage cabinets: the Cabinet form from the main window's menu.
    /// </summary>
    [Collection("Core")]
    public class CabinetTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance, and with it a new Office, for each test, so every test
        /// starts from the same two stored cabinets.
        /// </summary>
        private readonly Office _office = new Office("Letters", "Bills");

        public void Dispose()
        {
            // Stops the Office's answering timer and the system in its temp folder after each
            // test.
            _office.Dispose();
        }

        private static void Type(Form form, string box, string text)
        {
            // Setting Text raises TextChanged, so the form's checks, such as enabling Next, run
            // just as they would for typed text.
            Get<Control>(form, box).Text = text;
        }

        private static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            // Lets messages queued by the click run before the caller goes on.
            Application.DoEvents();
        }

        private static ICabinet Stored(string displayname)
        {
            // Reads from storage through a new manager rather than from the form. Single fails the
            // test if no cabinet, or more than one, has this display name.
            return new CabinetManager().GetAll(true, true).Single(c => c.DisplayName == displayname);
        }

        /// <summary>
        /// Selects the cabinet in the form's list, as a click does.
        /// </summary>
        private static void Pick(Cabinet form, string displayname)
        {
            ListView list = Get<ListView>(form, "_lvw_cabinet_list");
            // Clearing first leaves exactly one selected item, so handlers that read the selection
            // see only this cabinet. Single throws if the name is not listed.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == displayname).Selected = true;
        }

        [Fact]
        public void A_cabinet_is_created_with_fields_of_several_types_a_pick_list_and_a_default()
        {
            // Menu clicks the main window's item and waits until a Cabinet child window exists.
            Cabinet form = _office.Menu<Cabinet>("_mnu_cabinet");
            Type(form, "_txt_cabinet", "Invoices");
            Type(form, "_txt_description", "Bills to pay");
            // Moves from the name page to the fields page.
            Press(form, "_btn_next");
            // Advanced mode adds fields one at a time, each with its own data type.
            Get<RadioButton>(form, "_rad_advanced").Checked = true;
            // The fields are added in this order, and the stored order and types are compared
            // against it below.
            foreach (var field in new[] { ("Number", DMSDataType.Numeric), ("Customer", DMSDataType.ShortText), ("Due", DMSDataType.Date), ("Status", DMSDataType.ShortText) })
            {
                Type(form, "_txt_field_name", field.Item1);
                Get<ComboBox>(form, "_cmb_data_type").SelectedItem = field.Item2;
                Press(form, "_btn_add_field");
            }
            Press(form, "_btn_next");

            // The advanced page: Status gets a fixed list, Customer a fixed value.
            ListView fields = Get<ListView>(form, "_lvw_cabinet_fields_adv");
            // Index 3 is Status, the fourth field added; index 1 is Customer.
            fields.Items[3].Selected = true;
            Get<RadioButton>(form, "_chk_fixed_list").Checked = true;
            foreach (string item in new[] { "Open", "Paid" })
            {
                Type(form, "_txt_list_name", item);
                Press(form, "_btn_add_list");
            }
            fields.Items[1].Selected = true;
            Get<RadioButton>(form, "_chk_fixed_value").Checked = true;
            Type(form, "_txt_default_value_adv", "ACME");
            // Apply is reached through its handler, called by reflection with the form as sender.
            Call(form, "_bsa_apply_Click", form, EventArgs.Empty);
            // The last Next stores the cabinet.
            Press(form, "_btn_next");

            ICabinet cabinet = Stored("Invoices");
            Assert.Equal("Bills to pay", cabinet.Description);
            Assert.Equal(new[] { "Number", "Customer", "Due", "Status" }, cabinet.Fields.Select(f => f.Name));
            Assert.Equal(new[] { DMSDataType.Numeric, DMSDataType.ShortText, DMSDataType.Date, DMSDataType.ShortText }, cabinet.Fields.Select(f => f.DataType));
            Assert.Equal(FieldType.FixedList, cabinet.Fields[3].Type);
            Assert.Equal(new[] { "Open", "Paid" }, cabinet.Fields[3].PickList.Select(i => i.Name));
            Assert.Equal(FieldType.FixedValue, cabinet.Fields[1].Type);
            Assert.Equal("ACME", cabinet.Fields[1].DefaultValue);
            // The main window gave the new cabinet its rights and lists it.
            Assert.Contains("Invoices", Get<ListView>(form, "_lvw_cabinet_list").Items.Cast<ListViewItem>().Select(i => i.Text));
            // The ribbon's cabinet combo on the main window must hold the new cabinet, matched by
            // ID.
            Assert.Contains(Get<KryptonRibbonGroupComboBox>(_office.Mdi, "_rcmb_cabinet").Items.Cast<ICabinet>(), c => c.ID == cabinet.ID);
        }

        [Fact]
        public void A_cabinet_is_renamed_restructured_locked_hidden_and_deleted()
        {
            Cabinet form = _office.Menu<Cabinet>("_mnu_cabinet");

            Pick(form, "Letters");
            Call(form, "_mnu_edit_cabinet_Click", form, EventArgs.Empty);
            // The name box takes a new name only while this box is checked.
            Get<CheckBox>(form, "_chk_edit_cabinet_name").Checked = true;
            Type(form, "_txt_cabinet", "Mail");
            Type(form, "_txt_description", "Post in and out");
            Press(form, "_btn_next");
            Assert.Equal("Post in and out", Stored("Mail").Description);
            // Only the display name changes: Name stays "Letters" while DisplayName is now "Mail".
            Assert.Equal("Letters", Stored("Mail").Name);

            // Its structure: Sender is added, Subject removed.
            Pick(form, "Mail");
            // Opens the field editor for the selected cabinet.
            Call(form, "_mnu_edit_cabinet_field_types_Click", form, EventArgs.Empty);
            Type(form, "_txt_field_name", "Sender");
            Press(form, "_btn_add_field");
            // Item 0 is Subject, the only field the Office gave the cabinet; Sender, just added,
            // follows it.
            Get<ListView>(form, "_lvw_cabinet_fields").Items[0].Selected = true;
            Get<ToolStripMenuItem>(form, "_mnu_remove_field").PerformClick();
            // The timer clicks "Yes" on the confirmation box that Next shows.
            _office.Replies.Enqueue("Yes");
            Press(form, "_btn_next");
            Assert.Equal(new[] { "Sender" }, Stored("Mail").Fields.Select(f => f.Name));

            // The lock menu is hidden in this edition (ShowCabinetLockMenuOnCabinetForm); its handler locks.
            Assert.False(Get<ToolStripMenuItem>(form, "_mnu_lock_cabinet").Available);
            Pick(form, "Mail");
            _office.Replies.Enqueue("Yes");
            Call(form, "_mnu_lock_cabinet_Click", form, EventArgs.Empty);
            Assert.Equal(CabinetState.Locked, Stored("Mail").CabinetState);

            Pick(form, "Bills");
            _office.Replies.Enqueue("Yes");
            // Hiding asks for confirmation, which the queued "Yes" answers. The hidden cabinet
            // then leaves the form's list but stays stored.
            Get<ToolStripMenuItem>(form, "_mnu_hide_from_view").PerformClick();
            Assert.Equal(CabinetState.Hidden, Stored("Bills").CabinetState);
            Assert.DoesNotContain("Bills", Get<ListView>(form, "_lvw_cabinet_list").Items.Cast<ListViewItem>().Select(i => i.Text));

            Pick(form, "Mail");
            _office.Replies.Enqueue("Yes");
            // Removal deletes the cabinet from storage, so only the hidden "Bills" is still
            // returned. The box's title is recorded in Messages.
            Get<ToolStripMenuItem>(form, "_mnu_completely_remover").PerformClick();
            Assert.Equal(new[] { "Bills" }, new CabinetManager().GetAll(false).Select(c => c.DisplayName));
            Assert.Contains("Delete Cabinet", _office.Messages);
        }

        [Fact]
        public void An_empty_name_and_a_name_in_use_are_refused()
        {
            Cabinet form = _office.Menu<Cabinet>("_mnu_cabinet");
            Button next = Get<Button>(form, "_btn_next");

            // A name of spaces counts as empty and keeps Next disabled.
            Type(form, "_txt_cabinet", "   ");
            Assert.False(next.Enabled);
            Type(form, "_txt_cabinet", "Memos");
            Assert.True(next.Enabled);
            Type(form, "_txt_cabinet", "");
            Assert.False(next.Enabled);

            // Renaming "Bills" to the name already taken by "Letters" must fail.
            Pick(form, "Bills");
            Call(form, "_mnu_edit_cabinet_Click", form, EventArgs.Empty);
            Get<CheckBox>(form, "_chk_edit_cabinet_name").Checked = true;
            Type(form, "_txt_cabinet", "Letters");
            Press(form, "_btn_next");
            // The refusal shows as an error on the name box, and the stored names stay as they
            // were.
            Assert.Equal("Cabinet Name Already Exist", Get<ErrorProvider>(form, "_erp_error").GetError(Get<Control>(form, "_txt_cabinet")));
            Assert.Equal(new[] { "Letters", "Bills" }, new CabinetManager().GetAll(false).Select(c => c.DisplayName));
        }

        [Fact]
        public void A_field_list_that_turns_invalid_keeps_Create_disabled()
        {
            Cabinet form = _office.Menu<Cabinet>("_mnu_cabinet");
            Type(form, "_txt_cabinet", "Orders");
            Press(form, "_btn_next");
            Button next = Get<Button>(form, "_btn_next");
            // With the helper off, each line of the simple box is taken as a field name as it
            // stands.
            Get<CheckBox>(form, "_chk_enable_field_intelligence").Checked = false;
            // Two lines give the fields Customer and Due.
            Type(form, "_txt_fields_simple", "Customer\r\nDue");
            Assert.True(next.Enabled);
            // Typed on: the list now holds a name with a character that is not allowed.
            Get<TextBox>(form, "_txt_fields_simple").AppendText("-Date");
            Assert.False(next.Enabled);
        }

        [Fact]
        public void The_field_helper_list_is_kept_for_the_next_cabinet()
        {
            Cabinet form = _office.Menu<Cabinet>("_mnu_cabinet");
            Type(form, "_txt_cabinet", "Orders");
            Press(form, "_btn_next");
            Get<CheckBox>(form, "_chk_enable_field_intelligence").Checked = true;
            // Opens the editor for the helper's name-to-type rules.
            Call(form, "_lnk_update_intelligent_list_LinkClicked", form, EventArgs.Empty);
            // The rule: a field name containing "Date" gets the Date type.
            Type(form, "_txt_contains", "Date");
            Get<ComboBox>(form, "_cmb_intelligent_data_type").SelectedItem = DMSDataType.Date;
            Press(form, "_btn_intelligent_add");
            // Saving stores the rule list in the user's configuration.
            Press(form, "_btn_intelligent_save");
            form.Close();

            // Reloads the user configuration so that the new form reads the saved rule list.
            Globus.GetUserConfigurations();
            form = _office.Menu<Cabinet>("_mnu_cabinet");
            Assert.Equal(1, Get<ListView>(form, "_lvw_intelligent_list").Items.Count);
            Type(form, "_txt_cabinet", "Orders");
            Press(form, "_btn_next");
            Get<CheckBox>(form, "_chk_enable_field_intelligence").Checked = true;
            // "Order Date" matches the rule; "Customer" matches none and gets ShortText, as the
            // assertion below shows.
            Type(form, "_txt_fields_simple", "Order Date\r\nCustomer");
            Press(form, "_btn_next");
            Assert.Equal(new[] { DMSDataType.Date, DMSDataType.ShortText }, Stored("Orders").Fields.Select(f => f.DataType));
        }
    }
}

// The diagnostics log is written only by builds that define this.
#define DIAGNOSTIC
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;

namespace DMS.Tests.Jobs.Admin
{
    /// <summary>
    /// The jobs of the main window's administration and help menus, each from its handler behind the licence gate.
    /// </summary>
    [Collection("Core")]
    public class AdminTests
    {
        /// <summary>
        /// The ID of the logged-in user, read afresh on each use. The reminders, sets and audits
        /// below are made under it, so the per-user queries and the My Sets list find them.
        /// </summary>
        private static int Me => CoreSingletonManager.CoreGlobals.Current_User.ID;

        /// <summary>
        /// The reminder is made through the records menu's handler, with the document's records as
        /// sender. It is then listed from the main menu, opened, which marks it seen, and deleted
        /// after a confirmation.
        /// </summary>
        [Fact]
        public void A_reminder_is_set_from_the_records_menu_listed_opened_and_deleted()
        {
            using (Desk desk = new Desk())
            {
                IDocument document = desk.NewDocument(Desk.NewCabinet(), "Acme");
                // The handler is called directly on a new FormSetupManager. What the test checks
                // is that it opens a Reminder window as a child of the main window.
                Desk.Call(new FormSetupManager(), "Cabinet_Document_Reminder", desk.Records(document), EventArgs.Empty);
                // Single fails if the handler opened no Reminder window or more than one.
                DMS.Forms.Reminder add = desk.Main.MdiChildren.OfType<DMS.Forms.Reminder>().Single();
                Desk.Get<Control>(add, "_txt_title").Text = "Pay";
                Desk.Get<DateTimePicker>(add, "_dtp_date").Value = DateTime.Today;
                Desk.Call(add, "_btn_save_Click", null, EventArgs.Empty);
                // Before it is opened, Get with false returns just this one reminder. Single fails
                // on zero or duplicates.
                IReminder stored = new ReminderManager().Get(Me, false).Single();
                // The three values sit in one array, so a single assert checks them all.
                // IgnoreAfter is not chosen in the window: a reminder saved for today is stored to
                // be ignored after today plus 30 days.
                Assert.Equal(new object[] { "Pay", document.ID, DateTime.Today.AddDays(30) }, new object[] { stored.Title, stored.DocumentID, stored.IgnoreAfter.Date });

                // A second Reminder window, opened from the main menu, lists the user's reminders.
                DMS.Forms.Reminder list = desk.Open<DMS.Forms.Reminder>("_mnu_reminder_Click");
                ListView rows = Desk.Get<ListView>(list, "_lvw_single_set_members");
                // Open and delete act on the selected row, so the first row must be selected
                // before either is called.
                rows.Items[0].Selected = true;
                Desk.Call(list, "_mnu_open_Click", null, EventArgs.Empty);
                Assert.Single(desk.Main.MdiChildren.OfType<Viewer>());
                // The row is updated in place: its fifth cell reads YES once the document is
                // opened.
                Assert.Equal("YES", rows.Items[0].SubItems[4].Text);
                // Get with true now returns the reminder with Seen set, so opening it changed the
                // stored record as well as the row.
                Assert.True(new ReminderManager().Get(Me, true).Single().Seen);

                // The queued reply answers the confirmation that delete asks. It must be queued
                // before the call, or the prompt gets no answer.
                desk.Replies.Enqueue("Yes");
                Desk.Call(list, "_mnu_delete_Click", null, EventArgs.Empty);
                Assert.Empty(rows.Items);
                // The row is gone, and so is the stored reminder.
                Assert.Empty(new ReminderManager().Get(null));
            }
        }

        /// <summary>
        /// GetListViewItem builds a row from a document's index values. A cabinet with two text
        /// fields, Customer then Town, holds one document filled in for both.
        /// </summary>
        [Fact]
        public void The_row_a_reminder_opens_its_document_with_holds_every_field()
        {
            using (Desk desk = new Desk())
            {
                // The ID is 0 until CabinetManager.Add fills it in through the ref parameter.
                ICabinet cabinet = new DMS.Core.Cabinet(0, "Invoices", "Invoices", "Bills", CabinetState.Public, false, DateTime.Now, Me);
                cabinet.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
                cabinet.Fields.Add(new Field(0, 0, "Town", "Town", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
                // Passed by ref so that cabinet.ID is set for the document and the row built
                // below.
                new CabinetManager().Add(ref cabinet);
                string file = desk.Folder.File("Acme.txt");
                // The document's Tag is this path, so the file must exist with content before the
                // document is added.
                File.WriteAllText(file, "Acme");
                IDocument document = new Document("", cabinet.ID, false, DateTime.Now, DateTime.Today, Me, ".TXT", 1)
                {
                    Tag = file,
                    DataItems = new Collection<DataParameter> { new DataParameter("Customer", "Acme"), new DataParameter("Town", "Leeds") },
                };
                // Add returns non-null on success and fills document.ID through ref.
                Assert.NotNull(new DocumentManager().Add(ref document));

                // The row is built from a SlimDocument made of the document's ID, file, cabinet ID
                // and extension.
                ListViewItem row = new FormSetupManager().GetListViewItem(new SlimDocument(document.ID, file, cabinet.ID, ".TXT"));
                // In WinForms, SubItems[0] is the item's own text. So Customer "Acme" becomes the
                // row text and Town "Leeds" is its one extra cell, in field order. An extra or
                // missing cell fails the test.
                Assert.Equal(new[] { "Acme", "Leeds" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
            }
        }

        /// <summary>
        /// Six reminders are stored, but only First, Second and Third pop up. Third is postponed
        /// one day by the button's main part. Second is postponed a week from the arrow's menu.
        /// First is viewed and then ignored.
        /// </summary>
        [Fact]
        public void Only_todays_unseen_reminders_pop_up_and_are_postponed_viewed_and_ignored()
        {
            using (Desk desk = new Desk())
            {
                string id = desk.NewDocument(Desk.NewCabinet(), "Acme").ID;
                DateTime today = DateTime.Today;
                // Each of the last three differs from the first three in one argument. Tomorrow's
                // date is today plus one, Seen has its flag set, and Expired's last date is today
                // instead of nine days on.
                new ReminderManager().Add(new Collection<IReminder>
                {
                    new DMS.Core.Reminder(0, Me, id, "First", "", today, DateTime.Now, false, today.AddDays(9)),
                    new DMS.Core.Reminder(0, Me, id, "Second", "", today, DateTime.Now, false, today.AddDays(9)),
                    new DMS.Core.Reminder(0, Me, id, "Third", "", today, DateTime.Now, false, today.AddDays(9)),
                    new DMS.Core.Reminder(0, Me, id, "Tomorrow", "", today.AddDays(1), DateTime.Now, false, today.AddDays(9)),
                    new DMS.Core.Reminder(0, Me, id, "Seen", "", today, DateTime.Now, true, today.AddDays(9)),
                    new DMS.Core.Reminder(0, Me, id, "Expired", "", today, DateTime.Now, false, today),
                });
                // The loader is called directly rather than waiting for the main window to run it.
                Desk.Call(desk.Main, "LoadTodaysReminders");
                // Pump is given a condition: it returns once a ReminderInfo window has appeared.
                Desk.Pump(0, () => desk.Main.MdiChildren.OfType<ReminderInfo>().Any());
                // Postpone's main part postpones by a day; its arrow offers the durations.
                ReminderInfo info = desk.Main.MdiChildren.OfType<ReminderInfo>().Single();
                // Reminders pop up newest-added first, so Third comes before Second and First.
                Assert.Equal("Third", Desk.Get<Label>(info, "_lbl_title").Text);
                // PerformClick hits the button's main part, which postpones by one day.
                Desk.Get<KryptonDropButton>(info, "_btn_postpone").PerformClick();
                // The pause lets the next pop-up replace the closed one.
                Desk.Pump(300);

                info = desk.Main.MdiChildren.OfType<ReminderInfo>().Single();
                Assert.Equal("Second", Desk.Get<Label>(info, "_lbl_title").Text);
                KryptonDropButton postpone = Desk.Get<KryptonDropButton>(info, "_btn_postpone");
                // A mouse-down 5 pixels from the right edge lands on the drop arrow. For a
                // 100-pixel-wide button that is x = 95, halfway down. So the click that follows
                // opens the durations menu instead of postponing by a day.
                Desk.Call(postpone, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, postpone.Width - 5, postpone.Height / 2, 0));
                postpone.PerformClick();
                // The KryptonContextMenu's items are reached through the ContextMenuStrip held in
                // its _strip field.
                ContextMenuStrip menu = Desk.Get<ContextMenuStrip>(Desk.Get<KryptonContextMenu>(info, "_ctm_postpone"), "_strip");
                // Choosing 1 Week moves Second's date to today plus 7.
                menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "1 Week").PerformClick();
                Desk.Pump(300);

                info = desk.Main.MdiChildren.OfType<ReminderInfo>().Single();
                Assert.Equal("First", Desk.Get<Label>(info, "_lbl_title").Text);
                // View opens the reminder's document in a Viewer.
                Desk.Call(info, "_btn_view_Click", null, EventArgs.Empty);
                Assert.Single(desk.Main.MdiChildren.OfType<Viewer>());
                // Ignore dismisses the last of the three. The pause then shows that none of
                // Tomorrow, Seen or Expired follows.
                Desk.Call(info, "_btn_ignore_Click", null, EventArgs.Empty);
                Desk.Pump(300);

                Assert.Empty(desk.Main.MdiChildren.OfType<ReminderInfo>());
                Collection<IReminder> stored = new ReminderManager().Get(null);
                IReminder first = stored.Single(r => r.Title == "First"), second = stored.Single(r => r.Title == "Second"), third = stored.Single(r => r.Title == "Third");
                // First ends seen. Second stays unseen with its date at today plus 7. Third moves
                // to today plus 1, the one-day default.
                Assert.Equal(new object[] { true, false, today.AddDays(7), today.AddDays(1) }, new object[] { first.Seen, second.Seen, second.Date.Date, third.Date.Date });
            }
        }

        /// <summary>
        /// One set is built from the Set window and filled with both documents from the records
        /// menu. It is then edited, viewed, emptied of one member and deleted. Last, the All Sets
        /// and My Sets filters are checked.
        /// </summary>
        [Fact]
        public void A_set_is_created_filled_from_the_records_menu_renamed_opened_emptied_and_deleted()
        {
            using (Desk desk = new Desk())
            {
                ICabinet cabinet = Desk.NewCabinet();
                IDocument acme = desk.NewDocument(cabinet, "Acme"), other = desk.NewDocument(cabinet, "Other");
                DMS.Forms.Set sets = desk.Open<DMS.Forms.Set>("_mnu_set_Click");
                Desk.Get<Control>(sets, "_txt_name").Text = "Open";
                // Saving with a name and no set chosen for edit creates a new set.
                Desk.Call(sets, "_btn_save_set_Click", null, EventArgs.Empty);
                ListView mine = Desk.Get<ListView>(sets, "_lvw_my_set");
                // GetAll with false returns exactly this one set, whose ID the rest of the test
                // uses.
                ISet set = new SetManager().GetAll(false).Single();
                Assert.Equal("Open", mine.Items.Cast<ListViewItem>().Single().Text);

                FormSetupManager records = new FormSetupManager();
                foreach (IDocument document in new[] { acme, other })
                {
                    // Set_Menu_Click adds the document held in the private _selected_item field.
                    // So that field is set by reflection to each document's row before each call.
                    typeof(FormSetupManager).GetField("_selected_item", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(records, Desk.Row(document));
                    // The menu item's Tag carries the set the document is added to.
                    Desk.Call(records, "Set_Menu_Click", new ToolStripMenuItem { Tag = set }, EventArgs.Empty);
                }

                // Remove Document with no document selected removes nothing, from a document's sets and from a set's members.
                DMS.Forms.Set search = new DMS.Forms.Set(DMS.Forms.Set.SetFor.SearchSet, acme.ID) { MdiParent = desk.Main };
                search.Show();
                Desk.Pump(300);
                // Called with no row selected, remove changes nothing: the set still counts both
                // documents.
                Desk.Call(search, "_mnu_remove_document_Click", null, EventArgs.Empty);
                Assert.Equal(2, new SetManager().GetDocumentCount(set.ID));

                mine.Items[0].Selected = true;
                // Edit loads the selected set's name into the form and remembers the set as the
                // one to update.
                Desk.Call(sets, "_mnu_edit_Click", null, EventArgs.Empty);
                // Update saves the set chosen at Edit, whatever is selected by then.
                mine.SelectedItems.Clear();
                Desk.Get<Control>(sets, "_txt_name").Text = "Paid";
                Desk.Call(sets, "_btn_save_set_Click", null, EventArgs.Empty);
                Assert.Equal("Paid", new SetManager().Get(set.ID, false).Name);
                // The row is refreshed in place: its first two cells read Paid and 0.
                Assert.Equal(new[] { "Paid", "0" }, new[] { 0, 1 }.Select(i => mine.Items[0].SubItems[i].Text));
                // View also acts on the selection, which was cleared before the update, so the row
                // is selected again.
                mine.Items[0].Selected = true;
                Desk.Call(sets, "_mnu_view_Click", null, EventArgs.Empty);
                // Last picks the window view just opened, which comes after the sets and search
                // windows.
                DMS.Forms.Set open = desk.Main.MdiChildren.OfType<DMS.Forms.Set>().Last();
                ListView members = Desk.Get<ListView>(open, "_lvw_single_set_members");
                // Sorted, because the order of the members list is not part of what is checked.
                Assert.Equal(new[] { "Acme", "Other" }, members.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                // With no member selected, remove again leaves the count at 2.
                Desk.Call(open, "_mnu_remove_document_Click1", null, EventArgs.Empty);
                Assert.Equal(2, new SetManager().GetDocumentCount(set.ID));
                members.Items[0].Selected = true;
                // Viewing the selected member opens it in a Viewer.
                Desk.Call(open, "_mnu_view_document_Click", null, EventArgs.Empty);
                Assert.Single(desk.Main.MdiChildren.OfType<Viewer>());
                // With a member selected, remove takes one out: the count drops from 2 to 1.
                Desk.Call(open, "_mnu_remove_document_Click1", null, EventArgs.Empty);
                Assert.Equal(1, new SetManager().GetDocumentCount(set.ID));

                // The set row is still selected since the view above. Delete removes it from the
                // list and from storage, with no reply queued.
                Desk.Call(sets, "_mnu_delete_Click", null, EventArgs.Empty);
                Assert.Empty(mine.Items);
                Assert.Empty(new SetManager().GetAll(false));

                // All Sets lists another user's set; back on My Sets, which are none, it is gone.
                IUser clerk = new DMS.Core.User(0, "clerk", "first", false, false, "", "");
                new UserManager().Add(ref clerk);
                ISet theirs = new DMS.Core.Set(0, "Theirs", "", DateTime.Now, clerk.ID);
                new SetManager().Add(ref theirs);
                // Checking the radio button alone refills the list, with no search call.
                Desk.Get<RadioButton>(sets, "_rad_all_sets").Checked = true;
                // Cells 0 and 3 hold the set's name and its owner's login.
                Assert.Equal(new[] { "Theirs", "clerk" }, new[] { 0, 3 }.Select(i => mine.Items[0].SubItems[i].Text));
                Desk.Get<RadioButton>(sets, "_rad_my_sets").Checked = true;
                Assert.Empty(mine.Items);
            }
        }

        /// <summary>
        /// The backup window writes Backup.mdb under BackupPath, with each indexed file copied
        /// beside it. The backup is then imported twice: as a new cabinet named Restored, and into
        /// the cabinet it came from.
        /// </summary>
        [Fact]
        public void A_cabinet_backup_holds_the_cabinet_and_imports_into_a_new_and_into_an_existing_cabinet()
        {
            using (Desk desk = new Desk())
            {
                ICabinet cabinet = Desk.NewCabinet();
                desk.NewDocument(cabinet, "Acme");
                desk.NewDocument(cabinet, "Other");
                GlobalPaths paths = CoreSingletonManager.CoreGlobals.Paths;
                // The menu item's Tag names the cabinet to back up.
                DMS.Forms.Backup backup = desk.Open<DMS.Forms.Backup>("_mnu_cabinet_backup_Click", new ToolStripMenuItem { Tag = cabinet });
                // The media group is enabled once the window is ready to back up.
                Desk.Pump(0, () => Desk.Get<Control>(backup, "_grp_media").Enabled);
                // Answers the question the backup asks while it runs.
                desk.Replies.Enqueue("No");
                Desk.Call(backup, "_btn_backup_Click", null, EventArgs.Empty);
                // The window disposes itself when the backup ends, so waiting on IsDisposed waits
                // for the whole run.
                Desk.Pump(0, () => backup.IsDisposed);
                Assert.Contains(desk.Messages, m => m.StartsWith("Backup Process Has Completed."));

                // Single fails if no backup file, or more than one, is found anywhere under the
                // backup path.
                string file = Directory.GetFiles(paths.BackupPath, "Backup.mdb", SearchOption.AllDirectories).Single();
                // A second host opened on the backup file lets Rows read the backup's copy of the
                // cabinet.
                IDataHost copy = CoreSingletonManager.CoreGlobals.Current_Host.CreateNewInstance();
                copy.Initialize(new DataHostAuthentication { Database = file });
                Assert.Equal(Rows(null), Rows(copy));
                // Each row's __DMSID names its file. The copy under the backup's Invoices folder
                // must match the indexed original.
                foreach (DataRow row in new CabinetDynamicManager().Get("Invoices", null).Rows)
                    Assert.Equal(File.ReadAllText(Path.Combine(paths.IndexedPath, "Invoices", row["__DMSID"].ToString())),
                        File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "Invoices", row["__DMSID"].ToString())));

                // A menu item without a Tag, plus a rename, makes the import create a new cabinet.
                Import(desk, new ToolStripMenuItem(), file, "Restored");
                Assert.Equal(Rows(null), Rows(null, "Restored"));
                // The new cabinet also appears in the main window's cabinet box.
                Assert.Contains(Desk.Get<DMS.Components.Ribbon.KryptonRibbonGroupComboBox>(desk.Main, "_rcmb_cabinet").Items.Cast<ICabinet>(), c => c.Name == "Restored");
                // With the cabinet as Tag and no rename, the rows go into the existing cabinet.
                Import(desk, new ToolStripMenuItem { Tag = cabinet }, file, null);
                // Two documents were there and two more come in, so it has 2 + 2 = 4 rows. Nothing
                // is merged.
                Assert.Equal(4, new CabinetDynamicManager().Get("Invoices", null).Rows.Count);
            }
        }

        /// <summary>Imports the backup's cabinet through the import window, renamed when a name is given.</summary>
        private static void Import(Desk desk, ToolStripMenuItem menu, string file, string name)
        {
            // The menu item passes to the import handler and decides the target cabinet.
            DMS.Forms.Import import = desk.Open<DMS.Forms.Import>("_mnu_import_Click", menu);
            Desk.Get<RadioButton>(import, "_rad_DMS5").Checked = true;
            // The path is queued as the answer to the file dialog that the next call opens.
            desk.Replies.Enqueue(file);
            Desk.Call(import, "_bsa_select_file_Click", null, EventArgs.Empty);
            ListView list = Desk.Get<ListView>(import, "_lvw_cabinet_list");
            // Checking the cabinet starts the size calculation, which the label reports.
            list.Items[0].Checked = true;
            Control size = Desk.Get<Control>(import, "_lbl_data_size");
            Desk.Pump(0, () => size.Text.StartsWith("Total Size"));
            // The regular expression needs a non-zero first digit, so "Total Size 0" fails.
            Assert.Matches("^Total Size [1-9]", size.Text);
            if (name != null)
                Desk.Call(import, "_lvw_cabinet_list_AfterLabelEdit", list, new LabelEditEventArgs(0, name));
            // Answers the question the import asks before it runs.
            desk.Replies.Enqueue("No");
            Desk.Call(import, "_btn_import_Click", null, EventArgs.Empty);
            Desk.Pump(0, () => import.IsDisposed);
        }

        /// <summary>
        /// Reads the Customer column of a cabinet's rows through the given host, where null means
        /// the default host. It sorts them, so the two documents give Acme and Other in either
        /// case.
        /// </summary>
        private static string[] Rows(IDataHost host, string cabinet = "Invoices")
        {
            return new CabinetDynamicManager { CustomDataHost = host }.Get(cabinet, null).Rows.Cast<DataRow>().Select(r => r["Customer"].ToString()).OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// Two cabinets, two indexed documents, one set and one reminder are stored today. The one
        /// user and one group come from the test set-up.
        /// </summary>
        [Fact]
        public void Statistics_count_what_is_stored_in_the_period()
        {
            using (Desk desk = new Desk())
            {
                ICabinet cabinet = Desk.NewCabinet();
                IDocument document = desk.NewDocument(cabinet, "Acme");
                desk.NewDocument(cabinet, "Other");
                Desk.NewCabinet("Letters");
                ISet set = new DMS.Core.Set(0, "Open", "", DateTime.Now, Me);
                new SetManager().Add(ref set);
                new ReminderManager().Add(new Collection<IReminder> { new DMS.Core.Reminder(0, Me, document.ID, "Pay", "", DateTime.Today, DateTime.Now, false, DateTime.Today.AddDays(9)) });

                DMS.Forms.Statistics statistics = desk.Open<DMS.Forms.Statistics>("_mnu_statistics_Click");
                // The period runs from yesterday to tomorrow, so everything stored today falls
                // inside it whatever the time.
                Desk.Get<DateTimePicker>(statistics, "_dtp_datefrom").Value = DateTime.Today.AddDays(-1);
                Desk.Get<DateTimePicker>(statistics, "_dtp_dateto").Value = DateTime.Today.AddDays(1);
                // Every category is checked, so all eight appear in the results.
                foreach (TreeNode node in Desk.Get<TreeView>(statistics, "_tvw_items").Nodes)
                    node.Checked = true;
                Desk.Get<CheckBox>(statistics, "_chk_per_cabinet").Checked = false;
                ListView results = Desk.Get<ListView>(statistics, "_lvw_statistic_list");
                // The search fills the list later, so the test waits for rows.
                Desk.Call(statistics, "_btn_search_Click", null, EventArgs.Empty);
                Desk.Pump(0, () => results.Items.Count > 0);
                Assert.Equal(new[] { "Cabinets 2", "Documents 2", "Indexed Documents 2", "Intray Documents 0", "Reminders 1", "Sets 1", "Users 1", "Groups 1" },
                    results.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));

                // Per cabinet, the results are grouped: six rows.
                Desk.Get<CheckBox>(statistics, "_chk_per_cabinet").Checked = true;
                Desk.Call(statistics, "_btn_search_Click", null, EventArgs.Empty);
                Desk.Pump(0, () => results.Items.Count == 6);
                Assert.Equal("Invoices", results.Items[0].Group.Header);
                // Cells from the first and fourth rows: the first reads 2 and the fourth reads 0.
                Assert.Equal(new[] { "2", "0" }, new[] { 0, 3 }.Select(i => results.Items[i].SubItems[1].Text));
            }
        }

        [Fact]
        public void The_logs_list_audits_history_and_errors_and_save_as_CSV()
        {
            using (Desk desk = new Desk())
            {
                IDocument document = desk.NewDocument(Desk.NewCabinet(), "Acme");
                IUser clerk = new DMS.Core.User(0, "clerk", "first", false, false, "", "");
                new UserManager().Add(ref clerk);
                // Clerk's ID is followed by Me. The current user shows as admin in the row read
                // below.
                new ApplicationAuditManager().Add(new ApplicationAudit(0, DMSAction.Delete, DMSEntityType.Document, "Document Removed", ResultType.Success, DateTime.Now, clerk.ID, Me, General.NoneInBytes(), document.ID));
                // The error log shows the outer exception's message, Broken, in its fourth cell.
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), new InvalidOperationException("Broken", new Exception("Cause")), DateTime.Now);

                // The user who acted is under User, the one it concerns under Receipient.
                LogViewer application = desk.Open<LogViewer>("_mnu_applicaton_log_Click");
                string[] row = Log(desk, application);
                Assert.Equal(new[] { "Document Removed", "admin", "clerk" }, new[] { 2, 4, 5 }.Select(i => row[i]));
                // The chosen days count whole, whatever time of day the pickers hold.
                Desk.Get<DateTimePicker>(application, "_dtp_dateto").Value = DateTime.Today;
                // Cleared so that Log waits for the search's rows and does not read the earlier
                // ones.
                Desk.Get<ListView>(application, "_lvw_log").Items.Clear();
                Desk.Call(application, "_btn_search_Click", null, EventArgs.Empty);
                Assert.Equal("Document Removed", Log(desk, application)[2]);
                // The system log's last row begins with System Set Up By.
                Assert.StartsWith("System Set Up By", Log(desk, desk.Open<LogViewer>("_mnu_system_log_Click"))[2]);
                // The document's history from the records menu lists the audit tied to
                // document.ID.
                Desk.Call(new FormSetupManager(), "Cabinet_Document_History", desk.Records(document), EventArgs.Empty);
                Assert.Equal("Document Removed", Log(desk, desk.Main.MdiChildren.OfType<LogViewer>().Last())[2]);
                LogViewer errors = desk.Open<LogViewer>("_mnu_error_log_Click");
                // The error viewer is kept so its report can be saved below.
                Assert.Equal("Broken", Log(desk, errors)[3]);

                // Diagnostics are written by builds that define DIAGNOSTIC, as this file does.
                FileSystemLogger.WriteDiag(System.Reflection.MethodBase.GetCurrentMethod(), "Started", DateTime.Now);
                // The diagnostic entry appears in that log's fourth cell.
                Assert.Equal("Started", Log(desk, desk.Open<LogViewer>("_mnu_diagnostic_log_Click"))[3]);

                string csv = desk.Folder.File("errors.csv");
                // The path answers the save dialog that the report handler opens.
                desk.Replies.Enqueue(csv);
                Desk.Call(errors, "_btn_send_report_Click", null, EventArgs.Empty);
                // The saved file contains the error's message.
                Assert.Contains("Broken", File.ReadAllText(csv));
            }
        }

        /// <summary>The cells of the last row that the log window lists.</summary>
        private static string[] Log(Desk desk, LogViewer log)
        {
            // Log waits until the window has listed rows, then returns the last row's cells. Cell
            // 0 is the row text.
            ListView list = Desk.Get<ListView>(log, "_lvw_log");
            Desk.Pump(0, () => list.Items.Count > 0);
            return list.Items.Cast<ListViewItem>().Last().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();
        }
    
        /// <summary>
        /// The first use of the menu registers a target folder. Later uses back the data folder up
        /// into a named subfolder. A locked file makes that fail, and a restore copies a backup
        /// back over the data folder.
        /// </summary>
        [Fact]
        public void Pocket_backup_registers_this_computer_then_copies_the_data_folder_which_restore_copies_back()
        {
            using (Desk desk = new Desk())
            {
                desk.NewDocument(Desk.NewCabinet(), "Acme");
                string target = desk.Folder.File("usb");
                PocketBackup register = desk.Open<PocketBackup>("_mnu_system_backup_Click");
                Desk.Get<Control>(register, "_txt_path").Text = target;
                // Answers the confirmation that registering asks.
                desk.Replies.Enqueue("Yes");
                Desk.Call(register, "_btn_ok_Click", null, EventArgs.Empty);
                Assert.Equal(target, Globus.GetSystemConfiguration<string>(SystemSettingTitles.PocketBackupDir));
                Assert.True(register.IsDisposed);

                // Registered, the same menu opens the backup on this computer.
                PocketBackup backup = desk.Open<PocketBackup>("_mnu_system_backup_Click");
                Desk.Get<Control>(backup, "_txt_backup_name").Text = "b1";
                // The backup named b1 lands in the folder target/b1.
                Desk.Call(backup, "_btn_ok_Click", null, EventArgs.Empty);
                Desk.Pump(0, () => backup.IsDisposed);
                string data = CoreSingletonManager.CoreGlobals.Paths.DataFolderPath, copy = Path.Combine(target, "b1");
                // Files compares relative names and contents, so the two trees must match file for
                // file.
                Assert.Equal(Files(data), Files(copy));

                // A data file in use stops the copy: the backup says so and stays open.
                PocketBackup failed = desk.Open<PocketBackup>("_mnu_system_backup_Click");
                Desk.Get<Control>(failed, "_txt_backup_name").Text = "b2";
                // The message count before the attempt, so a new message can be told from older
                // ones.
                int shown = desk.Messages.Count;
                // FileShare.None locks the first indexed file. The lock is held while the test
                // waits, so the copy fails and a message is shown.
                using (File.Open(Directory.GetFiles(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, "*", SearchOption.AllDirectories).First(), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    Desk.Call(failed, "_btn_ok_Click", null, EventArgs.Empty);
                    Desk.Pump(0, () => desk.Messages.Count > shown);
                }
                Assert.True(desk.Messages.Count > shown, "no message");
                // After the failure the window stays open.
                Assert.False(failed.IsDisposed);

                PocketImport restore = desk.Open<PocketImport>("_mnu_restore_Click");
                // With no path entered, two replies answer the prompts, and the message asks for a
                // path.
                desk.Replies.Enqueue("Yes");
                desk.Replies.Enqueue("OK");
                Desk.Call(restore, "_btn_backup_Click", null, EventArgs.Empty);
                Assert.Contains("Please select a backup path to restore", desk.Messages.Last());

                string page = Directory.GetFiles(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, "*", SearchOption.AllDirectories).First();
                // Changing a data file shows that the restore writes the backed-up contents back.
                File.WriteAllText(page, "changed");
                BackgroundWorker worker = Desk.Get<BackgroundWorker>(restore, "_backup_worker");
                // The restart that follows a restore would end the test run.
                worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), restore, "_backup_worker_RunWorkerCompleted");
                Desk.Get<Control>(restore, "_txt_path").Text = copy;
                desk.Replies.Enqueue("Yes");
                Desk.Call(restore, "_btn_backup_Click", null, EventArgs.Empty);
                // A second click while the restore runs (its warning turned off) is ignored.
                Globus.UserSettings[UserSettingTitles.ApplicationSettings + "PRT020"] = false;
                // The worker is still busy just after the click, so the next click arrives
                // mid-run.
                Assert.True(worker.IsBusy);
                Desk.Call(restore, "_btn_backup_Click", null, EventArgs.Empty);
                Desk.Pump(0, () => !worker.IsBusy);
                // The data folder matches b1 again, including the changed file.
                Assert.Equal(Files(copy), Files(data));
            }
        }

        /// <summary>The files under a folder, by relative name, with their contents.</summary>
        private static string[] Files(string folder)
        {
            // Substring strips the folder prefix, so two trees compare by relative path. For
            // example, /d/a/x under /d gives /a/x. Base64 puts the bytes in the text, and sorting
            // removes any dependence on order.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length) + ":" + Convert.ToBase64String(File.ReadAllBytes(f))).OrderBy(f => f).ToArray();
        }
    
        /// <summary>
        /// The About window's list is read and saved to a file. Its data source comes from a
        /// configuration file that the test writes if none exists.
        /// </summary>
        [Fact]
        public void About_shows_the_version_data_source_and_licence_and_saves_them_to_a_file()
        {
            using (Desk desk = new Desk())
            {
                // About reads the program's data-source configuration, which the program's set-up writes.
                string config = DataSourceManager.GetDataSourceConfigurationPath(), data = CoreSingletonManager.CoreGlobals.Paths.DataFolderPath;
                // Own is true only when the test writes the configuration, so finally deletes only
                // what the test made.
                bool own = !File.Exists(config);
                if (own)
                    DataSourceManager.AddNewDataSource(new DMS.Shared.DataSource(data), new Collection<DMS.Shared.DataSource>(), config, true);
                try
                {
                    string saved = desk.Folder.File("about.txt");
                    string[] info = null;
                    // The queued action runs on the About form when it shows. It reads the list,
                    // queues the save path, saves and closes the form.
                    desk.Replies.Enqueue((Action<Form>)(about =>
                    {
                        info = Desk.Get<ListView>(about, "_lvw_info").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
                        // Queued inside the action, because the save dialog opens only when the
                        // save button is clicked.
                        desk.Replies.Enqueue(saved);
                        Desk.Call(about, "btnSaveInfo_Click", null, EventArgs.Empty);
                        about.Close();
                    }));
                    Desk.Call(desk.Main, "_mnu_about_Click", null, EventArgs.Empty);
                    Assert.Contains("Data Folder=" + DataSourceManager.GetDataSourceConfiguration().Path, info);
                    Assert.Contains("Data Host Manager=" + CoreSingletonManager.CoreGlobals.Current_Host_Plugin.PluginProperties.Name, info);
                    string text = File.ReadAllText(saved);
                    // The saved text includes the version of the assembly that holds MDI.
                    Assert.Contains(typeof(MDI).Assembly.GetName().Version.ToString(), text);
                    Assert.Contains("State", text);
                }
                finally
                {
                    if (own)
                        File.Delete(config);
                }
            }
        }

        /// <summary>
        /// Two windows are tiled and cascaded, and then all are closed. The window goes to the tray
        /// and back. The manual is opened through xdg-open, and last the program exits.
        /// </summary>
        [Fact]
        public void The_window_and_help_menus_arrange_and_close_windows_check_for_updates_open_the_manual_hide_in_the_tray_and_exit()
        {
            using (Desk desk = new Desk())
            {
                Form statistics = desk.Open<DMS.Forms.Statistics>("_mnu_statistics_Click"), reminders = desk.Open<DMS.Forms.Reminder>("_mnu_reminder_Click");
                // The update checker form is named Updater.
                Form checker = desk.Open<DMS.Checker.Checker>("_mnu_check_for_update_Click");
                Assert.Equal("Updater", checker.Name);
                Desk.Call(desk.Main, "_mnu_tile_vertical_Click", null, EventArgs.Empty);
                // Tiled vertically, the windows sit side by side at the same Top. Cascading then
                // offsets them.
                Assert.Equal(statistics.Top, reminders.Top);
                Desk.Call(desk.Main, "_mnu_cascade_Click", null, EventArgs.Empty);
                Assert.NotEqual(statistics.Top, reminders.Top);
                Desk.Call(desk.Main, "_mnu_close_all_Click", null, EventArgs.Empty);
                Assert.Empty(desk.Main.MdiChildren);

                Desk.Call(desk.Main, "_mnu_minimize_to_tray_Click", null, EventArgs.Empty);
                // Hidden in the tray, the main window is invisible and its notify icon visible.
                Assert.False(desk.Main.Visible);
                Assert.True(Desk.Get<NotifyIcon>(desk.Main, "_not_DMS").Visible);
                Desk.Call(desk.Main, "_mnu_open_DMS_Click", null, EventArgs.Empty);
                Assert.True(desk.Main.Visible);

                // The manual goes to the desktop's opener, here a script that notes what it was given.
                string opener = desk.Folder.File("xdg-open"), opened = desk.Folder.File("opened"), path = Environment.GetEnvironmentVariable("PATH");
                // The script writes its first argument to the file opened.
                File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                // The script must be executable for the PATH lookup to run it.
                System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
                // The test folder goes first in PATH, so this xdg-open is found before any other.
                Environment.SetEnvironmentVariable("PATH", desk.Folder.Path + ":" + path);
                Desk.Call(desk.Main, "_mnu_manual_Click", null, EventArgs.Empty);
                // PATH is restored right after the call, so later processes are not affected.
                Environment.SetEnvironmentVariable("PATH", path);
                // The opener runs as its own process, so the test waits for its output file.
                Desk.Pump(0, () => File.Exists(opened));
                Assert.Equal(CoreSingletonManager.CoreGlobals.Paths.ManualPath, File.ReadAllText(opened).Trim());

                Desk.Call(desk.Main, "_mnu_exit_Click", null, EventArgs.Empty);
                // Exit disposes the main window.
                Assert.True(desk.Main.IsDisposed);
            }
        }

        /// <summary>
        /// The tips window is opened from the help menu, and startup display is switched on there.
        /// A startup call before that shows nothing, and one after it shows the first tip.
        /// </summary>
        [Fact]
        public void Tips_open_from_the_help_menu_and_show_at_startup_only_once_chosen()
        {
            using (Desk desk = new Desk())
            {
                // The member with value 0 of the private nested enum TipsLaunchedFrom, used here
                // as the startup case.
                object startup = Enum.ToObject(typeof(MDI).GetNestedType("TipsLaunchedFrom", System.Reflection.BindingFlags.NonPublic), 0);
                Desk.Call(desk.Main, "RunTips", startup);
                Desk.Pump(1000);
                // Before startup tips are chosen, nothing is shown within a second.
                Assert.Empty(desk.Messages);

                List<string> shown = new List<string>();
                // The action runs on the tips form. It records two tips, ticks the check box and
                // closes the form.
                desk.Replies.Enqueue((Action<Form>)(tips =>
                {
                    Label text = tips.Controls[0].Controls.OfType<Label>().Single();
                    shown.Add(text.Text);
                    Click(tips, "Next Tip");
                    shown.Add(text.Text);
                    tips.Controls[0].Controls.OfType<CheckBox>().Single().Checked = true;
                    Click(tips, "Close");
                }));
                Desk.Call(desk.Main, "_mnu_show_tips_Click", null, EventArgs.Empty);
                Desk.Pump(0, () => shown.Count == 2);
                List<DMS.Components.Message> all = Globus.GetTips();
                // The first line of each shown tip matches the titles of the first two tips.
                Assert.Equal(new[] { all[0].Title, all[1].Title }, shown.Select(t => t.Split('\n')[0].TrimEnd()));

                // Answers the tips form that now opens at startup.
                desk.Replies.Enqueue("Close");
                Desk.Call(desk.Main, "RunTips", startup);
                Desk.Pump(0, () => desk.Messages.Count == 2);
                // The first entry came from the help-menu run, so the startup tip is the second
                // message.
                Assert.StartsWith(all[0].Title, desk.Messages[1]);
            }
        }

        /// <summary>
        /// Click finds a button by its text, two control levels below the form's first control.
        /// Single fails if none or more than one match.
        /// </summary>
        private static void Click(Form form, string text)
        {
            form.Controls[0].Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        [Fact]
        public void A_module_file_is_listed_and_the_licence_service_refuses_its_activation()
        {
            // The module's name and author are listed, and activation is refused with this
            // sentence.
            Assert.Equal(new[] { "Name=Notes", "Author=Tester", "Unable to activate your module." }, WithLicenceService(Modules));
        }

        [Fact]
        public void The_licence_service_refuses_the_logs()
        {
            Assert.Equal(new[] { "The logs could not be sent." }, WithLicenceService(SendLogs));
        }

        /// <summary>
        /// With the licence service stand-in running (its address is in the program's config, which the tests
        /// share), the job answers its "result".
        /// </summary>
        private static string[] WithLicenceService(Action job)
        {
            // Server may be null, so the kill in finally checks before use.
            System.Diagnostics.Process server = DMS.Tests.Forms.FormsTestSystem.StartLicenseServer();
            try
            {
                job();
                // The job stores its answer as AppDomain data under "result", read back here.
                return (string[])AppDomain.CurrentDomain.GetData("result");
            }
            finally
            {
                if (server != null)
                    server.Kill();
            }
        }

        private static void Modules()
        {
            using (Desk desk = new Desk())
            {
                // The compiled module is written to this path with the module extension.
                string module = desk.Folder.File("Notes" + ProductSettings.ModuleExtension);
                // Compiles a minimal IPlugin named Notes by Tester, against the assembly that
                // holds IPlugin, and supported on the current product type.
                System.CodeDom.Compiler.CompilerResults built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                    new System.CodeDom.Compiler.CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Drawing.dll", typeof(IPlugin).Assembly.Location }, module),
                    "using DMS.Shared; public class Notes : IPlugin { public PluginProperties PluginProperties { get { return new PluginProperties { Name = \"Notes\", Author = \"Tester\", " +
                    "Version = new System.Version(1, 0), Type = PluginType.Plugin }; } } public string HostStartupPath { set { } } public string UniqueID { get { return \"{N}\"; } } " +
                    "public System.Collections.Generic.HashSet<ProductType> SupportedProducts { get { return new System.Collections.Generic.HashSet<ProductType> { ProductSettings.ProductType }; } } }");
                // Any build error fails here, before the window is used.
                Assert.Empty(built.Errors);

                ModuleManager modules = desk.Open<ModuleManager>("_mnu_description_of_tools_Click");
                // The install view is shown first, and the queued path then answers the file
                // dialog that BtnClick opens.
                Desk.Call(modules, "BtnInstallToolClick", null, EventArgs.Empty);
                desk.Replies.Enqueue(module);
                Desk.Call(modules, "BtnClick", null, EventArgs.Empty);
                // The first two rows of the module list read Name=Notes and Author=Tester.
                string[] listed = Desk.Get<ListView>(modules, "_lvw_module").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).Take(2).ToArray();
                // Cleared so that only the activation's messages are reported.
                desk.Messages.Clear();
                Desk.Get<Control>(modules, "_txt_activation_key").Text = "AAAAA-BBBBB";
                Desk.Call(modules, "BtnActivateClick", null, EventArgs.Empty);
                // Activation answers later, so the test waits for a message.
                Desk.Pump(0, () => desk.Messages.Any());
                AppDomain.CurrentDomain.SetData("result", listed.Concat(Said(desk)).ToArray());
            }
        }

        private static void SendLogs()
        {
            using (Desk desk = new Desk())
            {
                Desk.Call(desk.Main, "_mnu_send_logs_Click", null, EventArgs.Empty);
                AppDomain.CurrentDomain.SetData("result", Said(desk));
            }
        }

        /// <summary>The first sentence of each message shown.</summary>
        private static string[] Said(Desk desk)
        {
            // Each message is cut after its first period: "A. B" gives "A.". A message with no
            // period gives an empty string, since IndexOf returns -1 and Substring(0, 0) is empty.
            return desk.Messages.Select(m => m.Substring(0, m.IndexOf('.') + 1)).ToArray();
        }
    }
}

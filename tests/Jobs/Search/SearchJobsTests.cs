/*
 * Drives the main window of the document management forms through reflection to test searching,
 * the results page, the viewers, exports, attachments and forwarding. The constructor builds a
 * JobSession, silences the session's own dialog answerer and starts one driven by a queue of
 * actions. It then adds the cabinet "Invoices" with a text, numeric, date and yes/no field, and
 * stores two documents in it. Tests open windows by calling private handlers or clicking toolbar
 * items, pump messages, and read the rows of the last results page. An answer for a modal dialog
 * must be queued before the click that opens it, because each tick hands the next queued action to
 * each visible modal form.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Atalasoft.Annotate.UI;
using DMS.Components.Navigator;
using DMS.Components.Ribbon;
using DMS.Core;
using DMS.Forms;
using DMS.Shared;
using Xunit;
using DMS.Tests.Jobs.Workspace;
using static DMS.Tests.Jobs.Workspace.JobSession;
using Record = DMS.Forms.Record;

namespace DMS.Tests.Jobs.Search
{
    /// <summary>
    /// Searching from the main window, and what the results, the viewer and the exports do with a document. The
    /// cabinet "Invoices" has a field of each type; dialogs are answered in turn from Answers (else Yes).
    /// </summary>
    [Collection("Core")]
    public class SearchJobsTests : IDisposable
    {
        /// <summary>
        /// The session that owns the main window (Mdi), the temporary folder and the logged-in
        /// user; it is disposed with the test.
        /// </summary>
        private readonly JobSession _s;
        /// <summary>
        /// Built with its fields before CabinetManager.Add, which is given it by ref.
        /// </summary>
        private readonly ICabinet _cab;
        /// <summary>
        /// One action per modal form, taken in queue order; when the queue is empty the form gets
        /// DialogResult.Yes instead.
        /// </summary>
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// Titles of every modal form the answerer has handled, so a test can assert that a message
        /// such as "No Records" appeared.
        /// </summary>
        private readonly List<string> _seen = new List<string>();
        /// <summary>
        /// Polls for modal forms every 100 ms; it is a Windows Forms timer, so it ticks on the UI
        /// thread during message pumping, including inside a modal dialog's loop.
        /// </summary>
        private readonly Timer _answerer = new Timer { Interval = 100 };

        public SearchJobsTests()
        {
            ProductSettings.Initialize();
            _s = new JobSession();
            // Stops the session's own answerer, read through reflection, so that only this class's
            // timer answers dialogs and no form gets two replies.
            Get<Timer>(_s, "_answerer").Stop();
            _answerer.Tick += (o, e) =>
            {
                // ToList takes a snapshot because an answer may close or open forms while the loop
                // runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    _seen.Add(f.Text);
                    // The timer is stopped while an answer runs, so a tick raised inside a nested
                    // message loop cannot hand the same or another form a second answer; it is
                    // restarted after the answer returns.
                    _answerer.Stop();
                    // With no queued action, setting DialogResult closes the modal form as if Yes
                    // were pressed, which accepts confirmations such as a delete.
                    if (_answers.Count > 0) _answers.Dequeue()(f); else f.DialogResult = DialogResult.Yes;
                    _answerer.Start();
                }
            };
            _answerer.Start();
            // Created with ID 0; the ID is filled in by CabinetManager.Add through the ref
            // argument.
            _cab = new DMS.Core.Cabinet(0, "Invoices", "Invoices", "", CabinetState.Public, false, DateTime.Now, Current.ID);
            _cab.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
            _cab.Fields.Add(new Field(0, 0, "Amount", "Amount", FieldType.Default, true, false, false, false, "", DMSDataType.Numeric, 0, ""));
            _cab.Fields.Add(new Field(0, 0, "Due", "Due", FieldType.Default, true, false, false, false, "", DMSDataType.Date, 0, ""));
            _cab.Fields.Add(new Field(0, 0, "Paid", "Paid", FieldType.Default, true, false, false, false, "", DMSDataType.Yes_No, 0, ""));
            new CabinetManager().Add(ref _cab);
            // Rights are granted only after the cabinet has an ID.
            Grant(_cab);
            // Acme: amount 250, due 15 March 2024, paid; the searches below expect it for "Ac*",
            // amount-free queries, the March date and Paid TRUE.
            Add("Acme", 250, new DateTime(2024, 3, 15), true);
            // Other: amount 10, due 1 May 2024, unpaid; it is the only document inside the April 1
            // to May 31 range and with amount 10.
            Add("Other", 10, new DateTime(2024, 5, 1), false);
        }

        public void Dispose()
        {
            _answerer.Dispose();
            // The answerer is disposed first, so no tick can reach forms while the session tears
            // them down.
            _s.Dispose();
        }

        private void Grant(ICabinet cabinet)
        {
            // Gives the cabinet administrative rights, reloads the current user's rights, and then
            // runs the main window's LoadCabinets so the window works from those rights; every
            // cabinet a test adds goes through here.
            CoreSingletonManager.CoreSystem.ApplyAdministrativeRights(cabinet.ID);
            CoreSingletonManager.CoreSecurity.GetUserRights(Current.ID);
            Call(_s.Mdi, "LoadCabinets");
        }

        /// <summary>
        /// Stores a document in Invoices with the four index values; with no file given it writes a
        /// file named customer plus type whose whole text is the customer, which is what the text
        /// viewer later shows.
        /// </summary>
        private IDocument Add(string customer, int amount, DateTime due, bool paid, string type = ".txt", string file = null)
        {
            // The assignment inside the call sets file to the new path before the document takes
            // it as its Tag.
            if (file == null)
                File.WriteAllText(file = _s.Folder.File(customer + type), customer);
            // The type is passed as the extension, so ".TIF" or ".PDF" keep their case in
            // DocumentType.
            IDocument document = new Document("", _cab.ID, false, DateTime.Now, DateTime.Today, Current.ID, type, 1)
            {
                Tag = file,
                DataItems = new Collection<DataParameter> { new DataParameter("Customer", customer), new DataParameter("Amount", amount.ToString()), new DataParameter("Due", due.ToShortDateString()), new DataParameter("Paid", paid.ToString()) },
            };
            // Returns DocumentManager.Add's result; the callers in this class ignore it.
            return new DocumentManager().Add(ref document);
        }

        /// <summary>
        /// Finds the method by name alone, so it fits only names with a single overload; Invoke
        /// passes the arguments in order.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
            => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>A date as the search and edit forms' masked box takes it (##-##-####, in the culture's order).</summary>
        private static string Typed(DateTime date)
            => date.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.StartsWith("d") ? "dd-MM-yyyy" : "MM-dd-yyyy");

        /// <summary>
        /// The results page is the last page of the form's _wsc_display navigator that is a
        /// KryptonPageEx; other page types in the navigator are skipped.
        /// </summary>
        private static KryptonPageEx Page(Form form) => (KryptonPageEx)Get<KryptonNavigator>(form, "_wsc_display").Pages.Cast<KryptonPage>().Last(p => p is KryptonPageEx);

        /// <summary>
        /// On a results page the Viewer control is the list of rows, one per document, whose text
        /// is the Customer value.
        /// </summary>
        private static ListView List(Form form) => (ListView)Page(form).Viewer;

        private static string[] Texts(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>
        /// Selects exactly the rows with that text and clears every other selection, so toolbar
        /// actions act on that document alone.
        /// </summary>
        private static void Select(ListView list, string text)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == text;
        }

        /// <summary>
        /// Clicks a named button of the results page's toolbar and then pumps 800 ms so the window
        /// it opens or the change it makes can happen.
        /// </summary>
        private static void Tool(Form form, string name)
        {
            Page(form).ToolStrip.Items[name].PerformClick();
            Pump(800);
        }

        /// <summary>A click as the mouse gives it (Mono's PerformClick does not raise the strip's ItemClicked).</summary>
        private static void ItemClick(ToolStripItem item)
            => typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item.GetCurrentParent(), new object[] { new ToolStripItemClickedEventArgs(item) });

        /// <summary>Types the name into a file dialog and confirms it.</summary>
        private static void FileName(Form dialog, string name)
        {
            // Only a plain ComboBox with DropDown style is taken, so a derived combo in the dialog
            // is skipped; its text is the file name the dialog reads.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = name;
            // Whichever of Save or Open the dialog has is pressed, so the same helper serves save
            // and open dialogs.
            DMS.Tests.Forms.FormsTestSystem.Press(dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open"));
        }

        /// <summary>
        /// Searches the cabinet from its search menu of the main window with the values typed in (field, text, ...);
        /// the results window, or null when it closed.
        /// </summary>
        private Record Search(params string[] typed)
        {
            // Calls the cabinet search menu's handler directly with a menu item tagged with the
            // cabinet, as a click on that cabinet's entry would send it.
            Call(_s.Mdi, "_cabinet_search_menu_Click", new ToolStripMenuItem { Tag = _cab }, EventArgs.Empty);
            Pump();
            // Takes the search form the session finds after the handler ran.
            DMS.Forms.Search search = Open<DMS.Forms.Search>();
            for (int i = 0; i < typed.Length; i += 2)
                search.ControlsPanel.Controls["__cnt_" + typed[i]].Text = typed[i + 1];
            // The search form runs its query from the button named _btn_save_document.
            Get<Button>(search, "_btn_save_document").PerformClick();
            Pump(1500);
            // The search form is closed before the results window is looked up.
            search.Close();
            Record record = Open<Record>();
            // A search without matches leaves no live Record window, so null or a disposed one is
            // returned as null.
            return record == null || record.IsDisposed ? null : record;
        }

        private string[] Found(params string[] typed)
        {
            Record record = Search(typed);
            // No window means no match, given as an empty array rather than null.
            string[] found = record == null ? new string[0] : Texts(List(record));
            // Closing the window keeps later lookups from finding these results.
            record?.Close();
            return found;
        }

        [Fact]
        public void A_cabinet_is_searched_on_each_field_type_and_a_search_without_match_says_so()
        {
            // An empty search returns every document; the rows are sorted because their order is
            // not asserted.
            Assert.Equal(new[] { "Acme", "Other" }, Found().OrderBy(t => t));
            Assert.Equal(new[] { "Acme" }, Found("Customer", "Acme"));
            // A trailing * matches the start of the value, a leading one the end, and both a part
            // inside it.
            Assert.Equal(new[] { "Acme" }, Found("Customer", "Ac*"));
            Assert.Equal(new[] { "Other" }, Found("Customer", "*her"));
            Assert.Equal(new[] { "Acme" }, Found("Customer", "*cm*"));
            Assert.Equal(new[] { "Other" }, Found("Amount", "10"));
            // The date is typed in the culture's order, e.g. 15-03-2024 where the short pattern
            // starts with "d".
            Assert.Equal(new[] { "Acme" }, Found("Due", Typed(new DateTime(2024, 3, 15))));
            // From 1 April to 31 May 2024: Other, due 1 May, is inside; Acme, due 15 March, is
            // not.
            Assert.Equal(new[] { "Other" }, Found("Due", Typed(new DateTime(2024, 4, 1)), "Due1", Typed(new DateTime(2024, 5, 31))));
            // The stored value is "True"; the test expects the upper-case text to find it.
            Assert.Equal(new[] { "Acme" }, Found("Paid", "TRUE"));
            // Cleared so that the "No Records" asserted next can only come from this search.
            _seen.Clear();
            Assert.Empty(Found("Customer", "Nobody"));
            Assert.Contains("No Records", _seen);
        }

        /// <summary>
        /// The rule under every search: a comparison read from what is typed, and the SQL the data host builds for it.
        /// </summary>
        [Theory]
        [InlineData("Customer", "Acme", "`Customer` = pCustomer")]
        [InlineData("Customer", "Ac*", "`Customer` LIKE ('' + [pCustomer] + '%')")]
        [InlineData("Customer", "*me", "`Customer` LIKE ('%' + [pCustomer] + '')")]
        [InlineData("Customer", "*cm*", "`Customer` LIKE ('%' + [pCustomer] + '%')")]
        [InlineData("Amount", "250", "`Amount` = pAmount")]
        [InlineData("Due", "date", "(DateValue(Due) >= DateValue(pDue)) And (DateValue(Due) <= DateValue(pDue1))")]
        [InlineData("Paid", "TRUE", "`Paid` = pPaid")]
        public void The_search_sql_follows_the_comparison_typed(string field, string typed, string sql)
        {
            // The search form is built directly on the cabinet read with its fields, and shown
            // inside the main window so its controls are created.
            DMS.Forms.Search search = new DMS.Forms.Search(new CabinetManager().Get(_cab.ID, true)) { MdiParent = _s.Mdi };
            search.Show();
            Pump();
            // For "date" today's date is typed; the expected SQL shows that one date field yields
            // a pair of bounds, pDue and pDue1.
            search.ControlsPanel.Controls["__cnt_" + field].Text = typed == "date" ? Typed(DateTime.Today) : typed;
            // Reads the typed controls into search parameters as the search form would; for
            // example "Ac*" becomes a LIKE with '' before and '%' after pCustomer.
            Collection<SearchParameter> criteria = new FormSetupManager().ReadSearchParams(search.ControlsPanel, search.Cabinet.Fields, FormType.Search);
            // Only a part of the command text is compared, so other clauses the host adds do not
            // matter.
            Assert.Contains(sql, CoreSingletonManager.CoreGlobals.Current_Host.BuildSearchCommand("Invoices", criteria).CommandText);
        }

        /// <summary>
        /// A field list that already holds a date range's end field (the search type adds its own pair instead) is left
        /// as it was, so reading it again gives the same search.
        /// </summary>
        [Fact]
        public void A_date_range_read_twice_from_the_same_fields_gives_the_same_search()
        {
            DMS.Forms.Search search = new DMS.Forms.Search(new CabinetManager().Get(_cab.ID, true)) { MdiParent = _s.Mdi };
            search.Show();
            Pump();
            // Both ends of the range are typed into their own controls, __cnt_Due and __cnt_Due1.
            search.ControlsPanel.Controls["__cnt_Due"].Text = Typed(new DateTime(2024, 4, 1));
            search.ControlsPanel.Controls["__cnt_Due1"].Text = Typed(new DateTime(2024, 5, 31));
            IField due = search.Cabinet.Fields.Single(f => f.Name == "Due");
            // The list holds Due and a copy of it named Due1, as a field list that already carries
            // the range's end does.
            Collection<IField> range = new Collection<IField> { due, new Field(due.ID, due.CabinetID, "Due1", "Due (End)", due.Type, due.AllowNull, due.IsKey, due.IsUnique, due.IsAutoIncrement, due.DefaultValue, due.DataType, due.Size, due.Description) };
            // Read with FormType.Edit against the list built here, not the cabinet's own fields.
            Func<string> read = () => CoreSingletonManager.CoreGlobals.Current_Host.BuildSearchCommand("Invoices", new FormSetupManager().ReadSearchParams(search.ControlsPanel, range, FormType.Edit)).CommandText;
            // Equal texts show the first read did not add a second end field that would change the
            // second command.
            Assert.Equal(read(), read());
            // The end field is still in second place under its name, so the list was not altered.
            Assert.Equal("Due1", range[1].Name);
        }

        [Fact]
        public void The_quick_search_of_the_ribbon_lists_the_matches()
        {
            KryptonRibbonGroupComboBox cabinets = Get<KryptonRibbonGroupComboBox>(_s.Mdi, "_rcmb_cabinet"), fields = Get<KryptonRibbonGroupComboBox>(_s.Mdi, "_rcmb_field");
            // Choosing a cabinet in the ribbon fills the field combo with that cabinet's fields.
            cabinets.SelectedItem = cabinets.Items.Cast<ICabinet>().First(c => c.ID == _cab.ID);
            // The fields appear in the order they were added to the cabinet.
            Assert.Equal(new[] { "Customer", "Amount", "Due", "Paid" }, fields.Items.Cast<object>().Select(f => f.ToString()));
            // Selects the field, types the value into the ribbon text box, presses the execute
            // button and returns the rows of the newest results window.
            string[] Go(string field, string value)
            {
                fields.SelectedItem = fields.Items.Cast<IField>().First(f => f.Name == field);
                Get<KryptonRibbonGroupTextBox>(_s.Mdi, "_rtxt_search").Text = value;
                Get<DMS.Components.Toolkit.ButtonSpecAny>(_s.Mdi, "_bsa_execute_query").PerformClick();
                Pump(1500);
                return Texts(List(Open<Record>()));
            }
            Assert.Equal(new[] { "Other" }, Go("Customer", "*her"));
            Assert.Equal(new[] { "Acme" }, Go("Paid", "TRUE"));
        }

        /// <summary>
        /// Archive has only Customer, so Customer is the one field common to both cabinets.
        /// </summary>
        [Fact]
        public void Several_cabinets_are_searched_on_their_common_fields()
        {
            ICabinet archive = new DMS.Core.Cabinet(0, "Archive", "Archive", "", CabinetState.Public, false, DateTime.Now, Current.ID);
            archive.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
            new CabinetManager().Add(ref archive);
            Grant(archive);
            // The handler is called with a null sender; it needs no menu item.
            Call(_s.Mdi, "_mnu_search_selected_cabinets_Click", null, EventArgs.Empty);
            Pump();
            MultiCabinetSearch search = Open<MultiCabinetSearch>();
            foreach (ListViewItem item in Get<ListView>(search, "_lvw_cabinet_list").Items)
                item.Checked = item.Text != "Letters";
            // The first child of _pan_controls holds the generated field controls, named "__cnt_"
            // plus the field.
            Control fields = Get<Panel>(search, "_pan_controls").Controls[0];
            // Only the common field gets a control, so exactly one __cnt_ control is expected.
            Assert.Equal(new[] { "__cnt_Customer" }, fields.Controls.Cast<Control>().Select(c => c.Name).Where(n => n.StartsWith("__cnt_")));
            fields.Controls["__cnt_Customer"].Text = "Acme";
            ((Button)fields.Controls.Find("_btn_search", true)[0]).PerformClick();
            Pump(1500);
            KryptonNavigator results = Get<KryptonNavigator>(search, "_wsc_display");
            // Each searched cabinet gets its own results page named "__cnt_pag_" plus the cabinet
            // name.
            Assert.Equal(new[] { "Acme" }, Texts((ListView)((KryptonPageEx)results.Pages["__cnt_pag_Invoices"]).Viewer));
            Assert.Empty(Texts((ListView)((KryptonPageEx)results.Pages["__cnt_pag_Archive"]).Viewer));
            // The empty Archive search raises the "No Records" message, yet the window stays open
            // with both pages.
            Assert.Contains("No Records", _seen);
            Assert.False(search.IsDisposed);
        }

        [Fact]
        public void A_result_is_opened_its_index_edited_and_the_document_deleted()
        {
            Record record = Search("Customer", "Acme");
            Select(List(record), "Acme");
            // The toolbar opens the selected row in a viewer, whose text is the file's content.
            Tool(record, "_tsb_open");
            Assert.Equal("Acme", Open<Viewer>().PageX.Viewer.Text);
            // Queued before the edit click: the Edit form arrives as a modal dialog and this
            // action fills and submits it.
            _answers.Enqueue(f =>
            {
                Edit edit = (Edit)f;
                // The stored due date comes back in the same masked form a user types.
                Assert.Equal(Typed(new DateTime(2024, 3, 15)), edit.ControlsPanel.Controls["__cnt_Due"].Text);
                edit.ControlsPanel.Controls["__cnt_Customer"].Text = "Acme Ltd";
                edit.ControlsPanel.Controls["__cnt_Amount"].Text = "300";
                ((Button)edit.UpdateXButton).PerformClick();
            });
            Tool(record, "_tsb_edit");
            // The edited row keeps its selection and shows the new Customer value.
            Assert.Equal("Acme Ltd", List(record).SelectedItems[0].Text);
            // Searching by the new amount finds the renamed document, so the index was stored, not
            // just displayed.
            Assert.Equal(new[] { "Acme Ltd" }, Found("Amount", "300"));
            Select(List(record), "Acme Ltd");
            // Any confirmation dialog the delete raises is answered Yes by default.
            Tool(record, "_tsb_delete");
            // Only Other is left, so the delete removed just the selected document.
            Assert.Equal(new[] { "Other" }, Found());
        }

        /// <summary>
        /// The recycle view holds the deleted documents only, and restoring one brings back that one only; its history
        /// tells both.
        /// </summary>
        [Fact]
        public void Only_deleted_documents_are_listed_for_recovery_and_restored()
        {
            Record record = Search();
            Select(List(record), "Other");
            // Other is deleted, with any confirmation answered Yes, and its row leaves the list at
            // once.
            Tool(record, "_tsb_delete");
            Assert.Equal(new[] { "Acme" }, Texts(List(record)));
            record.Close();
            // Added after the delete, so a recycle view that listed all documents would show it
            // too.
            Add("Third", 1, DateTime.Today, false);
            // Calls the cabinet's recover handler with a menu item tagged with the cabinet.
            Call(_s.Mdi, "_cabinet_recover_menu_Click", new ToolStripMenuItem { Tag = _cab }, EventArgs.Empty);
            Pump(1500);
            Record recycle = Open<Record>();
            Assert.Equal(new[] { "Other" }, Texts(List(recycle)));
            // Open and delete are not offered on the recycle view's toolbar.
            Assert.False(Page(recycle).ToolStrip.Items["_tsb_open"].Available || Page(recycle).ToolStrip.Items["_tsb_delete"].Available);
            Select(List(recycle), "Other");
            Tool(recycle, "_tsb_restore");
            // Restoring takes the row out of the recycle view.
            Assert.Empty(Texts(List(recycle)));
            // All three documents are found again, so only the restored one came back.
            Assert.Equal(new[] { "Acme", "Other", "Third" }, Found().OrderBy(t => t));
            Select(List(record = Search("Customer", "Other")), "Other");
            Tool(record, "_tsb_history");
            Pump(1000);
            // All texts of every row and column of the log list are joined, so the words can be
            // checked without knowing their columns.
            string history = string.Join(" ", Get<ListView>(Open<LogViewer>(), "_lvw_log").Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>()).Select(t => t.Text));
            Assert.Contains("Removed", history);
            Assert.Contains("Restored", history);
        }

        [Fact]
        public void Rights_hide_the_actions_the_user_may_not_take()
        {
            // A second user, given below only the rights to view the cabinet and its documents.
            IUser reader = new DMS.Core.User(0, "reader", "secret", true, false, "", "");
            new UserManager().Add(ref reader);
            Collection<IUserRight> rights = new Collection<IUserRight> { new UserRight(reader.ID, CoreSingletonManager.CoreSecurity.ViewCabinet, _cab.ID), new UserRight(reader.ID, CoreSingletonManager.CoreSecurity.ViewDocuments, _cab.ID) };
            new UserRightManager().Add(ref rights);
            // Switching the current user before searching builds the results page under the
            // reader's rights.
            CoreSingletonManager.CoreGlobals.Current_User = reader;
            Record record = Search();
            Func<string, bool> offered = name => Page(record).ToolStrip.Items[name].Available;
            Assert.True(offered("_tsb_open") && offered("_tsb_open_in_new_tab"));
            // Edit, delete, mail and history are all hidden from a user who may only view.
            Assert.False(offered("_tsb_edit") || offered("_tsb_delete") || offered("_tsb_mail") || offered("_tsb_history"));
            // The list's context menu hides delete as well as the toolbar does.
            Assert.False(List(record).ContextMenuStrip.Items["_mnu_delete"].Available);
            Select(List(record), "Acme");
            Tool(record, "_tsb_open");
            ToolStrip viewer = Open<Viewer>().PageX.ToolStrip;
            // The viewer opened by the reader hides save, delete and mail too.
            Assert.False(viewer.Items["_tsb_save"].Available || viewer.Items["_tsb_delete"].Available || viewer.Items["_tsb_mail"].Available);
        }

        /// <summary>
        /// Searches the customer, selects its row and opens it, returning the viewer that opens;
        /// when nothing opens, the session's Open decides the result.
        /// </summary>
        private Viewer Open(string customer)
        {
            Record record = Search("Customer", customer);
            Select(List(record), customer);
            Tool(record, "_tsb_open");
            return Open<Viewer>();
        }

        [Fact]
        public void Each_kind_of_document_opens_on_its_viewer_and_other_files_outside()
        {
            // One TIFF serves both the ".TIF" and ".png" documents; the HTML file has body text so
            // the browser has content.
            string tiff = _s.Folder.File("scan.tif"), html = _s.Folder.File("page.html");
            new System.Drawing.Bitmap(300, 200).Save(tiff, System.Drawing.Imaging.ImageFormat.Tiff);
            File.WriteAllText(html, "<html><body>Hello</body></html>");
            string[] types = { ".TIF", ".png", ".pdf", ".html", ".mp3", ".docx" };
            // Each document is named after its extension without the dot, e.g. "mp3"; documents
            // with no file given get a text file holding that name.
            foreach (string type in types)
                Add(type.Substring(1), 1, DateTime.Today, false, type, type == ".TIF" || type == ".png" ? tiff : type == ".html" ? html : null);
            // A text document opens in a viewer whose control shows the file's text.
            Assert.Equal("Other", Open("Other").PageX.Viewer.Text);
            Assert.Equal(SupportedFileTypeCategory.Image, Open("png").DocumentTypeX);
            Viewer pdf = Open("pdf"), media = Open("mp3");
            // The PDF viewer keeps the stored document's path in its private _file field.
            Assert.Equal(pdf.SlimDocument.Path, Get<string>(pdf.PageX.Viewer, "_file"));
            // The media player is pointed at the stored document's path.
            Assert.Equal(media.SlimDocument.Path, ((AxWMPLib.AxWindowsMediaPlayer)media.PageX.Viewer).URL);
            Assert.IsType<WebBrowser>(Open("html").PageX.Viewer);
            // Counts open viewers and .docx files in the temporary folder before opening the .docx
            // document.
            int viewers = Application.OpenForms.OfType<Viewer>().Count(), outside = Directory.GetFiles(Path.GetTempPath(), "*.docx").Length;
            Open("docx");
            // No viewer is added, yet one more .docx appears in the temporary folder, so the file
            // was copied out to open outside the program.
            Assert.Equal(viewers, Application.OpenForms.OfType<Viewer>().Count());
            Assert.Equal(outside + 1, Directory.GetFiles(Path.GetTempPath(), "*.docx").Length);

            // A TIFF keeps the annotation drawn on it, and goes to the printer from the viewer's toolbar.
            Viewer viewer = Open("TIF");
            // A TIFF opens in an annotation viewer.
            AnnotateViewer image = (AnnotateViewer)viewer.PageX.Viewer;
            // Selects the sticky note tool as a mouse click on the toolbar would.
            ItemClick(viewer.PageX.ToolStrip.Items["Sticky_Note"]);
            // Press, move and release at (60, 40) are sent to the viewer's protected mouse
            // handlers to draw the note.
            foreach (string move in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                Call(image, move, new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));
            // Saving and closing, then reopening, shows whether the note was kept with the
            // document.
            viewer.PageX.ToolStrip.Items["_tsb_save"].PerformClick();
            viewer.Close();
            // Exactly one annotation comes back on the current layer.
            Assert.Single(((AnnotateViewer)Open("TIF").PageX.Viewer).Annotations.CurrentLayer.Items);
            // With a printer (CUPS's PDF printer, which writes to ~/PDF) the page is printed; without one, the dialog is left.
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
            // CUPS-PDF names its file after the job and overwrites one of that name, so a file written from now on is looked for.
            DateTime begun = DateTime.Now.AddSeconds(-1);
            // Any file in the PDF folder written since begun counts as the printed page.
            Func<bool> printed = () => Directory.Exists(pdfs) && Directory.GetFiles(pdfs).Any(f => File.GetLastWriteTime(f) >= begun);
            // Whether any printer is installed decides both the dialog's answer and the final
            // assertion.
            bool printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0;
            // The print dialog gets OK when a printer exists and Cancel when none does.
            _answers.Enqueue(f => f.Controls.OfType<Button>().First(b => b.Text == (printer ? "OK" : "Cancel")).PerformClick());
            // The newest viewer is the reopened TIFF.
            ItemClick(Open<Viewer>().PageX.ToolStrip.Items["Print"]);
            Assert.Contains("Print", _seen);
            // Waits up to 50 rounds of 200 ms, ten seconds, for the printed file; without a
            // printer the loop is skipped.
            for (int i = 0; printer && i < 50 && !printed(); i++)
                Pump(200);
            Assert.True(!printer || printed());
        }

        [Fact]
        public void A_stored_image_opens_after_a_scanner_is_chosen_and_its_viewer_has_that_scanner_checked()
        {
            string tiff = _s.Folder.File("scan.tif");
            new System.Drawing.Bitmap(300, 200).Save(tiff, System.Drawing.Imaging.ImageFormat.Tiff);
            Add("Scan", 1, DateTime.Today, false, ".TIF", tiff);
            // Chooses the scanner from the main window's device menu before the document is
            // opened.
            Get<ToolStripMenuItem>(_s.Mdi, "_mnu_device").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Stand-in Scanner").PerformClick();
            ToolStripDropDownItem devices = (ToolStripDropDownItem)Open("Scan").PageX.ToolStrip.Items["___mnu_devices"];
            // The viewer's devices menu has the same-named scanner checked.
            Assert.True(devices.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Stand-in Scanner").Checked);
        }

        [Fact]
        public void A_document_is_exported_to_the_file_system_as_pdf_to_the_intray_and_to_another_cabinet()
        {
            string tiff = _s.Folder.File("scan.tif");
            new System.Drawing.Bitmap(300, 200).Save(tiff, System.Drawing.Imaging.ImageFormat.Tiff);
            Add("Scan", 1, DateTime.Today, false, ".TIF", tiff);
            ICabinet archive = new DMS.Core.Cabinet(0, "Archive", "Archive", "", CabinetState.Public, false, DateTime.Now, Current.ID);
            archive.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
            new CabinetManager().Add(ref archive);
            Grant(archive);
            Record record = Search();
            // The export split button's drop-down holds the targets, including one item per other
            // cabinet.
            ToolStripItemCollection export = ((ToolStripSplitButton)Page(record).ToolStrip.Items["_tsb_export"]).DropDownItems;
            Select(List(record), "Acme");
            // The save dialog gets the target path.
            _answers.Enqueue(f => FileName(f, _s.Folder.File("acme.txt")));
            export["_tsm_file_system"].PerformClick();
            // The exported file holds Acme's text, so the stored file was copied as it is.
            Assert.Equal("Acme", File.ReadAllText(_s.Folder.File("acme.txt")));
            // Saved over that file once its replacement is confirmed.
            Select(List(record), "Other");
            // Typing is deferred with BeginInvoke so this answer returns first and the timer
            // restarts; the replace prompt raised by the second save is then answered Yes by
            // default.
            _answers.Enqueue(f => f.BeginInvoke(new Action(() => FileName(f, _s.Folder.File("acme.txt")))));
            export["_tsm_file_system"].PerformClick();
            Assert.Equal("Other", File.ReadAllText(_s.Folder.File("acme.txt")));
            Select(List(record), "Scan");
            // The second entry of the file-type list is chosen before naming the file scan.pdf.
            _answers.Enqueue(f => { f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = 1; FileName(f, _s.Folder.File("scan.pdf")); });
            export["_tsm_file_system"].PerformClick();
            // The file begins with the PDF header, so the TIFF was converted rather than copied.
            Assert.StartsWith("%PDF", File.ReadAllText(_s.Folder.File("scan.pdf")));
            // The question the intray export raises is answered No.
            _answers.Enqueue(f => f.DialogResult = DialogResult.No);
            export["_tsm_export_to_intray"].PerformClick();
            Pump(800);
            // Exactly one item reaches the current user's intray.
            Assert.Single(new IntrayManager().Get(Current.ID, TrayType.Intray));
            // Two answers in order: No to the question first, then the Save form for Archive.
            _answers.Enqueue(f => f.DialogResult = DialogResult.No);
            _answers.Enqueue(f =>
            {
                Save save = (Save)f;
                // The Save form carries the target cabinet in its Tag.
                Assert.Equal(archive.ID, ((ICabinet)save.Tag).ID);
                save.ControlsPanel.Controls["__cnt_Customer"].Text = "Scan";
                Get<Button>(save, "_btn_save_document").PerformClick();
            });
            // The export item for a cabinet is found by its text, the cabinet's name.
            export.Cast<ToolStripItem>().First(i => i.Text == "Archive").PerformClick();
            Pump(1500);
            // Archive's table holds one row after the export.
            Assert.Equal(1, new CabinetDynamicManager().Get("Archive", null).Rows.Count);
            // The source document's file still exists, so exporting to a cabinet leaves the
            // original in place.
            Assert.True(File.Exists(((SlimDocument)List(record).SelectedItems[0].Tag).Path));
        }

        [Fact]
        public void A_pdf_document_is_exported_to_the_intray_once()
        {
            // With no file given, a text file named Invoice.PDF is written and stored as a ".PDF"
            // document.
            Add("Invoice", 1, DateTime.Today, false, ".PDF");
            Record record = Search();
            Select(List(record), "Invoice");
            _answers.Enqueue(f => f.DialogResult = DialogResult.No);
            ((ToolStripSplitButton)Page(record).ToolStrip.Items["_tsb_export"]).DropDownItems["_tsm_export_to_intray"].PerformClick();
            Pump(800);
            // A single intray item is made, and it keeps the PDF type.
            Assert.Equal(".PDF", new IntrayManager().Get(Current.ID, TrayType.Intray).Single().DocumentType);
        }

        [Fact]
        public void An_attachment_is_added_opened_mailed_with_its_document_and_removed()
        {
            Viewer viewer = Open("Acme");
            // The attachments button opens a results window that lists the document's attachments.
            viewer.PageX.ToolStrip.Items["_tsb_attachments"].PerformClick();
            Pump(800);
            Record attachments = Open<Record>();
            string note = _s.Folder.File("note.txt");
            File.WriteAllText(note, "attached note");
            // The open-file dialog raised by the add button gets the note's path.
            _answers.Enqueue(f => FileName(f, note));
            Tool(attachments, "_tsb_add");
            // The attachment is listed under its file name.
            Assert.Equal(new[] { "note.txt" }, Texts(List(attachments)));
            Select(List(attachments), "note.txt");
            Tool(attachments, "_tsb_open");
            Assert.Equal("attached note", Open<Viewer>().PageX.Viewer.Text);

            // Mails already in the outbox are noted, so the one this test sends can be told apart.
            string[] sent = Directory.Exists(Mail.Outbox.Folder) ? Directory.GetFiles(Mail.Outbox.Folder) : new string[0];
            _answers.Enqueue(f =>
            {
                // The address box is found by position: the second child of the mail form's first
                // control.
                f.Controls[0].Controls[1].Text = "boss@example.com";
                f.Controls[0].Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Send").PerformClick();
            });
            viewer.PageX.ToolStrip.Items["_tsb_mail"].PerformClick();
            Pump(800);
            // Exactly one new outbox file is expected, and it is read as text.
            string mail = File.ReadAllText(Directory.GetFiles(Mail.Outbox.Folder).Except(sent).Single());
            Assert.Contains("boss@example.com", mail);
            Assert.Contains("note.txt", mail);
            // The mail names both the attachment and the document's own file, so both were sent.
            Assert.Contains("Acme.txt", mail);

            // The attachment row is still selected; any confirmation is answered Yes.
            Tool(attachments, "_tsb_delete");
            // The document is read again with its attachments, and none is left.
            Assert.Empty(new DocumentManager().Get(viewer.SlimDocument.ID, true).Attachments);
        }

        [Fact]
        public void An_attachment_added_from_the_Attachment_menu_is_listed()
        {
            Open("Acme").PageX.ToolStrip.Items["_tsb_attachments"].PerformClick();
            Pump(800);
            Record attachments = Open<Record>();
            string note = _s.Folder.File("note.txt");
            File.WriteAllText(note, "attached note");
            _answers.Enqueue(f => FileName(f, note));
            // The page's Attachment menu is merged into the main window's menu, where it is clicked.
            _s.Mdi.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Attachment").DropDownItems["_mnu_add"].PerformClick();
            Pump(800);
            Assert.Equal(new[] { "note.txt" }, Texts(List(attachments)));
        }

        [Fact]
        public void A_document_is_forwarded_to_another_user()
        {
            IUser boss = new DMS.Core.User(0, "boss", "secret", true, false, "", "");
            new UserManager().Add(ref boss);
            string tiff = _s.Folder.File("scan.tif");
            new System.Drawing.Bitmap(30, 30).Save(tiff, System.Drawing.Imaging.ImageFormat.Tiff);
            // Starts forwarding the TIFF file from the main window.
            Globus.LaunchForward(_s.Mdi, tiff);
            Pump();
            Forward forward = Open<Forward>();
            ListBox others = Get<ListBox>(forward, "_lst_non_members");
            // The recipient is picked from the users not yet chosen.
            others.SelectedItem = others.Items.Cast<IUser>().Single(u => u.Username == "boss");
            // The ">" button of the mover moves the selected user to the recipients.
            Get<Control>(forward, "mover1").Controls.OfType<Button>().First(b => b.Text == ">").PerformClick();
            Get<RadioButton>(forward, "_rad_priority_high").Checked = true;
            Get<TextBox>(forward, "_txt_description").Text = "Please sign";
            Get<Button>(forward, "_btn_send").PerformClick();
            Pump();
            // Exactly one item reaches the recipient's IN tray.
            IIntray sent = new IntrayManager().Get(boss.ID, TrayType.IN).Single();
            Assert.Equal(new[] { "High", "Please sign" }, new[] { sent.Priority, sent.Description });
            // The forwarded file is stored under the forwarded path, named by the item's
            // DocumentID.
            Assert.True(File.Exists(Path.Combine(CoreSingletonManager.CoreGlobals.Paths.ForwardedPath, sent.DocumentID)));
        }
    }
}

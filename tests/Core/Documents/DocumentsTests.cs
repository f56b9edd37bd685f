/*
 * The constructor starts a new core in a temporary folder and signs in a new user, "owner". Each
 * test then builds an "Invoices" cabinet with NewCabinet and fills it through Save. Search and
 * Criteria build SearchParameter lists for CabinetDynamicManager, which returns the cabinet's rows
 * as a DataTable; the __DMSID column identifies each document. NewFile writes small files into the
 * fixture folder for documents, attachments and intray items. The helpers stamp the static
 * Current_User's ID onto what they create, so that user must be set before any helper runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Core;
using DMS.Shared;
using Xunit;

namespace DMS.Tests.Core.Documents
{
    /// <summary>
    /// Cabinets, documents and what hangs on them, through the DMS.Core managers on a new system.
    /// </summary>
    [Collection("Core")]
    public class DocumentsTests : IDisposable
    {
        /// <summary>
        /// Every saved document gets this Due value, so a search on Due matches all of them.
        /// </summary>
        private static readonly DateTime Due = new DateTime(2024, 3, 15);
        private readonly TempFolder _folder = new TempFolder();

        /// <summary>
        /// Current_User is set here because NewCabinet, Save and the tests read its ID.
        /// </summary>
        public DocumentsTests()
        {
            CoreTestSystem.Start(_folder);
            CoreSingletonManager.CoreGlobals.Current_User = NewUser("owner");
        }

        public void Dispose()
        {
            _folder.Dispose();
        }

        [Fact]
        public void A_cabinet_with_three_fields_is_created_renamed_and_given_a_field()
        {
            ICabinet cabinet = NewCabinet();
            Assert.True(new CabinetManager().Exist("Invoices"));
            ICabinet stored = new CabinetManager().Get(cabinet.ID, true);
            // The fields must come back in the order they were added.
            Assert.Equal(new[] { "Customer", "Amount", "Due" }, stored.Fields.Select(f => f.Name));
            // Assert.Same compares references, so DMSDataType.Date is expected to be one shared
            // object.
            Assert.Same(DMSDataType.Date, stored.Fields[2].DataType);

            stored.DisplayName = "Paid Invoices";
            new CabinetManager().Edit(ref stored);
            stored = new CabinetManager().Get(cabinet.ID, true);
            Assert.Equal("Paid Invoices", stored.DisplayName);

            // This Add overload puts a field on an existing cabinet. The count of 4 shows the
            // field record, and the new Note column in the cabinet's table shows the schema
            // change.
            new CabinetManager().Add(ref stored, new Field(0, 0, "Note", "Note", FieldType.Default, true, false, false, false, "", DMSDataType.LongText, 4000, ""));
            Assert.Equal(4, new FieldManager().Get(cabinet.ID, false).Count);
            Assert.True(new CabinetDynamicManager().Get("Invoices", null).Columns.Contains("Note"));
        }

        [Fact]
        public void A_document_is_saved_found_by_each_field_type_edited_deleted_and_recovered()
        {
            ICabinet cabinet = NewCabinet();
            // Two documents differ in customer and amount, so each search below picks one of them,
            // while the shared Due matches both.
            IDocument document = Save(cabinet, "Acme", 250);
            Save(cabinet, "Other", 10);
            // The document's file is stored under the indexed folder, in a subfolder named after
            // the cabinet, with the document ID as its file name.
            Assert.True(File.Exists(Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, "Invoices", document.ID)));
            Assert.Equal(cabinet.ID, new DocumentManager().Get(document.ID).CabinetID);

            Assert.Equal(document.ID, Search("Customer", "Acme", ComparismType.Equal).Single());
            // Amount is saved as the text "250" but compared as a number: greater than 100 matches
            // 250 and not 10.
            Assert.Equal(document.ID, Search("Amount", 100, ComparismType.GreaterThan).Single());
            Assert.Equal(2, Search("Due", Due, ComparismType.Equal).Length);

            Collection<DataParameter> values = new Collection<DataParameter> { new DataParameter("Customer", "Acme Ltd"), new DataParameter("Amount", "300") };
            // Edit changes only the rows matching __DMSID, so the second document keeps its
            // values.
            new CabinetDynamicManager().Edit("Invoices", values, Criteria("__DMSID", document.ID));
            Assert.Equal(document.ID, Search("Amount", 300, ComparismType.Equal).Single());

            // Hiding is done by direct SQL on __Document. Search always adds Visible = true, so
            // the hidden document drops out until it is shown again.
            CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format("UPDATE __Document SET Visible = FALSE WHERE ID = '{0}'", document.ID));
            Assert.Empty(Search("Customer", "Acme Ltd", ComparismType.Equal));
            Assert.False(new DocumentManager().Get(document.ID).Visible);
            CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format("UPDATE __Document SET Visible = TRUE WHERE ID = '{0}'", document.ID));
            Assert.Single(Search("Customer", "Acme Ltd", ComparismType.Equal));
        }

        [Fact]
        public void An_intray_item_is_sent_from_one_user_to_another()
        {
            IUser owner = CoreSingletonManager.CoreGlobals.Current_User, clerk = NewUser("clerk");
            IIntray intray = new Intray(0, General.GetStamp(), General.GetStamp(), owner.ID, clerk.ID, DateTime.Today, "Page1", "For you", false, TrayType.IN, "High", "NONE", ".TIF");
            intray.FilePath = NewFile("page.tif");
            Collection<IIntray> items = new Collection<IIntray> { intray };
            new IntrayManager().Add(ref items, true);

            // The item arrives in the clerk's Forwarded tray with the owner as sender, and its
            // file is stored under ForwardedPath by its DocumentID. The owner's own Forwarded tray
            // stays empty.
            IIntray received = new IntrayManager().Get(clerk.ID, TrayType.Forwarded).Single();
            Assert.Equal(owner.ID, received.FromID);
            Assert.Equal("Page1", received.Title);
            Assert.True(File.Exists(Path.Combine(CoreSingletonManager.CoreGlobals.Paths.ForwardedPath, received.DocumentID)));
            Assert.Empty(new IntrayManager().Get(owner.ID, TrayType.Forwarded));
        }

        [Fact]
        public void A_reminder_due_today_is_listed()
        {
            IDocument document = Save(NewCabinet(), "Acme", 250);
            int owner = CoreSingletonManager.CoreGlobals.Current_User.ID;
            // Both reminders are for the same document: one is dated today and one two days later,
            // and both have an IgnoreAfter a week away.
            new ReminderManager().Add(new Collection<IReminder>
            {
                new Reminder(0, owner, document.ID, "Pay", "Pay Acme", DateTime.Today, DateTime.Now, false, DateTime.Today.AddDays(7)),
                new Reminder(0, owner, document.ID, "Later", "", DateTime.Today.AddDays(2), DateTime.Now, false, DateTime.Today.AddDays(7)),
            });

            // The date criteria are given as short date strings, with the extra flag set to true.
            // Only today's unseen reminder of the owner matches, so "Later" is left out, while the
            // per-user Get below returns both.
            Collection<SearchParameter> today = new Collection<SearchParameter>
            {
                new SearchParameter("Date", DateTime.Now.ToShortDateString(), ComparismType.Equal, true),
                new SearchParameter("IgnoreAfter", DateTime.Now.ToShortDateString(), ComparismType.GreaterThan, true),
                new SearchParameter("UserID", owner, ComparismType.Equal),
                new SearchParameter("Seen", false, ComparismType.Equal),
            };
            Assert.Equal("Pay", new ReminderManager().Get(today).Single().Title);
            Assert.Equal(2, new ReminderManager().Get(owner, false).Count);
        }

        [Fact]
        public void A_set_holds_two_documents()
        {
            ICabinet cabinet = NewCabinet();
            IDocument first = Save(cabinet, "Acme", 250), second = Save(cabinet, "Other", 10);
            ISet set = new Set(0, "Open", "Open invoices", DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID);
            new SetManager().Add(ref set);
            new SetDocumentManager().Add(new SetDocument(set.ID, first.ID));
            new SetDocumentManager().Add(new SetDocument(set.ID, second.ID));

            // Both ID lists are sorted before comparing, so the order in which the set returns its
            // documents doesn't matter.
            Assert.Equal(new[] { first.ID, second.ID }.OrderBy(i => i), new SetManager().Get(set.ID, true).Documents.Select(d => d.ID).OrderBy(i => i));
            Assert.Equal(2, new SetManager().GetDocumentCount(set.ID));
            // Both documents are in one cabinet, so the set spans a single cabinet.
            Assert.Equal(1, new SetManager().GetCabinetCount(set.ID));
            Assert.Equal("Open", new SetDocumentManager().GetSets(first.ID).Single().Name);
            // The set is found through the ID of the user who created it.
            Assert.Single(new SetManager().GetUsersSets(CoreSingletonManager.CoreGlobals.Current_User.ID, false));
        }

        [Fact]
        public void An_attachment_is_added_and_removed()
        {
            IDocument document = Save(NewCabinet(), "Acme", 250);
            // As with documents, Tag carries the source file path. Add stores the file under the
            // cabinet's folder by the attachment ID and ties it to the document through BatchID.
            IAttachment attachment = new Attachment("", "letter.txt", document.ID, DateTime.Today, CoreSingletonManager.CoreGlobals.Current_User.ID, ".txt", 1) { Tag = NewFile("letter.txt") };
            new AttachmentManager().Add(ref attachment, "Invoices");

            Assert.True(File.Exists(Path.Combine(CoreSingletonManager.CoreGlobals.Paths.IndexedPath, "Invoices", attachment.ID)));
            Assert.True(new DocumentManager().Get(document.ID, true).HasAttachments);
            Assert.Equal("letter.txt", new AttachmentManager().Get(Criteria("BatchID", document.ID)).Single().OriginalFilename);

            // Deleting the only attachment clears HasAttachments on the document.
            new AttachmentManager().Delete(attachment.ID);
            Assert.False(new DocumentManager().Get(document.ID, true).HasAttachments);
        }

        [Fact]
        public void The_report_counts_match()
        {
            ICabinet cabinet = NewCabinet();
            IDocument document = Save(cabinet, "Acme", 250);
            Save(cabinet, "Other", 10);
            CoreSingletonManager.CoreGlobals.Current_Host.ExecuteCommand(string.Format("UPDATE __Document SET Visible = FALSE WHERE ID = '{0}'", document.ID));
            NewUser("clerk");

            // Every count is switched on so that the report holds a row for each item checked
            // below.
            Statistics statistics = new Statistics { AddCabinets = true, AddFields = true, AddDocuments = true, AddIndexed = true, AddUsers = true, AddSets = true };
            DataTable report = new ReportManager(statistics).GenerateReport(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2));
            // Each report row pairs an item with a value. Expected: 1 cabinet, 3 fields, 2
            // documents including the hidden one, 1 indexed document (one less than Documents
            // after the hiding), 0 sets, and 2 users, owner and clerk.
            Assert.Equal(new object[] { 1, 3, 2, 1, 0, 2 }, new[] { "Cabinets", "Fields", "Documents", "Indexed Documents", "Sets", "Users" }
                .Select(i => report.Select("item = '" + i + "'").Single()["value"]).ToArray());

            // The per-cabinet report covers only the cabinets listed and names each one in its
            // category column.
            statistics.CabinetIDs = new Collection<int> { cabinet.ID };
            DataTable percabinet = new ReportManager(statistics).GenerateReportPerCabinet(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(2));
            Assert.Equal(2, percabinet.Select("category = 'Invoices' AND item = 'Documents'").Single()["value"]);
        }

        [Fact]
        public void A_cabinet_is_backed_up_and_imported_into_a_new_cabinet()
        {
            ICabinet cabinet = NewCabinet();
            Save(cabinet, "Acme", 250);
            Save(cabinet, "Other", 10);
            GlobalPaths paths = CoreSingletonManager.CoreGlobals.Paths;
            Backup backup = new Backup(paths.IndexedPath, paths.CandidateBackupPath) { BackupPath = paths.BackupPath };
            // The backup covers the cabinet's data and files, and CalculateSize, given the cabinet
            // name, must report a size above zero.
            Assert.True(backup.BackupOntoFileSystem(new Collection<ICabinet> { cabinet }));
            Assert.True(backup.CalculateSize(new Collection<string> { "Invoices" }) > 0);

            // The import source is found by searching the backup tree for Backup.mdb, and Single
            // requires exactly one copy.
            paths.CandidateImportFile = Directory.GetFiles(paths.BackupPath, "Backup.mdb", SearchOption.AllDirectories).Single();
            Import import = new Import { Paths = paths };
            Collection<ICabinet> cabinets = import.GetImportCabinets(ImportType.DMS5);
            // Renaming the candidate before ImportData brings it in as a new cabinet beside
            // Invoices, which the last assertion checks still has its own 2 rows.
            cabinets.Single().Name = cabinets.Single().DisplayName = "Restored";
            import.ImportData(cabinets, ImportType.DMS5);

            Assert.False(import.HasErrors);
            ICabinet restored = new CabinetManager().Get(cabinets.Single().ID, true);
            Assert.Equal("Restored", restored.Name);
            DataTable rows = new CabinetDynamicManager().Get("Restored", null);
            Assert.Equal(new[] { "Acme", "Other" }, rows.Rows.Cast<DataRow>().Select(r => r["Customer"].ToString()).OrderBy(c => c));
            // Every imported row's file must exist under the Restored folder, named by its
            // __DMSID.
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.True(File.Exists(Path.Combine(paths.IndexedPath, "Restored", r["__DMSID"].ToString()))));
            Assert.Equal(2, new CabinetDynamicManager().Get("Invoices", null).Rows.Count);
        }

        private static IUser NewUser(string name)
        {
            IUser user = new User(0, name, "secret", true, false, "", "");
            new UserManager().Add(ref user);
            return user;
        }

        private static ICabinet NewCabinet()
        {
            ICabinet cabinet = new Cabinet(0, "Invoices", "Invoices", "Bills to pay", CabinetState.Public, false, DateTime.Now, CoreSingletonManager.CoreGlobals.Current_User.ID);
            cabinet.Fields.Add(new Field(0, 0, "Customer", "Customer", FieldType.Default, true, false, false, false, "", DMSDataType.ShortText, 100, ""));
            cabinet.Fields.Add(new Field(0, 0, "Amount", "Amount", FieldType.Default, true, false, false, false, "", DMSDataType.Numeric, 0, ""));
            cabinet.Fields.Add(new Field(0, 0, "Due", "Due", FieldType.Default, true, false, false, false, "", DMSDataType.Date, 0, ""));
            new CabinetManager().Add(ref cabinet);
            return cabinet;
        }

        /// <summary>
        /// Saves a document as the Save form does: index values as typed, the file in Tag.
        /// </summary>
        private IDocument Save(ICabinet cabinet, string customer, int amount)
        {
            // The ID starts empty and is filled in by Add. Index values are passed as text, with
            // the amount as digits and the date in short date form.
            IDocument document = new Document("", cabinet.ID, false, DateTime.Now, DateTime.Today, CoreSingletonManager.CoreGlobals.Current_User.ID, ".TIF", 1)
            {
                Tag = NewFile(customer + ".tif"),
                DataItems = new Collection<DataParameter>
                {
                    new DataParameter("Customer", customer), new DataParameter("Amount", amount.ToString()), new DataParameter("Due", Due.ToShortDateString()),
                },
            };
            // Add takes the document by ref; a null result fails the test at once.
            Assert.NotNull(new DocumentManager().Add(ref document));
            return document;
        }

        private static string[] Search(string column, object value, ComparismType type)
        {
            Collection<SearchParameter> criteria = Criteria(column, value, type);
            // Each search also requires Visible = true, so hidden documents are left out.
            criteria.Add(new SearchParameter("Visible", true, ComparismType.Equal));
            return new CabinetDynamicManager().Get("Invoices", criteria).Rows.Cast<DataRow>().Select(r => r["__DMSID"].ToString()).ToArray();
        }

        /// <summary>
        /// Equal is the default comparison, which is used for ID and BatchID lookups.
        /// </summary>
        private static Collection<SearchParameter> Criteria(string column, object value, ComparismType type = ComparismType.Equal)
            => new Collection<SearchParameter> { new SearchParameter(column, value, type) };

        private string NewFile(string name)
        {
            // The file is placed in the fixture folder, and its content is its own name, so it is
            // never empty.
            string file = _folder.File(name);
            File.WriteAllText(file, name);
            return file;
        }
    }
}

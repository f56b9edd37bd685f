/*
 * Drives the Jet database host end to end against a fresh .mdb file inside a per-test TempFolder.
 * Each test gets its host from NewHost or NewCabinet, which create the database with SetupHost
 * and, for the cabinet, a "Letters" table plus linked __Document rows. The test then calls the
 * public operations and checks them through Ok, Scalar and Schema. Ok turns any non-Success
 * ActionResult into a failed assertion, so a broken setup step fails where it happens. The last
 * test finds and creates the host from a copied DLL by interface name, the way a plug-in loader
 * would.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Reflection;
using DMS.MsJET;
using DMS.Shared;
using Xunit;

namespace DMS.Tests.MsJET
{
    public class HostManagerTests
    {
        /// <summary>
        /// The tables SetupHost is expected to create; the first test turns each name into an empty
        /// DataTable and hands the set to CheckTables.
        /// </summary>
        static readonly string[] SetupTables = { "__SystemSetting", "__UserSetting", "__User", "__Group", "__UserGroup", "__Right", "__UserRight", "__GroupRight", "__Cabinet", "__Field", "__PickList", "__PickListItem", "__Document", "__Intray", "__UserIntrayPath", "__Reminder", "__Set", "__SetDocument", "__Attachment", "__ApplicationAudit", "__SystemAudit", "__Log", "__DocumentLock", "__LoggedInUser" };

        static HostManager NewHost(TempFolder temp)
        {
            // The database file sits inside the temp folder, so disposing the folder removes it
            // with everything else.
            HostManager host = new HostManager(new DataHostAuthentication { Database = temp.File("Localhost.mdb"), Password = "secret" });
            Ok(host.SetupHost());
            return host;
        }

        static void Ok(ActionResult result)
        {
            // The message joins the result type and its exception, so a failure shows why the host
            // call failed and not only that it did.
            Assert.True(result.Result == ResultType.Success, result.Result + " " + result.Exception);
        }

        static DataTable Schema(HostManager host, string name)
        {
            DataTable table = new DataTable(name);
            // GetSchema fills the passed table by ref, picking the database table by its
            // TableName; tests read only its columns, such as DataType and AutoIncrement.
            host.GetSchema(ref table);
            return table;
        }

        static object Scalar(HostManager host, string sql)
        {
            object value = null;
            // Tests compare these values with int literals, so a COUNT(*) must come back as a
            // boxed int for the asserts to pass.
            Ok(host.ExecuteCommand(sql, ref value));
            return value;
        }

        /// <summary>A cabinet table "Letters" with three documents joined to __Document through __DMSID.</summary>
        static HostManager NewCabinet(TempFolder temp)
        {
            HostManager host = NewHost(temp);
            DataTable letters = new DataTable("Letters");
            // With AutoIncrement on, the null passed for ID when rows are added lets the DataTable
            // fill that column.
            letters.Columns.Add("ID", typeof(int)).AutoIncrement = true;
            // __DMSID holds "d1" to "d3", the IDs of the __Document rows added below; the cabinet
            // search counts documents through this link.
            letters.Columns.Add("__DMSID", typeof(string)).MaxLength = 50;
            letters.Columns.Add("Subject", typeof(string));
            letters.Columns.Add("Pages", typeof(int));
            letters.Columns.Add("Sent", typeof(DateTime));
            letters.PrimaryKey = new[] { letters.Columns[0] };
            Ok(host.CreateTable(ref letters, false));
            letters.Rows.Add(null, "d1", "Invoice March", 1, new DateTime(2024, 3, 1, 9, 30, 0));
            letters.Rows.Add(null, "d2", "Reminder invoice", 2, new DateTime(2024, 3, 2, 15, 0, 0));
            letters.Rows.Add(null, "d3", "March report", 3, new DateTime(2024, 3, 3, 8, 0, 0));
            Ok(host.AddRecords(ref letters));
            DataTable documents = new DataTable("__Document");
            documents.Columns.Add("ID", typeof(string));
            documents.Columns.Add("CabinetID", typeof(int));
            documents.Columns.Add("Visible", typeof(bool));
            foreach (string id in new[] { "d1", "d2", "d3" })
                documents.Rows.Add(id, 1, true);
            Ok(host.AddRecords(ref documents));
            return host;
        }

        [Fact]
        public void SetupHostCreatesTheDatabaseWithTheSchemaAndTestConnectionNeedsTheFile()
        {
            using (TempFolder temp = new TempFolder())
            {
                HostManager host = new HostManager();
                // Initialize only records the settings; the file does not exist yet, so
                // TestConnection must report Exception until SetupHost has created it.
                host.Initialize(new DataHostAuthentication { Database = temp.File("Localhost.mdb") });
                Assert.Equal(ResultType.Exception, host.TestConnection().Result);

                Ok(host.SetupHost());
                Assert.True(File.Exists(temp.File("Localhost.mdb")));
                Ok(host.TestConnection());
                DataSet tables = new DataSet();
                foreach (string name in SetupTables)
                    tables.Tables.Add(name);
                // The tables carry names only, with no columns.
                Ok(host.CheckTables(ref tables));

                DataTable user = Schema(host, "__User");
                Assert.True(user.Columns["ID"].AutoIncrement);
                Assert.Equal(typeof(int), user.Columns["ID"].DataType);
                Assert.Equal(typeof(bool), user.Columns["IsActive"].DataType);
                Assert.Equal(typeof(DateTime), Schema(host, "__Document").Columns["Stamp"].DataType);
                Assert.Equal(typeof(byte[]), Schema(host, "__ApplicationAudit").Columns["PreviousState"].DataType);
                // no licence or other setting is seeded
                Assert.Equal(0, Scalar(host, "SELECT COUNT(*) FROM `__SystemSetting`"));
            }
        }

        [Fact]
        public void CreateTableAndAlterTableColumnShapeACabinetTable()
        {
            using (TempFolder temp = new TempFolder())
            {
                HostManager host = NewCabinet(temp);
                DataTable letters = new DataTable("Letters");
                // An empty table named "Letters" is passed, so this checks the cabinet table by
                // name alone.
                Ok(host.CheckTable(ref letters));
                Assert.Equal(typeof(int), Schema(host, "Letters").Columns["Pages"].DataType);

                // The steps run in order: Note is added, Pages turns from int to text, Subject is
                // renamed to Title (the old name is the last argument), then Note is dropped
                // again.
                Ok(host.AlterTableColumn("Letters", new DataColumn("Note", typeof(string)), TableColumnAlterType.New, ""));
                Ok(host.AlterTableColumn("Letters", new DataColumn("Pages", typeof(string)), TableColumnAlterType.NewType, ""));
                Ok(host.AlterTableColumn("Letters", new DataColumn("Title", typeof(string)), TableColumnAlterType.Rename, "Subject"));
                Ok(host.AlterTableColumn("Letters", new DataColumn("Note", typeof(string)), TableColumnAlterType.Delete, ""));

                DataTable schema = Schema(host, "Letters");
                Assert.Null(schema.Columns["Note"]);
                Assert.Null(schema.Columns["Subject"]);
                Assert.Equal(typeof(string), schema.Columns["Pages"].DataType);
                Assert.True(schema.Columns["ID"].AutoIncrement);
                // Pages is now text, so the filter compares with the quoted '3'; finding "March
                // report" under Title shows the data survived both the type change and the rename.
                Assert.Equal("March report", Scalar(host, "SELECT [Title] FROM `Letters` WHERE [Pages] = '3'"));
            }
        }

        [Fact]
        public void AddRecordFillTableWithPagingAndUpdateTableKeepLastInsertID()
        {
            using (TempFolder temp = new TempFolder())
            {
                HostManager host = NewHost(temp);
                DataTable sets = new DataTable("__Set");
                sets.Columns.Add("ID", typeof(int));
                sets.Columns.Add("Name", typeof(string));
                sets.Columns.Add("UserID", typeof(int));
                for (int i = 1; i <= 5; i++)
                {
                    // sets keeps every earlier row, yet the table ends with five rows, so each
                    // AddRecord call must add a single record; LastInsertID then equals i because
                    // the table starts empty.
                    sets.Rows.Add(0, "Set " + i, 1);
                    Ok(host.AddRecord(ref sets));
                    Assert.Equal(i, host.LastInsertID);
                }

                DataTable all = new DataTable("__Set");
                Ok(host.FillTable(ref all));
                Assert.Equal(5, all.Rows.Count);
                Assert.Equal(typeof(int), all.Columns["ID"].DataType);
                // The test never sets Stamp, yet it is filled, so the value comes from the
                // database or host on insert.
                Assert.NotEqual(DBNull.Value, all.Rows[0]["Stamp"]);
                DataTable page = new DataTable("__Set");
                // With five rows and a page size of 2, page 1 holds Set 3 and Set 4, so pages
                // count from zero and page 2 holds only Set 5.
                Ok(host.FillTable(ref page, 1, 2));
                Assert.Equal(new object[] { "Set 3", "Set 4" }, new[] { page.Rows[0]["Name"], page.Rows[1]["Name"] });
                DataTable last = new DataTable("__Set");
                host.FillTable(ref last, 2, 2);
                Assert.Equal(1, last.Rows.Count);

                // The new row has no ID; UpdateTable inserts it and LastInsertID becomes 6.
                DataRow added = all.NewRow();
                added["Name"] = "Set 6";
                all.Rows.Add(added);
                Ok(host.UpdateTable(ref all));
                Assert.Equal(6, host.LastInsertID);
                // AcceptChanges clears the Added state, so the next UpdateTable does not insert
                // Set 6 again; deleting row 0 (ID 1) then leaves five rows.
                all.AcceptChanges();
                all.Rows[0].Delete();
                Ok(host.UpdateTable(ref all));
                Assert.Equal(5, Scalar(host, "SELECT COUNT(*) FROM `__Set`"));
                Assert.Equal(0, Scalar(host, "SELECT COUNT(*) FROM `__Set` WHERE [ID] = 1"));

                // One batch mixes a modified row with two added ones; each name is counted once to
                // show nothing is written twice.
                all.AcceptChanges();
                all.Rows[0]["Name"] = "Renamed";
                all.Rows.Add(0, "Set 7", 1);
                all.Rows.Add(0, "Set 8", 1);
                Ok(host.UpdateTable(ref all));
                Assert.Equal(1, Scalar(host, "SELECT COUNT(*) FROM `__Set` WHERE [Name] = 'Renamed'"));
                Assert.Equal(1, Scalar(host, "SELECT COUNT(*) FROM `__Set` WHERE [Name] = 'Set 7'"));
                Assert.Equal(1, Scalar(host, "SELECT COUNT(*) FROM `__Set` WHERE [Name] = 'Set 8'"));
            }
        }

        /// <summary>
        /// The letters are "Invoice March" (1 page, 1 March), "Reminder invoice" (2, 2 March 15:00)
        /// and "March report" (3, 3 March); e.g. LikePost "March" matches only "March report",
        /// LikePre matches only "Invoice March", and Equal matches "march report" despite its case.
        /// records and documents agree in every row because each letter has exactly one document.
        /// </summary>
        [Theory]
        [InlineData(ComparismType.Like, "Subject", "March", 2, 2)]
        [InlineData(ComparismType.Contains, "Subject", "invoice", 2, 2)]
        [InlineData(ComparismType.LikePost, "Subject", "March", 1, 1)]
        [InlineData(ComparismType.StartsWith, "Subject", "Invoice", 1, 1)]
        [InlineData(ComparismType.LikePre, "Subject", "March", 1, 1)]
        [InlineData(ComparismType.EndsWith, "Subject", "invoice", 1, 1)]
        [InlineData(ComparismType.Equal, "Subject", "march report", 1, 1)]
        [InlineData(ComparismType.EqualTo, "Pages", 2, 1, 1)]
        [InlineData(ComparismType.NotEqual, "Pages", 2, 2, 2)]
        [InlineData(ComparismType.GreaterThan, "Pages", 2, 1, 1)]
        [InlineData(ComparismType.LessThan, "Pages", 2, 1, 1)]
        [InlineData(ComparismType.GreaterThanOrEqualTo, "Pages", 2, 2, 2)]
        [InlineData(ComparismType.LessThanOrEqualTo, "Pages", 2, 2, 2)]
        [InlineData(ComparismType.BetweenLeftComparism, "Sent", "2024-03-02", 2, 2)]
        public void GetRecordsAndTheCabinetSearchFindByEachComparismType(ComparismType type, string column, object value, int records, int documents)
        {
            using (TempFolder temp = new TempFolder())
            {
                HostManager host = NewCabinet(temp);
                // Attribute arguments cannot be DateTime, so the Sent value arrives as a string
                // and is parsed; the date flag is also passed as the last SearchParameter
                // argument.
                bool date = column == "Sent";
                Collection<SearchParameter> criteria = new Collection<SearchParameter> { new SearchParameter(column, date ? DateTime.Parse((string)value) : value, type, date) };

                IDataReader reader = null;
                // GetRecords hands back an open reader by ref; the using disposes it once the rows
                // are counted.
                Ok(host.GetRecords(ref reader, "Letters", criteria));
                int count = 0;
                using (reader)
                    while (reader.Read())
                        count++;
                Assert.Equal(records, count);

                DataTable found = new DataTable();
                // BuildSearchCommand builds the search that SearchTable then runs, so this checks
                // the two together.
                Ok(host.SearchTable(ref found, host.BuildSearchCommand("Letters", criteria)));
                Assert.Equal(documents, found.Rows.Count);
            }
        }

        [Fact]
        public void ExecuteCommandRunsJetSql()
        {
            using (TempFolder temp = new TempFolder())
            {
                HostManager host = NewCabinet(temp);
                // Jet SQL here takes unquoted names and TRUE/FALSE literals, and names in brackets
                // or backticks alike.
                Ok(host.ExecuteCommand("UPDATE __Document SET Visible = FALSE WHERE ID = 'd1'"));
                Assert.Equal(2, Scalar(host, "SELECT COUNT(*) FROM [__Document] WHERE [Visible] = TRUE"));
                Assert.Equal("March report", Scalar(host, "SELECT TOP 1 [Subject] FROM `Letters` ORDER BY [Pages] DESC"));
                // DateValue drops the time, so the 15:00 row on 2 March matches; LIKE "Rem%" uses
                // % as its wildcard and matches "Reminder invoice".
                Assert.Equal(1, Scalar(host, "SELECT COUNT(*) FROM `Letters` WHERE DateValue([Sent]) = DateValue('2024-03-02') AND [Subject] LIKE \"Rem%\""));

                IDbCommand command = null;
                host.CreateCommand(ref command);
                // The ? placeholders are positional, taking the three values in the order they are
                // added below.
                command.CommandText = "INSERT INTO `__Log` ([Source], [Function], [DateTime]) VALUES (?, ?, ?)";
                foreach (object value in new object[] { "tests", "ExecuteCommand", new DateTime(2024, 5, 1) })
                {
                    IDbDataParameter parameter = command.CreateParameter();
                    parameter.Value = value;
                    command.Parameters.Add(parameter);
                }
                Ok(host.ExecuteCommand(command));
                IDataReader reader = null;
                Ok(host.ExecuteCommand("SELECT * FROM `__Log`", ref reader));
                using (reader)
                {
                    Assert.True(reader.Read());
                    // The DateTime passed as a parameter reads back unchanged.
                    Assert.Equal(new DateTime(2024, 5, 1), reader["DateTime"]);
                }

                // Jet accepts DELETE *; two letters have more than one page, so one remains.
                Ok(host.ExecuteCommand("DELETE * FROM `Letters` WHERE [Pages] > 1"));
                Assert.Equal(1, Scalar(host, "SELECT COUNT(*) FROM `Letters`"));
                // A missing table comes back as an Exception result rather than a thrown
                // exception.
                Assert.Equal(ResultType.Exception, host.ExecuteCommand("SELECT * FROM `Missing`").Result);
            }
        }

        [Fact]
        public void HostManagerLoadsAsPlugInFromAFolder()
        {
            using (TempFolder temp = new TempFolder())
            {
                string folder = Path.Combine(temp.Path, "Plugins");
                Directory.CreateDirectory(folder);
                // The assembly is copied so it is loaded from the plug-in folder, as a loader
                // would find it.
                File.Copy(typeof(HostManager).Assembly.Location, Path.Combine(folder, "DMS.MsJET.dll"));

                object plugin = null;
                foreach (string file in Directory.GetFiles(folder, "*.dll"))
                    foreach (Type type in Assembly.LoadFile(file).GetTypes())
                        if (type.GetInterface("IDataHost") != null && type.GetInterface("IPlugin") != null)
                            plugin = Activator.CreateInstance(type);

                IDataHost host = Assert.IsAssignableFrom<IDataHost>(plugin);
                Assert.Equal("{C9546EA4-C171-4589-8A1B-178A3487FC39}", ((IPlugin)plugin).UniqueID);
                Assert.NotNull(((IPlugin)plugin).PluginProperties.Image);
                // No password is set here, unlike NewHost.
                host.Initialize(new DataHostAuthentication { Database = temp.File("Plugged.mdb") });
                Ok(host.SetupHost());
                Ok(host.TestConnection());
            }
        }
    }
}

/*
 * Covers the shared helpers: the data-source list file kept by DataSourceManager, password-based
 * SuperCryptor, the XML and binary serializers, and the CSV and TXT exporters. Tests that touch
 * files each work in their own TempFolder. DataSourceManagerTests calls ProductSettings.Initialize
 * in its constructor, which xUnit runs before every test, because the list file name is built from
 * ProductSettings.GeneralExtension.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using DMS.Shared;
using DMS.Shared.Security;
using DMS.Shared.Util;
using Xunit;

namespace DMS.Tests.Shared
{
    public class DataSourceManagerTests
    {
        public DataSourceManagerTests()
        {
            ProductSettings.Initialize();
        }

        [Fact]
        public void ConfigurationIsWrittenAndReadBackWithOneDefault()
        {
            using (TempFolder temp = new TempFolder())
            {
                string list = temp.File("DataSource" + ProductSettings.GeneralExtension);
                Collection<DataSource> sources = new Collection<DataSource>();
                DataSource first = new DataSource(Path.Combine(temp.Path, "one")) { Alias = "one" };
                DataSource second = new DataSource(Path.Combine(temp.Path, "two")) { Alias = "two" };
                Directory.CreateDirectory(first.Path);
                Directory.CreateDirectory(second.Path);

                // Both sources are added with true, and afterwards the list names "two" as its
                // default, so the last source added this way wins.
                DataSourceManager.AddNewDataSource(first, sources, list, true);
                DataSourceManager.AddNewDataSource(second, sources, list, true);

                Assert.Equal(2, DataSourceManager.GetDataSourceConfigurations(list).Count);
                Assert.Equal("two", DataSourceManager.GetDefaultDataSourceConfiguration(list, false).Alias);
                // The test expects a list file in the first source's own folder as well, naming
                // "one" as its default.
                Assert.Equal("one", DataSourceManager.GetDefaultDataSourceConfiguration(Path.Combine(first.Path, "DataSource" + ProductSettings.GeneralExtension), true).Alias);

                // Changing the default rewrites the shared list, so it now names "one".
                DataSourceManager.ChangeDefaultDatasouce(first, sources, list);
                Assert.Equal("one", DataSourceManager.GetDefaultDataSourceConfiguration(list, false).Alias);
            }
        }

        [Fact]
        public void MissingConfigurationGivesNoDefaultAndAnEmptyList()
        {
            using (TempFolder temp = new TempFolder())
            {
                // A missing file gives null and an empty list rather than an exception.
                Assert.Null(DataSourceManager.GetDefaultDataSourceConfiguration(temp.File("none"), false));
                Assert.Empty(DataSourceManager.GetDataSourceConfigurations(temp.File("none")));
            }
        }
    }

    public class SerializationTests
    {
        [Fact]
        public void SuperCryptorRoundTripsOnlyWithTheSamePassword()
        {
            string cipher = SuperCryptor.Encrypt("secret text", "pass");
            Assert.NotEqual("secret text", cipher);
            Assert.Equal("secret text", SuperCryptor.Decrypt(cipher, "pass"));
            // ThrowsAny also accepts subclasses, so any CryptographicException raised by the wrong
            // password passes.
            Assert.ThrowsAny<CryptographicException>(() => SuperCryptor.Decrypt(cipher, "other"));
        }

        [Fact]
        public void XmlAndBinarySerializersRoundTrip()
        {
            using (TempFolder temp = new TempFolder())
            {
                DataSource source = new DataSource("user", "pwd", "host", "db") { Alias = "a" };
                XMLSerializer.SaveXML<DataSource>(source, temp.File("ds.xml"));
                DataSource read = XMLSerializer.ReadXML<DataSource>(temp.File("ds.xml"));
                Assert.Equal("host", read.Host);
                Assert.Equal("db", read.Database);
                // The file is held open with FileShare.Read, so ReadXML must still succeed while
                // another reader has it open.
                using (new FileStream(temp.File("ds.xml"), FileMode.Open, FileAccess.Read, FileShare.Read))
                    Assert.Equal("host", XMLSerializer.ReadXML<DataSource>(temp.File("ds.xml")).Host);

                byte[] data = Serializer.Serialize(new Collection<string> { "x", "y" });
                Assert.Equal(new[] { "x", "y" }, Serializer.Deserialize<Collection<string>>(data));
            }
        }
    }

    public class ExportTests
    {
        [Fact]
        public void CsvAndTxtWriteTheTableRows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Rows.Add("1", "2");
            // The DBNull cell is written as an empty field, as in "3,", and no header line is
            // written.
            table.Rows.Add("3", DBNull.Value);
            using (TempFolder temp = new TempFolder())
            {
                CSV.WriteCSV(table, temp.File("t.csv"));
                // The TXT output holds only column B, the one at index 1, so the lines are "2" and
                // an empty line.
                TXT.WriteTXT(table, 1, temp.File("t.txt"));
                Assert.Equal(new[] { "1,2", "3," }, File.ReadAllLines(temp.File("t.csv")));
                Assert.Equal(new[] { "2", "" }, File.ReadAllLines(temp.File("t.txt")));
            }
        }
    }
}

// Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security), as DMS.MsJET's HostManager calls it:
// Catalog.Create makes the empty database file that a Jet connection string names, here a SQLite
// database for the System.Data.OleDb stand-in. Compiled into DMS.MsJET.
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace ADOX
{
    internal enum DataTypeEnum { adVarChar, adBoolean, adDate, adInteger, adBigInt, adBinary }

    internal class CatalogClass
    {
        public void Create(string ConnectString)
        {
            string file = OleDbConnection.FileOf(ConnectString);
            if (File.Exists(file))
                throw new IOException("Database already exists.");
            using (SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ConnectionString))
            {
                connection.Open();
                // Write-ahead logging lets a connection write while another one still reads, as Jet does
                using (SqliteCommand command = new SqliteCommand("PRAGMA journal_mode=WAL", connection))
                    command.ExecuteNonQuery();
            }
        }
    }
}

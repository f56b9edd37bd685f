using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// Backs cabinets up: a new database (Backup.mdb, set up by the data host) with the cabinets, their fields and
    /// documents, and the documents' files at cabinet name\ID beside it, built in the candidate backup folder and
    /// copied into a new folder under BackupPath. Import reads it back.
    /// </summary>
    public class Backup : DataManager, IBackup
    {
        internal const string DatabaseName = "Backup.mdb";

        private readonly string _indexedpath;
        private readonly string _candidatepath;

        public Backup(string indexedpath, string candidatebackuppath)
        {
            _indexedpath = indexedpath;
            _candidatepath = candidatebackuppath;
        }

        public string BackupPath { get; set; }

        /// <summary>
        /// Value: documents done, Data: documents of the cabinet (int).
        /// </summary>
        public event DMSStatusEventHandler StatusChanged;

        public bool BackupOntoFileSystem(Collection<ICabinet> cabinets)
        {
            try
            {
                if (Directory.Exists(_candidatepath))
                    Directory.Delete(_candidatepath, true);
                Directory.CreateDirectory(_candidatepath);
                IDataHost target = Host.CreateNewInstance();
                target.Initialize(new DataHostAuthentication { Database = Path.Combine(_candidatepath, DatabaseName) });
                if (!Check(target.SetupHost()))
                    return false;
                DocumentManager documents = new DocumentManager { CustomDataHost = target, CustomIndexPath = _candidatepath };
                foreach (ICabinet item in cabinets)
                {
                    ICabinet cabinet = new CabinetManager { CustomDataHost = CustomDataHost }.Get(item.ID, true);
                    DataTable rows = new CabinetDynamicManager { CustomDataHost = CustomDataHost }.Get(cabinet.Name, null);
                    string source = cabinet.Name;
                    new CabinetManager { CustomDataHost = target }.Add(ref cabinet);
                    int done = 0;
                    foreach (DataRow row in rows.Rows)
                    {
                        IDocument document = DocumentManager.Read(row);
                        document.CabinetID = cabinet.ID;
                        document.Tag = Path.Combine(_indexedpath, source, document.ID);
                        document.DataItems = CabinetDynamicManager.Items(row, cabinet.Fields);
                        documents.Add(ref document);
                        StatusChanged?.Invoke(this, new StatusEventArgs(++done, "Backing Up " + cabinet.DisplayName, rows.Rows.Count));
                    }
                }
                if (!string.IsNullOrEmpty(BackupPath))
                    FileSystem.CopyDirectory(_candidatepath, Path.Combine(BackupPath, General.GetStamp()));
                return true;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                return false;
            }
        }

        /// <summary>
        /// The bytes of the files of the cabinets with these names.
        /// </summary>
        public long CalculateSize(Collection<string> names)
        {
            return names.Select(n => Path.Combine(_indexedpath, n)).Where(Directory.Exists)
                .SelectMany(d => new DirectoryInfo(d).GetFiles("*", SearchOption.AllDirectories)).Sum(f => f.Length);
        }
    }
}

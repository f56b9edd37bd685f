using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// Restores cabinets from a backup that Backup made (Paths.CandidateImportFile names its database): each into
    /// the cabinet of its Name when there is one, or else into a new cabinet. Both import types read this format.
    /// </summary>
    public class Import : DataManager
    {
        public IGlobalPaths Paths { get; set; }
        public bool HasErrors { get; private set; }
        public bool CancelImport { get; set; }

        /// <summary>
        /// Value: documents done, Data: documents of the cabinet (int).
        /// </summary>
        public event DMSStatusEventHandler StatusChanged;
        public event CabinetManagementEventHandler CabinetCreated;

        private string SourceFile => (Paths ?? CoreSingletonManager.CoreGlobals.Paths).CandidateImportFile;

        /// <summary>
        /// The cabinets in the backup, with their fields; LegacyTag holds each one's name there.
        /// </summary>
        public Collection<ICabinet> GetImportCabinets(ImportType importtype)
        {
            Collection<ICabinet> cabinets = new CabinetManager { CustomDataHost = Source() }.GetAll(true);
            foreach (ICabinet cabinet in cabinets)
                cabinet.LegacyTag = cabinet.Name;
            return cabinets;
        }

        /// <summary>
        /// The bytes of the backup's files.
        /// </summary>
        public long GetImportSize() => new DirectoryInfo(Path.GetDirectoryName(SourceFile)).GetFiles("*", SearchOption.AllDirectories).Sum(f => f.Length);

        /// <summary>
        /// Copies the documents of the cabinets (from GetImportCabinets) under new IDs. A cabinet that becomes new
        /// takes the new cabinet's ID and name.
        /// </summary>
        public void ImportData(Collection<ICabinet> cabinets, ImportType importtype)
        {
            IDataHost source = Source();
            CabinetManager targets = new CabinetManager { CustomDataHost = CustomDataHost };
            DocumentManager documents = new DocumentManager { CustomDataHost = CustomDataHost };
            foreach (ICabinet item in cabinets)
            {
                ICabinet cabinet = item;
                string name = (string)cabinet.LegacyTag ?? cabinet.Name;
                DataTable rows = new CabinetDynamicManager { CustomDataHost = source }.Get(name, null);
                ICabinet target = targets.Get(General.GetValidName(cabinet.Name), true);
                if (target == null)
                {
                    target = targets.Add(ref cabinet);
                    HasErrors |= target == null;
                    if (target == null)
                        continue;
                    CabinetCreated?.Invoke(new CabinetManagementEventArgs(false, target));
                }
                int done = 0;
                foreach (DataRow row in rows.Rows)
                {
                    if (CancelImport)
                        return;
                    IDocument document = DocumentManager.Read(row);
                    document.Tag = Path.Combine(Path.GetDirectoryName(SourceFile), name, document.ID);
                    document.ID = "";
                    document.CabinetID = target.ID;
                    document.DataItems = CabinetDynamicManager.Items(row, target.Fields);
                    HasErrors |= documents.Add(ref document) == null;
                    StatusChanged?.Invoke(this, new StatusEventArgs(++done, "Importing " + target.DisplayName, rows.Rows.Count));
                }
            }
        }

        private IDataHost Source()
        {
            IDataHost source = Host.CreateNewInstance();
            source.Initialize(new DataHostAuthentication { Database = SourceFile });
            return source;
        }
    }
}

/*
 * Declares an import pass over cabinets: list the cabinets for an ImportType, query a size,
 * analyse, then import, while StatusChanged and CabinetCreated events report back to subscribers.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("72CBCE7F-FC04-421C-AD50-3A4B1E5C284D"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IImport
    {
        void AnalyseImport(Collection<ICabinet> cabinets);
        Collection<ICabinet> GetImportCabinets(ImportType importtype);
        long GetImportSize();
        void ImportData(Collection<ICabinet> cabinets);
        void ImportData(Collection<ICabinet> cabinets, ImportType importtype);
        event DMSStatusEventHandler StatusChanged;
        event CabinetManagementEventHandler CabinetCreated;
        bool HasErrors { get;}
        /// <summary>
        /// Writable, unlike HasErrors, so a caller can set it while ImportData runs; when the
        /// implementation checks it is not fixed here.
        /// </summary>
        bool CancelImport { get; set;}
    }
}

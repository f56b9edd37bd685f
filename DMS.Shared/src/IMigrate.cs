/*
 * Declares a migration pass: Initialize takes an import type, authentication and a manager ID;
 * then cabinets, users and size can be read, analysed and migrated, with status and
 * cabinet-created events.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("EB876F67-2AC8-4CBE-9347-FD57F9D8F125"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMigrate
    {
        void AnalyseMigrate(Collection<ICabinet> cabinets);
        void Initialize(ImportType importtype, DataHostAuthentication authentication, string managerid);
        Collection<ICabinet> GetCabinets();
        Collection<IUser> GetUsers();
        long GetSize();
        /// <summary>
        /// Both migrate methods take an untyped Hashtable, so key and value types are set only by
        /// the implementation; HasErrors is settable here, unlike in IImport.
        /// </summary>
        void MigrateData(Hashtable migrationitems);
        void MigrateData4(Hashtable migrationitems);
        event DMSStatusEventHandler StatusChanged;
        event CabinetManagementEventHandler CabinetCreated;
        bool HasErrors { get; set;}
    }
}

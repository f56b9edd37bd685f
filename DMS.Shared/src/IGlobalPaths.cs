/*
 * Exposes the application's folder and file locations as strings, so consumers read paths instead
 * of building them. Only two members can change state: CandidateTiffImagePath has a setter, and
 * SetDataFolderPaths takes a base path.
 */
using System;

using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("78D67680-67EC-4A88-9F68-D3C65EB2F509"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGlobalPaths
    {
        string BackupPath { get;}
        string CandidateBackupPath { get;}
        string CandidateImportFile { get;}
        string CandidateTiffImagePath { get; set;}
        string ConfigPath { get;}
        string DataFolderPath { get;}
        string ForwardedPath { get;}
        string HelpPath { get;}
        string IndexedPath { get;}
        string IntrayPath { get;}
        string LogPath { get;}
        string ManualPath { get;}
        string OtherPluginPath { get;}
        string PlaceholderPath { get;}
        string PlaceholderPDF { get;}
        string PlaceholderTXT { get;}
        string PlaceholderUNK { get;}
        string PlaceholderWEB { get;}
        string PlaceholderWMP { get;}
        /// <summary>
        /// The only method here; the interface does not say which path properties it affects, so
        /// read paths after calling it rather than caching values taken earlier.
        /// </summary>
        void SetDataFolderPaths(string path);
        string SharedPath { get;}
        string StartupImage { get;}
        string StartupPath { get;}
        string SystemPluginPath { get;}
        string TempTiffImagePath { get;}
        string UtilPath { get;}
    }
}

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// The program's folders: the data folder's tree, whose sub-folders are named by <see cref="FolderNames"/>,
    /// and the program's own folder, which also holds the system plug-ins.
    /// </summary>
    [ComVisible(false)]
    public class GlobalPaths : IGlobalPaths
    {
        /// <summary>
        /// The sub-folders of the data folder.
        /// </summary>
        public enum FolderNames
        {
            DMS,
            Modules,
            ModulesSub,
            Indexed,
            Intray,
            Forwarded,
            Shared,
            Backup,
            Temp,
            Logs,
            Config,
            Placeholders,
        }

        public GlobalPaths(string startupPath, string dataFolderPath)
        {
            StartupPath = startupPath;
            CandidateImportFile = CandidateTiffImagePath = TempTiffImagePath = "";
            SetDataFolderPaths(dataFolderPath);
        }

        private string In(FolderNames name) => Path.Combine(DataFolderPath, name.ToString());

        public string StartupPath { get; private set; }
        public string DataFolderPath { get; private set; }
        public string BackupPath => In(FolderNames.Backup);
        /// <summary>
        /// Where a backup is put together before it is written to its medium.
        /// </summary>
        public string CandidateBackupPath => Path.Combine(In(FolderNames.Temp), "Backup");
        public string CandidateImportFile { get; set; }
        public string CandidateTiffImagePath { get; set; }
        public string TempTiffImagePath { get; set; }
        public string ConfigPath => In(FolderNames.Config);
        public string ForwardedPath => In(FolderNames.Forwarded);
        public string IndexedPath => In(FolderNames.Indexed);
        public string IntrayPath => In(FolderNames.Intray);
        public string LogPath => In(FolderNames.Logs);
        public string SharedPath => In(FolderNames.Shared);
        public string OtherPluginPath => In(FolderNames.Modules);
        public string PlaceholderPath => In(FolderNames.Placeholders);
        public string PlaceholderPDF => Path.Combine(PlaceholderPath, "PDF.png");
        public string PlaceholderTXT => Path.Combine(PlaceholderPath, "TXT.png");
        public string PlaceholderUNK => Path.Combine(PlaceholderPath, "UNK.png");
        public string PlaceholderWEB => Path.Combine(PlaceholderPath, "WEB.png");
        public string PlaceholderWMP => Path.Combine(PlaceholderPath, "WMP.png");
        /// <summary>
        /// A custom splash image; used only when the file exists.
        /// </summary>
        public string StartupImage => Path.Combine(ConfigPath, "Startup.jpg");
        public string SystemPluginPath => StartupPath;
        public string HelpPath => Path.Combine(StartupPath, "Help");
        public string ManualPath => Path.Combine(HelpPath, "Manual.pdf");
        public string UtilPath => Path.Combine(StartupPath, "Util");
        public string UpdatePath => Path.Combine(StartupPath, "Update");

        public void SetDataFolderPaths(string path)
        {
            DataFolderPath = path;
        }
    }
}

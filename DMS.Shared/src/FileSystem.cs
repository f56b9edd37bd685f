using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
    /// <summary>
    /// File and folder work shared by the program: copies, deletes, temporary names and the data folder's tree.
    /// </summary>
    [ComVisible(false)]
    public static class FileSystem
    {
        /// <summary>
        /// Raised for each file that CopyDirectory copies: Value is the count so far, Data the total, Text the file.
        /// </summary>
        public static event DMSStatusEventHandler DirectoryCopyStatusChanged;

        /// <summary>
        /// Copies a folder with all its files and sub-folders into another folder.
        /// </summary>
        public static void CopyDirectory(string source, string destination)
        {
            string[] files = Directory.GetFiles(source, "*", SearchOption.AllDirectories);
            int count = 0;
            foreach (string file in files)
            {
                string target = Path.Combine(destination, file.Substring(source.TrimEnd(Path.DirectorySeparatorChar).Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
                count++;
                if (DirectoryCopyStatusChanged != null)
                    DirectoryCopyStatusChanged(null, new StatusEventArgs(count, file, files.Length));
            }
        }

        public static void CopyFile(string source, string destination, bool overwrite)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(destination)));
            File.Copy(source, destination, overwrite);
        }

        public static void DeleteFile(string filename)
        {
            if (File.Exists(filename))
            {
                File.SetAttributes(filename, FileAttributes.Normal);
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Creates the data folder and its sub-folders, one for each of <see cref="GlobalPaths.FolderNames"/>.
        /// </summary>
        public static bool CreateDataFolderDirectorySturcture(string path)
        {
            try
            {
                foreach (string name in Enum.GetNames(typeof(GlobalPaths.FolderNames)))
                    Directory.CreateDirectory(Path.Combine(path, name));
                return true;
            }
            catch (Exception ex)
            {
                FileSystemLogger.WriteLog(System.Reflection.MethodBase.GetCurrentMethod(), ex, DateTime.Now);
                return false;
            }
        }

        /// <summary>
        /// Asks the user where to save, offering the given extensions; null when cancelled.
        /// </summary>
        public static string GetSaveFilename(string filename, string[] extensions)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = filename;
                dialog.Filter = string.Join("|", Array.ConvertAll(extensions, e => string.Format("{0} (*{1})|*{1}", e.TrimStart('.').ToUpperInvariant(), e)));
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        public static string GetTempFilename()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");
        }
    }
}

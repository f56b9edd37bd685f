/*
 * Applies a regular-expression replacement to every file that matches a name pattern beneath a
 * directory. Replace gathers paths through the recursive SearchDirectory walk and hands each one
 * to ReplaceInFile, which rewrites the whole file in place.
 */
#region Using Directives

using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Security;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
#endregion

namespace DMS.Shared
{
    [Guid("7CD5184E-8381-4FD1-9990-665E5554B1D6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [PermissionSet(SecurityAction.Demand)]
    public class FileSearcher
    {
        /// <summary>
        /// searchText is a regex pattern and replaceText a substitution, so searching "a+" with "b"
        /// turns "caaat" into "cbt". The reader is closed before the writer opens the same path
        /// because the writer truncates the file.
        /// </summary>
        public static void ReplaceInFile(string filePath, string searchText, string replaceText)
        {
            StreamReader streamReader = new StreamReader(filePath);
            string fileContent = streamReader.ReadToEnd();
            streamReader.Close();

            fileContent = Regex.Replace(fileContent, searchText, replaceText);

            StreamWriter streamWriter = new StreamWriter(filePath);
            streamWriter.Write(fileContent);
            streamWriter.Close();
        }

        /// <summary>
        /// Collects files from subdirectories at every depth, but not files lying directly in the
        /// starting directory. An exception, such as a denied directory, ends that level's walk and
        /// returns what was gathered so far.
        /// </summary>
        static private Collection<string> SearchDirectory(string directory, string searchpattern)
        {
            Collection<string> collection = new Collection<string>();

            try
            {
                foreach (string dir in Directory.GetDirectories(directory))
                {
                    foreach (string file in Directory.GetFiles(dir, searchpattern, SearchOption.TopDirectoryOnly))
                    {
                        collection.Add(file);
                    }
                    foreach (string file in SearchDirectory(dir, searchpattern))
                    {
                        collection.Add(file);
                    }
                }
            }
            catch
            {
            }
            return collection;
        }

        /// <summary>
        /// ReplaceInFile has no exception handling, so a failure on one file stops the files after
        /// it.
        /// </summary>
        public static void Replace(string find, string replace, string directory, string searchpattern)
        {
            foreach (string file in SearchDirectory(directory, searchpattern))
                ReplaceInFile(file, find, replace);
        }
    }
}

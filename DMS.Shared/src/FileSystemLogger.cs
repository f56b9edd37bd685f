/*
 * Appends error and diagnostic records to two text files in a Logs folder derived from the
 * assembly location, and reads them back whole. The static constructor fixes all paths once. Each
 * writer creates the folder on demand and discards exceptions raised inside its try block.
 * Diagnostic writers carry Conditional("DIAGNOSTIC"), so calls to them vanish from code compiled
 * without that symbol.
 */
#region Using Directives

using System;
using System.IO;
using System.Reflection;
using System.Security;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Security.Policy;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using DMS.Shared.Util;

#endregion
namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5355F1D8-CE05-4A88-ABE2-D5DEC6ADDF7C")]
    [ComVisible(false)]
    public class FileSystemLogger
    {
        static readonly string root_path;
        static readonly string file_path;
        static readonly string _name, _diag;

        static FileSystemLogger()
        {
            // Dots are replaced before the directory is taken, so "C:\My.App\X.dll" becomes
            // "C:\My_App\X_dll" and the root is "C:\My_App", which differs from the real folder
            // whenever a folder name contains a dot.
            root_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.Replace(".", "_"));
            file_path = Path.Combine(root_path, "Logs");
            _name = Path.Combine(file_path, String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}.LOG", ProductSettings.ProductTitle));
            _diag = Path.Combine(file_path, String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}-Diagnostics.LOG", ProductSettings.ProductTitle));
        }

        /// <summary>
        /// Application.DoEvents lets pending Windows Forms messages run after compression. The
        /// plain log is deleted only when delete is true.
        /// </summary>
        private static void CompressLogFile(bool delete)
        {
            try
            {
                if (File.Exists(_name))
                {
                    Compressor.Compress(_name, _name + ".zip");
                    Application.DoEvents();

                    if (delete)
                        File.Delete(_name);
                }
            }
            catch
            {
            }
        }

        public static void WriteLog(MethodBase source, Exception ex, DateTime datetime)
        {
            try
            {
                if (!Directory.Exists(file_path))
                    Directory.CreateDirectory(file_path);

                using (StreamWriter sw = new StreamWriter(_name, true))
                {
                    // Five pipe-separated fields: the reflected type name, the method name, the
                    // exception source, the message, and a timestamp of day, month, four-digit
                    // year, hour, minute and second with no separators.
                    sw.WriteLine("{0}|{1}|{2}|{3}|{4:ddMMyyyyHHmmss}", source.ReflectedType.Name, source.Name, ex.Source, ex.Message, datetime);

                    // Only one level of inner exception is recorded.
                    if (ex.InnerException != null)
                        sw.WriteLine("{0}|{1}", ex.InnerException.Source, ex.InnerException.Message);

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch
            {
            }
        }

        [Conditional("DIAGNOSTIC")]
        public static void WriteDiag(MethodBase source, string message, DateTime datetime)
        {
            try
            {
                if (!Directory.Exists(file_path))
                    Directory.CreateDirectory(file_path);

                using (StreamWriter sw = new StreamWriter(_diag, true))
                {
                    // The empty third field keeps diagnostic lines in the same five-field layout
                    // as error lines.
                    sw.WriteLine("{0}|{1}|{2}|{3}|{4:ddMMyyyyHHmmss}", source.ReflectedType.Name, source.Name, "", message, datetime);

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch
            {
            }
        }

        public static void WriteDiag(MethodBase source, string message)
        {
        }

        [Conditional("DIAGNOSTIC")]
        public static void WriteDiag()
        {
            // Frame 1 is the method that called WriteDiag, so the record names the caller rather
            // than this method. It is captured before the try block.
            var callerName = new StackTrace().GetFrame(1).GetMethod().Name;

            try
            {
                if (!Directory.Exists(file_path))
                    Directory.CreateDirectory(file_path);

                using (StreamWriter sw = new StreamWriter(_diag, true))
                {
                    sw.WriteLine("{0}|{1:ddMMyyyyHHmmss}", callerName, DateTime.Now);

                    sw.Close();
                    sw.Dispose();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has no exception handling, so a missing log file throws to callers of ReadErrorLogs or
        /// ReadDiaLogs.
        /// </summary>
        static string ReadLogFile(string logname)
        {
            StringBuilder sb = new StringBuilder();

            using (StreamReader sr = new StreamReader(logname))
            {
                sb.Append(sr.ReadToEnd());
                sr.Close();
            }
            return sb.ToString();
        }

        public static string ReadErrorLogs()
        {
            return ReadLogFile(_name);
        }

        public static string ReadDiaLogs()
        {
            return ReadLogFile(_diag);
        }
    }
}

#region

using System;
using System.IO;
using System.Runtime.InteropServices;

#endregion

namespace DMS.Shared.Util
{
    [ComVisible(false)]
    [Guid("EDB7357E-5C88-4CCB-8514-10DA558F72C6")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class RawPrinterHelper
    {
        /// <summary>
        /// The ANSI entry points are bound by exact name, so strings marshal as single-byte LPStr.
        /// SetLastError lets Marshal.GetLastWin32Error read the code after a call returns false.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter,
            IntPtr pd);

        [DllImport("winspool.Drv", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)]
            DOCINFOA di);

        [DllImport("winspool.Drv", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

        // Structure and API declarations:
        [StructLayout(LayoutKind.Sequential)]
        [ComVisible(false)]
        private class DOCINFOA
        {
            /// <summary>
            /// Field order must match the native DOC_INFO_1 layout that level 1 selects in
            /// StartDocPrinter. A null pOutputFile sends the job to the printer rather than to a
            /// file.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        #region Methods

        /// <summary>
        ///     This is the main method for raw printing. If you need to send
        ///     raw data to the printer, call this function passing to it
        ///     a unmanaged block of memory that is allocated using the
        ///     Marshal.AllocCoTaskMem method, together with its size.
        ///     You should declare your unmanaged buffer *before* calling
        ///     this method and take care of freeing the buffer if the
        ///     function returns false.
        /// </summary>
        /// <param name="szPrinterName">Net name of the printer.</param>
        /// <param name="pBytes">Unmanaged memory buffer containing the data to be sent.</param>
        /// <param name="dwCount">Size of the buffer.</param>
        /// <param name="szDocName">Doc name to associate with this job.</param>
        /// <param name="szDocType">DocType of this job.</param>
        /// <returns></returns>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount, string szDocName,
            string szDocType)
        {
            Int32 lastError = 0;
            Int32 dwWritten = 0;

            var hPrinter = new IntPtr(0); // The printer handle.
            var di = new DOCINFOA();
            // Stays false unless WritePrinter succeeds, so a failure to open the printer, start
            // the document or start the page also yields false.
            var start = false;

            // A null or empty name falls back to the product name plus " File". A null or empty
            // type falls back to "RAW", so the spooler passes the bytes through unchanged.
            di.pDocName = string.IsNullOrEmpty(szDocName) ? ProductSettings.ProductName + " File" : szDocName;
            di.pDataType = string.IsNullOrEmpty(szDocType) ? "RAW" : szDocType;

            // Open the printer.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    // Start a page.
                    if (StartPagePrinter(hPrinter))
                    {
                        // Write your data.
                        start = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        // Each End or Close call runs only when its matching Open or Start
                        // succeeded, in reverse order, so handles are released even when the write
                        // fails. Their own results are ignored.
                        EndPagePrinter(hPrinter);
                    }

                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            // If you did not succeed, GetLastError may give you additional
            // information about why the call failed.
            if (!start)
            {
                lastError = Marshal.GetLastWin32Error();
            }

            // True means only that WritePrinter reported success; dwWritten is not compared with
            // dwCount.
            return start;
        }

        /// <summary>
        ///     This function opens a windows printer and sends a file directly to it.
        /// </summary>
        /// <param name="szPrinterName"></param>
        /// <param name="szFileName"></param>
        /// <param name="szDocName"></param>
        /// <param name="szDocType"></param>
        /// <returns></returns>
        public static bool SendFileToPrinter(string szPrinterName, string szFileName, string szDocName, string szDocType)
        {
            // Open the file.
            using (
                var fs = new FileStream(szFileName, FileMode.Open, FileAccess.Read,
                    FileShare.Read | FileShare.Write | FileShare.Delete))
            {
                using (var br = new BinaryReader(fs))
                {
                    // The whole file is held in memory twice, once managed and once unmanaged.
                    // Convert.ToInt32 throws OverflowException for files longer than
                    // Int32.MaxValue bytes.
                    var bytes = new Byte[fs.Length];
                    IntPtr pBytes;
                    var printed = false;
                    var dwCount = Convert.ToInt32(fs.Length);
                    // Read the contents of the file into the array.
                    bytes = br.ReadBytes(dwCount);
                    // Allocate some unmanaged memory for those bytes.
                    pBytes = Marshal.AllocCoTaskMem(dwCount);
                    // Copy the managed byte array into the unmanaged array.
                    Marshal.Copy(bytes, 0, pBytes, dwCount);
                    // Send the unmanaged bytes to the printer.
                    printed = SendBytesToPrinter(szPrinterName, pBytes, dwCount, szDocName, szDocType);
                    // Free the unmanaged memory that you allocated earlier.
                    Marshal.FreeCoTaskMem(pBytes);

                    // The unmanaged copy has already been freed at this point, whatever the send
                    // returned.
                    return printed;
                }
            }
        }

        // When the function is given a string and a printer name,
        // the function sends the string to the printer as raw bytes.
        public static bool SendStringToPrinter(string szPrinterName, string szString, string szDocName, string szDocType)
        {
            // The byte count sent is the character count, which equals the ANSI buffer length only
            // when every character converts to one byte. For example, "abc" sends 3 bytes.
            IntPtr pBytes;

            // How many characters are in the string?
            int dwCount = szString.Length;
            // Assume that the printer is expecting ANSI text, and then convert
            // the string to ANSI text.
            pBytes = Marshal.StringToCoTaskMemAnsi(szString);
            // Send the converted ANSI string to the printer.
            var printed = SendBytesToPrinter(szPrinterName, pBytes, dwCount, szDocName, szDocType);
            // Memory from StringToCoTaskMemAnsi must be released with FreeCoTaskMem.
            Marshal.FreeCoTaskMem(pBytes);
            // Returns the result of SendBytesToPrinter.
            return printed;
        }

        #endregion
    }
}

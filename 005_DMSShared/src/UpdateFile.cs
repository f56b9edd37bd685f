using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;

namespace DMS.Shared
{
    /// <summary>
    /// Class to hold update files
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("ECDD59E5-F84D-433B-A325-BB2E773997AC")]
    [ComVisible(false)]
    [Serializable]
    [XmlRoot]
    public class UpdateFile
    {
        /// <summary>
        /// HostPath
        /// </summary>
        private string fs;

        /// <summary>
        /// HostPath
        /// </summary>
        [XmlIgnore]
        public string HostPath
        {
            get { return fs; }
            set { fs = value; }
        }

        /// <summary>
        /// Relative path in the destination 
        /// </summary>
        private string ft;

        /// <summary>
        /// Relative path in the destination 
        /// </summary>
        public string Destination
        {
            get { return ft; }
            set { ft = value; }
        }

        /// <summary>
        /// Destination full path
        /// </summary>
        [XmlIgnore]
        public string DestinationFullPath
        {
            // HostPath is not serialized, so after reading from XML it must be set before this
            // path is used.
            get 
            {
                // Both parts are never null after the default constructor; an empty HostPath gives
                // the Destination unchanged, for example "" plus "bin\a.dll" gives "bin\a.dll".
                return Path.Combine(HostPath, Destination);
            }
        }

        /// <summary>
        /// Relative path on the host source
        /// </summary>
        private string fu;

        /// <summary>
        /// Relative path on the host source
        /// </summary>
        public string Source
        {
            get { return fu; }
            set { fu = value; }
        }

        /// <summary>
        /// Checksum
        /// </summary>
        private string fv;

        /// <summary>
        /// Checksum
        /// </summary>
        public string CheckSum
        {
            get { return fv; }
            set { fv = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public UpdateFile()
        {
            // Empty strings rather than null keep DestinationFullPath from failing on
            // Path.Combine.
            this.HostPath = "";
            this.Destination = "";
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="destination">destination</param>
        /// <param name="checksum">checksum</param>
        public UpdateFile(string source, string destination, string checksum)
            : this()
        {
            this.Source = source;
            this.Destination = destination;
            this.CheckSum = checksum;
        }
    }
    /// <summary>
    /// Class to hold the Patch file
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E50941D7-CDE3-48ED-91DD-8B2743ECDEF2")]
    [ComVisible(false)]
    [Serializable]
    [XmlRoot]
    public class PatchAppFile : UpdateFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PatchAppFile()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="checksum">checksum</param>
        public PatchAppFile(string source, string checksum)
        {
            // The base default constructor runs first, so HostPath and Destination are empty here
            // rather than null.
            this.Source = source;
            this.CheckSum = checksum;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="source">source</param>
        /// <param name="checksum">checksum</param>
        /// <param name="executetime">Execution time</param>
        /// <param name="commandline">Command Line</param>
        public PatchAppFile(string source, string checksum, PatchExecuteTime executetime, string commandline)
            : this(source, checksum)
        {
            this.ExecuteTime = executetime;
            this.CommandLine = commandline;
        }

        /// <summary>
        /// Execution time
        /// </summary>
        private PatchExecuteTime fw;

        /// <summary>
        /// Execution time
        /// </summary>
        public PatchExecuteTime ExecuteTime
        {
            get { return fw; }
            set { fw = value; }
        }
        /// <summary>
        /// Command Line
        /// </summary>
        private string fx;

        /// <summary>
        /// Command Line
        /// </summary>
        public string CommandLine
        {
            get { return fx; }
            set { fx = value; }
        }

        /// <summary>
        /// Delete after execute
        /// </summary>
        private bool fy;

        /// <summary>
        /// Delete after execute
        /// </summary>
        public bool DeleteAfterExecute
        {
            get { return fy; }
            set { fy = value; }
        }

    }
}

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
        private string _host_path;

        /// <summary>
        /// HostPath
        /// </summary>
        [XmlIgnore]
        public string HostPath
        {
            get { return _host_path; }
            set { _host_path = value; }
        }

        /// <summary>
        /// Relative path in the destination 
        /// </summary>
        private string _destination;

        /// <summary>
        /// Relative path in the destination 
        /// </summary>
        public string Destination
        {
            get { return _destination; }
            set { _destination = value; }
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
        private string _source;

        /// <summary>
        /// Relative path on the host source
        /// </summary>
        public string Source
        {
            get { return _source; }
            set { _source = value; }
        }

        /// <summary>
        /// Checksum
        /// </summary>
        private string _check_sum;

        /// <summary>
        /// Checksum
        /// </summary>
        public string CheckSum
        {
            get { return _check_sum; }
            set { _check_sum = value; }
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
        private PatchExecuteTime _execute_time;

        /// <summary>
        /// Execution time
        /// </summary>
        public PatchExecuteTime ExecuteTime
        {
            get { return _execute_time; }
            set { _execute_time = value; }
        }
        /// <summary>
        /// Command Line
        /// </summary>
        private string _command_line;

        /// <summary>
        /// Command Line
        /// </summary>
        public string CommandLine
        {
            get { return _command_line; }
            set { _command_line = value; }
        }

        /// <summary>
        /// Delete after execute
        /// </summary>
        private bool _delete_after_execute;

        /// <summary>
        /// Delete after execute
        /// </summary>
        public bool DeleteAfterExecute
        {
            get { return _delete_after_execute; }
            set { _delete_after_execute = value; }
        }

    }
}

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// UpdateStatus
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E1E592BB-62F7-41D1-8ADC-021CED005C19")]
    [ComVisible(false)]
    [Serializable]
    [XmlRoot]
    public class UpdateStatus
    {
        /// <summary>
        /// Current status text
        /// </summary>
        private string _status_text;

        /// <summary>
        /// Current status text
        /// </summary>
        public string StatusText
        {
            get { return _status_text; }
            set { _status_text = value; }
        }

        /// <summary>
        /// Current status value
        /// </summary>
        private int _status_value;

        /// <summary>
        /// Current status value
        /// </summary>
        public int StatusValue
        {
            get { return _status_value; }
            set { _status_value = value; }
        }

        /// <summary>
        /// Max status value
        /// </summary>
        private int _status_max;

        /// <summary>
        /// Max status value
        /// </summary>
        public int StatusMax
        {
            get { return _status_max; }
            set { _status_max = value; }
        }

        /// <summary>
        /// This could, for example, contain the UpdateInfo type so that a pgBar knows how to set it's max etc..
        /// </summary>
        private object _status_data;

        /// <summary>
        /// This could, for example, contain the UpdateInfo type so that a pgBar knows how to set it's max etc..
        /// </summary>
        public object StatusData
        {
            get { return _status_data; }
            set { _status_data = value; }
        }

        /// <summary>
        /// Has Errors
        /// </summary>
        private bool _has_errors;

        /// <summary>
        /// Has Errors
        /// </summary>
        public bool HasErrors
        {
            get { return _has_errors; }
            set { _has_errors = value; }
        }

        /// <summary>
        /// Extra info
        /// </summary>
        private Dictionary<string, string> _extra_info;

        /// <summary>
        /// Extra info
        /// </summary>
        public Dictionary<string, string> ExtraInfo
        {
            get { return _extra_info; }
            set { _extra_info = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public UpdateStatus()
        {
            // The dictionary and status data start non-null, so readers need no null checks on a
            // new status.
            this.ExtraInfo = new Dictionary<string, string>();
            this.StatusData = new object();
            // StatusMax is left at 0; a progress display must set it before using StatusValue.
            this.StatusValue = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="status">Status</param>
        /// <param name="haserrors">Has Errors</param>
        public UpdateStatus(string status, bool haserrors) :
            this()
        {
            // StatusValue stays 0 and ExtraInfo empty from the chained constructor.
            this.StatusText = status;
            this.HasErrors = haserrors;
        }
    }
}

/*
 * Event data that reports a cabinet management outcome as an error flag plus the affected cabinet;
 * both values are fixed at construction because the setters are private.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("D5FF8F1B-1BED-45C6-ABB9-DB1D9FF09578"), Serializable, 
     ClassInterface(ClassInterfaceType.None), ComVisible(false)]
    public class CabinetManagementEventArgs : EventArgs
    {
        private bool _errors;
        private ICabinet _cabinet;
        
        public bool HasErrors
        {
            get { return _errors; }
            private set { _errors = value; }
        }

        public ICabinet Cabinet
        {
            get { return _cabinet; }
            private set { _cabinet = value; }
        }

        /// <summary>
        /// The cabinet reference is stored as given, so a handler sees the same ICabinet instance
        /// the raiser passed, or null if the raiser passed null.
        /// </summary>
        public CabinetManagementEventArgs(bool haserrors, ICabinet cabinet)
        {
            HasErrors = haserrors;
            Cabinet = cabinet;
        }
    }
}

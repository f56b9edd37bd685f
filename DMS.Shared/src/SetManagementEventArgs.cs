using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Raised when a set is opened, created or changed.
    /// </summary>
    [ComVisible(false), Serializable]
    public class SetManagementEventArgs : EventArgs
    {
        public SetManagementEventArgs(bool cancel, ISet set)
        {
            Set = set;
        }

        public ISet Set { get; private set; }
    }
}

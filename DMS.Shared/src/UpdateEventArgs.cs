using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Update Event Args
    /// </summary>
    [Guid("B4540DD3-9202-4FFD-AD53-10259E5AB003")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public class UpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Update File
        /// </summary>
        private UpdateFile _update_file;

        /// <summary>
        /// Update File
        /// </summary>
        public UpdateFile UpdateFile
        {
            get { return _update_file; }
            // The file can only be set through the constructor, so the event data cannot be
            // swapped by handlers.
            private set { _update_file = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="updatefile">UpdateFile</param>
        public UpdateEventArgs(UpdateFile updatefile)
        {
            this.UpdateFile = updatefile;
        }
    }
}

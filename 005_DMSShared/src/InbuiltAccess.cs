using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Summary description for InbuiltAccess.
    /// </summary>
    [ComVisible(false)]
    public enum InbuiltAccess
    {
        /// <summary>
        /// SysAdmin is the only member, so it is also the default value.
        /// </summary>
        SysAdmin
    }
}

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
        /// SysAdmin is 0, so it is also the default value.
        /// </summary>
        SysAdmin,
        /// <summary>
        /// Names of the inbuilt accounts and groups that the forms reserve or hide; None names the
        /// inbuilt administrators' group.
        /// </summary>
        None, Admin, Administrator, AccessStaff, Prufung
    }
}

using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    /// <summary>
    /// A user of the system, with the groups it belongs to and those it does not.
    /// </summary>
    [ComVisible(true), Guid("6D0C2E4A-3B1F-4B8E-9C62-5A7E1D4F8B21"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUser
    {
        int ID { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        bool IsActive { get; set; }
        bool IsLocked { get; set; }
        string ResetQuestion { get; set; }
        string ResetAnswer { get; set; }
        Collection<IGroup> Groups { get; set; }
        Collection<IGroup> NonGroups { get; set; }
        string ToString();
    }
}

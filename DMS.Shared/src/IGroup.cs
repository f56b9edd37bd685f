/*
 * Describes a user group as a COM-visible dual interface: ID, name and description, separate
 * Members and NonMembers user lists, cabinet rights, a timestamp and a UserID.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("1F978766-54EB-4B71-8251-31690E9C27E5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGroup
    {
        string Description { get; set; }
        int ID { get; set; }
        Collection<IUser> Members { get; set; }
        string Name { get; set; }
        Collection<IUser> NonMembers { get; set; }
        Collection<IGroupRight> Rights { get; set; }
        DateTime Stamp { get; set; }
        /// <summary>
        /// Redeclaring ToString puts it in the interface itself, so COM clients, which do not see
        /// System.Object members, can call it.
        /// </summary>
        string ToString();
        int UserID { get; set; }
    }
}

/*
 * Stores field-to-list pairings: Add takes the collection by ref and returns one IPickList, and
 * Get takes a group ID.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("D193F29D-98EB-45C4-84B5-412C1BB0C477"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPickListManager
    {
        IDataHost CustomDataHost { get; set; }
        IPickList Add(ref Collection<IPickList> picklists);
        Collection<IPickList> Get(int groupid);
    }
}

/*
 * Declares storage operations for IPickListItem entries: add, edit, delete by ID, date range or
 * instance, a name check, and lookups.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("E4348F75-02CD-4844-98FA-1F9E2C18D861"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IListManager
    {
        IDataHost CustomDataHost { get; set; }
        IPickListItem Add(ref IPickListItem list);
        /// <summary>
        /// Unlike the single-item Add, the batch overload reports through ActionResult instead of
        /// returning an item.
        /// </summary>
        ActionResult Add(ref Collection<IPickListItem> lists);
        IPickListItem Delete(int id);
        IPickListItem Delete(DateTime from, DateTime to);
        IPickListItem Delete(ref IPickListItem list);
        IPickListItem Edit(ref IPickListItem list);
        bool Exist(string listname);
        IPickListItem Get(ref IPickListItem list);
        /// <summary>
        /// Lookups by a set of list IDs or by a field ID; IPickList pairs FieldID with ListID.
        /// </summary>
        Collection<IPickListItem> Get(Collection<int> listids);
        Collection<IPickListItem> Get(int fieldid);
    }
}

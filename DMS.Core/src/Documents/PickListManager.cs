/*
 * Keeps pick-list items in __PickListItem and their links to fields in __PickList, writing both
 * through DataManager's Insert. PickListItemManager.Add creates an item and gives it its ID.
 * PickListManager.Add stores pairs of a field ID and an item ID, the item ID going in ListID.
 * PickListItemManager.Get joins the two tables to return the items of one field.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using DMS.Shared;

namespace DMS.Core
{
    /// <summary>
    /// Links an item of a pick list to a field.
    /// </summary>
    public class PickList : IPickList
    {
        public PickList(int fieldid, int listid)
        {
            FieldID = fieldid;
            ListID = listid;
        }

        public int FieldID { get; set; }
        public int ListID { get; set; }
    }

    public class PickListItem : IPickListItem
    {
        public PickListItem(int id, string name, string description, DateTime stamp)
        {
            ID = id;
            Name = name;
            Description = description;
            Stamp = stamp;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime Stamp { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// The links of pick-list items to fields (__PickList).
    /// </summary>
    public class PickListManager : DataManager
    {
        /// <summary>
        /// Each link is inserted on its own. The result is the last link whose Insert gave a
        /// non-negative ID, or null when the collection is empty or every insert failed, so an
        /// earlier failure does not show in the result.
        /// </summary>
        public IPickList Add(ref Collection<IPickList> picklists)
        {
            IPickList last = null;
            foreach (IPickList picklist in picklists)
                if (Insert("__PickList", "FieldID", picklist.FieldID, "ListID", picklist.ListID) >= 0)
                    last = picklist;
            return last;
        }
    }

    /// <summary>
    /// The items of the pick lists (__PickListItem).
    /// </summary>
    public class PickListItemManager : DataManager
    {
        public IPickListItem Add(ref IPickListItem list)
        {
            // A null Description is stored as "". Stamp is not written here, so Get returns
            // whatever the table holds for it.
            int id = Insert("__PickListItem", "Name", list.Name, "Description", list.Description ?? "");
            if (id < 0)
                return null;
            list.ID = id;
            return list;
        }

        /// <summary>
        /// The items linked to a field.
        /// </summary>
        internal Collection<IPickListItem> Get(int fieldid)
        {
            // The "?" is bound to fieldid. An item comes back once for each of its links to that
            // field, and a field with no links gives an empty collection.
            DataTable table = Query("SELECT __PickListItem.* FROM __PickListItem, __PickList WHERE __PickListItem.ID = __PickList.ListID AND __PickList.FieldID = ?", fieldid);
            return new Collection<IPickListItem>(table.Rows.Cast<DataRow>().Select(r => (IPickListItem)new PickListItem(Value<int>(r, "ID"), Value<string>(r, "Name"),
                Value<string>(r, "Description"), Value<DateTime>(r, "Stamp"))).ToList());
        }
    }
}

/*
 * Declares add, edit, delete, existence-check and lookup operations for groups, against a data
 * host that can be swapped through CustomDataHost.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("8F7B4818-859D-45D3-A66B-125B9FCF6B10"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGroupManager
    {
        IDataHost CustomDataHost { get; set; }
        /// <summary>
        /// Add and Edit take the group by ref, so the caller's variable may point to a different
        /// object afterwards; success comes back as a bool.
        /// </summary>
        bool Add(ref IGroup group);
        bool Delete(int id);
        bool Edit(ref IGroup group);
        bool Exist(string groupname);
        /// <summary>
        /// Get overloads with loadmembers and loadnonmembers flags choose whether those user lists
        /// are filled; the overloads without flags leave that choice to the implementation.
        /// </summary>
        IGroup Get(ref IGroup group, bool loadmembers, bool loadnonmembers);
        Collection<IGroup> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
        Collection<IGroup> Get(Collection<SearchParameter> criteria);
        IGroup Get(int id, bool loadmembers, bool loadnonmembers);
        IGroup Get(int id);
        IGroup Get(ref IGroup group);
        Collection<IGroup> GetAll(bool loadmembers, bool loadnonmembers);
        Collection<IGroup> GetAll();
    }
}

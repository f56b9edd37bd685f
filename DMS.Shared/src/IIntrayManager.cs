/*
 * Declares storage operations for in-tray entries; add, edit and delete each return an IIntray
 * rather than a status, while lookups return collections.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("FA12082B-D77F-4F71-9381-F64298A79BB5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntrayManager
    {
        IDataHost CustomDataHost { get; set; }
        /// <summary>
        /// Both Add overloads take their argument by ref and a singletiff flag; the batch overload
        /// still returns one IIntray for the whole collection.
        /// </summary>
        IIntray Add(ref Collection<IIntray> _intrays, bool singletiff);
        IIntray Add(ref IIntray intray, bool singletiff);
        IIntray Delete(int id);
        /// <summary>
        /// Deletes by a from/to DateTime pair instead of by identity.
        /// </summary>
        IIntray Delete(DateTime from, DateTime to);
        IIntray Delete(ref IIntray intray);
        IIntray Edit(ref IIntray intray);
        IIntray Edit(ref IIntray intray, bool share);
        Collection<IIntray> Get(Collection<SearchParameter> criteria);
        Collection<IIntray> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
        Collection<IIntray> Get(int userid, TrayType traytype);
        Collection<IIntray> Get();
        /// <summary>
        /// Factory method so callers obtain an IIntray without referencing a concrete class.
        /// </summary>
        IIntray CreateIntray();
    }
}

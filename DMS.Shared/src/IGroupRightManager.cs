/*
 * Declares storage for group rights keyed by group ID and optionally cabinet ID, plus a HasRight
 * check on group, right code and cabinet.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("E65737A4-CBD0-4D18-82AC-701EF19B42BE"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IGroupRightManager
    {
        IDataHost CustomDataHost { get; set; }
        /// <summary>
        /// Takes the whole collection by ref yet returns a single IGroupRight, not a count or flag;
        /// both Delete overloads return one IGroupRight too.
        /// </summary>
        IGroupRight Add(ref Collection<IGroupRight> grouprights);
        IGroupRight Delete(int groupid);
        IGroupRight Delete(int groupid, int cabinetid);
        Collection<IGroupRight> Get(int groupid, int cabinetid);
        Collection<IGroupRight> Get(int groupid);
        bool HasRight(int groupid, string rightcode, int cabinetid);
    }
}

/*
 * Steps through a records array through MoveNext, Current and Reset; Records is settable, so the
 * array being walked can be swapped.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("35C5BBE5-F5B7-43F7-8CE8-7241710E017E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRecordSetEnumerator
    {
        IRecord Current { get;}
        IRecord[] Records { get; set;}
        bool MoveNext();
        void Reset();
    }
}

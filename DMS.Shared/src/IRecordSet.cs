/*
 * Holds an array of records and returns its own enumerator type; since that type has Current and
 * MoveNext, C# foreach works by pattern without IEnumerable.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("0460B3A9-19B4-48CB-8C98-0AC4E0CCBFA9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRecordSet
    {
        IRecord[] Records { get; set;}
        IRecordSetEnumerator GetEnumerator();
    }
}

/*
 * COM-visible record: its cabinet, field values as IRecordItem entries, a file type and path, and
 * indexers by field index or field name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("27E681CA-BAFA-4D2D-BBB8-7ABF6640E7F9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRecord
    {
        ICabinet Cabinet { get; set; }
        /// <summary>
        /// RecordItems is a read-only array while Items is a settable List; the interface does not
        /// say whether they share storage.
        /// </summary>
        IRecordItem[] RecordItems { get;}
        List<IRecordItem> Items { get; set; }
        string FileType { get; set; }
        string Path { get; set; }
        IRecordItem this[int fieldindex] { get;}
        IRecordItem this[string fieldname] { get;}
    }
}

/*
 * One field value in a record: the field, its index, its .NET type and the value as object.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(true), Guid("56F8A02B-0150-4DA1-98F6-732E37D4ED23"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRecordItem
    {
        Type DataType { get; set; }
        IField Field { get; set; }
        int Index { get; set; }
        object Value { get; set; }
    }
}

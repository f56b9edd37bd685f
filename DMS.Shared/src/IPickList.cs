/*
 * Pairs a field ID with a list ID, linking a field to a pick list.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("4D81B597-96A1-42C5-954F-ED66C1ED6BB8"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPickList
    {
        int FieldID { get; set; }
        int ListID { get; set; }
    }
}

/*
 * One pick-list entry with ID, name, description and timestamp; ToString is redeclared so it is
 * part of the interface contract.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("217AA5BC-93EF-456F-B715-E372CA570BBF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPickListItem
    {
        string Description { get; set; }
        int ID { get; set; }
        string Name { get; set; }
        DateTime Stamp { get; set; }
        string ToString();
    }
}

/*
 * Describes one in-tray entry: the document and batch it refers to, From and To IDs, type,
 * priority, viewed flag, timestamp, title and a file path.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("DE16B94C-E61F-40C7-923B-9A75596585DA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntray
    {
        string Attribute { get; set; }
        string Description { get; set; }
        string DocumentID { get; set; }
        string BatchID { get; set; }
        string DocumentType { get; set; }
        /// <summary>
        /// FromID and ToID are plain ints; IIntrayManager.Get takes one user ID plus a TrayType for
        /// lookups.
        /// </summary>
        int FromID { get; set; }
        int ID { get; set; }
        TrayType Type { get; set; }
        bool IsViewed { get; set; }
        string Priority { get; set; }
        DateTime Stamp { get; set; }
        string Title { get; set; }
        int ToID { get; set; }
        string FilePath { get; set; }
    }
}

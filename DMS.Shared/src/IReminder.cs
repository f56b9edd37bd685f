/*
 * A reminder tied to a document ID and a user ID, with separate Date and Time values, an
 * IgnoreAfter cutoff, a Seen flag and a timestamp.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("FEE02EB2-75AE-4D59-A1E6-91212904E509"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReminder
    {
        DateTime Date { get; set; }
        string Description { get; set; }
        string DocumentID { get; set; }
        int ID { get; set; }
        DateTime IgnoreAfter { get; set; }
        bool Seen { get; set; }
        DateTime Time { get; set; }
        string Title { get; set; }
        int UserID { get; set; }
        DateTime Stamp { get; set; }
        /// <summary>
        /// Tag is an untyped slot for caller-attached data; nothing in the interface says what it
        /// holds.
        /// </summary>
        object Tag { get; set;}
    }
}

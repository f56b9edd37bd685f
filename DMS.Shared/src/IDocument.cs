/*
 * Describes a stored document: its cabinet, string ID, privacy and set-membership flags, dates,
 * type, owner, page count, state and visibility, plus its attachments and field values as
 * DataParameter items.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <seealso cref="System.Data.DataTable"/>
	/// <summary>
	/// Interface Member - Implemented by a Class to Represent a Document
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("178DFE3A-AB33-4EB7-B513-259E1AE2A856")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDocument
    {
		int CabinetID { get; set; }
		/// <summary>
		/// ID is a string while CabinetID and UserID are ints, so document IDs are handled as text.
		/// </summary>
		string ID { get; set; }
		bool IsPrivate { get; set; }
		DateTime OriginalDate { get; set; }
		DateTime Stamp { get; set; }
		string Type { get; set; }
		int UserID { get; set; }
		int PageCount { get; set; }
		bool IsSetMember { get; set; }
		bool HasAttachments { get; set; }
		string State { get; set; }
        Object Tag { get; set; }
        bool Visible { get; set; }
        Collection<IAttachment> Attachments { get; set; }
        Collection<DataParameter> DataItems { get; set; }
	}
}

using System;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implemented by a Class to Represent a Document Lock for a user
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("DFE7BF64-8674-46A7-A4E6-435324D5AA12")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDocumentLock
	{
		/// <summary>
		/// The string document ID identifies the lock; Cabinet, User and Document are optional
		/// linked objects.
		/// </summary>
		string DocumentID { get; set; }
		/// <summary>
		/// Time the lock was taken, used by DeleteByDate.
		/// </summary>
		DateTime Stamp { get; set; }
		int UserID { get; set; }
		ICabinet Cabinet { get; set; }
		IUser User { get; set; }
		IDocument Document { get; set; }
	}
}

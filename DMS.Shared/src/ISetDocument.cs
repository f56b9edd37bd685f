/*
 * Declares one link between a set and a document: the document id is a string while the set id is
 * an int.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISetDocument.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("AE38FD18-B426-49E1-844D-9617200FBFF3")]
	[ComVisible(false)]
	public interface ISetDocument
	{
		string DocumentID {set; get;}
		int SetID{set; get;}
	}
}

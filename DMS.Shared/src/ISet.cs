/*
 * Declares a named set of documents with an id, a user id, a description, a timestamp and a free
 * Tag object; Documents has a setter, so the whole collection can be swapped.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISet.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("CECCBBF1-47F7-462A-85DA-474C65CEEF7D")]
	[ComVisible(false)]
	public interface ISet
	{
		string Description{get;set;}
		Collection<IDocument> Documents{set;get;}
		int ID{get;set;}
		string Name {get;set;}
		DateTime Stamp{get;set;}
		int UserID{get;set;}
		object Tag{get;set;}
	}
}

/*
 * Declares a read-only report result exposing a count, an item string and remarks; none of its
 * members can be set through this interface.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IReport.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("1B9E38B3-471E-4620-9639-652A5D2E43E7")]
	[ComVisible(false)]
	public interface IReport
	{
		int Count{get;}
		String Item {get;}

		String Remarks{get;}
	}
}

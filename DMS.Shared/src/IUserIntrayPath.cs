/*
 * Declares a user's intray path entry: a path string, a Types string and the user id, with
 * ToString redeclared on the interface.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserIntrayPath.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("02F3F1BA-5D99-4A87-B922-E885EB572224")]
	[ComVisible(false)]
	public interface IUserIntrayPath
	{
		string Path{get;set;}
		string ToString();
		string Types{get;set;}
		int UserID{get;set;}
	}
}

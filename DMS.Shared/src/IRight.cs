/*
 * Declares a right with a settable code, name and description and a read-only category; Equals,
 * GetHashCode and ToString are redeclared so they are members of the interface itself.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IRight.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("FA529187-77C9-44A5-A10A-428382641609")]
	[ComVisible(false)]
	public interface IRight
	{
		string Code{set; get;}
		string Name{set; get;}
		string Description{set; get;}
		string Category{get;}

		bool Equals(object obj);
		int GetHashCode();
		string ToString();
	}
}

/*
 * Declares one membership link between a user and a group, each identified by an int id.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserGroup.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("FAE97E3E-94D5-4106-969A-608DF1838637")]
	[ComVisible(false)]
	public interface IUserGroup
	{
		int GroupID {set; get;}
		int UserID{set; get;}
	}
}

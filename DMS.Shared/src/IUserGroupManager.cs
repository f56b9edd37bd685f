/*
 * Declares storage for user-group links: add one or many by reference, delete all links of a user,
 * list a user's groups and the groups the user is not in, and list a group's members and the users
 * outside it.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserGroupManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("39BBE1FE-F92F-47D0-8B8B-F6D45046AD42")]
    [ComVisible(false)]
    public interface IUserGroupManager
	{
		IDataHost CustomDataHost { get; set; }
		IUserGroup Add(ref Collection<IUserGroup> usergroups);
		IUserGroup Add(ref IUserGroup usergroup);
		IUserGroup Delete(int userid);
		Collection<IGroup> GetGroups(int userid);
		Collection<IUser> GetMembers(int groupid);
		Collection<IGroup> GetNonGroups(int userid);
		Collection<IUser> GetNonMembers(int groupid);
	}
}

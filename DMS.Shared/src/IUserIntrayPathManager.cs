/*
 * Declares storage for user intray paths: add one or many by reference, delete one, create a blank
 * entry, list a user's paths, and, for a given path, list the users linked to it and those not
 * linked.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserIntrayPathManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("D6B47791-5F33-4665-8FC0-7887E4ECB79D")]
	[ComVisible(false)]
	public interface IUserIntrayPathManager
	{
		IDataHost CustomDataHost {set; get;}
		IUserIntrayPath Add(ref Collection<IUserIntrayPath> userintraypaths);
		IUserIntrayPath Add(ref IUserIntrayPath userintraypath);
		IUserIntrayPath Delete(IUserIntrayPath userintraypath);
        IUserIntrayPath CreateUserIntrayPath();
		Collection<IUserIntrayPath> Get(int userid);
		Collection<IUser> GetMembers(string path);
		Collection<IUser> GetNonMembers(string path);
	}
}

/*
 * Declares storage for user rights: add one or many by reference, get a user's rights overall or
 * in one cabinet, test one right with HasRight, delete a user's rights overall or for one cabinet,
 * and create a fresh manager instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserRightManager.
	/// </summary>
      /// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("27996627-7856-4115-BBDE-AB00ECE7B8C3")]
	[ComVisible(false)]
	public interface IUserRightManager
	{
		IDataHost CustomDataHost { get; set; }
		IUserRight Add(ref Collection<IUserRight> userrights);
		IUserRight Add(ref IUserRight userright);
		Collection<IUserRight> Get(int userid, int cabinetid);
		Collection<IUserRight> Get(int userid);
		bool HasRight(int userid, string rightcode, int cabinetid);
		IUserRight Delete(int userid);
		IUserRight Delete(int userid, int cabinetid);
		IUserRightManager CreateNewInstance();
	}
}

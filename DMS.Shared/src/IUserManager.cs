/*
 * Declares user storage: add, optionally with an intray path, edit and delete, check a username
 * with Exist, look up by id, name, record or criteria, list all, and create blank users or a fresh
 * manager instance. Add and Edit return an ActionResult while Delete returns a bool, so callers
 * check results differently.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserManager.
	/// </summary>
     /// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("82B57D50-C7DF-49BD-BB0F-75927A4EA21F")]
    [ComVisible(false)]
    public interface IUserManager
	{
		IDataHost CustomDataHost {set; get;}
		ActionResult Add(ref IUser user);
		ActionResult Add(ref IUser user, string intraypath);
		bool Delete(int id);
		bool Delete(ref IUser user);
		ActionResult Edit(ref IUser user);
		bool Exist(string username);
		IUser Get(ref IUser user, bool loadgroups, bool loadnongroups);
		Collection<IUser> Get(Collection<SearchParameter> criteria);
		Collection<IUser> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
		IUser Get(ref IUser user);
		IUser Get(int id);
		IUser Get(string name);
		IUser Get(int id, bool loadgroups, bool loadnongroups);
		IUser CreateUser();
		IUserManager CreateNewInstance();
		Collection<IUser> GetAll();
		Collection<IUser> GetAll(bool loadgroups, bool loadnongroups);
	}
}

/*
 * Declares storage for sets: add, edit and delete through ref parameters, delete by id, check a
 * name with Exist, and look up by id, criteria, user or all. The loaddocuments flag on some
 * lookups chooses whether Documents is filled.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISetManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("316DF961-8FCC-4C2F-989E-96569F40A6F9")]
	[ComVisible(false)]
	public interface ISetManager
	{
		IDataHost CustomDataHost { get; set; }
		/// <summary>
		/// Passed by reference, so the implementation can hand the caller a replacement set object.
		/// </summary>
		ISet Add(ref ISet set);
		ISet Delete(ref ISet set);
		ISet Delete(int id);
		ISet Edit(ref ISet set);
		bool Exist(string setname);
		ISet Get(int id, bool loaddocuments);
		Collection<ISet> Get(Collection<SearchParameter> criteria);
		Collection<ISet> Get(Collection<SearchParameter> criteria, SearchUsing searchusing);
		Collection<ISet> GetAll(bool loaddocuments);
        ISet GetUsersSet(int userid, int id, bool loaddocuments);
        Collection<ISet> GetUsersSets(int userid, bool loaddocuments);
	}
}

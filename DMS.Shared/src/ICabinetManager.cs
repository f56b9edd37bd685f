/*
 * Declares cabinet management: adding, editing, deleting and checking whether a name exists,
 * fetching cabinets by ID, name, criteria or an existing instance, and factories for new ICabinet
 * objects and new manager instances. Methods that take the cabinet by ref can hand a changed
 * reference back to the caller.
 */
using System;
using System.Collections.ObjectModel;

using DMS.Shared;

namespace DMS.Shared
{
	/// <summary>
	///	Interface Member - Implemented by a Class to manage Cabinets
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("5A1E6053-8621-448E-829B-476EF824D83C")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ICabinetManager
    {
		IDataHost CustomDataHost { get; set; }
		ICabinet Add(ref ICabinet cabinet, bool createnew);
		ICabinet Add(ref ICabinet cabinet, string indexpath, bool createnew);
		ICabinet Add(ref ICabinet cabinet);
		ICabinet Add(ref ICabinet cabinet, string indexpath);
		/// <summary>
		/// Cabinet_Created uses the same handler type as ICabinetCreator.CabinetCreated but a
		/// different name, so the two interfaces cannot stand in for each other.
		/// </summary>
		event CabinetManagementEventHandler Cabinet_Created;
		ICabinet Delete(ref ICabinet cabinet);
        ICabinet Delete(int id);
        ICabinet Edit(ref ICabinet cabinet);
        bool Exist(string name);
		ICabinet Get(int id);
		ICabinet Get(string name);
		Collection<ICabinet> Get(Collection<SearchParameter> criteria, bool loadfields);
		ICabinet Get(int id, bool loadfields, bool loadFieldDefaultValues);
        Collection<ICabinet> Get(Collection<SearchParameter> criteria);
		ICabinet Get(ref ICabinet cabinet);
		ICabinet Get(int id, bool loadfields);
		ICabinet Get(string name, bool loadfields);
		Collection<ICabinet> GetAll(bool loadlocked, bool loadhidden);
        /// <summary>
        /// With one bool argument this overload is the exact match, so the optional parameters of
        /// the next GetAll only come into play with two or three arguments.
        /// </summary>
        Collection<ICabinet> GetAll(bool loadfields);
        Collection<ICabinet> GetAll(bool loadfields, bool loadfieldValue = false, bool swearve = false);
		Collection<ICabinet> GetAll();
		ICabinet CreateCabinet();
		/// <summary>
		/// This factory takes every ICabinet property except Tag and LegacyTag.
		/// </summary>
		ICabinet CreateCabinet(int id, string name, string displayname, string description, CabinetState state, bool isused, DateTime stamp, int userid, Collection<IField> fields);
		ICabinetManager CreateNewInstance();
	}
}

/*
 * Describes a cabinet record: identity, names, description, state, usage flag, timestamp, owning
 * user ID and its collection of IField definitions. The interface is COM-visible, but the two
 * ToString overloads and both untyped tag properties are marked ComVisible(false), so COM clients
 * do not see them.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <seealso cref="System.Data.DataTable"/>
	/// <summary>
	/// Interface Member - Implemented by a Class to Represent a Cabinet
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("88078E35-0ACD-4F31-9496-4E25106DC185")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ICabinet
    {
		int ID { get; set; }
		string Name { get; set; }
		string DisplayName { get; set; }
		string Description { get; set; }
		CabinetState CabinetState { get; set; }
		bool IsUsed { get; set; }
		DateTime Stamp { get; set; }
		int UserID { get; set; }
		/// <summary>
		/// Fields has a setter, so the whole collection can be swapped, not just edited in place.
		/// </summary>
		Collection<IField> Fields { get; set; }
        [System.Runtime.InteropServices.ComVisible(false)]
        string ToString();
        [System.Runtime.InteropServices.ComVisible(false)]
        string ToString(string format, IFormatProvider formatprovider);

        /// <summary>
        /// Tag and LegacyTag are typed as object, so callers must cast whatever they read back.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        object Tag { get; set; }
        [System.Runtime.InteropServices.ComVisible(false)]
        object LegacyTag { get; set; }

        void SortFields();
	}
}

using System;

namespace DMS.Shared
{
	///	<summary>Interface Member</summary>
	/// <see cref="System.EventHandler"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("BFBF4AEC-B3E0-446E-82D0-F59055AD8800")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface ICabinetCreator
	{
		/// <summary>
		/// Raised once a cabinet has been created, so listeners can refresh their cabinet lists.
		/// </summary>
		event CabinetManagementEventHandler CabinetCreated;
	}
}

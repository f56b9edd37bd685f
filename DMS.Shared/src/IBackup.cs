using System;
using System.Collections.ObjectModel;

namespace DMS.Shared
{
	/// <summary>
	///	<summary>Interface Member</summary> - Implemented by
	/// each external procuct to write the need code to back up
	/// selected cabinets or all cabinets in the database onto
	/// the known file system on disk.
	/// </summary>
	/// <seealso cref="System.EventHandler"/>
	/// <seealso cref="System.Collections.ObjectModel.Collection{T}"/>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("CE794FBF-69F5-42E2-83BA-FC365B1B862A")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IBackup
	{
		/// <summary>
		/// Returns whether the backup succeeded; progress is reported through StatusChanged rather
		/// than the return value.
		/// </summary>
		bool BackupOntoFileSystem(Collection<ICabinet> cabinets);
        long CalculateSize(Collection<string> names);
        /// <summary>
        /// Target folder on disk that the backup writes into; set it before calling
        /// BackupOntoFileSystem.
        /// </summary>
        string BackupPath { get; set; }
        event DMSStatusEventHandler StatusChanged;
	}
}

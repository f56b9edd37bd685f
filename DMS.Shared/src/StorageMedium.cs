using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for StorageMedium.
	/// </summary>
	[ComVisible(false)]
	public enum StorageMedium
	{
		/// <summary>
		/// FileSystem is 0, so it is the default value; MediaDisk is 1.
		/// </summary>
		FileSystem,MediaDisk,
		/// <summary>
		/// The same value as MediaDisk: the backup is burnt on to a disk.
		/// </summary>
		Burn = MediaDisk
	}
}

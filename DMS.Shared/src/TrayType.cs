using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for TrayType.
	/// </summary>
	[ComVisible(false)]
	public enum TrayType
	{
		/// <summary>
		/// Intray is 0 and the default value; Misc, declared last, is 3.
		/// </summary>
		Intray,Shared,Forwarded,Misc,
		/// <summary>
		/// Other names that the callers use; they are the same values. What other users send
		/// (IN, New) is Forwarded.
		/// </summary>
		Personal = Intray, Share = Shared, Forward = Forwarded, IN = Forwarded, New = Forwarded
	}
}

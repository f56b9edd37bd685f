using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SettingType.
	/// </summary>
	[ComVisible(false)]
	public enum SettingType
	{
		/// <summary>
		/// Custom is 0, which makes it the default rather than Generic.
		/// </summary>
		Custom,Generic
	}
}

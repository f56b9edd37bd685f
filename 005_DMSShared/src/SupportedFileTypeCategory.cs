using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for SupportedFileTypeCategory.
	/// </summary>
	[ComVisible(false)]
	public enum SupportedFileTypeCategory
	{
		/// <summary>
		/// Unlike PageType, Unknown is not last here; Warning follows it at 7.
		/// </summary>
		Image,PDF,Media,Text,Web,Email,Unknown,Warning
	}
}

using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for UpdateableObjectType.
	/// </summary>
	[ComVisible(false)]
	public enum UpdateableObjectType
	{
		/// <summary>
		/// Page is 0 and the default value; Image is 1.
		/// </summary>
		Page,Image
	}
}

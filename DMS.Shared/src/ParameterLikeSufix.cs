using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ParameterLikeSufix.
	/// </summary>
	[ComVisible(false)]
	public enum ParameterLikeSufix
	{
		/// <summary>
		/// None is 0 and so the default value; Plus is 1.
		/// </summary>
		None,Plus
	}
}

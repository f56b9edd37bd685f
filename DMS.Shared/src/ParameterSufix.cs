using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ParameterSufix.
	/// </summary>
	[ComVisible(false)]
	public enum ParameterSufix
	{
		/// <summary>
		/// None is 0 and so the default value; CloseSB is 1.
		/// </summary>
		None,CloseSB
	}
}

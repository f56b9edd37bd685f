using System;

namespace DMS.Shared
{
	/// <summary>
	/// Base Interface Member - Implemented by a form to define the
	/// form as DMSForm
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	[System.Runtime.InteropServices.Guid("20D43EC8-DB35-4F3B-B748-5BBCABCE61B5")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IDMSForm
	{
		/// <summary>
		/// Lets the host tell what kind of DMS form it holds without checking concrete types.
		/// </summary>
		FormType FormType { get; }
	}
}

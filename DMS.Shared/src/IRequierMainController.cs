/*
 * Declares one read-write IMainController property, so a component can be given the main
 * controller after construction and read it back.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IRequierMainController.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("ED0FAD0C-18E2-4FB7-AF29-7B4999C85BD5")]
	[ComVisible(false)]
	public interface IRequierMainController
	{
		IMainController MainController {set; get;}
	}
}

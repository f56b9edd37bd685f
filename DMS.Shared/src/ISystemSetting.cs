/*
 * Declares a system setting as a title, an untyped object value and a description, all readable
 * and writable.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISystemSetting.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B31B8FB5-696D-4062-9958-BEBC687E62A0")]
    [ComVisible(false)]
    public interface ISystemSetting
	{
		string Title {set; get;}
		object Value {set; get;}
		string Description{set; get;}
	}
}

/*
 * Declares a per-user setting as a setting name, the user's id and an untyped object value, all
 * readable and writable.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IUserSetting.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("383A8C00-6A43-4490-A6AC-274F457531B7")]
	[ComVisible(false)]
	public interface IUserSetting
	{
		string Setting{set; get;}
		int UserID {set; get;}
		object Value{set; get;}
	}
}

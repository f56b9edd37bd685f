/*
 * Declares a single UpdateSettings method with no arguments or result, for components that can be
 * told to update their settings.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for ISettingModifier.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("81EFF538-7D0A-4512-8FB9-52EA1BD3AAD1")]
	[ComVisible(false)]
	public interface ISettingModifier
	{
		void UpdateSettings();
	}
}

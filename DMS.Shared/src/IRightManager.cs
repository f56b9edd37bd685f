/*
 * Declares storage operations for rights: add, edit, delete by code, by date range or by record,
 * and list all. CustomDataHost is a read-write IDataHost property.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IRightManager.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("A9D51171-AF07-408B-A73F-E7168897420B")]
	[ComVisible(false)]
	public interface IRightManager
	{
		IDataHost CustomDataHost { get; set; }
		IRight Add(IRight right);
		IRight Delete(string code);
		IRight Delete(DateTime from, DateTime to);
		IRight Delete(IRight right);
		IRight Edit(IRight right);
		Collection<IRight> GetAll();
	}
}

/*
 * Declares a read-only string indexer that returns an ISound for a given name.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("81EFF538-7D0A-4512-8FB9-52EA1BD3AAD1")]
	[ComVisible(false)]
	public interface ISounds
	{
		ISound this[string name] {get;}
	}
}

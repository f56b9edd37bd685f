/*
 * Declares one check, Exist, which takes a collection of resource names and answers with a single
 * bool for the whole collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IResource.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("BCA0FD42-0F47-4BED-A7E0-8268A131A574")]
	[ComVisible(false)]
	public interface IResource
	{
		bool Exist(Collection<string> resource_names);
	}
}

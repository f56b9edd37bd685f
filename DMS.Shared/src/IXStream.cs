/*
 * Declares a read-only indexer that returns a Stream for a name and an extension given as separate
 * strings.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IXStream.
	/// </summary>
	/// 
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3F87DBE5-89CD-4F8E-8EAD-90A6424E3773")]
	[ComVisible(false)]
    public interface IXStream
	{
		Stream this[string name, string ext] {get;}
	}
}

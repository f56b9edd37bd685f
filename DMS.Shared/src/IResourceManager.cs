/*
 * Groups read-only access to shared bitmaps, icons, sounds and streams, each reached through its
 * own interface.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("27E681CA-BAFA-4D2D-BBB8-7ABF6640E7F9")]
	[ComVisible(false)]
	public interface IResourceManager
	{
        IBitmaps Bitmaps{get;}
        IIcons Icons{get;}
        ISounds Sounds{get;}
        IXStream XStream { get; }
	}
}

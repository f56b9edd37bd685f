/*
 * Declares a named sound that can be played with Play; the name is read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("12AC1653-4B86-499F-B99D-98CF91BCCFBD")]
	[ComVisible(false)]
	public interface ISound
	{
		string Name {get;}
		void Play();
	}
}

/*
 * Looks icons up by name through an indexer, with a second indexer that also takes a requested
 * size.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("C9B7E0FC-535D-4A5B-8DFD-59574E177DD4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIcons
    {
        Icon this[string name] { get;}
        Icon this[string name, Size size] { get;}
    }
}

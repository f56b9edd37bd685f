/*
 * Describes a plug-in: its properties, a unique ID, the set of products it supports, and a
 * write-only host startup path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("CED011E2-B581-4DF5-9C70-67DB9EFD166E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPlugin
    {
        PluginProperties PluginProperties { get;}
        string HostStartupPath { set;}
        string UniqueID { get;}
        HashSet<ProductType> SupportedProducts { get;}
    }
}

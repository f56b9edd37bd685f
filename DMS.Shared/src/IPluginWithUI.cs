/*
 * Returns the plug-in's UI instance as a plain object, so the caller must cast it.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("AA425AFE-0E20-4AE3-8BAE-461A06C9DAC5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPluginWithUI
    {
        object CreateInstance();
    }
}

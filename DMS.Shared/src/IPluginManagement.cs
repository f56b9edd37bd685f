/*
 * Carries a readable and writable PluginInformation value for plug-ins that take part in
 * management.
 */
using System;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    [ComVisible(false), Guid("7EA53A8C-616C-405A-88DF-04CEB70CB02B"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPluginManagement
    {
        PluginInformation PluginInformation { get; set; }
    }
}

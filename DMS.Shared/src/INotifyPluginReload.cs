/*
 * Exposes one NotifyPluginReload event, typed NotifyModuleReloadEventHandler, for subscribers that
 * track plug-in reloads.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("B1B5F694-B237-443F-AE67-3E75BFC7BBE5"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INotifyPluginReload
    {
        event NotifyModuleReloadEventHandler NotifyPluginReload;
    }
}

/*
 * Exposes one event of type NotifyTrayRefeshEventHandler for subscribers that follow in-tray
 * refreshes.
 */
using System;

using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("C34E7EFB-1AA0-43B4-A7D7-2EE943EE6956"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INotifyIntrayRefresh
    {
        event NotifyTrayRefeshEventHandler NotifyIntrayRefresh;
    }
}

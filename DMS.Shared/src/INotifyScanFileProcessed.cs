/*
 * Exposes one NotifyScanFileProcessed event so subscribers can react after a scanned file is
 * handled.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("6C5EB440-C0E2-4D2D-8104-02F06A9321E6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INotifyScanFileProcessed
    {
        event NotifyScanFileProcessedEventHandler NotifyScanFileProcessed;
    }
}

/*
 * Two launch methods, both returning an IScanWindow; the second is named for also starting a scan.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("5C835D6A-DB78-4071-91E5-FFA19CB58FCA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMainController
    {
        IScanWindow LaunchWorkspace();
        IScanWindow LaunchWorkspaceWithScan();
    }
}

/*
 * Combines the scan window, workspace and watch window contracts into one form interface, and adds
 * its KryptonPage panels, the intray, shared and forwarded tray trees, and its save event handler
 * for other code to reuse.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DMS.Components.Navigator;

namespace DMS.Shared
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("9EF16888-D7D3-4C2C-8D16-2E394630C3B8")]
    [ComVisible(false)]
    public interface IWorkspaceForm : IScanWindow, IWorkspace, IWatchWindow
    {
        KryptonPage BatchScanPanel { get; }
        KryptonPage ToolBar { get; }
        KryptonPage SearchWindow { get; }
        KryptonPage ThumbnailWindow { get; }
        KryptonPage TrayWindow { get; }
        KryptonPage CabinetWindow { get; }
        TreeView Intray { get; }
        TreeView SharedTray { get; }
        TreeView ForwardedTray { get; }
        EventHandler SaveEventHandler { get; }
    }
}

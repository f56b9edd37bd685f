/*
 * Lets an object be handed an IFormSetupManager through a write-only property; it cannot be read
 * back through this interface.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("11C406C5-CE40-488C-9096-632E2497E5EF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFormTakeOverer
    {
        IFormSetupManager FormSetupManager{set;}
    }
}

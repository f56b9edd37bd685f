/*
 * Counterpart for hosts with a tool strip instead of a ribbon; IMDIWithRibbon derives from
 * IMDIWithToolStrip, so a ribbon host can be passed here too.
 */
using System;

using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("973EDC60-65BC-4BB1-88DF-443C1F0963AC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntegrateMDIWithoutRibbon
    {
        void Integrate(IMDIWithToolStrip mdi);
    }
}

/*
 * Lets a component attach itself to a ribbon-based MDI host through a single Integrate call.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("11B5D2B3-F97E-4060-8B3B-245B7E20B17C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntegrateMDIWithRibbon
    {
        void Integrate(IMDIWithRibbon mdi);
    }
}

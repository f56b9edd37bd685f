/*
 * Extends the tool-strip MDI host contract with a KryptonRibbon, calls that set or reset a ribbon
 * context for a PageType, and registration of window menus for a page.
 */
using System;
using DMS.Components.Ribbon;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("D535917B-BCF6-4F4A-8B71-76472B7E6432"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMDIWithRibbon : IMDIWithToolStrip
    {
        KryptonRibbon Ribbon { get;}
        void SetContext(string context, PageType pageType);
        void ResetContext(PageType pageType);
        /// <summary>
        /// Takes a KryptonPageEx, the page type returned by the IFormSetupManager factory methods.
        /// </summary>
        void RegisterWindowMenus(KryptonPageEx page);
    }
}

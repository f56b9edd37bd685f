/*
 * Gives callers read-only access to the MDI host's tool strip, status strip, main menu and its
 * top-level File, View, Tools, Modules, Windows and Help items, without exposing the form itself.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ComVisible(false), Guid("B9FDAC06-4B61-4C32-8658-ACD84C185320"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMDIWithToolStrip
    {
        ToolStrip ToolStrip { get;}
        StatusStrip StatusStrip { get;}
        MenuStrip MainMenu { get;}
        /// <summary>
        /// The top-level menu items are exposed one by one, apart from MainMenu, so a caller can
        /// add to one without searching MainMenu's item list.
        /// </summary>
        ToolStripMenuItem FileMenu { get;}
        ToolStripMenuItem ViewMenu { get;}
        ToolStripMenuItem ToolsMenu { get;}
        ToolStripMenuItem ModulesMenu { get;}
        ToolStripMenuItem WindowsMenu { get;}
        ToolStripMenuItem HelpMenu { get;}
    }
}

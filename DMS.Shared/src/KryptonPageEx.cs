using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using System.Runtime.InteropServices;
namespace DMS.Shared
{
    /// <summary>
    /// Custom KryptonPage
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AE96194F-A08E-4765-A581-E1ED28C23E16")]
    [ComVisible(false)]
    [Serializable]
    public class KryptonPageEx : KryptonPage
    {
        /// <summary>
        /// Viewer
        /// </summary>
        private Control _viewer;
        /// <summary>
        /// Viewer
        /// </summary>
        public Control Viewer
        {
            get { return _viewer; }
            set { _viewer = value; }
        }
        /// <summary>
        /// ToolStrip
        /// </summary>
        private ToolStrip _tool_strip;
        /// <summary>
        /// ToolStrip
        /// </summary>
        public ToolStrip ToolStrip
        {
            get { return _tool_strip; }
            set { _tool_strip = value; }
        }

        /// <summary>
        /// AttachmentStrip
        /// </summary>
        private ToolStrip _attachment_strip;
        /// <summary>
        /// AttachmentStrip
        /// </summary>
        public ToolStrip AttachmentStrip
        {
            get { return _attachment_strip; }
            set { _attachment_strip = value; }
        }
        /// <summary>
        /// MenuStrip
        /// </summary>
        private MenuStrip _menu_strip;
        /// <summary>
        /// MenuStrip
        /// </summary>
        public MenuStrip MenuStrip
        {
            get { return _menu_strip; }
            set { _menu_strip = value; }
        }
        /// <summary>
        /// Override ContextMenuStrip
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return base.ContextMenuStrip;
            }
            set
            {
                base.ContextMenuStrip = value;
            }
        }
        /// <summary>
        /// OnCreateControl
        /// </summary>
        protected override void OnCreateControl()
        {
            // The base call runs first so the page is fully created before it looks up its form
            // and navigator.
            base.OnCreateControl();

            // FindForm returns null while the page is not yet on a form, and a page may have no
            // menu; SetMainMenu then does nothing.
            Form form = FindForm();
            SetMainMenu(form, MenuStrip);

            // Add event handler if the page is hosted in a navigator
            KryptonNavigator navigator = FindNavigator(this);
            // Removing before adding keeps exactly one handler attached even when OnCreateControl
            // runs again after a handle is recreated.
            if (navigator != null)
            {
                navigator.SelectedPageChanged -= _navigator_SelectedPageChanged;
                navigator.SelectedPageChanged += _navigator_SelectedPageChanged;
            }
        }
        /// <summary>
        /// Find Navigator
        /// </summary>
        /// <param name="control">Control</param>
        /// <returns>Navigator</returns>
        public KryptonNavigator FindNavigator(Control control)
        {
            // Walks up the parent chain from the given control; the step reads control.Parent
            // after control has been moved to parent, so each pass climbs one level.
            for (Control parent = control.Parent; parent != null; parent = control.Parent)
            {
                KryptonNavigator navigator = parent as KryptonNavigator;
                if (navigator != null)
                    return navigator;

                control = parent;
            }
            // Reached when no ancestor is a KryptonNavigator, so the page is not hosted in a
            // navigator.
            return null;
        }
        /// <summary>
        /// Set MainMenu
        /// </summary>
        /// <param name="_form">Form</param>
        /// <param name="menu">MenuStrip</param>
        private void SetMainMenu(Form _form, MenuStrip menu)
        {
            if (_form != null && menu != null)
            {
                // Only one page menu may sit on the form at a time; the previous one is found by
                // its fixed name and removed before the new one is added.
                if (_form.Controls["__kpex_menu"] != null)
                    _form.Controls.Remove(_form.Controls["__kpex_menu"]);

                // force menu outside of visible area
                menu.Location = new Point(-100, -100);
                // With Dock set to None the menu keeps the off-screen location and does not take
                // up space in the form layout.
                menu.Dock = DockStyle.None;
                // This name is the key used to find and remove the menu when another page is
                // selected.
                menu.Name = "__kpex_menu";
                _form.Controls.Add(menu);

                // The menu still becomes the form's main menu, so its shortcut keys work and it
                // can merge, even though it is never visible.
                _form.MainMenuStrip = menu;
                _form.MainMenuStrip.AllowMerge = true;
                // Activating the form makes the newly assigned main menu take effect at once.
                _form.Activate();
            }
        }
        /// <summary>
        /// _navigator_SelectedPageChanged
        /// </summary>
        /// <param name="sender">Navigator</param>
        /// <param name="e">EventArgs</param>
        private void _navigator_SelectedPageChanged(object sender, EventArgs e)
        {
            // Pages in the navigator that are not KryptonPageEx leave the current menu in place.
            KryptonPageEx page = ((KryptonNavigator)sender).SelectedPage as KryptonPageEx;
            if (page != null)
            {
                SetMainMenu(page.FindForm(), page.MenuStrip);
            }
        }
        /// <summary>
        /// StatusStrip
        /// </summary>
        private StatusStrip _status_strip;
        /// <summary>
        /// StatusStrip
        /// </summary>
        public StatusStrip StatusStrip
        {
            get { return _status_strip; }
            set { _status_strip = value; }
        }
        /// <summary>
        /// SplitContainer
        /// </summary>
        private KryptonSplitContainer _split_container;
        /// <summary>
        /// SplitContainer
        /// </summary>
        public KryptonSplitContainer SplitContainer
        {
            get { return _split_container; }
            set { _split_container = value; }
        }
        /// <summary>
        /// UpdatePanel
        /// </summary>
        private Panel _update_panel;
        /// <summary>
        /// UpdatePanel
        /// </summary>
        public Panel UpdatePanel
        {
            get { return _update_panel; }
            set { _update_panel = value; }
        }
        /// <summary>
        /// PageType
        /// </summary>
        private PageType _page_type;
        /// <summary>
        /// PageType
        /// </summary>
        public PageType PageType
        {
            get { return _page_type; }
            set { _page_type = value; }
        }
        /// <summary>
        /// ViewerPanel
        /// </summary>
        private Panel _viewer_panel;
        /// <summary>
        /// ViewerPanel
        /// </summary>
        public Panel ViewerPanel
        {
            get { return _viewer_panel; }
            set { _viewer_panel = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public KryptonPageEx()
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="viewer">Viewer</param>
        /// <param name="toolstrip">ToolStrip</param>
        /// <param name="contextmenustrip">ContextMenuStrip</param>
        /// <param name="statusstrip">StatusStrip</param>
        public KryptonPageEx(Control viewer, ToolStrip toolstrip, ContextMenuStrip contextmenustrip, StatusStrip statusstrip)
        {
            // MenuStrip stays null in this overload; SetMainMenu then leaves the form's menu as it
            // is.
            StatusStrip = statusstrip;
            ToolStrip = toolstrip;
            this.ContextMenuStrip = contextmenustrip;
            Viewer = viewer;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="viewer">Viewer</param>
        /// <param name="toolstrip">ToolStrip</param>
        /// <param name="contextmenustrip">ContextMenuStrip</param>
        /// <param name="statusstrip">StatusStrip</param>
        /// <param name="pagetype">PageType</param>
        public KryptonPageEx(Control viewer, ToolStrip toolstrip, ContextMenuStrip contextmenustrip, StatusStrip statusstrip, PageType pagetype)
            : this(viewer, toolstrip, contextmenustrip, statusstrip)
        {
            this.PageType = pagetype;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="viewer">Viewer</param>
        /// <param name="toolstrip">ToolStrip</param>
        /// <param name="menuStrip">MenuStrip</param>
        /// <param name="contextmenustrip">ContextMenuStrip</param>
        /// <param name="statusstrip">StatusStrip</param>
        /// <param name="pagetype">PageType</param>
        public KryptonPageEx(Control viewer, ToolStrip toolstrip, MenuStrip menuStrip, ContextMenuStrip contextmenustrip, StatusStrip statusstrip, PageType pagetype)
            : this(viewer, toolstrip, contextmenustrip, statusstrip)
        {
            // PageType and MenuStrip are set after the chained constructor, so they override
            // nothing it assigned.
            this.PageType = pagetype;
            this.MenuStrip = menuStrip;
        }
    }
    /// <summary>
    /// Custom ImagePage
    /// </summary>
    public class ImagePageEx : KryptonPageEx
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ImagePageEx()
        {
        }
    }
    /// <summary>
    /// Custom PdfPage
    /// </summary>
    public class PdfPageEx : KryptonPageEx
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfPageEx()
        {
        }
    }
}

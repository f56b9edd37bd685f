// Stand-in for the UI toolkit's context menus: an item tree that builds a real ContextMenuStrip each time it opens.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components.Toolkit
{
    /// <summary>
    /// This stub shows a standard ContextMenuStrip, unlike the toolkit, which draws its own menu
    /// window styled from the palette.
    /// </summary>
    public class KryptonContextMenu : Component
    {
        ContextMenuStrip _strip;
        bool _keepOpen;

        public ItemList<KryptonContextMenuItemBase> Items { get; } = new ItemList<KryptonContextMenuItemBase>();
        public event CancelEventHandler Opening;
        public event ToolStripDropDownClosedEventHandler Closed;

        /// <summary>The menu strip shown for this menu; its items are rebuilt from Items on every opening.</summary>
        internal ContextMenuStrip Strip
        {
            get
            {
                if (_strip != null) return _strip;
                _strip = new ContextMenuStrip();
                _strip.Items.Add(new ToolStripSeparator());
                _strip.Opening += (s, e) =>
                {
                    var a = new CancelEventArgs();
                    Opening?.Invoke(this, a);
                    Build(_strip.Items, Items);
                    e.Cancel = a.Cancel || _strip.Items.Count == 0;
                };
                // Check boxes keep the menu open, so several can be changed in one go.
                _strip.ItemClicked += (s, e) => _keepOpen = e.ClickedItem.Tag is KryptonContextMenuCheckBox;
                _strip.Closing += (s, e) => { if (_keepOpen && e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true; _keepOpen = false; };
                _strip.Closed += (s, e) => Closed?.Invoke(this, e);
                return _strip;
            }
        }

        internal void Show(Control c, Point p) => Strip.Show(c, p);

        internal static void Build(ToolStripItemCollection into, ItemList<KryptonContextMenuItemBase> items)
        {
            into.Clear();
            foreach (var i in items) i.Build(into);
        }

        /// <summary>Runs the visible item whose shortcut is these keys.</summary>
        internal bool Shortcut(Keys k) => Shortcut(Items, k);
        internal static bool Shortcut(ItemList<KryptonContextMenuItemBase> items, Keys k)
        {
            foreach (var i in items)
            {
                if (!i.Visible) continue;
                if (i is KryptonContextMenuItem m)
                {
                    if (m.ShortcutKeys == k) { m.PerformClick(); return true; }
                    if (Shortcut(m.Items, k)) return true;
                }
                else if (i is KryptonContextMenuItems g && Shortcut(g.Items, k)) return true;
            }
            return false;
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public virtual int ItemChildCount => 0;
        internal abstract void Build(ToolStripItemCollection into);
    }

    /// <summary>A group of items shown in place.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems() { }
        public KryptonContextMenuItems(KryptonContextMenuItemBase[] children) { Items.AddRange(children); }
        public ItemList<KryptonContextMenuItemBase> Items { get; } = new ItemList<KryptonContextMenuItemBase>();
        public override int ItemChildCount => Items.Count;
        internal override void Build(ToolStripItemCollection into)
        {
            if (Visible) foreach (var i in Items) i.Build(into);
        }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItem() { }
        public KryptonContextMenuItem(string text) { Text = text; }
        public KryptonContextMenuItem(string text, EventHandler click) { Text = text; Click += click; }

        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; } = true;
        public Keys ShortcutKeys { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        /// <summary>
        /// SplitSubMenu is stored but never read by Build, while the toolkit uses it to split the
        /// item into a clickable part and a part that opens the submenu.
        /// </summary>
        public bool SplitSubMenu { get; set; }
        public ItemList<KryptonContextMenuItemBase> Items { get; } = new ItemList<KryptonContextMenuItemBase>();
        public override int ItemChildCount => Items.Count;
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        internal override void Build(ToolStripItemCollection into)
        {
            var t = new ToolStripMenuItem(Text, Image) { Checked = Checked, Enabled = Enabled, Available = Visible, ShortcutKeyDisplayString = ShortcutKeyDisplayString, Tag = this };
            if (ShortcutKeys != Keys.None) t.ShortcutKeys = ShortcutKeys;
            t.Click += (s, e) => PerformClick();
            foreach (var i in Items) i.Build(t.DropDownItems);
            into.Add(t);
        }
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void Build(ToolStripItemCollection into) => into.Add(new ToolStripSeparator { Available = Visible });
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public KryptonContextMenuHeading() { }
        public KryptonContextMenuHeading(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string ExtraText { get; set; }
        /// <summary>
        /// ExtraText is stored but not shown, while the toolkit's heading draws it along with the
        /// text.
        /// </summary>
        internal override void Build(ToolStripItemCollection into) =>
            into.Add(new ToolStripLabel(Text) { Available = Visible, Font = new Font(SystemFonts.MenuFont, FontStyle.Bold), BackColor = SystemColors.ControlLight });
    }

    public class KryptonContextMenuCheckBox : KryptonContextMenuItemBase
    {
        public KryptonContextMenuCheckBox() { }
        public KryptonContextMenuCheckBox(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string ExtraText { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; } = true;
        internal override void Build(ToolStripItemCollection into)
        {
            var t = new ToolStripMenuItem(Text) { CheckOnClick = true, Checked = Checked, Enabled = Enabled, Available = Visible, Tag = this };
            t.CheckedChanged += (s, e) => Checked = t.Checked;
            into.Add(t);
        }
    }

    public class KryptonContextMenuCheckButton : KryptonContextMenuItemBase
    {
        public string Text { get; set; } = "";
        public bool Checked { get; set; }
        internal override void Build(ToolStripItemCollection into)
        {
            var t = new ToolStripMenuItem(Text) { CheckOnClick = true, Checked = Checked, Available = Visible };
            t.CheckedChanged += (s, e) => Checked = t.Checked;
            into.Add(t);
        }
    }

    public class KryptonContextMenuLinkLabel : KryptonContextMenuItemBase
    {
        public string Text { get; set; } = "";
        public string ExtraText { get; set; }
        /// <summary>
        /// This stub offers no Click event for the link, so choosing it only closes the menu, while
        /// the toolkit's link label raises Click.
        /// </summary>
        internal override void Build(ToolStripItemCollection into) => into.Add(new ToolStripMenuItem(Text) { ForeColor = Color.Blue, Available = Visible });
    }

    public class KryptonContextMenuMonthCalendar : KryptonContextMenuItemBase
    {
        public DateTime SelectionStart { get; set; } = DateTime.Today;
        public DateTime SelectionEnd { get; set; } = DateTime.Today;
        public DateTime TodayDate { get; set; } = DateTime.Today;
        /// <summary>
        /// Dates picked in the hosted calendar are not copied back to SelectionStart or
        /// SelectionEnd, unlike the toolkit's calendar item, whose selection properties follow the
        /// user's choice.
        /// </summary>
        internal override void Build(ToolStripItemCollection into) =>
            into.Add(new ToolStripControlHost(new MonthCalendar { TodayDate = TodayDate, SelectionStart = SelectionStart, SelectionEnd = SelectionEnd }) { Available = Visible });
    }
}

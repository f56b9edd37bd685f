// Stand-in for the UI toolkit's ribbon (DMS.Components.Ribbon): a strip of tab selectors over one ToolStrip per tab,
// whose groups become tool strip buttons, split and drop-down buttons, check boxes, combo boxes, text boxes and labels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DMS.Components.Toolkit;

namespace DMS.Components.Ribbon
{
    public enum GroupButtonType { Push, Check, DropDown, Split, Gallery }
    public enum GroupItemSize { Large, Medium }
    public enum QATLocation { Above, Below }

    public class ButtonSpecAppMenu : ButtonSpecAny { }

    public class KryptonRibbonContext : Component
    {
        /// <summary>
        /// ContextTitle is never shown here; a context's tabs only get a lighter tint of
        /// ContextColor behind their selectors, where the toolkit also draws the title above them.
        /// </summary>
        public Color ContextColor { get; set; }
        public string ContextName { get; set; } = "";
        public string ContextTitle { get; set; }
    }

    /// <summary>The application button at the left of the tab strip; its menu lists the app button specs.</summary>
    public class RibbonAppButton
    {
        readonly KryptonRibbon _r;
        Image _image;
        bool _visible = true;
        internal RibbonAppButton(KryptonRibbon r) { _r = r; AppButtonSpecs = new ItemList<ButtonSpecAppMenu> { Changed = r.Relayout }; }
        public Image AppButtonImage { get => _image; set { _image = value; _r.Relayout(); } }
        /// <summary>
        /// AppButtonMinRecentSize is only stored here: the app button's menu lists only the visible
        /// app button specs and has no recent area.
        /// </summary>
        public Size AppButtonMinRecentSize { get; set; }
        public ItemList<ButtonSpecAppMenu> AppButtonSpecs { get; }
        public bool AppButtonVisible { get => _visible; set { _visible = value; _r.Relayout(); } }
    }

    /// <summary>Common part of the ribbon's tabs, groups and items: visibility and telling the ribbon of changes.</summary>
    public abstract class RibbonElement : Component
    {
        internal RibbonElement Up;
        bool _visible = true;
        public bool Visible { get => _visible; set { _visible = value; Touch(); } }
        internal virtual void Touch() => Up?.Touch();
        internal virtual void Fill(List<ToolStripItem> into, bool large) { }
        internal virtual bool Shortcut(Keys k) => false;
        internal ItemList<T> Kids<T>() where T : RibbonElement => new ItemList<T> { Added = x => x.Up = this, Changed = () => Touch() };
    }

    public class KryptonRibbonTab : RibbonElement
    {
        string _context = "";
        internal KryptonRibbon Ribbon;
        internal readonly ToolStripButton Selector = new ToolStripButton();
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, ImageScalingSize = new Size(32, 32), Visible = false };

        public KryptonRibbonTab()
        {
            Groups = Kids<KryptonRibbonGroup>();
            Selector.Click += (s, e) => { if (Ribbon != null) Ribbon.SelectedTab = this; };
        }
        public ItemList<KryptonRibbonGroup> Groups { get; }
        public string Text { get => Selector.Text; set => Selector.Text = value; }
        public string ContextName { get => _context; set { _context = value ?? ""; Touch(); } }
        internal override void Touch() => Ribbon?.Relayout();
        internal override bool Shortcut(Keys k) => Groups.Any(g => g.Visible && g.Shortcut(k));

        internal void Fill()
        {
            var want = new List<ToolStripItem>();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                if (want.Count > 0) want.Add(g.Separator);
                g.Fill(want, true);
            }
            KryptonRibbon.SyncItems(Strip.Items, want);
        }
    }

    public class KryptonRibbonGroup : RibbonElement
    {
        internal readonly ToolStripSeparator Separator = new ToolStripSeparator();
        public KryptonRibbonGroup() { Items = Kids<KryptonRibbonGroupContainer>(); }
        public ItemList<KryptonRibbonGroupContainer> Items { get; }
        /// <summary>
        /// TextLine1, Image and DialogBoxLauncher are only stored here: a group shows no title and
        /// no launcher, just a separator before it, where the toolkit draws each group's title
        /// beneath the group.
        /// </summary>
        public string TextLine1 { get; set; }
        public Image Image { get; set; }
        public bool DialogBoxLauncher { get; set; }
        internal override void Fill(List<ToolStripItem> into, bool large) { foreach (var c in Items.Where(c => c.Visible)) c.Fill(into, large); }
        internal override bool Shortcut(Keys k) => Items.Any(c => c.Visible && c.Shortcut(k));
    }

    public abstract class KryptonRibbonGroupItem : RibbonElement { }
    public abstract class KryptonRibbonGroupContainer : KryptonRibbonGroupItem { }

    /// <summary>Up to three items; large unless MaximumSize makes them medium.</summary>
    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupTriple() { Items = Kids<KryptonRibbonGroupItem>(); }
        public ItemList<KryptonRibbonGroupItem> Items { get; }
        public GroupItemSize MaximumSize { get; set; }
        internal override void Fill(List<ToolStripItem> into, bool large) { foreach (var i in Items.Where(i => i.Visible)) i.Fill(into, MaximumSize == GroupItemSize.Large); }
        internal override bool Shortcut(Keys k) => Items.Any(i => i.Visible && i.Shortcut(k));
    }

    /// <summary>Items in lines: small image beside the text.</summary>
    public class KryptonRibbonGroupLines : KryptonRibbonGroupContainer
    {
        public KryptonRibbonGroupLines() { Items = Kids<KryptonRibbonGroupItem>(); }
        public ItemList<KryptonRibbonGroupItem> Items { get; }
        internal override void Fill(List<ToolStripItem> into, bool large) { foreach (var i in Items.Where(i => i.Visible)) i.Fill(into, false); }
        internal override bool Shortcut(Keys k) => Items.Any(i => i.Visible && i.Shortcut(k));
    }

    public class KryptonRibbonGroupSeparator : KryptonRibbonGroupContainer
    {
        readonly ToolStripSeparator _s = new ToolStripSeparator();
        internal override void Fill(List<ToolStripItem> into, bool large) => into.Add(_s);
    }

    /// <summary>A push, check, split or drop-down button; Split and Gallery open KryptonContextMenu from their arrow, DropDown from the button.</summary>
    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        ToolStripItem _item;
        GroupButtonType _type;
        string _text1 = "", _text2 = "", _tipTitle, _tipBody;
        Image _small, _large;
        KryptonContextMenu _menu;
        bool _isLarge = true, _checked;

        public event EventHandler Click;
        public GroupButtonType ButtonType { get => _type; set { _type = value; _item = null; Touch(); } }
        public string TextLine1 { get => _text1; set { _text1 = value ?? ""; Sync(); } }
        public string TextLine2 { get => _text2; set { _text2 = value ?? ""; Sync(); } }
        public Image ImageSmall { get => _small; set { _small = value; Sync(); } }
        public Image ImageLarge { get => _large; set { _large = value; Sync(); } }
        public KryptonContextMenu KryptonContextMenu { get => _menu; set { _menu = value; Sync(); } }
        public string ToolTipTitle { get => _tipTitle; set { _tipTitle = value; Sync(); } }
        public string ToolTipBody { get => _tipBody; set { _tipBody = value; Sync(); } }
        /// <summary>
        /// ToolTipImage and ToolTipStyle are only stored here; the tooltip is the title and body as
        /// plain text.
        /// </summary>
        public Image ToolTipImage { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public Keys ShortcutKeys { get; set; }
        public object Tag { get; set; }
        public bool Checked { get => _checked; set { _checked = value; Sync(); } }
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        ToolStripItem Item
        {
            get
            {
                if (_item != null) return _item;
                switch (_type)
                {
                    case GroupButtonType.Split:
                    case GroupButtonType.Gallery:
                        var split = new ToolStripSplitButton();
                        split.ButtonClick += (s, e) => PerformClick();
                        _item = split;
                        break;
                    case GroupButtonType.DropDown:
                        _item = new ToolStripDropDownButton();
                        break;
                    default:
                        var b = new ToolStripButton { CheckOnClick = _type == GroupButtonType.Check };
                        b.CheckedChanged += (s, e) => _checked = b.Checked;
                        b.Click += (s, e) => PerformClick();
                        _item = b;
                        break;
                }
                Sync();
                return _item;
            }
        }

        void Sync()
        {
            if (_item == null) return;
            _item.Text = (_text1 + " " + _text2).Trim();
            _item.Image = _isLarge ? _large ?? _small : _small ?? _large;
            _item.ImageScaling = _isLarge ? ToolStripItemImageScaling.SizeToFit : ToolStripItemImageScaling.None;
            _item.TextImageRelation = _isLarge ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            _item.ToolTipText = (_tipTitle + "\n" + _tipBody).Trim();
            if (_item is ToolStripButton b) b.Checked = _checked;
            if (_item is ToolStripDropDownItem d && _menu != null) d.DropDown = _menu.Strip;
        }

        internal override void Fill(List<ToolStripItem> into, bool large)
        {
            _isLarge = large;
            into.Add(Item);
            Sync();
        }

        internal override bool Shortcut(Keys k)
        {
            if (ShortcutKeys == k) { PerformClick(); return true; }
            return _menu != null && _menu.Shortcut(k);
        }
    }

    public class KryptonRibbonGroupCheckBox : KryptonRibbonGroupItem
    {
        readonly CheckBox _box = new CheckBox { AutoSize = true };
        readonly ToolStripControlHost _host;
        public KryptonRibbonGroupCheckBox()
        {
            _host = new ToolStripControlHost(_box);
            _box.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e);
        }
        public event EventHandler CheckedChanged;
        public bool Checked { get => _box.Checked; set => _box.Checked = value; }
        public string TextLine1 { get => _box.Text; set { _box.Text = value; _host.Size = _box.PreferredSize; } }
        internal override void Fill(List<ToolStripItem> into, bool large) => into.Add(_host);
    }

    public class KryptonRibbonGroupComboBox : KryptonRibbonGroupItem
    {
        readonly KryptonComboBox _box = new KryptonComboBox();
        readonly ToolStripControlHost _host;
        public KryptonRibbonGroupComboBox()
        {
            _host = new ToolStripControlHost(_box);
            _box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }
        public event EventHandler SelectedIndexChanged;
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs => _box.ButtonSpecs;
        public ComboBoxStyle DropDownStyle { get => _box.DropDownStyle; set => _box.DropDownStyle = value; }
        public int DropDownWidth { get => _box.DropDownWidth; set => _box.DropDownWidth = value; }
        public bool FormattingEnabled { get => _box.FormattingEnabled; set => _box.FormattingEnabled = value; }
        /// <summary>Stored only: the list keeps the height of its font (Mono draws no text in a shorter item).</summary>
        public int ItemHeight { get; set; }
        public ComboBox.ObjectCollection Items => _box.Items;
        public Size MaximumSize { get => _box.Size; set => _host.Size = new Size(value.Width, _box.Height); }
        public int SelectedIndex { get => _box.SelectedIndex; set => _box.SelectedIndex = value; }
        public object SelectedItem { get => _box.SelectedItem; set => _box.SelectedItem = value; }
        public string Text { get => _box.Text; set => _box.Text = value; }
        internal override void Fill(List<ToolStripItem> into, bool large) => into.Add(_host);
    }

    public class KryptonRibbonGroupTextBox : KryptonRibbonGroupItem
    {
        readonly ToolStripTextBox _box = new ToolStripTextBox();
        public KryptonRibbonGroupTextBox() { _box.KeyDown += (s, e) => KeyDown?.Invoke(this, e); }
        public event KeyEventHandler KeyDown;
        public string Text { get => _box.Text; set => _box.Text = value; }
        /// <summary>The box's width (its minimum: Mono lays an empty text box out at no width).</summary>
        public Size MaximumSize { get => _box.Size; set => _box.TextBox.MinimumSize = new Size(value.Width, 0); }
        internal override void Fill(List<ToolStripItem> into, bool large) => into.Add(_box);
    }

    public class KryptonRibbonGroupLabel : KryptonRibbonGroupItem
    {
        readonly ToolStripLabel _label = new ToolStripLabel();
        public KryptonRibbonGroupLabel() { StateNormal.Changed = () => _label.ForeColor = StateNormal.TextColor; }
        public PaletteText StateNormal { get; } = new PaletteText();
        public string TextLine1 { get => _label.Text; set => _label.Text = value; }
        internal override void Fill(List<ToolStripItem> into, bool large) => into.Add(_label);
    }

    /// <summary>
    /// The ribbon: tab selectors (shown when the tab has no context or its context is in SelectedContext) above the
    /// selected tab's tool strip. While visible it runs the buttons' shortcut keys pressed in its form or the form's MDI children.
    /// </summary>
    public class KryptonRibbon : Control, ISupportInitialize, IMessageFilter
    {
        readonly ToolStrip _tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false };
        readonly ToolStripDropDownButton _app = new ToolStripDropDownButton { ShowDropDownArrow = false };
        KryptonRibbonTab _selected;
        string _context = "";
        bool _init;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            RibbonTabs = new ItemList<KryptonRibbonTab>
            {
                Added = t => t.Ribbon = this,
                Removed = t => { t.Ribbon = null; Controls.Remove(t.Strip); },
                Changed = Relayout,
            };
            RibbonContexts = new ItemList<KryptonRibbonContext> { Changed = Relayout };
            RibbonAppButton = new RibbonAppButton(this);
            Controls.Add(_tabs);
        }

        public ItemList<KryptonRibbonTab> RibbonTabs { get; }
        public ItemList<KryptonRibbonContext> RibbonContexts { get; }
        public RibbonAppButton RibbonAppButton { get; }
        /// <summary>
        /// InDesignHelperMode and QATLocation are only stored here: this ribbon has no quick access
        /// toolbar and no design helpers.
        /// </summary>
        public bool InDesignHelperMode { get; set; }
        public QATLocation QATLocation { get; set; }
        /// <summary>Comma-separated names of the contexts whose tabs are shown.</summary>
        public string SelectedContext { get => _context; set { _context = value ?? ""; Relayout(); } }
        public KryptonRibbonTab SelectedTab
        {
            get => _selected;
            set { if (value == null || Shown(value)) _selected = value; Relayout(); }
        }

        bool Shown(KryptonRibbonTab t) => t.Visible && (t.ContextName.Length == 0 || _context.Split(',').Any(c => c.Trim() == t.ContextName));

        public void BeginInit() => _init = true;
        public void EndInit() { _init = false; Relayout(); }

        internal void Relayout()
        {
            if (_init) return;
            var tabs = new List<ToolStripItem>();
            if (RibbonAppButton.AppButtonVisible)
            {
                _app.Image = RibbonAppButton.AppButtonImage;
                _app.Text = _app.Image == null ? "\u2630" : "";
                _app.DropDownItems.Clear();
                foreach (var spec in RibbonAppButton.AppButtonSpecs.Where(s => s.Visible))
                    _app.DropDownItems.Add(spec.Text, spec.Image, (s, e) => spec.PerformClick());
                tabs.Add(_app);
            }
            if (_selected != null && !(RibbonTabs.Contains(_selected) && Shown(_selected))) _selected = null;
            foreach (var t in RibbonTabs.Where(Shown))
            {
                _selected = _selected ?? t;
                var context = RibbonContexts.FirstOrDefault(c => t.ContextName.Length > 0 && c.ContextName == t.ContextName);
                t.Selector.BackColor = context == null || context.ContextColor.IsEmpty ? Color.Empty : ControlPaint.LightLight(context.ContextColor);
                tabs.Add(t.Selector);
            }
            SyncItems(_tabs.Items, tabs);
            foreach (var t in RibbonTabs)
            {
                t.Selector.Checked = t == _selected;
                t.Fill();
                if (t.Strip.Parent != this) Controls.Add(t.Strip);
                t.Strip.Visible = t == _selected;
            }
            PerformLayout();
        }

        /// <summary>Makes the strip hold these items, moving only what differs (Mono loses hosted controls on Clear).</summary>
        internal static void SyncItems(ToolStripItemCollection items, List<ToolStripItem> want)
        {
            for (int i = items.Count - 1; i >= 0; i--)
                if (!want.Contains(items[i])) items.RemoveAt(i);
            for (int i = 0; i < want.Count; i++)
                if (i >= items.Count || items[i] != want[i]) { items.Remove(want[i]); items.Insert(i, want[i]); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int h = _tabs.GetPreferredSize(Size.Empty).Height;
            _tabs.SetBounds(0, 0, Width, h);
            if (_selected != null)
            {
                var items = _selected.Strip.Items.Cast<ToolStripItem>().Where(i => i.Available);
                int strip = Math.Max(25, items.Select(i => i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical).DefaultIfEmpty().Max() + _selected.Strip.Padding.Vertical + 2);
                _selected.Strip.SetBounds(0, h, Width, strip);
                // Laid out again: hidden, the strip overflowed more items (Mono reads its overflow button as hidden), and the
                // layout that brings them back lets the overflow's own layout give them its places (the strip's top-left).
                _selected.Strip.PerformLayout();
                h += strip;
            }
            if (Height != h) Height = h;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Application.AddMessageFilter(this); }
        protected override void OnHandleDestroyed(EventArgs e) { Application.RemoveMessageFilter(this); base.OnHandleDestroyed(e); }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || !Visible) return false;
            Form own = FindForm(), at = FromChildHandle(m.HWnd)?.FindForm();
            if (own == null || at == null || (at != own && at.MdiParent != own)) return false;
            Keys k = ((Keys)(int)m.WParam & Keys.KeyCode) | ModifierKeys;
            return RibbonTabs.Where(Shown).Any(t => t.Shortcut(k));
        }
    }
}

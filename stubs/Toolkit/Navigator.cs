// Stand-in for the UI toolkit's navigator (DMS.Components.Navigator): a TabControl whose pages are TabPages
// with their own visibility, a page collection, SelectedPage and close actions.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DMS.Components.Toolkit;

namespace DMS.Components.Navigator
{
    public enum BarItemSizing { SameHeight, Equal }
    public enum BarMultiline { Singleline, Multiline, Exactline, Shrinkline, Expandline }
    public enum ButtonDisplay { Logic, Hide, ShowEnabled }
    public enum ButtonDisplayLogic { None, Context, NextPrevious }
    public enum CloseButtonAction { RemovePageAndDispose, RemovePage, HidePage, None }
    public enum ContextButtonAction { SelectPage }
    public enum DirectionButtonAction { ModeAppropriateAction }
    public enum MapKryptonPageImage { Small }
    public enum MapKryptonPageText { TextTitle, None }
    public enum NavigatorMode { BarTabGroup, BarRibbonTabGroup, BarRibbonTabOnly, BarCheckButtonGroupOnly, HeaderBar, HeaderGroupTab, HeaderTabAndGroup, CustomHeader, Panel }
    public enum PaletteNavButtonSpecStyle { ArrowLeft, ArrowRight, ArrowDoubleUp, NavigatorCustom2 }

    /// <summary>A page of a navigator. Visible is the page's own setting: a hidden page loses its tab.</summary>
    public class KryptonPage : TabPage, ISupportInitialize
    {
        bool _visible = true;
        Image _imageSmall;
        string _tipTitle, _tipBody;
        internal KryptonNavigator Navigator;

        public KryptonPage() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, false); }
        public KryptonPage(string text) : this() { Text = TextTitle = text; }

        public new bool Visible { get => _visible; set { _visible = value; Navigator?.Sync(); } }
        public new void Hide() => Visible = false;
        public new void Show() => Visible = true;

        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        public string UniqueName { get; set; }
        public string TextTitle { get; set; }
        public string TextDescription { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public Size AutoHiddenSlideSize { get; set; }
        public Image ImageSmall { get => _imageSmall; set { _imageSmall = value; Navigator?.Sync(); } }
        public Image ImageMedium { get; set; }
        public Image ImageLarge { get; set; }
        public Image ToolTipImage { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public string ToolTipTitle { get => _tipTitle; set { _tipTitle = value; ToolTipText = (_tipTitle + "\n" + _tipBody).Trim(); } }
        public string ToolTipBody { get => _tipBody; set { _tipBody = value; ToolTipText = (_tipTitle + "\n" + _tipBody).Trim(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPageCollection : ItemList<KryptonPage>
    {
        public KryptonPage this[string name] => this.FirstOrDefault(p => p.Name == name || p.UniqueName == name);
        public event TypedHandler<KryptonPage> Inserted;
        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            Inserted?.Invoke(this, new TypedCollectionEventArgs<KryptonPage>(item, index));
        }
    }

    public class CloseActionEventArgs : EventArgs
    {
        public CloseActionEventArgs(KryptonPage item, int index, CloseButtonAction action) { Item = item; Index = index; Action = action; }
        public KryptonPage Item { get; }
        public int Index { get; }
        public CloseButtonAction Action { get; set; }
    }

    public class ButtonSpecNavigator : ButtonSpec
    {
        public PaletteNavButtonSpecStyle TypeRestricted { get; set; }
    }

    public class NavigatorBar
    {
        readonly KryptonNavigator _n;
        internal NavigatorBar(KryptonNavigator n) { _n = n; }
        BarMultiline _multiline;
        /// <summary>
        /// Only Multiline gives more than one row of tabs here; Exactline, Shrinkline and
        /// Expandline all fall back to a single row.
        /// </summary>
        public BarMultiline BarMultiline { get => _multiline; set { _multiline = value; _n.Multiline = value == BarMultiline.Multiline; } }
        public VisualOrientation BarOrientation { get => _n.Alignment == TabAlignment.Bottom ? VisualOrientation.Bottom : VisualOrientation.Top; set => _n.Alignment = value == VisualOrientation.Bottom ? TabAlignment.Bottom : TabAlignment.Top; }
        /// <summary>
        /// The tab always shows the page's Text here, whatever these maps say, so a TextTitle set
        /// on its own never reaches the tab.
        /// </summary>
        public MapKryptonPageText BarMapText { get; set; }
        public MapKryptonPageText BarMapExtraText { get; set; }
        public MapKryptonPageImage BarMapImage { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public BarItemSizing ItemSizing { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
    }

    public class NavigatorButton
    {
        internal NavigatorButton(KryptonNavigator n) { ButtonSpecs = new ButtonSpecCollection<ButtonSpecNavigator>(n, false); }
        public ButtonSpecCollection<ButtonSpecNavigator> ButtonSpecs { get; }
        public ButtonSpecAny NextButton { get; } = new ButtonSpecAny();
        public ButtonSpecAny PreviousButton { get; } = new ButtonSpecAny();
        /// <summary>
        /// No close, context or next and previous buttons are drawn here: of these settings only
        /// CloseButtonAction and a CloseButtonDisplay of Hide have any effect, and a page closes by
        /// middle-click or its right-click menu, where the toolkit's navigator shows these buttons
        /// on its bar.
        /// </summary>
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ContextButtonAction ContextButtonAction { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public MapKryptonPageImage ContextMenuMapImage { get; set; }
        public MapKryptonPageText ContextMenuMapText { get; set; }
        public DirectionButtonAction NextButtonAction { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public DirectionButtonAction PreviousButtonAction { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }
    }

    public class NavigatorHeader
    {
        public HeaderStyle HeaderStylePrimary { get; set; }
        /// <summary>
        /// HeaderVisibleSecondary is only stored here; this navigator draws no headers in any mode.
        /// </summary>
        public bool HeaderVisibleSecondary { get; set; } = true;
    }
    public class NavigatorPanel { public PaletteBackStyle PanelBackStyle { get; set; } }
    public class NavigatorToolTips
    {
        readonly KryptonNavigator _n;
        internal NavigatorToolTips(KryptonNavigator n) { _n = n; }
        public bool AllowPageToolTips { get => _n.ShowToolTips; set => _n.ShowToolTips = value; }
    }

    /// <summary>
    /// A TabControl over the visible pages of Pages. Panel mode hides the tabs. Middle-clicking a tab closes its page;
    /// right-clicking opens the page's menu, or one with Close and the button specs.
    /// </summary>
    public class KryptonNavigator : TabControl, ISupportInitialize
    {
        NavigatorMode _mode;
        KryptonPage _lastSelected;
        ContextMenuStrip _tabMenu;

        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection
            {
                Added = p => p.Navigator = this,
                Removed = p => { if (p.Navigator == this) p.Navigator = null; },
                Changed = Sync,
            };
            Bar = new NavigatorBar(this);
            Button = new NavigatorButton(this);
            ToolTips = new NavigatorToolTips(this);
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        }

        public KryptonPageCollection Pages { get; }
        public NavigatorBar Bar { get; }
        public NavigatorButton Button { get; }
        public NavigatorHeader Header { get; } = new NavigatorHeader();
        public NavigatorPanel Panel { get; } = new NavigatorPanel();
        public NavigatorToolTips ToolTips { get; }
        /// <summary>
        /// The palette states are only stored here, so the tabs keep the WinForms look.
        /// </summary>
        public PaletteNavigatorState StateCommon { get; } = new PaletteNavigatorState();
        public PaletteNavigatorState StatePressed { get; } = new PaletteNavigatorState();
        public PaletteNavigatorState StateSelected { get; } = new PaletteNavigatorState();
        public PaletteBackStyle PageBackStyle { get; set; }
        public AutoSizeMode AutoSizeMode { get; set; }
        public event EventHandler SelectedPageChanged;
        public event EventHandler<CloseActionEventArgs> CloseAction;

        /// <summary>
        /// Only Panel changes anything here, by giving the pages the whole client area so the tabs
        /// are covered; every other mode shows the same WinForms tabs, where the toolkit draws a
        /// different bar, header or group for each.
        /// </summary>
        public NavigatorMode NavigatorMode
        {
            get => _mode;
            set { _mode = value; foreach (TabPage p in TabPages) p.Bounds = DisplayRectangle; }
        }

        public override Rectangle DisplayRectangle => _mode == NavigatorMode.Panel ? ClientRectangle : base.DisplayRectangle;

        public KryptonPage SelectedPage
        {
            get => SelectedTab as KryptonPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; CheckSelected(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Brings the tabs in line with the visible pages, in Pages order.</summary>
        internal void Sync()
        {
            var want = Pages.Where(p => p.Visible).ToList();
            var selected = SelectedTab;
            for (int i = TabPages.Count - 1; i >= 0; i--)
                if (!want.Contains(TabPages[i] as KryptonPage)) TabPages.RemoveAt(i);
            for (int i = 0; i < want.Count; i++)
            {
                KryptonPage p = want[i];
                if (p.ImageSmall != null)
                {
                    string key = "i" + RuntimeHelpers.GetHashCode(p.ImageSmall);
                    if (!ImageList.Images.ContainsKey(key)) ImageList.Images.Add(key, p.ImageSmall);
                    p.ImageKey = key;
                }
                if (i < TabPages.Count && TabPages[i] == p) continue;
                if (TabPages.Contains(p)) TabPages.Remove(p);
                TabPages.Insert(i, p);
            }
            if (selected != null && TabPages.Contains(selected)) SelectedTab = selected;
            else if (SelectedIndex < 0 && TabPages.Count > 0) SelectedIndex = 0;
            CheckSelected();
        }

        void CheckSelected()
        {
            if (SelectedPage == _lastSelected) return;
            _lastSelected = SelectedPage;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelected();
        }

        /// <summary>Raises CloseAction for the page and then carries out the action the handlers leave.</summary>
        internal void ClosePage(KryptonPage page)
        {
            var e = new CloseActionEventArgs(page, Pages.IndexOf(page), Button.CloseButtonAction);
            CloseAction?.Invoke(this, e);
            switch (e.Action)
            {
                case CloseButtonAction.HidePage: page.Hide(); break;
                case CloseButtonAction.RemovePage: Pages.Remove(page); break;
                case CloseButtonAction.RemovePageAndDispose: Pages.Remove(page); page.Dispose(); break;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int i = TabCount - 1;
            while (i >= 0 && !GetTabRect(i).Contains(e.Location)) i--;
            if (i < 0 || !(TabPages[i] is KryptonPage page)) return;
            bool canClose = Button.CloseButtonDisplay != ButtonDisplay.Hide;
            if (e.Button == MouseButtons.Middle && canClose) ClosePage(page);
            if (e.Button != MouseButtons.Right) return;
            if (page.KryptonContextMenu != null) { page.KryptonContextMenu.Show(this, e.Location); return; }
            _tabMenu?.Dispose();
            _tabMenu = new ContextMenuStrip();
            if (canClose) _tabMenu.Items.Add("Close", null, (s, a) => ClosePage(page));
            foreach (ButtonSpec spec in Button.ButtonSpecs.Cast<ButtonSpec>().Concat(page.ButtonSpecs).Where(b => b.Visible))
                _tabMenu.Items.Add(spec.Caption.Length > 0 ? spec.Caption : spec.Type.ToString(), spec.Image, (s, a) => spec.PerformClick());
            if (_tabMenu.Items.Count > 0) _tabMenu.Show(this, e.Location);
        }
    }

    /// <summary>Page drag-and-drop is not carried out; the manager keeps its drop targets.</summary>
    public class DragManager : Component
    {
        public System.Collections.Generic.List<object> DragTargetProviders { get; } = new System.Collections.Generic.List<object>();
    }
}

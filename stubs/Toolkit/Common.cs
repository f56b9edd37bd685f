// Stand-in for the UI toolkit (DMS.Components.Toolkit): enums, collections, value and palette holders, manager.
// Written from the program's callers; styles and palettes are stored only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components.Toolkit
{
    public enum ButtonEnabled { True, False }
    public enum ButtonOrientation { Auto, FixedTop }
    public enum ButtonStyle { Standalone, Alternate, LowProfile, ListItem, InputControl, InputControlStandalone, CalendarDay }
    public enum HeaderStyle { Primary, Secondary, Form }
    public enum InheritBool { Inherit, True, False }
    public enum InputControlStyle { Standalone, ContainerPanel }
    public enum KryptonLinkBehavior { AlwaysUnderline, HoverUnderline }
    public enum LabelStyle { NormalControl, NormalPanel, BoldControl, Standalone, ToolTip }
    public enum PaletteBackStyle { ControlClient, ListItemCustom1, HeaderCustom2, RibbonInactiveTab, RibbonInactiveFormDocked }
    public enum PaletteBorderStyle { ControlClient, ListItemCustom1, FormMainMaximizedInactive }
    public enum PaletteButtonOrientation { Inherit, Auto, FixedTop, FixedBottom, FixedLeft }
    public enum PaletteButtonSpecStyle { Generic, Close, Context, Next, ArrowLeft, ArrowRight, ArrowUp, ArrowDown, DropDown, Dropdown, DropDownArrow, DropDownRight, NavigatorDropDown, Refresh, Alert }
    public enum PaletteButtonStyle { Inherit, Standalone, Alternate, ButtonSpec, BreadCrumb }
    [Flags] public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }
    public enum PaletteImageStyle { Inherit }
    public enum PaletteMode { Global, Inherit, ProfessionalSystem, Office2007Blue }
    public enum PaletteModeManager { Office2007, Office2007System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, SparkleBlue }
    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }
    public enum PaletteRelativeEdgeAlign { Inherit, Near, Far }
    public enum SeparatorStyle { HighProfile, DotNet }
    public enum TabBorderStyle { RoundedEqualSmall, Custom1 }
    public enum VisualOrientation { Top, Bottom }

    /// <summary>List that tells its owner about additions, removals and changes.</summary>
    public class ItemList<T> : Collection<T>
    {
        internal Action<T> Added, Removed;
        internal Action Changed;
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { T i = this[index]; base.RemoveItem(index); Removed?.Invoke(i); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { Removed?.Invoke(this[index]); base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void ClearItems() { var old = new List<T>(this); base.ClearItems(); if (Removed != null) old.ForEach(Removed); Changed?.Invoke(); }
    }

    public class TypedCollectionEventArgs<T> : EventArgs
    {
        public TypedCollectionEventArgs(T item, int index) { Item = item; Index = index; }
        public T Item { get; }
        public int Index { get; }
    }
    public delegate void TypedHandler<T>(object sender, TypedCollectionEventArgs<T> e);

    public class ColorEventArgs : EventArgs
    {
        public ColorEventArgs(Color color) { Color = color; }
        public Color Color { get; }
    }

    /// <summary>An input control whose text box is reachable by its button specs.</summary>
    public interface IContainedInputControl { Control ContainedControl { get; } }
    /// <summary>What the code reads of an input control owning a button spec.</summary>
    public interface VisualControlBase { Control Parent { get; } }

    /// <summary>Text and image of a label or button, forwarded to the control.</summary>
    public class LabelValues
    {
        readonly Control _c;
        internal LabelValues(Control c) { _c = c; }
        public string Text { get => _c.Text; set => _c.Text = value; }
        /// <summary>
        /// ExtraText is only stored here and never reaches the control, while the toolkit's labels
        /// and buttons draw it beside the main text.
        /// </summary>
        public string ExtraText { get; set; } = "";
        public Image Image
        {
            get => _c is Label l ? l.Image : ((ButtonBase)_c).Image;
            set
            {
                if (_c is Label l) { l.Image = value; l.ImageAlign = ContentAlignment.MiddleLeft; l.Padding = new Padding(value == null ? 0 : value.Width + 2, 0, 0, 0); }
                else { var b = (ButtonBase)_c; b.Image = value; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
            }
        }
    }
    public class ButtonValues : LabelValues
    {
        internal ButtonValues(Control c) : base(c) { }
        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }
    /// <summary>
    /// These images are kept but never shown by this stub, while the toolkit's check buttons draw
    /// them in their checked states.
    /// </summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    // Palette holders: stored, not drawn.
    public class PaletteBorder
    {
        public PaletteDrawBorders DrawBorders { get; set; } = PaletteDrawBorders.All;
        public PaletteImageStyle ImageStyle { get; set; }
        public int Rounding { get; set; }
    }
    public class PaletteBorderHolder { public PaletteBorder Border { get; } = new PaletteBorder(); }
    public class PaletteContentAlign
    {
        public PaletteRelativeAlign ImageH { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
    }
    public class PaletteContent
    {
        public PaletteContentAlign Image { get; } = new PaletteContentAlign();
        public PaletteContentAlign ShortText { get; } = new PaletteContentAlign();
        public InheritBool DrawFocus { get; set; }
    }
    public class PaletteText
    {
        internal Action Changed;
        Color _c;
        public Color TextColor { get => _c; set { _c = value; Changed?.Invoke(); } }
    }
    public class PaletteTab
    {
        public PaletteContent Content { get; } = new PaletteContent();
        public PaletteText TabDraw { get; } = new PaletteText();
    }
    public class PaletteNavigatorState
    {
        public PaletteBorderHolder HeaderGroup { get; } = new PaletteBorderHolder();
        public PaletteTab RibbonTab { get; } = new PaletteTab();
        public PaletteTab Tab { get; } = new PaletteTab();
    }

    /// <summary>Holds the program-wide palette mode and tells listeners when it changes.</summary>
    public class KryptonManager : Component
    {
        static PaletteModeManager _mode = PaletteModeManager.Office2007Blue;
        public static event EventHandler GlobalPaletteChanged;
        public KryptonManager() { }
        public KryptonManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting the mode here only raises GlobalPaletteChanged and restyles nothing, whereas the
        /// toolkit redraws every control that follows the global palette.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode
        {
            get => _mode;
            set { if (_mode == value) return; _mode = value; GlobalPaletteChanged?.Invoke(this, EventArgs.Empty); }
        }
    }
}

// Stand-in for the UI toolkit's simple controls: each is the WinForms control it looks like, with the toolkit's extra members.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components.Toolkit
{
    public class KryptonForm : Form { }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        /// <summary>
        /// ButtonStyle and PaletteMode are only stored here, so the button keeps the plain WinForms
        /// look, where the toolkit's button draws itself by them.
        /// </summary>
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>
    /// A button whose main part raises Click and whose drop arrow, a strip at its right drawn when it has a context
    /// menu, opens that menu below itself.
    /// </summary>
    public class KryptonDropButton : Button
    {
        const int ArrowWidth = 16;
        bool _onArrow;
        public KryptonDropButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        public PaletteMode PaletteMode { get; set; }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _onArrow = KryptonContextMenu != null && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (_onArrow) KryptonContextMenu.Show(this, new Point(0, Height));
            else base.OnClick(e);
            _onArrow = false;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (KryptonContextMenu == null) return;
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) });
        }
    }

    /// <summary>A button that picks a colour with the colour dialog.</summary>
    public class KryptonColorButton : Button
    {
        Color _color;
        public KryptonColorButton() { Values = new ButtonValues(this); }
        public ButtonValues Values { get; }
        public event EventHandler<ColorEventArgs> SelectedColorChanged;
        public Color SelectedColor
        {
            get => _color;
            set { if (_color == value) return; _color = value; Invalidate(); SelectedColorChanged?.Invoke(this, new ColorEventArgs(value)); }
        }
        /// <summary>
        /// Here a click anywhere on the button opens the colour dialog, where the toolkit's colour
        /// button offers a menu of colours from its drop arrow.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var d = new ColorDialog { Color = _color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = d.Color;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var b = new SolidBrush(_color)) e.Graphics.FillRectangle(b, 4, Height - 7, Width - 8, 4);
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new LabelValues(this); AutoSize = true; }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>A label drawn as a link that raises LinkClicked when clicked.</summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel() { ForeColor = Color.Blue; Cursor = Cursors.Hand; }
        /// <summary>
        /// LinkBehavior is only stored here: the label underlines only while the mouse is over it,
        /// whatever the setting, where the toolkit's link label underlines as LinkBehavior says.
        /// </summary>
        public KryptonLinkBehavior LinkBehavior { get; set; }
        public event EventHandler LinkClicked;
        protected override void OnClick(EventArgs e) { base.OnClick(e); LinkClicked?.Invoke(this, e); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); Font = new Font(Font, FontStyle.Underline); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); Font = new Font(Font, FontStyle.Regular); }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { Values = new LabelValues(this); AutoSize = true; }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton() { Values = new LabelValues(this); AutoSize = true; }
        public LabelValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonTextBox : TextBox, IContainedInputControl, VisualControlBase
    {
        public KryptonTextBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, true); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        /// <summary>
        /// InputControlStyle and PaletteMode are only stored here, so the box keeps the WinForms
        /// look instead of the toolkit's styled drawing.
        /// </summary>
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public Control ContainedControl => this;
    }

    public class KryptonMaskedTextBox : MaskedTextBox, IContainedInputControl, VisualControlBase
    {
        public KryptonMaskedTextBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, true); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public Control ContainedControl => this;
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize, IContainedInputControl, VisualControlBase
    {
        public KryptonComboBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, true); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public PaletteBackStyle DropBackStyle { get; set; }
        public ButtonStyle DropButtonStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public Control ContainedControl => this;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDateTimePicker : DateTimePicker, IContainedInputControl, VisualControlBase
    {
        public KryptonDateTimePicker() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, true); }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public ButtonStyle CalendarDayOfWeekStyle { get; set; }
        public ButtonStyle CalendarDayStyle { get; set; }
        public HeaderStyle CalendarHeaderStyle { get; set; }
        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;
        public ButtonStyle DropButtonStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public ButtonStyle UpDownButtonStyle { get; set; }
        public Control ContainedControl => this;
    }

    public class KryptonListBox : ListBox
    {
        KryptonContextMenu _menu;
        public PaletteBackStyle BackStyle { get; set; }
        /// <summary>
        /// This BorderStyle hides the ListBox one and is only stored, so setting it changes nothing
        /// the list shows.
        /// </summary>
        public new PaletteBorderStyle BorderStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public KryptonContextMenu KryptonContextMenu
        {
            get => _menu;
            set { _menu = value; ContextMenuStrip = value?.Strip; }
        }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        public PaletteBackStyle BackStyle { get; set; }
        public new PaletteBorderStyle BorderStyle { get; set; }
    }

    public class KryptonRichTextBox : RichTextBox { }
    public class KryptonNumericUpDown : NumericUpDown { }
    public class KryptonDomainUpDown : DomainUpDown { }

    public class KryptonSplitContainer : SplitContainer
    {
        /// <summary>
        /// SeparatorStyle is only stored here, so the splitter keeps the WinForms look.
        /// </summary>
        public SeparatorStyle SeparatorStyle { get; set; }
    }

    /// <summary>A header bar that draws an image, a heading and a description, with button specs at its right.</summary>
    public class KryptonHeader : Panel
    {
        public KryptonHeader()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Values = new HeaderValues(this);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, true);
        }
        public HeaderValues Values { get; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        /// <summary>
        /// HeaderStyle is only stored here: the header always paints with the control's own font
        /// and colour and a system pen, whatever the style.
        /// </summary>
        public HeaderStyle HeaderStyle { get; set; }
        public PaletteBorderHolder StateCommon { get; } = new PaletteBorderHolder();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 4;
            if (Values.Image != null)
            {
                e.Graphics.DrawImage(Values.Image, x, (Height - Values.Image.Height) / 2);
                x += Values.Image.Width + 4;
            }
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                var r = new Rectangle(x, 0, Width - x, Height);
                TextRenderer.DrawText(e.Graphics, Values.Heading, bold, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                r.X += TextRenderer.MeasureText(Values.Heading, bold).Width + 4;
                TextRenderer.DrawText(e.Graphics, Values.Description, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            if ((StateCommon.Border.DrawBorders & PaletteDrawBorders.Bottom) != 0)
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }
    }

    public class HeaderValues
    {
        readonly Control _c;
        string _heading = "", _description = "";
        Image _image;
        internal HeaderValues(Control c) { _c = c; }
        public string Heading { get => _heading; set { _heading = value ?? ""; _c.Invalidate(); } }
        public string Description { get => _description; set { _description = value ?? ""; _c.Invalidate(); } }
        public Image Image { get => _image; set { _image = value; _c.Invalidate(); } }
    }
}

// Stand-in for the UI toolkit's button specs: small clickable glyphs placed inside the owning input control or header.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DMS.Components.Toolkit
{
    /// <summary>A small extra button of a control; shown as a clickable label inside its owner when the owner can host it.</summary>
    public abstract class ButtonSpec : Component
    {
        static readonly ToolTip Tip = new ToolTip();
        Label _b;
        string _text = "", _tipTitle, _tipBody;
        Image _image;
        PaletteButtonSpecStyle _type;
        bool _visible = true;
        ButtonEnabled _enabled;

        public string Text { get => _text; set { _text = value ?? ""; Sync(); } }
        public string ExtraText { get; set; }
        public Image Image { get => _image; set { _image = value; Sync(); } }
        public PaletteButtonSpecStyle Type { get => _type; set { _type = value; Sync(); } }
        public PaletteButtonStyle Style { get; set; }
        public PaletteButtonOrientation Orientation { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public string ToolTipTitle { get => _tipTitle; set { _tipTitle = value; Sync(); } }
        public string ToolTipBody { get => _tipBody; set { _tipBody = value; Sync(); } }
        public string UniqueName { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Sync(); } }
        public ButtonEnabled Enabled { get => _enabled; set { _enabled = value; Sync(); } }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        /// <summary>The control the spec belongs to.</summary>
        public object Owner { get; internal set; }
        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            if (KryptonContextMenu != null && (_b ?? Owner as Control) is Control c)
                KryptonContextMenu.Show(c, new Point(0, c.Height));
        }

        /// <summary>Caption: the text, or a glyph for the type when there is neither text nor image.</summary>
        internal string Caption => _text.Length > 0 ? _text : _type switch
        {
            PaletteButtonSpecStyle.Close => "\u00d7",
            PaletteButtonSpecStyle.ArrowLeft => "\u25c4",
            PaletteButtonSpecStyle.ArrowRight => "\u25ba",
            PaletteButtonSpecStyle.ArrowUp => "\u25b2",
            PaletteButtonSpecStyle.ArrowDown => "\u25bc",
            PaletteButtonSpecStyle.Next => "\u203a",
            PaletteButtonSpecStyle.Refresh => "\u21bb",
            PaletteButtonSpecStyle.Alert => "!",
            PaletteButtonSpecStyle.Generic => _tipTitle ?? "",
            _ => "\u25be",
        };

        // A label, not a Button: Mono draws no text in a Button as small as these.
        internal Label Button
        {
            get
            {
                if (_b == null)
                {
                    _b = new Label { TextAlign = ContentAlignment.MiddleCenter, ImageAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, BackColor = SystemColors.ControlLight };
                    _b.Click += (s, e) => PerformClick();
                    Sync();
                }
                return _b;
            }
        }

        void Sync()
        {
            if (_b == null) return;
            _b.Image = _image;
            _b.Text = _image == null ? Caption : "";
            _b.Visible = _visible;
            _b.Enabled = _enabled != ButtonEnabled.False;
            string tip = (_tipTitle + "\n" + _tipBody).Trim();
            Tip.SetToolTip(_b, tip);
            (Owner as Control)?.PerformLayout();
        }
    }

    public class ButtonSpecAny : ButtonSpec { }

    /// <summary>Button specs of one owner; when the owner hosts them they are placed at its right edge.</summary>
    public class ButtonSpecCollection<T> : ItemList<T> where T : ButtonSpec
    {
        readonly Control _owner;
        readonly bool _host;

        internal ButtonSpecCollection(Control owner, bool host)
        {
            _owner = owner;
            _host = host;
            Added = s =>
            {
                s.Owner = owner;
                if (_host) { owner.Controls.Add(s.Button); Place(); }
            };
            Removed = s => { if (_host) owner.Controls.Remove(s.Button); };
            if (host) owner.Layout += (s, e) => Place();
        }

        void Place()
        {
            // A drop-down arrow at the owner's right edge stays uncovered.
            int x = _owner.ClientSize.Width - (_owner is ComboBox || _owner is DateTimePicker ? SystemInformation.VerticalScrollBarWidth + 2 : 0);
            int h = Math.Max(16, Math.Min(_owner.ClientSize.Height - 2, 24));
            for (int i = Count - 1; i >= 0; i--)
            {
                Label b = this[i].Button;
                if (!this[i].Visible) continue;
                int w = Math.Max(h, TextRenderer.MeasureText(b.Text, b.Font).Width + 6);
                x -= w;
                b.SetBounds(x, Math.Max(0, (_owner.ClientSize.Height - h) / 2), w, h);
            }
        }
    }
}

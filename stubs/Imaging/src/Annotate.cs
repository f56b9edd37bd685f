// Stand-in for the annotation SDK's model (Atalasoft.Annotate, Atalasoft.Annotate.UI, Atalasoft.Annotate.Formatters):
// annotation shapes kept in layers, drawn with System.Drawing, an undo list, and this stand-in's own XML format for
// saving a layer as the XMP packet of a TIFF page. Written from the program's calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Atalasoft.Annotate.UI;

namespace Atalasoft.Annotate
{
    public delegate void AnnotationEventHandler(object sender, AnnotationEventArgs e);

    public class AnnotationEventArgs : EventArgs
    {
        public AnnotationEventArgs(AnnotationUI annotation) { Annotation = annotation; }

        public AnnotationUI Annotation { get; private set; }
    }

    public enum AnnotationDataFormat
    {
        Xmp,
        Wang
    }

    public enum AnnotateInteractMode
    {
        None,
        Author
    }

    public enum CreateAnnotationMode
    {
        Standard,
        Step,
        StayInCreateMode
    }

    public enum DocumentRotation
    {
        Rotate90,
        Rotate270,
        Clockwise = Rotate90,
        CounterClockwise = Rotate270
    }

    public enum FillType
    {
        Solid,
        Hatch
    }

    public class AnnotationData
    {
        public string Name { get; set; }
    }

    public class AnnotationBrush
    {
        public AnnotationBrush(Color color) { Color = color; HatchForeColor = Color.Black; }

        public Color Color { get; set; }

        public FillType FillType { get; set; }

        public Color HatchForeColor { get; set; }

        internal Brush Create()
        {
            return FillType == FillType.Hatch ? (Brush)new HatchBrush(HatchStyle.BackwardDiagonal, HatchForeColor, Color) : new SolidBrush(Color);
        }

        internal string Text { get { return string.Join(",", Color.ToArgb(), (int)FillType, HatchForeColor.ToArgb()); } }

        internal static AnnotationBrush Parse(string text)
        {
            if (text == null) return null;
            int[] v = text.Split(',').Select(int.Parse).ToArray();
            return new AnnotationBrush(Color.FromArgb(v[0])) { FillType = (FillType)v[1], HatchForeColor = Color.FromArgb(v[2]) };
        }
    }

    public class AnnotationPen
    {
        public AnnotationPen(Color color, float width) { Color = color; Width = width; }

        public Color Color { get; set; }

        public float Width { get; set; }

        /// <summary>A brush that paints the line instead of Color; null for a plain line.</summary>
        public AnnotationBrush Brush { get; set; }

        internal Pen Create()
        {
            if (Brush == null) return new Pen(Color, Width);
            using (Brush brush = Brush.Create()) return new Pen(brush, Width);
        }
    }

    public class AnnotationFont
    {
        public AnnotationFont(string name, float size) : this(name, size, false, false, false, false) { }

        public AnnotationFont(string name, float size, bool bold, bool italic, bool underline, bool strikeout)
        {
            Name = name;
            Size = size;
            Bold = bold;
            Italic = italic;
            Underline = underline;
            Strikeout = strikeout;
        }

        public string Name { get; set; }
        public float Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikeout { get; set; }

        internal Font Create()
        {
            FontStyle style = (Bold ? FontStyle.Bold : 0) | (Italic ? FontStyle.Italic : 0) | (Underline ? FontStyle.Underline : 0) | (Strikeout ? FontStyle.Strikeout : 0);
            return new Font(Name, Size, style, GraphicsUnit.Pixel);
        }
    }

    /// <summary>An image kept inside an annotation, loaded from a file.</summary>
    public class AnnotationImage
    {
        internal Bitmap Image;

        internal AnnotationImage(Bitmap image) { Image = image; }

        public AnnotationImage(string path)
        {
            using (Imaging.AtalaImage source = new Imaging.AtalaImage(path)) Image = source.ToBitmap();
        }
    }
}

namespace Atalasoft.Annotate.UI
{
    /// <summary>Any annotation. Its shape is a list of points in image pixels (two corners for boxes).</summary>
    public abstract class AnnotationUI
    {
        internal List<PointF> Points = new List<PointF>();
        internal AnnotationPen PenValue;
        internal AnnotationBrush FillValue, FontBrushValue;
        internal AnnotationFont FontValue;
        internal string TextValue = "", FileValue;
        internal AnnotationImage ImageValue;
        internal LayerAnnotation Parent;

        protected AnnotationUI()
        {
            Data = new AnnotationData();
            UserName = "";
            Visible = true;
        }

        public AnnotationData Data { get; private set; }

        public string UserName { get; set; }

        public bool Visible { get; set; }

        public bool Selected { get; set; }

        public ContextMenuStrip ContextMenuStrip { get; set; }

        public void Remove()
        {
            if (Parent != null) Parent.Items.Remove(this);
        }

        /// <summary>Boxes are drawn from two corners; lines, freehand and polygons through all points.</summary>
        internal virtual bool IsBox { get { return true; } }

        /// <summary>Lines and polygons take one point per click instead of a drag.</summary>
        internal virtual bool ByClicks { get { return false; } }

        internal virtual RectangleF Bounds
        {
            get
            {
                if (Points.Count == 0) return RectangleF.Empty;
                float left = Points.Min(p => p.X), top = Points.Min(p => p.Y);
                return RectangleF.FromLTRB(left, top, Points.Max(p => p.X), Points.Max(p => p.Y));
            }
        }

        internal virtual void Transform(Func<PointF, PointF> map)
        {
            for (int i = 0; i < Points.Count; i++) Points[i] = map(Points[i]);
        }

        internal abstract void Paint(Graphics g, RectangleF bounds, Pen pen, Brush fill);

        internal virtual void Draw(Graphics g)
        {
            if (!Visible || Points.Count == 0) return;
            using (Pen pen = PenValue == null ? null : PenValue.Create())
            using (Brush fill = FillValue == null ? null : FillValue.Create())
                Paint(g, Bounds, pen, fill);
        }
    }

    /// <summary>A box or ellipse with an outline and a fill.</summary>
    public abstract class FilledAnnotation : AnnotationUI
    {
        public AnnotationPen Outline { get { return PenValue; } set { PenValue = value; } }

        public AnnotationBrush Fill { get { return FillValue; } set { FillValue = value; } }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (fill != null) g.FillRectangle(fill, r);
            if (pen != null) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }
    }

    public class RectangleAnnotation : FilledAnnotation
    {
    }

    public class EllipseAnnotation : FilledAnnotation
    {
        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (fill != null) g.FillEllipse(fill, r);
            if (pen != null) g.DrawEllipse(pen, r);
        }
    }

    public class PolygonAnnotation : FilledAnnotation
    {
        internal override bool IsBox { get { return false; } }

        internal override bool ByClicks { get { return true; } }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (Points.Count < 3) { if (pen != null && Points.Count > 1) g.DrawLines(pen, Points.ToArray()); return; }
            if (fill != null) g.FillPolygon(fill, Points.ToArray());
            if (pen != null) g.DrawPolygon(pen, Points.ToArray());
        }
    }

    /// <summary>A line through its points.</summary>
    public class LineAnnotation : AnnotationUI
    {
        public AnnotationPen Outline { get { return PenValue; } set { PenValue = value; } }

        internal override bool IsBox { get { return false; } }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (pen != null && Points.Count > 1) g.DrawLines(pen, Points.ToArray());
        }
    }

    public class LinesAnnotation : LineAnnotation
    {
        internal override bool ByClicks { get { return true; } }
    }

    public class FreehandAnnotation : LineAnnotation
    {
    }

    /// <summary>A box with text; EditMode opens it for typing in the viewer.</summary>
    public abstract class TextBoxAnnotation : FilledAnnotation
    {
        public string Text { get { return TextValue; } set { TextValue = value ?? ""; } }

        public AnnotationFont Font { get { return FontValue; } set { FontValue = value; } }

        public AnnotationBrush FontBrush { get { return FontBrushValue; } set { FontBrushValue = value; } }

        public bool EditMode { get; set; }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            base.Paint(g, r, pen, fill);
            using (Font font = (FontValue ?? new AnnotationFont("Arial", 12)).Create())
            using (Brush brush = (FontBrushValue ?? new AnnotationBrush(Color.Black)).Create())
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(TextValue, font, brush, r, format);
        }
    }

    public class TextAnnotation : TextBoxAnnotation
    {
    }

    public class CalloutAnnotation : TextBoxAnnotation
    {
    }

    public class RubberStampAnnotation : TextBoxAnnotation
    {
    }

    public class EmbeddedImageAnnotation : AnnotationUI
    {
        public AnnotationImage Image { get { return ImageValue; } set { ImageValue = value; } }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (ImageValue != null) g.DrawImage(ImageValue.Image, r);
        }
    }

    /// <summary>Shows an image file that stays outside the annotation data.</summary>
    public class ReferencedImageAnnotation : AnnotationUI
    {
        public string FileName { get { return FileValue; } set { FileValue = value; } }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill)
        {
            if (File.Exists(FileValue))
                using (Imaging.AtalaImage image = new Imaging.AtalaImage(FileValue)) g.DrawImage(image.Bitmap, r);
        }
    }

    /// <summary>A layer of annotations; a layer inside a layer is a group.</summary>
    public class LayerAnnotation : AnnotationUI
    {
        public LayerAnnotation() { Items = new AnnotationCollection(this); }

        public AnnotationCollection Items { get; private set; }

        internal override RectangleF Bounds
        {
            get
            {
                RectangleF bounds = RectangleF.Empty;
                foreach (AnnotationUI item in Items) bounds = bounds.IsEmpty ? item.Bounds : RectangleF.Union(bounds, item.Bounds);
                return bounds;
            }
        }

        internal override void Transform(Func<PointF, PointF> map)
        {
            foreach (AnnotationUI item in Items) item.Transform(map);
        }

        internal override void Paint(Graphics g, RectangleF r, Pen pen, Brush fill) { }

        internal override void Draw(Graphics g)
        {
            if (!Visible) return;
            foreach (AnnotationUI item in Items) item.Draw(g);
        }

        /// <summary>Draws the visible annotations into the image, whether the layer is shown or not.</summary>
        internal void Burn(Imaging.AtalaImage image)
        {
            image.MakeDrawable();
            using (Graphics g = Graphics.FromImage(image.Bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (AnnotationUI item in Items) item.Draw(g);
            }
        }
    }

    public class AnnotationCollection : Collection<AnnotationUI>
    {
        readonly LayerAnnotation _owner;

        internal AnnotationCollection(LayerAnnotation owner) { _owner = owner; }

        protected override void InsertItem(int index, AnnotationUI item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (AnnotationUI item in this) item.Parent = null;
            base.ClearItems();
        }
    }

    /// <summary>Undo and redo steps.</summary>
    public class UndoManager
    {
        readonly Stack<Action[]> _undo = new Stack<Action[]>(), _redo = new Stack<Action[]>();

        /// <summary>
        /// Levels is stored but never read here, so the undo history has no cap; in the Atalasoft
        /// library this property sets how many undo levels are kept.
        /// </summary>
        public int Levels { get; set; }

        internal void Add(Action undo, Action redo)
        {
            _undo.Push(new[] { undo, redo });
            _redo.Clear();
        }

        public void Clear()
        {
            _undo.Clear();
            _redo.Clear();
        }

        public void Undo()
        {
            if (_undo.Count == 0) return;
            Action[] step = _undo.Pop();
            step[0]();
            _redo.Push(step);
        }

        public void Redo()
        {
            if (_redo.Count == 0) return;
            Action[] step = _redo.Pop();
            step[1]();
            _undo.Push(step);
        }
    }

    /// <summary>The annotations of a viewer: its layers, the current one, selection, clipboard and undo.</summary>
    public class AnnotationController
    {
        static byte[] _clipboard;
        LayerAnnotation _current;
        AnnotationUI _active;
        internal AnnotateViewer Viewer;
        internal AnnotationUI Pending;
        internal CreateAnnotationMode PendingMode;

        internal AnnotationController(AnnotateViewer viewer)
        {
            Viewer = viewer;
            Layers = new LayerCollection(this);
            UndoManager = new UndoManager();
        }

        public LayerCollection Layers { get; private set; }

        /// <summary>The layer that is shown and edited; a free layer until one is set.</summary>
        public LayerAnnotation CurrentLayer
        {
            get { return _current ?? (_current = new LayerAnnotation()); }
            set { _current = value; Refresh(); }
        }

        public AnnotationUI ActiveAnnotation
        {
            get { return _active != null && _active.Parent == CurrentLayer ? _active : null; }
            internal set { _active = value; }
        }

        public AnnotationUI[] SelectedAnnotations
        {
            get { return CurrentLayer.Items.Where(a => a.Selected).ToArray(); }
        }

        public UndoManager UndoManager { get; private set; }

        internal void Refresh()
        {
            if (Viewer != null) Viewer.Invalidate();
        }

        internal void Forget(LayerAnnotation layer)
        {
            if (_current == layer) _current = null;
            Refresh();
        }

        public void CreateAnnotation(AnnotationUI annotation)
        {
            CreateAnnotation(annotation, CreateAnnotationMode.Standard);
        }

        /// <summary>The next drag (or clicks, for lines and polygons) in the viewer draws this annotation.</summary>
        public void CreateAnnotation(AnnotationUI annotation, CreateAnnotationMode mode)
        {
            Pending = annotation;
            PendingMode = mode;
        }

        /// <summary>Runs a change of the current layer as one undo step.</summary>
        internal void Change(Action change)
        {
            LayerAnnotation layer = CurrentLayer;
            byte[] before = Formatters.XmpFormatter.Write(layer.Items);
            change();
            byte[] after = Formatters.XmpFormatter.Write(layer.Items);
            UndoManager.Add(() => Restore(layer, before), () => Restore(layer, after));
            Refresh();
        }

        internal void Restore(LayerAnnotation layer, byte[] data)
        {
            layer.Items.Clear();
            foreach (AnnotationUI item in Formatters.XmpFormatter.Read(data)) layer.Items.Add(item);
            Refresh();
        }

        public void ClearSelection()
        {
            foreach (AnnotationUI item in CurrentLayer.Items) item.Selected = false;
            _active = null;
            Refresh();
        }

        /// <summary>Selects the annotations that touch the bounds (or lie inside them when touching is false).</summary>
        public void SelectFromBounds(RectangleF bounds, bool touching)
        {
            foreach (AnnotationUI item in CurrentLayer.Items)
            {
                item.Selected = item.Visible && (touching ? bounds.IntersectsWith(item.Bounds) : bounds.Contains(item.Bounds));
                if (item.Selected) _active = item;
            }
            Refresh();
        }

        public void Copy()
        {
            if (SelectedAnnotations.Length > 0) _clipboard = Formatters.XmpFormatter.Write(SelectedAnnotations);
        }

        public void Cut()
        {
            Copy();
            Change(() => { foreach (AnnotationUI item in SelectedAnnotations) item.Remove(); });
        }

        public void Paste()
        {
            if (_clipboard == null) return;
            ClearSelection();
            Change(() =>
            {
                foreach (AnnotationUI item in Formatters.XmpFormatter.Read(_clipboard))
                {
                    item.Transform(p => new PointF(p.X + 10, p.Y + 10));
                    item.Selected = true;
                    CurrentLayer.Items.Add(_active = item);
                }
            });
        }

        public void Group()
        {
            AnnotationUI[] selected = SelectedAnnotations;
            if (selected.Length == 0) return;
            Change(() =>
            {
                LayerAnnotation group = new LayerAnnotation { Selected = true };
                foreach (AnnotationUI item in selected)
                {
                    item.Remove();
                    item.Selected = false;
                    group.Items.Add(item);
                }
                CurrentLayer.Items.Add(_active = group);
            });
        }

        public void Ungroup()
        {
            Change(() =>
            {
                foreach (LayerAnnotation group in SelectedAnnotations.OfType<LayerAnnotation>())
                {
                    group.Remove();
                    foreach (AnnotationUI item in group.Items.ToArray())
                    {
                        item.Remove();
                        CurrentLayer.Items.Add(item);
                    }
                }
            });
        }

        /// <summary>
        /// This stub ignores the formatter argument and always writes its own XML, whereas the
        /// Atalasoft library serializes the layer with the formatter it is given.
        /// </summary>
        public byte[] Save(LayerAnnotation layer, Formatters.XmpFormatter formatter)
        {
            return Formatters.XmpFormatter.Write(layer.Items);
        }

        /// <summary>Adds the saved annotations to the layer. The old binary Wang format is not read.</summary>
        public void Load(byte[] data, LayerAnnotation layer, AnnotationDataFormat format)
        {
            if (format == AnnotationDataFormat.Xmp)
                foreach (AnnotationUI item in Formatters.XmpFormatter.Read(data)) layer.Items.Add(item);
            Refresh();
        }
    }

    public class LayerCollection : Collection<LayerAnnotation>
    {
        readonly AnnotationController _owner;

        internal LayerCollection(AnnotationController owner) { _owner = owner; }

        protected override void RemoveItem(int index)
        {
            LayerAnnotation layer = this[index];
            base.RemoveItem(index);
            _owner.Forget(layer);
        }

        protected override void ClearItems()
        {
            foreach (LayerAnnotation layer in this.ToArray()) _owner.Forget(layer);
            base.ClearItems();
        }
    }
}

namespace Atalasoft.Annotate.Formatters
{
    /// <summary>
    /// Saves annotations as an XMP packet (tag 700 of a TIFF page) in this stand-in's own XML: one element per
    /// annotation with its type, points, pen, fill, font and text; groups nest.
    /// </summary>
    public class XmpFormatter
    {
        const string Root = "annotations";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        internal static byte[] Write(IEnumerable<AnnotationUI> items)
        {
            XDocument doc = new XDocument(new XProcessingInstruction("xpacket", "begin=\"\" id=\"annotations\""),
                new XElement(Root, items.Select(ToXml)), new XProcessingInstruction("xpacket", "end=\"w\""));
            return Encoding.UTF8.GetBytes(doc.ToString(SaveOptions.DisableFormatting));
        }

        internal static List<AnnotationUI> Read(byte[] data)
        {
            XElement root = XDocument.Parse(Encoding.UTF8.GetString(data).TrimEnd('\0')).Root;
            return root.Elements().Select(FromXml).ToList();
        }

        static XElement ToXml(AnnotationUI a)
        {
            XElement e = new XElement("a", new XAttribute("type", a.GetType().Name), new XAttribute("user", a.UserName ?? ""),
                new XAttribute("points", string.Join(" ", a.Points.Select(p => p.X.ToString(Inv) + "," + p.Y.ToString(Inv)))));
            if (a.Data.Name != null) e.SetAttributeValue("name", a.Data.Name);
            if (a.PenValue != null) e.SetAttributeValue("pen", a.PenValue.Width.ToString(Inv) + ";" + (a.PenValue.Brush == null ? a.PenValue.Color.ToArgb().ToString(Inv) : a.PenValue.Color.ToArgb() + ";" + a.PenValue.Brush.Text));
            if (a.FillValue != null) e.SetAttributeValue("fill", a.FillValue.Text);
            if (a.FontBrushValue != null) e.SetAttributeValue("fontbrush", a.FontBrushValue.Text);
            AnnotationFont f = a.FontValue;
            if (f != null) e.SetAttributeValue("font", string.Join(";", f.Name, f.Size.ToString(Inv), f.Bold, f.Italic, f.Underline, f.Strikeout));
            if (a.TextValue != "") e.SetAttributeValue("text", a.TextValue);
            if (a.FileValue != null) e.SetAttributeValue("file", a.FileValue);
            if (a.ImageValue != null)
                using (MemoryStream png = new MemoryStream())
                {
                    a.ImageValue.Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    e.SetAttributeValue("image", Convert.ToBase64String(png.ToArray()));
                }
            LayerAnnotation layer = a as LayerAnnotation;
            if (layer != null) e.Add(layer.Items.Select(ToXml));
            return e;
        }

        static AnnotationUI FromXml(XElement e)
        {
            Type type = typeof(AnnotationUI).Assembly.GetType("Atalasoft.Annotate.UI." + (string)e.Attribute("type"));
            AnnotationUI a = (AnnotationUI)Activator.CreateInstance(type);
            a.UserName = (string)e.Attribute("user");
            a.Data.Name = (string)e.Attribute("name");
            foreach (string point in ((string)e.Attribute("points")).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] xy = point.Split(',');
                a.Points.Add(new PointF(float.Parse(xy[0], Inv), float.Parse(xy[1], Inv)));
            }
            string pen = (string)e.Attribute("pen");
            if (pen != null)
            {
                string[] p = pen.Split(';');
                a.PenValue = new AnnotationPen(Color.FromArgb(int.Parse(p[1], Inv)), float.Parse(p[0], Inv)) { Brush = AnnotationBrush.Parse(p.Length > 2 ? p[2] : null) };
            }
            a.FillValue = AnnotationBrush.Parse((string)e.Attribute("fill"));
            a.FontBrushValue = AnnotationBrush.Parse((string)e.Attribute("fontbrush"));
            string font = (string)e.Attribute("font");
            if (font != null)
            {
                string[] f = font.Split(';');
                a.FontValue = new AnnotationFont(f[0], float.Parse(f[1], Inv), bool.Parse(f[2]), bool.Parse(f[3]), bool.Parse(f[4]), bool.Parse(f[5]));
            }
            a.TextValue = (string)e.Attribute("text") ?? "";
            a.FileValue = (string)e.Attribute("file");
            string image = (string)e.Attribute("image");
            if (image != null)
                using (MemoryStream png = new MemoryStream(Convert.FromBase64String(image)))
                using (Bitmap bitmap = new Bitmap(png)) a.ImageValue = new AnnotationImage(new Bitmap(bitmap));
            LayerAnnotation layer = a as LayerAnnotation;
            if (layer != null) foreach (XElement child in e.Elements()) layer.Items.Add(FromXml(child));
            return a;
        }

        /// <summary>A copy of an annotation, through the saved form.</summary>
        internal static AnnotationUI Clone(AnnotationUI annotation)
        {
            return Read(Write(new[] { annotation }))[0];
        }
    }
}

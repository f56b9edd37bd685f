// Stand-in for the imaging SDK's annotating viewer (Atalasoft.Annotate.UI.AnnotateViewer): shows the current image
// zoomed and scrolled, draws the current annotation layer, lets the mouse draw, select, move and resize annotations,
// applies image commands with undo, rotates the page, and burns a layer into an image.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.WinControls;

namespace Atalasoft.Annotate.UI
{
    public class AnnotateViewer : ScrollableControl
    {
        double _zoom = 1;
        AutoZoomMode _autoZoom = AutoZoomMode.BestFit;
        MouseToolType _mouseTool;
        Keys[] _inputKeys = new Keys[0];
        AnnotationUI _creating, _dragging;
        bool _resizing, _moved;
        byte[] _before;
        PointF _last;
        Point _panFrom;
        RectangleF? _band;
        PointF _bandFrom;

        public event AnnotationEventHandler AnnotationCreated;
        public event AnnotationEventHandler AnnotationMoved;
        public event AnnotationEventHandler AnnotationResized;
        /// <summary>
        /// AnnotationRotated is never raised in this stub, which offers no way to rotate an
        /// annotation with the mouse, and RotationSnapInterval and RotationSnapThreshold are stored
        /// but read nowhere; the SDK viewer raises the event when the user rotates an annotation
        /// and uses those settings to snap the angle.
        /// </summary>
        public event AnnotationEventHandler AnnotationRotated;

        public AnnotateViewer()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            Images = new ImageCollection();
            Images.Changed += (sender, e) => Relayout();
            Annotations = new AnnotationController(this);
            Undos = new UndoManager();
            Magnifier = new Magnifier();
            InteractMode = AnnotateInteractMode.Author;
            Units = GraphicsUnit.Pixel;
        }

        public ImageCollection Images { get; private set; }

        /// <summary>The image shown; setting one replaces all images.</summary>
        public AtalaImage Image
        {
            get { return Images.Current; }
            set
            {
                Images.Clear();
                if (value != null) Images.Add(value);
            }
        }

        public AnnotationController Annotations { get; private set; }

        /// <summary>Undo steps of image commands.</summary>
        public UndoManager Undos { get; private set; }

        public UndoManager UndoManager { get { return Annotations.UndoManager; } }

        public AnnotateInteractMode InteractMode { get; set; }

        public Rubberband Selection { get; set; }

        public Magnifier Magnifier { get; private set; }

        /// <summary>
        /// AntialiasDisplay, the two colour profiles, SmoothingMode and Units are only stored here.
        /// Painting always anti-aliases annotations and picks the image filter from the zoom alone.
        /// Coordinates stay in image pixels whatever Units holds. The SDK viewer applies these
        /// settings to its display.
        /// </summary>
        public AntialiasDisplayMode AntialiasDisplay { get; set; }
        public object DefaultSecurity { get; set; }
        public object DisplayProfile { get; set; }
        public object OutputProfile { get; set; }
        public float RotationSnapInterval { get; set; }
        public float RotationSnapThreshold { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public ToolTip ToolTip { get; set; }
        public GraphicsUnit Units { get; set; }

        public MouseToolType MouseTool
        {
            get { return _mouseTool; }
            set
            {
                _mouseTool = value;
                if (value == MouseToolType.Selection && Selection == null) Selection = new Rubberband();
            }
        }

        /// <summary>The zoom in use (the fitted one under an AutoZoom mode); setting it turns AutoZoom off.</summary>
        public double Zoom
        {
            get
            {
                AtalaImage image = Images.Current;
                if (image == null || _autoZoom == AutoZoomMode.None) return _zoom;
                double width = (double)Math.Max(1, ClientSize.Width - 2) / image.Width, height = (double)Math.Max(1, ClientSize.Height - 2) / image.Height;
                return _autoZoom == AutoZoomMode.FitToWidth ? width : _autoZoom == AutoZoomMode.FitToHeight ? height : Math.Min(width, height);
            }
            set
            {
                _zoom = Math.Max(0.02, value);
                _autoZoom = AutoZoomMode.None;
                Relayout();
            }
        }

        public AutoZoomMode AutoZoom
        {
            get { return _autoZoom; }
            set { _autoZoom = value; Relayout(); }
        }

        public void SetZoomMode(AutoZoomMode mode)
        {
            if (mode == AutoZoomMode.None) Zoom = 1;
            AutoZoom = mode;
        }

        /// <summary>Zooms to the rectangle's bounds (image pixels).</summary>
        public Rubberband ZoomRectangle
        {
            get { return Selection; }
            set { if (value != null && value.Bounds.Width > 0 && value.Bounds.Height > 0) ZoomTo(value.Bounds); }
        }

        /// <summary>Scroll offsets, from 0 down to negative values as the view moves right and down.</summary>
        public Point ScrollPosition
        {
            get { return AutoScrollPosition; }
            set { AutoScrollPosition = new Point(-value.X, -value.Y); Invalidate(); }
        }

        public void SetInputKeys(Keys[] keys) { _inputKeys = keys; }

        protected override bool IsInputKey(Keys keyData)
        {
            return _inputKeys.Contains(keyData & Keys.KeyCode) || base.IsInputKey(keyData);
        }

        public void Open(string path, int frame)
        {
            Open(path, frame, false);
        }

        /// <summary>Loads one frame, or all for -1; with annotations, each frame gets a layer read from its XMP packet.</summary>
        public void Open(string path, int frame, bool loadAnnotations)
        {
            int count = 1;
            using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                MultiFramedImageDecoder decoder = RegisteredDecoders.GetDecoder(stream) as MultiFramedImageDecoder;
                if (frame < 0 && decoder != null) count = decoder.GetFrameCount(stream);
                Images.Clear();
                if (loadAnnotations) Annotations.Layers.Clear();
                for (int i = 0; i < count; i++)
                {
                    int index = frame < 0 ? i : frame;
                    Images.Add(new AtalaImage(stream, index));
                    if (!loadAnnotations) continue;
                    LayerAnnotation layer = new LayerAnnotation();
                    byte[] xmp = decoder == null ? null : new XmpParser().BytesFromImage(stream, index);
                    if (xmp != null) Annotations.Load(xmp, layer, AnnotationDataFormat.Xmp);
                    Annotations.Layers.Add(layer);
                }
            }
            Images.Current = Images[0];
            if (loadAnnotations) Annotations.CurrentLayer = Annotations.Layers[0];
            AutoScrollPosition = Point.Empty;
        }

        /// <summary>Draws the layer's visible annotations into the image.</summary>
        public void Burn(LayerAnnotation layer, AtalaImage image)
        {
            layer.Burn(image);
        }

        /// <summary>
        /// The undo text is ignored in this stub, while the SDK keeps it as the description of the
        /// undo step.
        /// </summary>
        public void ApplyCommand(ImageCommand command, string undoText)
        {
            AtalaImage before = Images.Current;
            if (before == null) return;
            AtalaImage after = command.Apply(before);
            Images.Replace(before, after);
            Undos.Add(() => Images.Replace(after, before), () => Images.Replace(before, after));
        }

        /// <summary>Turns the current page and its annotations a quarter turn.</summary>
        public void RotateDocument(DocumentRotation rotation)
        {
            AtalaImage before = Images.Current;
            if (before == null) return;
            bool clockwise = rotation == DocumentRotation.Rotate90;
            Bitmap bitmap = before.ToBitmap();
            bitmap.RotateFlip(clockwise ? RotateFlipType.Rotate90FlipNone : RotateFlipType.Rotate270FlipNone);
            float width = before.Width, height = before.Height;
            Annotations.Change(() => Annotations.CurrentLayer.Transform(p => clockwise ? new PointF(height - p.Y, p.X) : new PointF(p.Y, width - p.X)));
            Images.Replace(before, new AtalaImage(bitmap));
        }

        void ZoomTo(RectangleF bounds)
        {
            Zoom = Math.Min(ClientSize.Width / bounds.Width, ClientSize.Height / bounds.Height);
            AutoScrollPosition = new Point((int)(bounds.X * Zoom), (int)(bounds.Y * Zoom));
        }

        void Relayout()
        {
            AtalaImage image = Images.Current;
            double zoom = Zoom;
            AutoScrollMinSize = image == null || _autoZoom == AutoZoomMode.BestFit ? Size.Empty
                : new Size(_autoZoom == AutoZoomMode.FitToWidth ? 0 : (int)(image.Width * zoom), _autoZoom == AutoZoomMode.FitToHeight ? 0 : (int)(image.Height * zoom));
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        /// <summary>Where the image's corner lies on the control: scrolled, or centred when it is smaller.</summary>
        PointF Origin
        {
            get
            {
                AtalaImage image = Images.Current;
                double zoom = Zoom;
                float x = image == null ? 0 : Math.Max(0, (float)(ClientSize.Width - image.Width * zoom) / 2);
                float y = image == null ? 0 : Math.Max(0, (float)(ClientSize.Height - image.Height * zoom) / 2);
                return new PointF(AutoScrollPosition.X + x, AutoScrollPosition.Y + y);
            }
        }

        PointF ToImage(Point point)
        {
            PointF origin = Origin;
            double zoom = Zoom;
            return new PointF((float)((point.X - origin.X) / zoom), (float)((point.Y - origin.Y) / zoom));
        }

        Rectangle ToClient(RectangleF bounds)
        {
            PointF origin = Origin;
            float zoom = (float)Zoom;
            return Rectangle.Round(new RectangleF(origin.X + bounds.X * zoom, origin.Y + bounds.Y * zoom, bounds.Width * zoom, bounds.Height * zoom));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            AtalaImage image = Images.Current;
            if (image == null) return;
            Graphics g = e.Graphics;
            PointF origin = Origin;
            float zoom = (float)Zoom;
            GraphicsState state = g.Save();
            g.TranslateTransform(origin.X, origin.Y);
            g.ScaleTransform(zoom, zoom);
            g.InterpolationMode = zoom < 1 ? InterpolationMode.HighQualityBilinear : InterpolationMode.NearestNeighbor;
            g.DrawImage(image.Bitmap, 0, 0, image.Width, image.Height);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            LayerAnnotation layer = Annotations.CurrentLayer;
            if (layer.Visible) layer.Draw(g);
            if (_creating != null) _creating.Draw(g);
            g.Restore(state);
            using (Pen dashed = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
            {
                foreach (AnnotationUI item in layer.Items.Where(a => a.Selected && a.Visible))
                {
                    Rectangle bounds = ToClient(item.Bounds);
                    g.DrawRectangle(dashed, bounds);
                    g.FillRectangle(Brushes.Blue, bounds.Right - 3, bounds.Bottom - 3, 7, 7);
                }
                if (_band.HasValue) g.DrawRectangle(dashed, ToClient(_band.Value));
            }
        }

        AnnotationUI HitTest(PointF point)
        {
            float slack = (float)(4 / Zoom);
            return Annotations.CurrentLayer.Items.Reverse().FirstOrDefault(a => a.Visible && RectangleF.Inflate(a.Bounds, slack, slack).Contains(point));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            PointF point = ToImage(e.Location);
            if (Annotations.Pending != null && e.Button == MouseButtons.Left && Images.Current != null)
            {
                if (_creating == null)
                {
                    _creating = Annotations.Pending;
                    _creating.Points.Clear();
                    _creating.Points.Add(point);
                    _creating.Points.Add(point);
                }
                else if (e.Clicks > 1)
                {
                    _creating.Points.RemoveAt(_creating.Points.Count - 1);
                    FinishCreating();
                }
                else _creating.Points.Add(point);
                return;
            }
            // The Magnifier tool only pans the view here, exactly like Pan, whereas in the SDK it
            // shows an enlarged view of the area under the cursor.
            if (_mouseTool == MouseToolType.Pan || _mouseTool == MouseToolType.Magnifier) _panFrom = e.Location;
            else if (_mouseTool != MouseToolType.None && e.Button == MouseButtons.Left)
            {
                _bandFrom = point;
                _band = new RectangleF(point, SizeF.Empty);
            }
            else if (InteractMode == AnnotateInteractMode.Author)
            {
                AnnotationUI hit = HitTest(point);
                if (hit == null) Annotations.ClearSelection();
                else
                {
                    if ((ModifierKeys & Keys.Control) == 0 && !hit.Selected) Annotations.ClearSelection();
                    hit.Selected = true;
                    Annotations.ActiveAnnotation = hit;
                    Invalidate();
                    if (e.Button == MouseButtons.Right && hit.ContextMenuStrip != null)
                    {
                        hit.ContextMenuStrip.Show(this, e.Location);
                        return;
                    }
                    RectangleF bounds = hit.Bounds;
                    float grip = (float)(8 / Zoom);
                    _resizing = Math.Abs(point.X - bounds.Right) < grip && Math.Abs(point.Y - bounds.Bottom) < grip;
                    _dragging = e.Button == MouseButtons.Left ? hit : null;
                    _before = Formatters.XmpFormatter.Write(Annotations.CurrentLayer.Items);
                    _last = point;
                    _moved = false;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            PointF point = ToImage(e.Location);
            if (_creating != null)
            {
                if (_creating is FreehandAnnotation && e.Button == MouseButtons.Left) _creating.Points.Add(point);
                else if (e.Button == MouseButtons.Left || _creating.ByClicks) _creating.Points[_creating.Points.Count - 1] = point;
                Invalidate();
            }
            else if (_band.HasValue)
            {
                _band = RectangleF.FromLTRB(Math.Min(_bandFrom.X, point.X), Math.Min(_bandFrom.Y, point.Y), Math.Max(_bandFrom.X, point.X), Math.Max(_bandFrom.Y, point.Y));
                Invalidate();
            }
            else if (_dragging != null && e.Button == MouseButtons.Left)
            {
                RectangleF bounds = _dragging.Bounds;
                float dx = point.X - _last.X, dy = point.Y - _last.Y;
                if (!_resizing) _dragging.Transform(p => new PointF(p.X + dx, p.Y + dy));
                else if (bounds.Width + dx > 2 && bounds.Height + dy > 2)
                {
                    float sx = (bounds.Width + dx) / Math.Max(1, bounds.Width), sy = (bounds.Height + dy) / Math.Max(1, bounds.Height);
                    _dragging.Transform(p => new PointF(bounds.X + (p.X - bounds.X) * sx, bounds.Y + (p.Y - bounds.Y) * sy));
                }
                _last = point;
                _moved = true;
                Invalidate();
            }
            else if ((_mouseTool == MouseToolType.Pan || _mouseTool == MouseToolType.Magnifier) && e.Button == MouseButtons.Left)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X - (e.X - _panFrom.X), -AutoScrollPosition.Y - (e.Y - _panFrom.Y));
                _panFrom = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_creating != null)
            {
                if (!_creating.ByClicks) FinishCreating();
            }
            else if (_band.HasValue)
            {
                Rectangle bounds = Rectangle.Round(_band.Value);
                _band = null;
                if (_mouseTool == MouseToolType.ZoomArea && bounds.Width > 2 && bounds.Height > 2) ZoomTo(bounds);
                else if (Selection != null)
                {
                    Selection.Bounds = bounds;
                    Selection.OnChanged();
                }
                Invalidate();
            }
            else if (_dragging != null)
            {
                AnnotationUI item = _dragging;
                _dragging = null;
                if (_moved)
                {
                    LayerAnnotation layer = Annotations.CurrentLayer;
                    byte[] before = _before, after = Formatters.XmpFormatter.Write(layer.Items);
                    Annotations.UndoManager.Add(() => Annotations.Restore(layer, before), () => Annotations.Restore(layer, after));
                    AnnotationEventHandler handler = _resizing ? AnnotationResized : AnnotationMoved;
                    if (handler != null) handler(this, new AnnotationEventArgs(item));
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>Adds the drawn annotation to the current layer; a click without a drag gives a box of a default size.</summary>
        void FinishCreating()
        {
            AnnotationUI annotation = _creating;
            _creating = null;
            Annotations.Pending = Annotations.PendingMode == CreateAnnotationMode.StayInCreateMode ? Formatters.XmpFormatter.Clone(annotation) : null;
            RectangleF bounds = annotation.Bounds;
            if (annotation.IsBox && bounds.Width < 3 && bounds.Height < 3)
                annotation.Points[1] = new PointF(bounds.X + 200, bounds.Y + 80);
            Annotations.Change(() => Annotations.CurrentLayer.Items.Add(annotation));
            if (AnnotationCreated != null) AnnotationCreated(this, new AnnotationEventArgs(annotation));
            TextBoxAnnotation text = annotation as TextBoxAnnotation;
            if (text != null && text.EditMode) EditText(text);
            Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            TextBoxAnnotation text = Annotations.ActiveAnnotation as TextBoxAnnotation;
            if (text != null && _creating == null && InteractMode == AnnotateInteractMode.Author) EditText(text);
            base.OnDoubleClick(e);
        }

        /// <summary>Types the annotation's text in a box over it; the change is reported as a resize.</summary>
        void EditText(TextBoxAnnotation annotation)
        {
            annotation.EditMode = true;
            TextBox box = new TextBox { Multiline = true, Text = annotation.Text, Bounds = ToClient(annotation.Bounds) };
            Controls.Add(box);
            box.Focus();
            box.Leave += (sender, e) =>
            {
                bool changed = annotation.Text != box.Text;
                annotation.Text = box.Text;
                annotation.EditMode = false;
                Controls.Remove(box);
                box.Dispose();
                Invalidate();
                if (changed && AnnotationResized != null) AnnotationResized(this, new AnnotationEventArgs(annotation));
            };
        }
    }
}

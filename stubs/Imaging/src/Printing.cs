// Stand-in for the imaging SDK's print document (Atalasoft.Annotate.UI.AnnotatePrintDocument): a PrintDocument
// that asks for each page image, prints it scaled or at actual size with that page's annotation layer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using Atalasoft.Imaging;

namespace Atalasoft.Annotate.UI
{
    public enum PrintScaleMode
    {
        ActualSize,
        FitInPrintArea
    }

    public delegate void PrintImageEventHandler(object sender, PrintImageEventArgs e);

    public class PrintImageEventArgs : EventArgs
    {
        public PrintImageEventArgs(int index) { ImageIndex = index; }

        public int ImageIndex { get; private set; }

        public bool HasMorePages { get; set; }

        public AtalaImage Image { get; set; }
    }

    public class AnnotatePrintDocument : PrintDocument
    {
        int _index;

        public event PrintImageEventHandler GetImage;
        public event PrintImageEventHandler AfterPrintPage;

        public AnnotationController Annotations { get; set; }

        public PrintScaleMode ScaleMode { get; set; }

        public bool Center { get; set; }

        public GraphicsUnit Units { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _index = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            PrintImageEventArgs page = new PrintImageEventArgs(_index);
            if (GetImage != null) GetImage(this, page);
            if (page.Image != null)
            {
                AtalaImage image = (AtalaImage)page.Image.Clone();
                if (Annotations != null && _index < Annotations.Layers.Count)
                    Annotations.Layers[_index].Burn(image);
                Rectangle area = e.MarginBounds;
                float dpi = image.Bitmap.HorizontalResolution > 0 ? image.Bitmap.HorizontalResolution : 96;
                SizeF size = new SizeF(image.Width * 100f / dpi, image.Height * 100f / dpi);
                if (ScaleMode == PrintScaleMode.FitInPrintArea)
                {
                    float scale = Math.Min(area.Width / size.Width, area.Height / size.Height);
                    size = new SizeF(size.Width * scale, size.Height * scale);
                }
                PointF at = Center ? new PointF(area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2) : area.Location;
                e.Graphics.DrawImage(image.Bitmap, new RectangleF(at, size));
                image.Dispose();
            }
            e.HasMorePages = page.HasMorePages;
            if (AfterPrintPage != null) AfterPrintPage(this, page);
            _index++;
        }
    }
}

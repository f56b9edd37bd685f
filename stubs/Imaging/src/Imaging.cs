// Stand-in for the imaging SDK's core types (Atalasoft.Imaging): an image held as a System.Drawing bitmap,
// an image collection with a current image, and the progress delegate. Written from the program's calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Atalasoft.Imaging.Codec;

namespace Atalasoft.Imaging
{
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public class ProgressEventArgs : EventArgs
    {
    }

    public enum PixelFormat
    {
        Pixel24bppBgr
    }

    /// <summary>An image in memory; TIFF frames are read with LibTiff.NET, other formats with System.Drawing.</summary>
    public class AtalaImage : IDisposable
    {
        internal Bitmap Bitmap;

        internal AtalaImage(Bitmap bitmap) { Bitmap = bitmap; }

        public AtalaImage(string path) : this(path, 0) { }

        public AtalaImage(string path, int frame) : this(path, frame, null) { }

        public AtalaImage(string path, int frame, ProgressEventHandler progress)
        {
            using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                Bitmap = Decode(stream, frame);
        }

        public AtalaImage(Stream stream, int frame) { Bitmap = Decode(stream, frame); }

        static Bitmap Decode(Stream stream, int frame)
        {
            ImageDecoder decoder = RegisteredDecoders.GetDecoder(stream);
            if (decoder == null) throw new ArgumentException("The stream holds no supported image.");
            stream.Seek(0, SeekOrigin.Begin);
            if (decoder is TiffDecoder) return TiffIO.ReadFrame(stream, frame);
            using (Image source = Image.FromStream(stream))
            {
                Bitmap result = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Dpi(result, source);
                using (Graphics g = Graphics.FromImage(result))
                {
                    g.Clear(Color.White);
                    g.DrawImage(source, 0, 0, source.Width, source.Height);
                }
                return result;
            }
        }

        public static AtalaImage FromBitmap(Bitmap bitmap) { return new AtalaImage(Copy(bitmap)); }

        public Bitmap ToBitmap() { return Copy(Bitmap); }

        public int Width { get { return Bitmap.Width; } }

        public int Height { get { return Bitmap.Height; } }

        public int ColorDepth { get { return Image.GetPixelFormatSize(Bitmap.PixelFormat); } }

        public AtalaImage GetChangedPixelFormat(PixelFormat format) { return new AtalaImage(To24(Bitmap)); }

        public object Clone() { return new AtalaImage(Copy(Bitmap)); }

        public void Save(string path, ImageEncoder encoder, ProgressEventHandler progress)
        {
            using (Stream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                encoder.Save(stream, this, progress);
        }

        public void Dispose()
        {
            if (Bitmap != null) Bitmap.Dispose();
        }

        internal static Bitmap Copy(Bitmap source)
        {
            Bitmap copy = source.Clone(new Rectangle(0, 0, source.Width, source.Height), source.PixelFormat);
            Dpi(copy, source);
            return copy;
        }

        internal static void Dpi(Bitmap target, Image source)
        {
            if (source.HorizontalResolution > 0 && source.VerticalResolution > 0)
                target.SetResolution(source.HorizontalResolution, source.VerticalResolution);
        }

        /// <summary>A 24-bit copy that Graphics can draw on.</summary>
        internal static Bitmap To24(Bitmap source)
        {
            Bitmap copy = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Dpi(copy, source);
            using (Graphics g = Graphics.FromImage(copy))
                g.DrawImage(source, 0, 0, source.Width, source.Height);
            return copy;
        }

        /// <summary>Makes the bitmap drawable (not indexed) in place.</summary>
        internal void MakeDrawable()
        {
            if ((Bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0) return;
            Bitmap old = Bitmap;
            Bitmap = To24(old);
            old.Dispose();
        }
    }

    /// <summary>A list of images with a current one; a viewer shows the current image.</summary>
    public class ImageCollection : Collection<AtalaImage>
    {
        AtalaImage _current;

        internal event EventHandler Changed;

        public AtalaImage Current
        {
            get { return _current; }
            set { _current = value; OnChanged(); }
        }

        internal void Replace(AtalaImage old, AtalaImage image)
        {
            int index = IndexOf(old);
            if (index >= 0) Items[index] = image;
            if (_current == old) _current = image;
            OnChanged();
        }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, AtalaImage item)
        {
            base.InsertItem(index, item);
            if (_current == null) _current = item;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            if (_current == this[index]) _current = null;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _current = null;
            OnChanged();
        }
    }

    /// <summary>A file stream; the SDK's own stream class.</summary>
    public class AtalaFileStream : FileStream
    {
        public AtalaFileStream(string path, FileMode mode, FileAccess access) : base(path, mode, access) { }
    }
}

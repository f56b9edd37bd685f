// Stand-in for the imaging SDK's codecs (Atalasoft.Imaging.Codec): type sniffing by magic bytes, decoders for
// TIFF, JPEG, PNG, BMP and GIF, and a TIFF encoder (LZW, CCITT G4, append) written with LibTiff.NET.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using LTiff = BitMiracle.LibTiff.Classic.Tiff;

namespace Atalasoft.Imaging.Codec
{
    public enum ImageType
    {
        Tiff,
        Jpeg,
        Png,
        Bmp,
        Gif
    }

    public class ImageInfo
    {
        internal ImageInfo(ImageType type) { ImageType = type; }

        public ImageType ImageType { get; private set; }
    }

    public abstract class ImageDecoder
    {
        internal abstract ImageType Type { get; }

        internal abstract string[] Magic { get; }

        public virtual bool IsValidFormat(Stream stream)
        {
            long position = stream.Position;
            byte[] head = new byte[4];
            stream.Seek(0, SeekOrigin.Begin);
            int read = stream.Read(head, 0, 4);
            stream.Position = position;
            foreach (string magic in Magic)
            {
                bool match = read >= magic.Length;
                for (int i = 0; match && i < magic.Length; i++) match = head[i] == magic[i];
                if (match) return true;
            }
            return false;
        }

        /// <summary>
        /// The progress handler is ignored, and so is the decoder this is called on: frame 0 is
        /// always built through AtalaImage. SDK decoders report their progress through the handler.
        /// </summary>
        public AtalaImage Read(Stream stream, ProgressEventHandler progress)
        {
            return new AtalaImage(stream, 0);
        }
    }

    public abstract class MultiFramedImageDecoder : ImageDecoder
    {
        public abstract int GetFrameCount(Stream stream);
    }

    public class TiffDecoder : MultiFramedImageDecoder
    {
        internal override ImageType Type { get { return ImageType.Tiff; } }

        internal override string[] Magic { get { return new[] { "II*\0", "MM\0*" }; } }

        public override int GetFrameCount(Stream stream)
        {
            return TiffIO.Use(stream, t => t.NumberOfDirectories());
        }

        /// <summary>The bytes of one tag of one frame, or null when the frame has no such tag.</summary>
        public static Metadata.TiffTag GetTiffTag(int tagId, Stream stream, int frame)
        {
            // The tag always comes back as plain bytes of type Byte, taken from the last field
            // value, whatever type the tag really has; the SDK's TiffTag carries the tag's own
            // data type.
            byte[] data = TiffIO.Use(stream, t => t.SetDirectory((short)frame) ? TiffIO.ReadTag(t, tagId) : null);
            return data == null ? null : new Metadata.TiffTag((Metadata.TiffTagID)tagId, data, Metadata.TiffTagDataType.Byte);
        }
    }

    public class JpegDecoder : ImageDecoder
    {
        internal override ImageType Type { get { return ImageType.Jpeg; } }
        internal override string[] Magic { get { return new[] { "\xFF\xD8" }; } }
    }

    public class PngDecoder : ImageDecoder
    {
        internal override ImageType Type { get { return ImageType.Png; } }
        internal override string[] Magic { get { return new[] { "\x89PNG" }; } }
    }

    public class BmpDecoder : ImageDecoder
    {
        internal override ImageType Type { get { return ImageType.Bmp; } }
        internal override string[] Magic { get { return new[] { "BM" }; } }
    }

    public class GifDecoder : ImageDecoder
    {
        internal override ImageType Type { get { return ImageType.Gif; } }
        internal override string[] Magic { get { return new[] { "GIF8" }; } }
    }

    public static class RegisteredDecoders
    {
        static readonly ImageDecoder[] Decoders = { new TiffDecoder(), new JpegDecoder(), new PngDecoder(), new BmpDecoder(), new GifDecoder() };

        /// <summary>The decoder whose magic bytes start the stream, or null; the stream position is kept.</summary>
        public static ImageDecoder GetDecoder(Stream stream)
        {
            foreach (ImageDecoder decoder in Decoders)
                if (decoder.IsValidFormat(stream)) return decoder;
            return null;
        }

        public static ImageInfo GetImageInfo(string path)
        {
            using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                ImageDecoder decoder = GetDecoder(stream);
                if (decoder == null) throw new ArgumentException("Not a supported image: " + path);
                return new ImageInfo(decoder.Type);
            }
        }
    }

    public enum TiffCompression
    {
        Lzw,
        Ccitt4,
        Group4FaxEncoding
    }

    public abstract class ImageEncoder
    {
        public abstract void Save(Stream stream, AtalaImage image, ProgressEventHandler progress);
    }

    public abstract class MultiFramedImageEncoder : ImageEncoder
    {
        public abstract void Save(Stream stream, ImageCollection images, ProgressEventHandler progress);
    }

    /// <summary>Writes TIFF pages. Append adds the page after those already in the stream.</summary>
    public class TiffEncoder : MultiFramedImageEncoder
    {
        readonly TiffCompression? _compression;

        public TiffEncoder() { }

        public TiffEncoder(TiffCompression compression) { _compression = compression; }

        public TiffEncoder(TiffCompression compression, bool append) : this(compression) { Append = append; }

        public bool Append { get; set; }

        /// <summary>
        /// JpegQuality is stored but never read, and this stub offers no JPEG compression; the SDK
        /// encoder applies it to JPEG-compressed TIFF pages.
        /// </summary>
        public int JpegQuality { get; set; }

        public override void Save(Stream stream, AtalaImage image, ProgressEventHandler progress)
        {
            // The progress handler is ignored in both Save overloads. With Append, the stub
            // rewrites the whole file rather than adding a page after the existing ones, as the
            // SDK does. Earlier pages are decoded and encoded again: 1-bit pages as CCITT G4 and
            // all others as 24-bit RGB with LZW. Of their tags, only the XMP packet is kept.
            List<TiffIO.Page> pages = Append && stream.Length > 0 ? TiffIO.ReadAll(stream) : new List<TiffIO.Page>();
            pages.Add(new TiffIO.Page(image.Bitmap, null, _compression));
            TiffIO.WriteAll(stream, pages);
        }

        public override void Save(Stream stream, ImageCollection images, ProgressEventHandler progress)
        {
            List<TiffIO.Page> pages = Append && stream.Length > 0 ? TiffIO.ReadAll(stream) : new List<TiffIO.Page>();
            foreach (AtalaImage image in images) pages.Add(new TiffIO.Page(image.Bitmap, null, _compression));
            TiffIO.WriteAll(stream, pages);
        }
    }

    /// <summary>Reading and writing TIFF pages with LibTiff.NET.</summary>
    internal static class TiffIO
    {
        internal class Page
        {
            internal Bitmap Bitmap;
            internal Dictionary<int, byte[]> Tags;
            internal TiffCompression? Compression;

            internal Page(Bitmap bitmap, Dictionary<int, byte[]> tags, TiffCompression? compression)
            {
                Bitmap = bitmap;
                Tags = tags ?? new Dictionary<int, byte[]>();
                Compression = compression;
            }
        }

        class KeepOpen : TiffStream
        {
            public override void Close(object clientData) { }
        }

        class Quiet : TiffErrorHandler
        {
            public override void WarningHandler(LTiff tif, string method, string format, params object[] args) { }
            public override void WarningHandlerExt(LTiff tif, object clientData, string method, string format, params object[] args) { }
            public override void ErrorHandler(LTiff tif, string method, string format, params object[] args) { }
            public override void ErrorHandlerExt(LTiff tif, object clientData, string method, string format, params object[] args) { }
        }

        static TiffIO() { LTiff.SetErrorHandler(new Quiet()); }

        internal static T Use<T>(Stream stream, Func<LTiff, T> work)
        {
            long position = stream.Position;
            stream.Seek(0, SeekOrigin.Begin);
            try
            {
                using (LTiff tiff = LTiff.ClientOpen("tiff", "r", stream, new KeepOpen()))
                {
                    if (tiff == null) throw new InvalidDataException("Not a readable TIFF.");
                    return work(tiff);
                }
            }
            finally { stream.Position = position; }
        }

        internal static byte[] ReadTag(LTiff tiff, int tag)
        {
            FieldValue[] value = tiff.GetField((TiffTag)tag);
            return value == null ? null : value[value.Length - 1].GetBytes();
        }

        internal static Bitmap ReadFrame(Stream stream, int frame)
        {
            return Use(stream, t =>
            {
                if (!t.SetDirectory((short)frame)) throw new ArgumentOutOfRangeException("frame");
                return ReadPage(t);
            });
        }

        internal static List<Page> ReadAll(Stream stream)
        {
            return Use(stream, t =>
            {
                List<Page> pages = new List<Page>();
                do
                {
                    Page page = new Page(ReadPage(t), null, null);
                    byte[] xmp = ReadTag(t, (int)TiffTag.XMLPACKET);
                    if (xmp != null) page.Tags[(int)TiffTag.XMLPACKET] = xmp;
                    pages.Add(page);
                } while (t.ReadDirectory());
                return pages;
            });
        }

        static int Field(LTiff tiff, TiffTag tag, int missing)
        {
            FieldValue[] value = tiff.GetField(tag);
            return value == null ? missing : value[0].ToInt();
        }

        /// <summary>
        /// Pages come back only as 1-bit indexed or 24-bit RGB, so grayscale, palette and alpha
        /// pages lose their pixel format, unlike the SDK, which keeps the format stored in the
        /// file.
        /// </summary>
        static Bitmap ReadPage(LTiff tiff)
        {
            int width = Field(tiff, TiffTag.IMAGEWIDTH, 0), height = Field(tiff, TiffTag.IMAGELENGTH, 0);
            Bitmap bitmap;
            if (Field(tiff, TiffTag.BITSPERSAMPLE, 1) == 1 && Field(tiff, TiffTag.SAMPLESPERPIXEL, 1) == 1 && !tiff.IsTiled())
            {
                bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                ColorPalette palette = bitmap.Palette;
                bool minIsWhite = Field(tiff, TiffTag.PHOTOMETRIC, 0) == (int)Photometric.MINISWHITE;
                palette.Entries[0] = minIsWhite ? Color.White : Color.Black;
                palette.Entries[1] = minIsWhite ? Color.Black : Color.White;
                bitmap.Palette = palette;
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                byte[] line = new byte[tiff.ScanlineSize()];
                for (int y = 0; y < height; y++)
                {
                    tiff.ReadScanline(line, y);
                    Marshal.Copy(line, 0, data.Scan0 + y * data.Stride, Math.Min(line.Length, data.Stride));
                }
                bitmap.UnlockBits(data);
            }
            else
            {
                int[] raster = new int[width * height];
                if (!tiff.ReadRGBAImageOriented(width, height, raster, Orientation.TOPLEFT)) throw new InvalidDataException("Unreadable TIFF page.");
                bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                byte[] line = new byte[data.Stride];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        int pixel = raster[y * width + x];
                        line[x * 3] = (byte)LTiff.GetB(pixel);
                        line[x * 3 + 1] = (byte)LTiff.GetG(pixel);
                        line[x * 3 + 2] = (byte)LTiff.GetR(pixel);
                    }
                    Marshal.Copy(line, 0, data.Scan0 + y * data.Stride, data.Stride);
                }
                bitmap.UnlockBits(data);
            }
            FieldValue[] resolution = tiff.GetField(TiffTag.XRESOLUTION);
            if (resolution != null && resolution[0].ToFloat() > 0)
                bitmap.SetResolution(resolution[0].ToFloat(), resolution[0].ToFloat());
            return bitmap;
        }

        /// <summary>Replaces what the stream holds with these pages; 1-bit pages (or G4) are written bilevel.</summary>
        internal static void WriteAll(Stream stream, List<Page> pages)
        {
            stream.Seek(0, SeekOrigin.Begin);
            stream.SetLength(0);
            using (LTiff tiff = LTiff.ClientOpen("tiff", "w", stream, new KeepOpen()))
            {
                for (int p = 0; p < pages.Count; p++)
                {
                    Page page = pages[p];
                    bool g4 = page.Compression == TiffCompression.Ccitt4 || page.Compression == TiffCompression.Group4FaxEncoding;
                    bool oneBit = page.Bitmap.PixelFormat == System.Drawing.Imaging.PixelFormat.Format1bppIndexed;
                    bool bilevel = g4 || oneBit;
                    // 1-bit pages are copied as they are (bit 1 = black); others go through 24-bit RGB
                    bool invert = oneBit && page.Bitmap.Palette.Entries[0].GetBrightness() < 0.5f;
                    Bitmap rgb = oneBit ? page.Bitmap : AtalaImage.To24(page.Bitmap);
                    int width = rgb.Width, height = rgb.Height;
                    tiff.SetField(TiffTag.IMAGEWIDTH, width);
                    tiff.SetField(TiffTag.IMAGELENGTH, height);
                    tiff.SetField(TiffTag.SUBFILETYPE, FileType.PAGE);
                    tiff.SetField(TiffTag.PAGENUMBER, p, pages.Count);
                    tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                    float dpi = page.Bitmap.HorizontalResolution > 0 ? page.Bitmap.HorizontalResolution : 96;
                    tiff.SetField(TiffTag.XRESOLUTION, dpi);
                    tiff.SetField(TiffTag.YRESOLUTION, dpi);
                    tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, bilevel ? height : Math.Max(1, 65536 / (width * 3)));
                    if (bilevel)
                    {
                        tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
                        tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                        tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISWHITE);
                        tiff.SetField(TiffTag.COMPRESSION, page.Compression == TiffCompression.Lzw ? Compression.LZW : Compression.CCITTFAX4);
                    }
                    else
                    {
                        tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
                        tiff.SetField(TiffTag.SAMPLESPERPIXEL, 3);
                        tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.RGB);
                        tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
                    }
                    foreach (KeyValuePair<int, byte[]> tag in page.Tags)
                        tiff.SetField((TiffTag)tag.Key, tag.Value.Length, tag.Value);
                    BitmapData data = rgb.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, rgb.PixelFormat);
                    byte[] source = new byte[data.Stride];
                    byte[] line = new byte[bilevel ? (width + 7) / 8 : width * 3];
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, source, 0, data.Stride);
                        Array.Clear(line, 0, line.Length);
                        for (int i = 0; oneBit && i < line.Length; i++) line[i] = invert ? (byte)~source[i] : source[i];
                        for (int x = 0; !oneBit && x < width; x++)
                        {
                            byte b = source[x * 3], g = source[x * 3 + 1], r = source[x * 3 + 2];
                            if (!bilevel) { line[x * 3] = r; line[x * 3 + 1] = g; line[x * 3 + 2] = b; }
                            else if (r * 299 + g * 587 + b * 114 < 128000) line[x >> 3] |= (byte)(0x80 >> (x & 7));
                        }
                        tiff.WriteScanline(line, y);
                    }
                    rgb.UnlockBits(data);
                    if (!oneBit) rgb.Dispose();
                    tiff.WriteDirectory();
                }
            }
            stream.Flush();
        }
    }
}

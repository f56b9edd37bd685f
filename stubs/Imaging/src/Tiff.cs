// Stand-in for the imaging SDK's TIFF file model and metadata (Atalasoft.Imaging.Codec.Tiff, Atalasoft.Imaging.Metadata):
// a TIFF file as a list of directories (page image plus byte tags such as XMP, tag 700) that can be
// inserted, removed and saved; XMP packets read per frame.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.Metadata;

namespace Atalasoft.Imaging.Codec.Tiff
{
    public class TiffDirectory
    {
        internal TiffIO.Page Page;

        internal TiffDirectory(TiffIO.Page page) { Page = page; }

        public TiffDirectory(AtalaImage image) : this(new TiffIO.Page(AtalaImage.Copy(image.Bitmap), null, null)) { }

        public TiffTagCollection Tags { get { return new TiffTagCollection(Page.Tags); } }
    }

    public class TiffFile
    {
        public TiffFile() { Images = new Collection<TiffDirectory>(); }

        public Collection<TiffDirectory> Images { get; private set; }

        /// <summary>Adds every page of the TIFF in the stream.</summary>
        public void Read(Stream stream)
        {
            foreach (TiffIO.Page page in TiffIO.ReadAll(stream)) Images.Add(new TiffDirectory(page));
        }

        public void Save(string path)
        {
            List<TiffIO.Page> pages = new List<TiffIO.Page>();
            foreach (TiffDirectory directory in Images) pages.Add(directory.Page);
            using (Stream stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                TiffIO.WriteAll(stream, pages);
        }
    }
}

namespace Atalasoft.Imaging.Metadata
{
    public enum TiffTagID
    {
        XmpTag = 700,
        XMLPacket = 700
    }

    public enum TiffTagDataType
    {
        Byte
    }

    public class TiffTag
    {
        public TiffTag(TiffTagID id, byte[] data, TiffTagDataType type)
        {
            ID = (int)id;
            Data = data;
        }

        public int ID { get; private set; }

        public object Data { get; private set; }
    }

    /// <summary>The byte tags of one directory, one per tag number.</summary>
    public class TiffTagCollection
    {
        readonly Dictionary<int, byte[]> _tags;

        internal TiffTagCollection(Dictionary<int, byte[]> tags) { _tags = tags; }

        public bool Contains(TiffTag tag) { return _tags.ContainsKey(tag.ID); }

        public void Remove(TiffTag tag) { _tags.Remove(tag.ID); }

        public void Add(TiffTag tag) { _tags[tag.ID] = (byte[])tag.Data; }
    }

    public class XmpParser
    {
        /// <summary>The XMP packet (tag 700) of a TIFF frame, or null.</summary>
        public byte[] BytesFromImage(Stream stream, int frame)
        {
            TiffTag tag = TiffDecoder.GetTiffTag((int)TiffTagID.XmpTag, stream, frame);
            return tag == null ? null : (byte[])tag.Data;
        }
    }
}

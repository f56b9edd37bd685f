/*
 * Keeps a multi-page TIFF in a temporary cache file and edits it page by page. Pages enter through
 * AddFromFile, AddFromStream or AddFromImage. A TIFF source becomes the cache outright when
 * nothing has been added yet; otherwise its directories are appended. Other formats are re-encoded
 * frame by frame. Frame and tag edits read the whole cache into a TiffFile, change its directory
 * list, save to a second temp file and copy that over the cache. PageCount tracks what the add
 * methods put in, and Dispose deletes the cache.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.Codec.Tiff;

namespace DMS.Imaging.Extenders
{
    public class ManageableTiff : IDisposable
    {
        /// <summary>
        /// Replaced by a fresh TiffFile at the start of each frame or tag edit;
        /// GetFrameImagesAsFiles reads into whichever instance it holds at the time.
        /// </summary>
        private TiffFile TiffFile { get; set; }
        public string FileName { get; private set; }
        private int PageNumber { get; set; }
        /// <summary>
        /// Counts the frames added so far. Zero means the cache has not been written yet, and every
        /// add path uses that to choose between creating the cache and appending to it.
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// Temp folder path plus a new GUID, with no extension; every read and write of page data
        /// goes through this file.
        /// </summary>
        public string CacheFilename { get; set; }

        public ManageableTiff(string filename)
            : this(filename, 0)
        {
        }

        /// <summary>
        /// The page number is stored, but the whole source file is added to the cache.
        /// </summary>
        public ManageableTiff(string filename, int pagenumber)
        {
            this.TiffFile = new TiffFile();
            this.CacheFilename = GetTempFilename();
            this.FileName = filename;
            this.PageNumber = pagenumber;

            // AddFromFile swallows errors, so a constructor given an unreadable file still
            // returns, with PageCount at 0.
            AddFromFile(filename);
        }

        private string GetTempFilename()
        {
            // Each call returns a new unique path, so the cache and the scratch files never share
            // a name.
            return System.IO.Path.GetTempPath() + Guid.NewGuid();
        }

        /// <summary>
        /// Any exception is swallowed; PageCount only grows when the whole add has finished.
        /// </summary>
        public void AddFromFile(string filename)
        {
            try
            {
                // Shares read, write and delete access, so other handles on the source stay usable
                // while it is read.
                using (FileStream filestream = new FileStream(filename,
                                                                    FileMode.Open,
                                                                FileAccess.Read,
                                                                FileShare.Read | FileShare.Write | FileShare.Delete))
                {
                    // The decoder is chosen by sniffing the stream, which moves its position, so
                    // each probe is followed by a seek back to the start.
                    ImageDecoder decoder = RegisteredDecoders.GetDecoder(filestream);
                    filestream.Seek(0, SeekOrigin.Begin);
                    // Formats whose decoder isn't multi-framed count as one page.
                    int framescount = 1;

                    MultiFramedImageDecoder multiframe = decoder as MultiFramedImageDecoder;
                    if (multiframe != null)
                    {
                        framescount = multiframe.GetFrameCount(filestream);
                        filestream.Seek(0, SeekOrigin.Begin);
                    }

                    TiffDecoder tiffdecoder = decoder as TiffDecoder;
                    if (tiffdecoder != null)
                    {
                        // First TIFF: the cache is a byte copy of the source, keeping its
                        // compression and tags unchanged.
                        if (this.PageCount == 0)
                        {
                            File.Copy(filename, this.CacheFilename, true);
                        }
                        else
                        {
                            // Later TIFF: both files are parsed and the new directories go after
                            // the existing ones. For example, a 3-page cache plus a 2-page file
                            // gives old pages 0-2, new pages 3-4 and a PageCount of 5.
                            TiffFile _file = new TiffFile();
                            _file.Read(filestream);

                            
                            TiffFile _primary = new TiffFile();
                            using (FileStream destinationfilestream = new FileStream(this.CacheFilename,
                                                                                        FileMode.Open,
                                                                                        FileAccess.ReadWrite, 
                                                                                        FileShare.ReadWrite))
                            {
                                    _primary.Read(destinationfilestream);

                                    //append
                                    foreach (TiffDirectory image in _file.Images)
                                    {
                                        _primary.Images.Add(image);
                                    }

                                    // The merge is saved to a separate file first because the
                                    // cache is still open as _primary's source stream.
                                    string tempfile = GetTempFilename();

                                    _primary.Save(tempfile);
                                    // Releases the cache file before File.Copy overwrites it.
                                    destinationfilestream.Dispose();

                                    File.Copy(tempfile, this.CacheFilename, true);
                                    File.Delete(tempfile);
                            }
                        }
                    }
                    else
                    {
                        TiffEncoder encoder = new TiffEncoder();

                        // Convert multiple-image files into Tiff
                        for (int i = 0; i < framescount; i++)
                        {

                            // Only the very first frame of an empty cache overwrites. For example,
                            // a 3-frame source into an empty cache writes frame 0 with Append
                            // false and frames 1 and 2 with Append true.
                            if (i == 0 && this.PageCount == 0)
                                encoder.Append = false;
                            else
                                encoder.Append = true;

                            using (AtalaImage img = new AtalaImage(filestream, i))
                            {
                                img.Save(this.CacheFilename, encoder, null);
                            }
                        }
                    }

                    this.PageCount += framescount;

                    filestream.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Unlike AddFromFile, errors are not caught here. For a first TIFF the stream is copied
        /// whole as the cache.
        /// </summary>
        public void AddFromStream(Stream filestream)
        {
            // The stream must be seekable, since it is rewound after each probe.
            ImageDecoder decoder = RegisteredDecoders.GetDecoder(filestream);
            filestream.Seek(0, SeekOrigin.Begin);
            int framescount = 1;

            MultiFramedImageDecoder multiframe = decoder as MultiFramedImageDecoder;
            if (multiframe != null)
            {
                framescount = multiframe.GetFrameCount(filestream);
                filestream.Seek(0, SeekOrigin.Begin);
            }

            TiffDecoder tiffdecoder = decoder as TiffDecoder;
            if (tiffdecoder != null)
            {
                if (this.PageCount == 0)
                {
                    // FileMode.Create truncates any existing cache. Copying starts from the
                    // stream's current position, which the seeks above leave at the start.
                    using (FileStream cachestream = new FileStream(this.CacheFilename, FileMode.Create, FileAccess.Write))
                    {
                        filestream.CopyTo(cachestream);
                    }
                }
                else
                {
                    TiffFile _file = new TiffFile();
                    _file.Read(filestream);

                    TiffFile _primary = new TiffFile();
                    string tempfile;
                    // Here the cache stream is closed by the using block before the merged temp
                    // file is copied back over it.
                    using (Stream destinationfilestream = File.OpenRead(this.CacheFilename))
                    {
                        _primary.Read(destinationfilestream);

                        //append
                        foreach (TiffDirectory image in _file.Images)
                        {
                            _primary.Images.Add(image);
                        }

                        tempfile = GetTempFilename();

                        _primary.Save(tempfile);
                    }

                    File.Copy(tempfile, this.CacheFilename, true);
                    File.Delete(tempfile);
                }
            }
            else
            {
                TiffEncoder encoder = new TiffEncoder();

                // Convert multiple-image files into Tiff
                for (int i = 0; i < framescount; i++)
                {

                    if (i == 0 && this.PageCount == 0)
                        encoder.Append = false;
                    else
                        encoder.Append = true;

                    using (AtalaImage img = new AtalaImage(filestream, i))
                    {
                        img.Save(this.CacheFilename, encoder, null);
                    }
                }
            }

            this.PageCount += framescount;
        }

        /// <summary>
        /// Encodes the image as one new page. With pages already present, Append is set so the page
        /// goes after them; otherwise the encoder's default Append applies. The cache is opened or
        /// created either way.
        /// </summary>
        public void AddFromImage(AtalaImage image)
        {
            TiffEncoder encoder = new TiffEncoder();

            if (this.PageCount > 0)
            {
                encoder.Append = true;
            }

            using (Stream filestream = new FileStream(this.CacheFilename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                encoder.Save(filestream, image, null);

                this.PageCount += 1;
            }
        }

        /// <summary>
        /// Returns true unless probing throws. For multi-frame formats the frame count is read, and
        /// the stream is left rewound to the start.
        /// </summary>
        private bool CheckImage(FileStream filestream)
        {
            try
            {
                ImageDecoder decoder = RegisteredDecoders.GetDecoder(filestream);
                filestream.Seek(0, SeekOrigin.Begin);
                int framescount = 1;

                MultiFramedImageDecoder multiframe = decoder as MultiFramedImageDecoder;
                if (multiframe != null)
                {
                    framescount = multiframe.GetFrameCount(filestream);
                    filestream.Seek(0, SeekOrigin.Begin);
                }

                TiffDecoder tiffdecoder = decoder as TiffDecoder;

                return true;
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Copies the current cache to filename, overwriting any existing file.
        /// </summary>
        public void Save(string filename)
        {
            File.Copy(this.CacheFilename, filename, true);
        }

        /// <summary>
        /// The frame keeps its position: the old directory at frameIndex is removed and one built
        /// from image is inserted at the same index, so the page count is unchanged.
        /// </summary>
        public void ReplaceFrame(int frameIndex, AtalaImage image)
        {
            string tempfilename = GetTempFilename();
            TiffFile = new TiffFile();

            using (Stream file = File.OpenRead(this.CacheFilename))
            {
                TiffFile.Read(file);
                TiffFile.Images.RemoveAt(frameIndex);

                TiffDirectory newframe = new TiffDirectory(image);
                TiffFile.Images.Insert(frameIndex, newframe);

                TiffFile.Save(tempfilename);
            }

            File.Copy(tempfilename, this.CacheFilename, true);
            File.Delete(tempfilename);
        }



        public void InsertFrame(int frameIndex, AtalaImage image)
        {
            string tempfilename = GetTempFilename();
            TiffFile = new TiffFile();
            
            using (Stream file = File.OpenRead(this.CacheFilename))
            {
                TiffFile.Read(file);

                
                TiffFile.Images.Insert(frameIndex, new TiffDirectory(image));

                TiffFile.Save(tempfilename);
            }

            File.Copy(tempfilename, this.CacheFilename, true);
            File.Delete(tempfilename);
        }

        /// <summary>
        /// Opened read-write and passed through CheckImage, which rewinds the stream so Read starts
        /// at the first byte.
        /// </summary>
        public void DeleteFrame(int frameIndex)
        {
            string tempfilename = GetTempFilename();
            TiffFile = new TiffFile();

            using (FileStream file = new FileStream(this.CacheFilename, FileMode.Open, FileAccess.ReadWrite))
            {
                if (CheckImage(file))
                {
                    TiffFile.Read(file);
                    TiffFile.Images.RemoveAt(frameIndex);

                    TiffFile.Save(tempfilename);
                }
            }

            File.Copy(tempfilename, this.CacheFilename, true);
            File.Delete(tempfilename);
        }

        /// <summary>
        /// Tags are matched with Contains, and a match is removed before adding, so the frame ends
        /// up holding the new tag once. Any failure leaves the cache untouched, and only the
        /// scratch file is deleted.
        /// </summary>
        public void ReplaceTiffTag(int frameIndex, TiffTag tag)
        {
            string tempfilename = GetTempFilename();
            TiffFile = new TiffFile();

            bool replace = false;
            using (FileStream file = new FileStream(this.CacheFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                try
                {
                    TiffFile.Read(file);
                    TiffTagCollection tags = TiffFile.Images[frameIndex].Tags;

                    if (tags.Contains(tag))
                        tags.Remove(tag);

                    tags.Add(tag);
                    
                    TiffFile.Save(tempfilename);
                    replace = true;
                }
                catch
                {
                    
                }
                file.Dispose();
            }

            if (replace)
                File.Copy(tempfilename, this.CacheFilename, true);
            File.Delete(tempfilename);
        }

        /// <summary>
        /// Decodes one zero-based frame straight from the cache and returns it as a GDI+ Bitmap.
        /// </summary>
        public Bitmap GetFrameImage(int frameindex)
        {
            using (Stream file = File.OpenRead(this.CacheFilename))
            {
                AtalaImage img = new AtalaImage(file, frameindex);
                return img.ToBitmap();
            }
        }

        /// <summary>
        /// Writes the frame as a single-page Group 4 TIFF to a new temp file ending in .tif and
        /// returns its path; the caller is responsible for that file.
        /// </summary>
        public string GetFrameImageAsFile(int frameIndex)
        {
            string filename = this.GetTempFilename() + ".tif";
            using (Stream source = File.OpenRead(this.CacheFilename))
            {
                AtalaImage img = new AtalaImage(source, frameIndex);

                img.Save(filename, new TiffEncoder(TiffCompression.Group4FaxEncoding), null);

                source.Dispose();
            }

            return filename;
        }

        /// <summary>
        /// Returns one new temp file per page in file order (Group 4 for 1-bit pages, LZW for
        /// others), reading each page through the file name while the cache stream is still open.
        /// </summary>
        public string[] GetFrameImagesAsFiles()
        {

            using (Stream source = File.OpenRead(this.CacheFilename))
            {
                // Used only for the page count; the pages are then decoded one at a time through
                // the cache file name.
                this.TiffFile.Read(source);

                string[] results = new string[this.TiffFile.Images.Count];

                for (int k = 0; k < this.TiffFile.Images.Count; k++)
                {
                    string filename = this.GetTempFilename() + ".tif";
                    using (AtalaImage img = new AtalaImage(this.CacheFilename, k))
                    {
                        img.Save(filename, new TiffEncoder(img.ColorDepth == 1 ? TiffCompression.Group4FaxEncoding : TiffCompression.Lzw), null);
                    }

                    results[k] = filename;
                }

                source.Dispose();

                return results;
            }
        }

        /// <summary>
        /// Deletes only the cache file; temp files handed out by GetFrameImageAsFile or
        /// GetFrameImagesAsFiles stay on disk.
        /// </summary>
        public void Dispose()
        {
            File.Delete(this.CacheFilename);
        }
    }
}

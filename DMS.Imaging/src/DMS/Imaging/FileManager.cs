using System;
using System.IO;
using System.Collections.ObjectModel;

using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;

using DMS.Shared;
using DMS.Imaging.Extenders;

using Atalasoft.Imaging.Codec.Tiff;

namespace DMS.Imaging
{
    /// <summary>
    /// Functions to help get and save files
    /// </summary>
    public class FileManager
    {
        /// <summary>
        /// Determines the Page Count
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static int GetPageCount(string filename)
        {
            // Any failure, including a missing file or an image type with no registered decoder,
            // falls through to the return of 0 below.
            try
            {
                // A null or empty name skips the open and also yields 0.
                if (filename != null && filename != String.Empty)
                {
                    // The file is opened read-only with the default share mode, so a file another
                    // process holds open for writing fails here and reports 0.
                    using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                    {
                        // Get the decoder using the stream object
                        ImageDecoder decoder = RegisteredDecoders.GetDecoder(stream);
                        // Reset to zero position
                        stream.Seek(0, SeekOrigin.Begin);
                        // Set the default page count
                        int pagecount = 1;
                        // Test if File Supports multiple pages
                        MultiFramedImageDecoder decoderinfo = decoder as MultiFramedImageDecoder;
                        // Single-frame decoders leave the count at 1, so any readable
                        // non-multipage image reports one page.
                        if (decoderinfo != null)
                            pagecount = decoderinfo.GetFrameCount(stream);
                        stream.Close();
                        // A multipage decoder that reports 0 frames is still treated as one page,
                        // so a readable file never returns 0 from this branch.
                        return (pagecount == 0) ? 1 : pagecount;
                    }
                }
            }
            catch
            {
                //If file is not supported we can not get the pagecount
            }
            // 0 means unknown or unreadable, never a real page count.
            return 0;
        }
        /// <summary>
        /// Takes the given tiff and returns the number of pages as single files.
        /// </summary>
        /// <param name="tifffile">The tiff file to get single pages from</param>
        /// <returns></returns>
        public static System.Collections.ObjectModel.Collection<string> GetSingleFiles(ManageableTiff tifffile)
        {
            // Only the cache file behind the tiff is split; the caller must make sure it is
            // present on disk before calling.
            return GetSingleFiles(tifffile.CacheFilename);
        }
        /// <summary>
        /// Takes the given tiff and returns the number of pages as single files.
        /// </summary>
        /// <param name="filename">The tiff file to get single pages from</param>
        /// <returns></returns>
        public static System.Collections.ObjectModel.Collection<string> GetSingleFiles(string filename)
        {
            try
            {
                System.Collections.ObjectModel.Collection<string> returnvalues = new System.Collections.ObjectModel.Collection<string>();

                // Each directory of the source becomes its own one-page TIFF, saved in source page
                // order.
                TiffFile tmptifffile = new TiffFile();
                // FileShare.Delete lets the source file be deleted or renamed while it is still
                // open here.
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Delete))
                {
                    tmptifffile.Read(fs);
                    foreach (TiffDirectory tifc in tmptifffile.Images)
                    {
                        TiffFile tempfile = new TiffFile();
                        tempfile.Images.Add(tifc);
                        // Each page goes to a new temp file that the caller then owns and must
                        // delete.
                        string tmpfilename = FileSystem.GetTempFilename();
                        tempfile.Save(tmpfilename);
                        returnvalues.Add(tmpfilename);
                    }
                    fs.Close();
                    fs.Dispose();
                }

                return returnvalues;
            }
            catch (Exception ex)
            {
                // On failure the pages already written stay on disk, but their names are lost
                // because an empty collection is returned.
                FileSystemLogger.WriteLog(System.Reflection.MethodInfo.GetCurrentMethod(), ex, DateTime.Now);
            }
            return new System.Collections.ObjectModel.Collection<string>() ;
        }
    }
}

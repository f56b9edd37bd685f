using System;
using System.IO;

using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;

namespace DMS.Imaging
{
    /// <summary>
    /// Helps find the type of image the given file is.
    /// </summary>
    public class FileTypeDetecter
    {
        /// <summary>
        /// Returns the Extension for the file
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetFileType(string filename)
        {
            // The file is opened with ReadWrite sharing, so a file another process is writing can
            // still be probed.
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ImageDecoder decoder = RegisteredDecoders.GetDecoder(fs);
                // If no decoder matches, the method falls through and reports ".tif".
                if (decoder != null)
                {
                    try
                    {
                        // The image type is read again by file name, not from the stream already
                        // open.
                        string type = RegisteredDecoders.GetImageInfo(filename).ImageType.ToString();
                        // TIFF is mapped to ".tif"; other types come back as the lower-case type
                        // name with a leading dot.
                        return (type.ToLowerInvariant() == "tiff") ? ".tif" : "." + type.ToLowerInvariant();
                    }
                    catch { return ""; }
                }
            }
            // Unrecognised files are assumed to be TIFF.
            return ".tif";
        }
    }
}

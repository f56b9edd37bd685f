/*
 * Classifies file extensions using two static hashtables, each built lazily on first use. One
 * holds image extensions; the other maps an extension to a category name, which is parsed into
 * SupportedFileTypeCategory. Callers pass the extension with its leading dot, and lookups
 * lower-case it with the invariant culture first. The one-argument IsCompatibleType and
 * GetSupportedFileTypeCategory both run through the two-argument IsCompatibleType.
 * IsCompatibleImageType, IsMultipleODT and SupportedFileTypes stand alone.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Serializable]
    [Guid("BB4D8DE1-30CC-4AB6-8DFD-2689A0B6E727")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    public class DMSFileType
    {
        #region Private Variables

        /// <summary>
        /// Image extensions, stored as both key and value; built on the first IsCompatibleImageType
        /// call and used only for membership tests.
        /// </summary>
        private static System.Collections.Hashtable _compatible_image;

        /// <summary>
        /// Maps each lower-case extension to the name of a SupportedFileTypeCategory member; built
        /// on the first call to the two-argument IsCompatibleType.
        /// </summary>
        private static System.Collections.Hashtable _compatible_type;

        #endregion Private Variables

        #region Public Properties

        /// <summary>
        /// Gets a string with Supported file types, returns a string seperated by ';' (semicolon).
        /// </summary>
        public static string SupportedFileTypes
        {
            get
            {
                // Every entry ends with ';', including the last, so splitting this string on ';'
                // yields a trailing empty entry.
                return ".jpg;.j2k;.png;.tif;.tiff;.bmp;.emf;.wmf;.gif;.jpeg;.pcx;.pcd;.tga;.tla;.wbmp;.pdf;.mmm;.txt;.rtf;.doc;";
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Determines if designated file extension is an Image Type, returns boolean, expects ".png".
        /// </summary>
        /// <param name="extension">File Extension to be checked.</param>
        /// <returns></returns>
        public static bool IsCompatibleImageType(string extension)
        {
            // Null and empty input return false before the table is touched, so neither case
            // throws here.
            if (extension == null || extension == string.Empty)
                return false;
            else
            {
                // Fills the table once; later calls reuse it because the field is static.
                if (_compatible_image == null)
                {
                    _compatible_image = new System.Collections.Hashtable();

                    _compatible_image.Add(".jpg", ".jpg");
                    _compatible_image.Add(".png", ".png");
                    _compatible_image.Add(".tif", ".tif");
                    _compatible_image.Add(".tiff", ".tiff");
                    _compatible_image.Add(".bmp", ".bmp");
                    _compatible_image.Add(".emf", ".emf");
                    _compatible_image.Add(".wmf", ".wmf");
                    _compatible_image.Add(".gif", ".gif");
                    _compatible_image.Add(".jpeg", ".jpeg");
                    _compatible_image.Add(".pcx", ".pcx");
                    _compatible_image.Add(".pcd", ".pcd");
                    _compatible_image.Add(".tga", ".tga");
                    _compatible_image.Add(".tla", ".tla");
                    _compatible_image.Add(".wbmp", ".wbmp");
                    _compatible_image.Add(".j2k", ".j2k");
                }

                // Matching is exact apart from case: ".PNG" becomes ".png" and is found, but "png"
                // without the dot or " .png" with a space is not.
                return _compatible_image.Contains(extension.ToLowerInvariant());
            }
        }
        /// <summary>
        /// Determines if designated file extension is supported, returns boolean, expects ".png".
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool IsCompatibleType(string extension)
        {
            // The Unknown initializer is always overwritten, because the overload below assigns
            // its out parameter on every path.
            SupportedFileTypeCategory _category = SupportedFileTypeCategory.Unknown;
            return IsCompatibleType(extension, out _category);
        }

        /// <summary>
        /// Returns true and sets category from the table when the extension is known; otherwise
        /// returns false with category Unknown. There is no null check here, so extension must be
        /// non-null.
        /// </summary>
        public static bool IsCompatibleType(string extension, out SupportedFileTypeCategory category)
        {
            if (_compatible_type == null)
            {
                _compatible_type = new System.Collections.Hashtable();
                _compatible_type.Add(".jpg", "Image");
                _compatible_type.Add(".png", "Image");
                _compatible_type.Add(".tif", "Image");
                _compatible_type.Add(".tiff", "Image");
                _compatible_type.Add(".bmp", "Image");
                _compatible_type.Add(".emf", "Image");
                _compatible_type.Add(".wmf", "Image");
                _compatible_type.Add(".gif", "Image");
                _compatible_type.Add(".jpeg", "Image");
                _compatible_type.Add(".pcx", "Image");
                _compatible_type.Add(".pcd", "Image");
                _compatible_type.Add(".tga", "Image");
                _compatible_type.Add(".tla", "Image");
                _compatible_type.Add(".wbmp", "Image");
                _compatible_type.Add(".j2k", "Image");
                _compatible_type.Add(".pdf", "PDF");
                _compatible_type.Add(".txt", "Text");
                _compatible_type.Add(".sql", "Text");
                _compatible_type.Add(".rtf", "Text");
                _compatible_type.Add(".html", "Web");
                _compatible_type.Add(".htm", "Web");
                _compatible_type.Add(".xml", "Web");
                _compatible_type.Add(".asf", "Media");
                _compatible_type.Add(".wma", "Media");
                _compatible_type.Add(".avi", "Media");
                _compatible_type.Add(".mp2", "Media");
                _compatible_type.Add(".mp3", "Media");
                _compatible_type.Add(".mpa", "Media");
                _compatible_type.Add(".mid", "Media");
                _compatible_type.Add(".midi", "Media");
                _compatible_type.Add(".rmi", "Media");
                _compatible_type.Add(".aif", "Media");
                _compatible_type.Add(".aifc", "Media");
                _compatible_type.Add(".aiff", "Media");
                _compatible_type.Add(".au", "Media");
                _compatible_type.Add(".snd", "Media");
                _compatible_type.Add(".wav", "Media");
                _compatible_type.Add(".cda", "Media");
                _compatible_type.Add(".wmv", "Media");
                _compatible_type.Add(".wm", "Media");
                _compatible_type.Add(".dvr-ms", "Media");
                _compatible_type.Add(".mpe", "Media");
                _compatible_type.Add(".mpeg", "Media");
                _compatible_type.Add(".mpg", "Media");
                _compatible_type.Add(".m1v", "Media");
                _compatible_type.Add(".vob", "Media");
            }
            // The Hashtable indexer returns null for a missing key rather than throwing, which is
            // what sends unknown extensions to the else branch.
            object result = _compatible_type[extension.ToLowerInvariant()];
            if (result != null)
            {
                // Enum.Parse is case-sensitive here, so each stored string such as "Image" or
                // "PDF" must match a SupportedFileTypeCategory member name exactly, or it throws
                // ArgumentException. Example: ".MP3" lowers to ".mp3", finds "Media" and yields
                // SupportedFileTypeCategory.Media.
                category = ((SupportedFileTypeCategory)Enum.Parse(typeof(SupportedFileTypeCategory), result.ToString()));
                return true;
            }
            else
            {
                // An extension absent from the table, such as ".doc", lands here.
                category = SupportedFileTypeCategory.Unknown;
                return false;
            }

        }

        public static SupportedFileTypeCategory GetSupportedFileTypeCategory(string extension)
        {
            SupportedFileTypeCategory category;
            // The boolean result is dropped; an unrecognized extension shows up only as the
            // Unknown category.
            DMSFileType.IsCompatibleType(extension, out category);
            return category;

        }
        /// <summary>
        /// Determines if designated file extension is MMM, returns boolean, accepts ".mmm" or "mmm".
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static bool IsMultipleODT(string extension)
        {
            // Accepts the extension with or without its dot, in any case, so ".MMM" and "mmm" both
            // return true; extension must be non-null.
            if (extension.ToLowerInvariant() == ".mmm" || extension.ToLowerInvariant() == "mmm")
                return true;
            else return false;
        }

        #endregion Public Methods
    }
}

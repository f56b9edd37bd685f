/*
 * Sorts file paths into image files, which are merged into one file through TiffManager, and other
 * files, which become attachment objects. The path overloads wrap each path in a
 * FileProcessingFile and pass it to the collection overload, which does the work and returns every
 * input path in input order.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using DMS.Imaging;
using DMS.Shared;

namespace DMS.Forms.Helper
{
    public class FileProcessingHelper
    {
        #region static methods

        /// <summary>
        /// Extension comes from Path.GetExtension, so it includes the dot: "scan.tif" gives ".tif"
        /// and display name "scan".
        /// </summary>
        public static Collection<string> MergePaths(string[] files, out string imagefile, out Collection<IAttachment> otherfiles)
        {
            var collection= new Collection<FileProcessingFile>();
            foreach (var file in files)
            {
                var fpfile = new FileProcessingFile(file);
                collection.Add(fpfile);
            }
            return MergePaths(collection, out imagefile, out otherfiles);
        }

        public static Collection<string> MergePaths(string[] files, out IMergeProcessResult mergeresult)
        {
            // The call below replaces these initial values, and its out results are then packaged
            // into one FileProcessingResultHelper.
            var imagefile = "";
            Collection<IAttachment> otherfiles = new Collection<IAttachment>();
            Collection<string> selectedpaths = new Collection<string>();

            selectedpaths = MergePaths(files, out imagefile, out otherfiles);
            mergeresult = new FileProcessingResultHelper(imagefile, otherfiles);
            return selectedpaths;
        }

        public static Collection<string> MergePaths(Collection<FileProcessingFile> files, out string imagefile, out Collection<IAttachment> otherfiles)
        {
            var tm = new TiffManager();
            var images = new Collection<string>();
            var others = new Collection<IAttachment>();
            var selectedpaths = new Collection<string>();

            foreach (var file in files)
            {
                var filename = file.Extension;
                // The check receives the extension, not the full name. Example: if a.tif and c.tif
                // match and b.pdf does not, images gets two paths, others gets one attachment, and
                // the result is a, b, c.
                if (DMSFileType.IsCompatibleImageType(filename))
                    images.Add(file.Filename);
                else
                {
                    var att = new Core.Attachment("", file.DisplayName, "", DateTime.Now,
                                                  Core.CoreSingletonManager.CoreGlobals.Current_User.ID, file.Extension, 1)
                                  {Tag = file.Filename};
                    others.Add(att);
                }
                selectedpaths.Add(file.Filename);
            }
            // With no image files nothing is merged, and the image path is empty.
            imagefile = images.Count > 0 ? tm.MergeFilesEx(images) : "";
            otherfiles = others;
            return selectedpaths;
        }

        #endregion 
   }

    [Serializable]
    public class FileProcessingFile
    {
        public string Filename { get; set; }
        public string Extension { get; set; }
        public string DisplayName { get; private set; }

        /// <summary>
        /// The chained constructor first sets DisplayName from the path, and this body then
        /// overrides it.
        /// </summary>
        public FileProcessingFile(string filename, string extension, string displayname)
            : this(filename, extension)
        {
            DisplayName = displayname;
        }

        public FileProcessingFile(string filename, string extension)
        {
            Filename = filename;
            Extension = extension;
            DisplayName = Path.GetFileNameWithoutExtension(Filename);
        }

        public FileProcessingFile(string filename)
        {
            Filename = filename;
            Extension = Path.GetExtension(filename);
            DisplayName = Path.GetFileNameWithoutExtension(Filename);
        }
    }

 
}

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.Codec.Tiff;
using DMS.Shared;

namespace DMS.Imaging
{
    /// <summary>
    /// This class is used to join files
    /// </summary>
    public class TiffManager : ITiffManager  
    {
        /// <summary>
        /// Raised once for each file after the first, and once with zeros when the merge cannot
        /// start.
        /// </summary>
        public event DMSStatusEventHandler MergeStatusChanged;

        private string GetTempFilename()
        {
            // GetTempPath ends with a directory separator, so plain concatenation gives a unique
            // name inside the temp folder.
            return Path.GetTempPath() + Guid.NewGuid();
        }

        //Outdated Method ... Please do not use this method
        public string MergeFiles(Collection<string> filenames)
        {
            //Ensure that you do not crash and get back something. First as long as no exceptions happen
            try
            {
                // Needs at least one name. An empty collection throws here and ends in the outer
                // catch.
                string main_filename = filenames[0];
                string filename = GetTempFilename() + ".tif";
                var file = new TiffFile();
                var orig_encoder = new TiffEncoder(TiffCompression.Lzw);
                using (FileStream fstream = new FileStream(main_filename, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete))
                {
                    var openStreams = new Collection<FileStream>();
                    try
                    {
                        // With createimage set, the first frame is decoded. A non-TIFF input
                        // contributes one directory built from that image.
                        AtalaImage atalaImage;
                        //Now we're going to use the codec to see if we have a tiff or not
                        if (IsValidTiff(fstream, out atalaImage, true))
                            file.Read(fstream);
                        else
                            file.Images.Add(new TiffDirectory(atalaImage));
                        //Now a loop for the rest of the files.
                        if (filenames.Count > 1)
                        {
                            for (int info = 1; info < filenames.Count; info++)
                            {
                                FileStream stream = new FileStream(filenames[info], FileMode.Open, FileAccess.Read, FileShare.Delete);
                                openStreams.Add(stream);
                                TiffFile tempFile = new TiffFile();
                                if (IsValidTiff(stream, out atalaImage, true))
                                    tempFile.Read(stream);
                                else
                                    tempFile.Images.Add(new TiffDirectory(atalaImage));
                                foreach (TiffDirectory directory in tempFile.Images)
                                    file.Images.Add(directory);
                                //Invoke this merge event any time there's a change
                                if (MergeStatusChanged != null)
                                {
                                    // Progress runs from 1 to Count - 1 against Count. Four files
                                    // report 1, 2 and 3 of 4.
                                    MergeStatusChanged(this,
                                                       new StatusEventArgs(info,
                                                                           string.Format(CultureInfo.InvariantCulture,
                                                                                         "Adding File {0} To The Main File",
                                                                                         info),
                                                                           filenames.Count));
                                }
                            }
                            file.Save(filename);
                            return filename;
                        }
                        // A single input is still written to a new temp file.
                        file.Save(filename);
                    }
                    catch
                    {
                        // Failures after the first file opens return empty without raising the
                        // status event.
                        return "";
                    }
                    finally
                    {
                        foreach (FileStream openStream in openStreams)
                            openStream.Dispose();
                    }
                }
                return filename;
            }
            catch
            {
                if (MergeStatusChanged != null)
                {
                    MergeStatusChanged(this,
                                       new StatusEventArgs(0,
                                                           string.Format(CultureInfo.InvariantCulture,
                                                                         "Unable To Access File", 0),
                                                           0));
                }
                return ""; //return an empty string since this is where the file will be stored.
            }
        }

        /// <summary>
        /// This method merges files using atalasoft MultiFramedImageEncoders instead
        /// </summary>
        /// <param name="filenames"> Collection of files </param>
        /// <returns> A filename or an empty string </returns>
        public string MergeFilesEx(Collection<string> filenames)
        {
            //First load all images here
            var imageData = new ImageCollection();
            //Instantiate a new TiffEncoder
            var encoder = new TiffEncoder(TiffCompression.Lzw, false);
            // Unreadable inputs are skipped below, so the output can have fewer pages than names
            // given.
            var filename = GetTempFilename() + ".tif";
            //Iterate all the filenames here
            foreach (string filename1 in filenames)
            {
                //Add Images Here
                try
                {
                    imageData.Add(new AtalaImage(filename1));
                }
                catch
                {
                    
                }
            }
            //Set This To A Nice High Number
            encoder.JpegQuality = 75;
            //Save all the files by encoding their content here.
            var saveStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete | FileShare.Delete);
            // The cast selects the multi-frame Save that writes all collected images into one
            // file.
            try
            {
                ((MultiFramedImageEncoder) encoder).Save(saveStream, imageData, null);
                return filename;
            }
            catch
            {
                
            }
            finally
            {
                // The stream is released on both outcomes. On failure the created temp file is
                // left on disk.
                if (saveStream != null) saveStream.Dispose();
                foreach (AtalaImage loadedImage in imageData)
                    loadedImage.Dispose();
            }
            return "";
        }

        /// <summary>
        /// This method checks if the passed in filestream is a valid tiff
        /// </summary>
        /// <param name="filestream"> Name of the open file stream </param>
        /// <param name="image"> Optional: Image in question </param>
        /// <param name="createimage"> True/False </param>
        /// <returns>True if the AtalaImage.FileName is of type Tiff, else returns False </returns>
        public bool IsValidTiff(FileStream filestream, out AtalaImage image, bool createimage)
        {
                image = null;
                //Use the Atalasoft object to figure all the details.
                ImageDecoder decoder = RegisteredDecoders.GetDecoder(filestream);
                if (decoder == null)
                    return false;
                //Determine if you can load the decoder property iff its tiff.
                var tiffDecoder = decoder as TiffDecoder;
                // With createimage, the whole image is decoded, and the result says only whether
                // the detected decoder is the TIFF one.
                if (createimage)
                {
                    image = decoder.Read(filestream, null);
                    return tiffDecoder != null;
                }
                // Without createimage, the detected decoder judges its own format, so a recognised
                // non-TIFF file also returns true.
                return decoder.IsValidFormat(filestream);
        }

        /// <summary>
        /// This method checks if the passed in filename is a valid tiff
        /// </summary>
        /// <param name="filename"> Name of tiff file </param>
        /// <param name="image"> Optional: Image in question </param>
        /// <param name="createimage"> True/False </param>
        /// <returns>True if the AtalaImage.FileName is of type Tiff, else returns False </returns>
        public bool IsValidTiff(string filename, out AtalaImage image, bool createimage)
        {
            bool isvalid = false;
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete))
            {
                // This overload never decodes, so image is always null on return.
                isvalid = IsValidTiff(fs, out image, false);
                fs.Close();
            }
            return isvalid;
        }

        /// <summary>
        /// This method checks if the passed in filename is a valid tiff
        /// </summary>
        /// <param name="filename"> Name of the tiff file </param>
        /// <param name="filestream">  Open filestream </param>
        /// <returns> True if the AtalaImage.FileName is of type Tiff, else returns False </returns>
        public bool IsValidTiffStrict(string filename, ref FileStream filestream)
        {
            // Uses the TIFF decoder directly, so only TIFF content passes.
            TiffDecoder decoder = new TiffDecoder();
            // The stream stays open and goes back to the caller on both results; the caller must
            // close it.
            filestream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete);
            return decoder.IsValidFormat(filestream);
        }
    }
}

using System;
using System.Collections.ObjectModel;
using DMS.Shared;

namespace DMS.Forms.Helper
{
    /// <summary>
    /// It encapsulates a FileProcessing transaction result.
    /// </summary>
    [Serializable]
    public class FileProcessingResultHelper : IMergeProcessResult
    {
        /// <summary>
        /// It maintains Collection of IAttachment.
        /// </summary>
        private Collection<IAttachment> otherFiles;

        /// <summary>
        /// It stores the Image File.
        /// </summary>
        private string imageFile;

        /// <summary>
        /// It stores Other Files.
        /// </summary>
        public Collection<IAttachment> OtherFiles
        {
            get => otherFiles;
            // The setter accepts null and stores the given reference as is.
            set => otherFiles = value;
        }

        /// <summary>
        /// It stores the attribute Image File.
        /// </summary>
        public string ImageFile
        {
            get => imageFile;
            set => imageFile = value;
        }

        /// <summary>
        /// It constructs an instance of FileProcessingResultHelper class.
        /// </summary>
        public FileProcessingResultHelper()
        {
            // Defaults keep a new instance free of null members: OtherFiles is empty and ImageFile
            // is an empty string until set.
            OtherFiles = new Collection<IAttachment>();
            ImageFile = "";
        }

        /// <summary>
        /// It constructs an instance of FileProcessingResultHelper class.
        /// </summary>
        /// <param name="imagefile">String.</param>
        /// <param name="attachments">Collection of Attachment.</param>
        public FileProcessingResultHelper(String imagefile, Collection<IAttachment> attachments)
            : this()
        {
            ImageFile = imagefile;
            // The caller's collection is stored by reference, not copied, so later changes the
            // caller makes to it show up here; a null argument replaces the empty default set by
            // this().
            OtherFiles = attachments;
        }
    }
}

using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// A set of attachments are serialized as a list of pages. <br />
    /// So attachment is not a page on its own but a collection of pages
    /// </summary>
    [Guid("6A0E5E8D-01C4-42F8-B697-27EEDC87EDA2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComVisibleAttribute(true)]
    [Serializable]
    public class RecordAttachment : IRecordAttachment
    {
        /// <summary>
        /// Path of the stored pages, together with the file type and the name the file had when it
        /// was added.
        /// </summary>
        private string _path;

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        private string _filetype;

        public string FileType
        {
            get { return _filetype; }
            set { _filetype = value; }
        }
        private string _originalfilename;

        public string OriginalFilename
        {
            get { return _originalfilename; }
            set { _originalfilename = value; }
        }
    }
}

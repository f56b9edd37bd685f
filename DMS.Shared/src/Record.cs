using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Record
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4345F3BD-3D68-42F3-A69C-8BF641AA2690")]
    [ComVisible(true)]
    [Serializable]
    public class Record : IRecord
    {
        /// <summary>
        /// RecordItems in IRecordItem
        /// </summary>
        public IRecordItem[] RecordItems
        {
            // Returns a fresh array on every call; changes to it do not reach Items.
            get { return Items.ToArray(); }
        }
        /// <summary>
        /// ICabinet reference
        /// </summary>
        private ICabinet _cabinet;

        /// <summary>
        /// ICabinet reference
        /// </summary>
        public ICabinet Cabinet
        {
            get { return _cabinet; }
            set { _cabinet = value; }
        }
        /// <summary>
        /// Path
        /// </summary>
        private string _path;

        /// <summary>
        /// Path
        /// </summary>
        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public Record()
        {
            // Items starts empty so the indexers and RecordItems work on a new record.
            Items = new List<IRecordItem>();
        }
        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="fieldname">Field Name</param>
        /// <returns>RecordItem</returns>
        public IRecordItem this[string fieldname]
        {
            get {

                // Items are assumed to be in the same order as Cabinet.Fields, so the field
                // position doubles as the item index.
                int i = 0;
                if (Cabinet != null)
                    foreach (IField field in Cabinet.Fields)
                    {
                        // Names are matched without regard to case, for example "Title" finds a
                        // field named "TITLE"; a null fieldname throws.
                        if (field.Name.ToLowerInvariant().Equals(fieldname.ToLowerInvariant()))
                            return this[i];
                        i++;
                    }


                // With no cabinet or no matching field an empty RecordItem is returned instead of
                // null.
                return new RecordItem();
            }
        }

        /// <summary>
        /// Indexer
        /// </summary>
        /// <param name="fieldindex">Field Index</param>
        /// <returns>RecordItem</returns>
        public IRecordItem this[int fieldindex]
        {
            // An index outside Items throws ArgumentOutOfRangeException.
            get { return Items[fieldindex]; }
        }
        /// <summary>
        /// ItemList
        /// </summary>
        private List<IRecordItem> _items;

        /// <summary>
        /// ItemList
        /// </summary>
        public List<IRecordItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// File Type
        /// </summary>
        private string _file_type;

        /// <summary>
        /// File Type
        /// </summary>
        public string FileType
        {
            get { return _file_type; }
            set { _file_type = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items">List of IRecordItem</param>
        public Record(List<IRecordItem> items)
            : this()
        {
            // The given list is stored as is, so it replaces the empty list made by the default
            // constructor and may be null.
            Items = items;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

namespace DMS.Shared
{
    /// <summary>
    /// Any search performed on the Cabinet returns this structure.
    /// </summary>
    [Guid("9B2285C0-30C8-4164-B351-1C8456BE9309")]
    [ComVisibleAttribute(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [Serializable]
    public class RecordSet : IRecordSet, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// The array last given to Records. Enumeration, the list operations and Count use Items.
        /// </summary>
        private IRecord[] _records;

        /// <summary>
        /// Holds the records used by Add, Count, the indexer and the other list operations.
        /// </summary>
        private System.Collections.Generic.List<IRecord> _items = new System.Collections.Generic.List<IRecord>();

        public RecordSet()
            : base()
        { }

        /// <summary>
        /// Fills Records, which copies the records into Items.
        /// </summary>
        public RecordSet(IRecord[] datalines)
        {
            Records = datalines;
        }

        /// <summary>
        /// Setting it replaces Items with a copy of the array.
        /// </summary>
        public IRecord[] Records
        {
            get { return _records; }
            set { _records = value; _items = value == null ? new System.Collections.Generic.List<IRecord>() : new System.Collections.Generic.List<IRecord>(value); }
        }

        public System.Collections.Generic.List<IRecord> Items
        {
            get
            {
                return _items;
            }
            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// Walks Items, so records added through Add are seen here.
        /// </summary>
        public IRecordSetEnumerator GetEnumerator()
        {
            return new RecordSetEnumerator(Items.ToArray());
        }

        /// <summary>
        /// Hands back an IEnumerator over Items.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        #region IList Members

        /// <summary>
        /// Adds a record to the recordset
        /// </summary>
        public int Add(IRecord record)
        {
            Items.Add(record);
            // Returns the index of the record just appended. For example, the third Add returns 2.
            return Items.Count - 1;
        }

        /// <summary>
        /// Index of the record
        /// </summary>
        public IRecord this[int index]
        {
            get
            {
                return Items[index];
            }
            set
            {
                Items[index] = value;
            }
        }

        /// <summary>
        /// Whether the record set contains the record otherwise
        /// </summary>
        public bool Contains(IRecord value)
        {
            return Items.Contains(value);
        }

        /// <summary>
        /// Index of a record in a recordset
        /// </summary>
        public int IndexOf(IRecord value)
        {
            return Items.IndexOf(value);
        }

        /// <summary>
        /// Inserts a record in recordset at a given index
        /// </summary>
        public void Insert(int index, IRecord value)
        {
            Items.Insert(index, value);
        }

        /// <summary>
        /// Removes a record from the recordset
        /// </summary>
        public void Remove(IRecord value)
        {
            Items.Remove(value);
        }



        /// <summary>
        /// The casts in these IList members throw InvalidCastException when the object is not an
        /// IRecord.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((IRecord)value);
        }

        public void Clear()
        {
            Items.Clear();
        }


        bool IList.Contains(object value)
        {
            return Contains((IRecord)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((IRecord)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (IRecord)value);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        void IList.Remove(object value)
        {
            Remove((IRecord)value);
        }

        /// <summary>
        /// Removes an item at a given index
        /// </summary>
        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (IRecord)value;
            }
        }

        /// <summary>
        /// Does nothing, so nothing is copied into the array.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {

        }

        public int Count
        {
            get { return Items.Count; }
        }

        bool ICollection.IsSynchronized
        {
            get { return true; }
        }

        object ICollection.SyncRoot
        {
            get { return true; }
        }

        #endregion
    }

    /// <summary>
    /// Enumerates a record set
    /// </summary>
    [Guid("E807E3E4-9D94-4C4C-A2BE-30C114759ED4")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComVisibleAttribute(true)]
    [Serializable]
    public class RecordSetEnumerator : IRecordSetEnumerator
    {
        private IRecord[] _records;

        public IRecord[] Records
        {
            get { return _records; }
            set { _records = value; }
        }

        /// <summary>
        /// Starts at -1 so that the first MoveNext lands on element 0.
        /// </summary>
        private int _index = -1;

        public RecordSetEnumerator(IRecord[] records)
        {
            Records = records;
        }

        public IRecord Current
        {
            get
            {
                try
                {
                    // Reading Current before the first MoveNext, or after the end, makes the index
                    // go out of range, and this is reported as InvalidOperationException.
                    return Records[_index];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public bool MoveNext()
        {
            // A null array enumerates as empty instead of throwing.
            if (Records == null)
                return false;

            _index += 1;

            // Once past the end, the index keeps growing on every later call and each call returns
            // false. Only Reset brings it back to -1.
            return _index < Records.Length;
        }

        public void Reset()
        {
            _index = -1;
        }
    }
}

/*
 * Holds one file in memory as four independently settable values: its name, a declared size, its
 * raw bytes and a free-form type string.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [Guid("74C68DAD-AA39-41E0-A984-57F7EE2AC438"),
     ClassInterface(ClassInterfaceType.None),
     ComVisible(false)]
    public class BinaryFile
    {
        private string _filename;
        private long _size;
        private byte[] _data;
        private String _type;

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public Int64 Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public String Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Size is stored exactly as passed and is not taken from data.Length, so the two agree
        /// only if the caller passes matching values; null data or type are stored without checks.
        /// </summary>
        public BinaryFile(string filename, Int64 size, byte[] data, String type)
        {
            Filename = filename;
            Size = size;
            Data = data;
            Type = type;
        }
    }
}

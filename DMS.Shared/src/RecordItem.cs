using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// RecordItem
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("71A29CD2-4075-4105-9B9C-62977EB222D4")]
    [ComVisible(true)]
    [Serializable]
    public class RecordItem : IRecordItem, IFormattable
    {
        /// <summary>
        /// RecordItem Index in IRecord
        /// </summary>
        private int _index;

        /// <summary>
        /// RecordItem Index in IRecord
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// RecordItem Value
        /// </summary>
        private object _value;

        /// <summary>
        /// RecordItem Value
        /// </summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// RecordItem Datatype
        /// </summary>
        private Type _data_type;

        /// <summary>
        /// RecordItem Datatype
        /// </summary>
        public Type DataType
        {
            get { return _data_type; }
            set { _data_type = value; }
        }
        /// <summary>
        /// IField
        /// </summary>
        private IField _field;

        /// <summary>
        /// IField
        /// </summary>
        public IField Field
        {
            get { return _field; }
            set { _field = value; }
        }
        /// <summary>
        /// Default constructor
        /// </summary>
        public RecordItem()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        public RecordItem(int index, object  value)
            : this()
        {
            // DataType and Field stay null in this overload.
            Index = index;
            Value = value;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        public RecordItem(int index, object value, Type datatype)
            : this(index, value)
        {
            DataType = datatype;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        public RecordItem(int index, object value, IField field)
            : this(index, value, field.DataType.SystemType, field)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        public RecordItem(int index, object value, Type datatype, IField field)
            : this(index, value, datatype)
        {
            // Field is set after DataType, which the IField overload takes from
            // field.DataType.SystemType; a null field throws there before any assignment.
            Field = field;
        }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>Value</returns>
        public override string ToString()
        {
            // Convert.ToString turns a null Value into an empty string rather than throwing.
            return Convert.ToString(Value);
        }
        /// <summary>
        /// ToString format
        /// </summary>
        /// <param name="format">Format</param>
        /// <param name="formatProvider">formatProvider</param>
        /// <returns>String</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            // Format and provider are ignored; the result is always the same as ToString().
            return this.ToString();
        }
    }
}

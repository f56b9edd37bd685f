/*
 * Pairs a DataColumn with a value. The string constructor wraps the name in a new DataColumn.
 * ToString gives "name = value", for example "Status = 3", and an empty name when Column is null.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// A column and the value it takes, the base of <see cref="SearchParameter"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(false), Serializable]
    public class DataParameter
    {
        public DataParameter()
        {
        }

        public DataParameter(string column, object value)
            : this(new DataColumn(column), value)
        {
        }

        public DataParameter(DataColumn column, object value)
        {
            Column = column;
            Value = value;
        }

        public DataColumn Column { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return string.Format("{0} = {1}", Column == null ? string.Empty : Column.ColumnName, Value);
        }
    }
}

/*
 * A data parameter (a column plus a value, held by the DataParameter base) extended with a
 * comparison type and a flag that tells whether the value should be parsed as a date.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    [ClassInterface(ClassInterfaceType.None),
     ComVisible(false),
     Guid("FE29225F-C621-4220-9E96-A1693CD23D81"), Serializable]
    public class SearchParameter : DataParameter
    {
        public ComparismType SearchType;
        public Boolean ParseDate;

        /// <summary>
        /// Leaves SearchType at the enum's zero value and ParseDate false.
        /// </summary>
        public SearchParameter()
        {
        }

        public SearchParameter(DataColumn column, object value, ComparismType searchtype)
            : this(column, value, searchtype, false)
        {
        }

        public SearchParameter(string column, object value, ComparismType searchtype)
            : this(column, value, searchtype, false)
        {
        }

        /// <summary>
        /// A column given by name is wrapped in a new standalone DataColumn that belongs to no
        /// table.
        /// </summary>
        public SearchParameter(string column, object value, ComparismType searchtype, Boolean parsedate)
            : this(new DataColumn(column), value, searchtype, parsedate)
        {
        }

        /// <summary>
        /// Every constructor except the parameterless one ends here; column and value go to
        /// DataParameter, and the three-argument forms arrive with ParseDate false.
        /// </summary>
        public SearchParameter(DataColumn column, object value, ComparismType searchtype, Boolean parsedate)
            : base(column, value)
        {
            SearchType = searchtype;
            ParseDate = parsedate;
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}

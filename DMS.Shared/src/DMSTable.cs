/*
 * Describes a named table with a collection of columns. Every constructor runs the parameterless
 * one first, which takes a default name from a counter shared by all instances.
 */
#region

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.InteropServices;

#endregion

namespace DMS.Shared
{
    [ComVisible(false)]
    [Guid("9D177C27-60F9-4375-8D24-4D55A8A409FE")]
    [ClassInterface(ClassInterfaceType.None)]
    [Serializable]
    public class DMSTable
    {
        #region Private Static Fields

        /// <summary>
        /// Shared by all instances and increased on every construction, even when a name is passed
        /// in. For example new DMSTable(), new DMSTable("X"), new DMSTable() gives Table0, X,
        /// Table2.
        /// </summary>
        private static int _column_count;

        #endregion

        #region Constructors

        public DMSTable()
        {
            // Post-increment uses the current count and then bumps it, so the first default name
            // is Table0.
            Name = string.Format(CultureInfo.InvariantCulture, "Table{0}", _column_count++);
            Columns = new Collection<DMSTableColumn>();
        }

        public DMSTable(string name) : this()
        {
            Name = name;
        }

        public DMSTable(string name, Collection<DMSTableColumn> columns) : this(name)
        {
            // Replaces the empty collection made by the parameterless constructor with the
            // caller's instance, which may be null.
            Columns = columns;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the columns.
        /// </summary>
        /// <value>The columns.</value>
        public Collection<DMSTableColumn> Columns { get; set; }

        #endregion
    }
}

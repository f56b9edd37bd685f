/*
 * Writes rows of values to a text file as comma-separated lines, replacing any existing file. Each
 * overload walks rows and then cells, putting a comma before every cell except the first and
 * resetting the separator after each row. Values are written as plain text with no quoting or
 * escaping, so a comma inside a value adds a field. The single-list overload wraps its list as one
 * row and delegates.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

#endregion

namespace DMS.Shared.Util
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    [Guid("30A2F8A0-EA69-4E31-964F-BD2AB29A9338")]
    public class CSV
    {
        #region Methods

        /// <summary>
        /// Writes only data rows, with no header of column names. Cells are appended as objects, so
        /// DBNull becomes an empty field: a row of 1, a and DBNull gives 1,a, with a trailing empty
        /// field.
        /// </summary>
        public static void WriteCSV(DataTable table, string location)
        {
            // The false argument truncates an existing file instead of appending to it.
            using (var sw = new StreamWriter(location, false))
            {
                var delim = "";
                StringBuilder sb;
                foreach (DataRow row in table.Rows)
                {
                    sb = new StringBuilder();

                    foreach (DataColumn col in table.Columns)
                    {
                        sb.Append(delim);
                        sb.Append(row[col]);
                        delim = ",";
                    }
                    sw.WriteLine(sb.ToString());
                    // Reset so the next row does not start with a comma.
                    delim = "";
                }
                sw.Close();
            }
        }

        /// <summary>
        /// SubItems includes the item's own text as its first entry, so every line starts with it.
        /// Column headers are not written.
        /// </summary>
        public static void WriteCSV(ListView listview, string location)
        {
            using (var sw = new StreamWriter(location, false))
            {
                var delim = "";
                StringBuilder sb;
                foreach (ListViewItem item1 in listview.Items)
                {
                    sb = new StringBuilder();

                    foreach (ListViewItem.ListViewSubItem item in item1.SubItems)
                    {
                        sb.Append(delim);
                        sb.Append(item.Text);
                        delim = ",";
                    }
                    sw.WriteLine(sb.ToString());
                    delim = "";
                }
                sw.Close();
            }
        }

        public static void WriteCSV(ICollection<ICollection<string>> strings, string location)
        {
            using (var sw = new StreamWriter(location, false))
            {
                var delim = "";
                StringBuilder sb;
                foreach (var stringArrays in strings)
                {
                    sb = new StringBuilder();

                    foreach (var newStr in stringArrays)
                    {
                        sb.Append(delim);
                        sb.Append(newStr);
                        delim = ",";
                    }
                    sw.WriteLine(sb.ToString());
                    delim = "";
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Produces a file with exactly one line; for example a list holding a and b writes a,b.
        /// </summary>
        public static void WriteCSV(ICollection<string> strings, string location)
        {
            var newstrings = new List<ICollection<string>>();
            newstrings.Add(strings);
            WriteCSV(newstrings, location);
        }

        #endregion
    }
}

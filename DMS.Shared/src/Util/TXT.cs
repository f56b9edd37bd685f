/*
 * Writes one column of a DataTable or ListView, or a string list, to a text file with one value
 * per line, replacing any existing file.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared.Util
{
    [Guid("E4BF04C7-6C94-4720-B4BC-4C40F7ACB91E"),
     ClassInterface(ClassInterfaceType.None), 
     ComVisible(false)]
    public class TXT
    {
        /// <summary>
        /// StreamWriter with append false truncates an existing file; a DBNull cell becomes an
        /// empty line because DBNull.ToString returns an empty string.
        /// </summary>
        public static void WriteTXT(DataTable table, int column, string location)
        {
            using (StreamWriter sw = new StreamWriter(location, false))
            {
                foreach (DataRow dr in table.Rows)
                    sw.WriteLine(dr[column].ToString());

                sw.Close();
            }
        }

        /// <summary>
        /// SubItems[0] is the item's own text, so column 0 writes the first column and higher
        /// indexes write the later subitems.
        /// </summary>
        public static void WriteTXT(ListView listview, int column, string location)
        {
            using (StreamWriter sw = new StreamWriter(location, false))
            {
                foreach (ListViewItem lvi in listview.Items)
                    sw.WriteLine(lvi.SubItems[column].Text);

                sw.Close();
            }
        }

        /// <summary>
        /// Items are written in collection order, and a null item produces an empty line.
        /// </summary>
        public static void WriteTXT(Collection<String> strings, string location)
        {
            using (StreamWriter sw = new StreamWriter(location, false))
            {
                foreach (String item in strings)
                    sw.WriteLine(item);

                sw.Close();
            }
        }
    }
}

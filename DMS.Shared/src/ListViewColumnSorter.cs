/*
 * Compares two ListView items case-insensitively by the text of the sub-item at SortColumn, then
 * keeps, negates or zeroes that result according to Order.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
    /// <summary>
    /// Sorts the items of a ListView by the text of one column, ascending or descending.
    /// </summary>
    [ComVisible(false)]
    public class ListViewColumnSorter : IComparer
    {
        private readonly CaseInsensitiveComparer _comparer = new CaseInsensitiveComparer();

        public ListViewColumnSorter()
        {
            Order = SortOrder.None;
        }

        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            int result = _comparer.Compare(Text((ListViewItem)x), Text((ListViewItem)y));
            // With Order None, the starting state, every pair compares equal.
            return Order == SortOrder.Ascending ? result : Order == SortOrder.Descending ? -result : 0;
        }

        private string Text(ListViewItem item)
        {
            // An item with too few sub-items counts as empty text, so it comes first when
            // ascending.
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
        }
    }
}

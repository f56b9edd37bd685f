using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
    /// <summary>
    /// Makes a ListView sort by the column whose header is clicked; a second click on it reverses the order.
    /// </summary>
    [ComVisible(false)]
    public class ListViewSortManager
    {
        public void SetupListviewSorter(ListView listview)
        {
            ListViewColumnSorter sorter = new ListViewColumnSorter();
            listview.ListViewItemSorter = sorter;
            listview.ColumnClick += (sender, e) =>
            {
                if (e.Column == sorter.SortColumn)
                    sorter.Order = sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                else
                {
                    sorter.SortColumn = e.Column;
                    sorter.Order = SortOrder.Ascending;
                }
                listview.Sort();
            };
        }
    }
}

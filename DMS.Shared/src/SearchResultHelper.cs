using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DMS.Shared
{
    /// <summary>
    /// What a search worker needs and gives back: the list to fill, the cabinet, the criteria and the rows found.
    /// </summary>
    [ComVisible(false)]
    public class SearchResultHelper
    {
        public SearchResultHelper(ListView view, ICabinet cabinet, Collection<SearchParameter> criteria, DataTable table)
        {
            ListView = view;
            Cabinet = cabinet;
            Criteria = criteria;
            Table = table;
        }

        public ListView ListView { get; set; }
        public ICabinet Cabinet { get; set; }
        public Collection<SearchParameter> Criteria { get; set; }
        public DataTable Table { get; set; }
    }
}

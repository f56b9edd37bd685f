using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
    /// <summary>
    /// Export file Event Args
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BF0EA2A1-2836-44F6-B5FE-D64745A981BC")]
    [ComVisible(false)]
    [Serializable]
    public class ExportFileEventArgs : EventArgs
    {
        /// <summary>
        /// Document 
        /// </summary>
        private SlimDocument _document;

        /// <summary>
        /// Document 
        /// </summary>
        public SlimDocument Document
        {
            get { return _document; }
            private set { _document = value; }
        }
        /// <summary>
        /// ExportToCabinet - Target Cabinet
        /// </summary>
        private ICabinet _export_to_cabinet;

        /// <summary>
        /// ExportToCabinet - Target Cabinet
        /// </summary>
        public ICabinet ExportToCabinet
        {
            get { return _export_to_cabinet; }
            private set { _export_to_cabinet = value; }
        }
        /// <summary>
        /// ListViewItem
        /// </summary>
        private ListViewItem _list_view_item;

        /// <summary>
        /// ListViewItem
        /// </summary>
        public ListViewItem ListViewItem
        {
            get { return _list_view_item; }
            private set { _list_view_item = value; }
        }

        /// <summary>
        /// ListView
        /// </summary>
        private ListView _list_view;

        /// <summary>
        /// ListView
        /// </summary>
        public ListView ListView
        {
            // Unlike the other properties this one is publicly settable, so a handler can attach a
            // ListView and then call ReJiggle.
            get { return _list_view; }
            set { _list_view = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="document">SlimDocument</param>
        public ExportFileEventArgs(SlimDocument document)
            : this(document, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="exporttocabinet">ExportToCabinet</param>
        public ExportFileEventArgs(SlimDocument document, ICabinet exporttocabinet)
            : this()
        {
            // Document and cabinet are assigned only here and in ReJiggle; the one-argument
            // constructor leaves the cabinet null.
            Document = document;
            ExportToCabinet = exporttocabinet;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="document">SlimDocument</param>
        /// <param name="exporttocabinet">ICabinet</param>
        /// <param name="listviewitem">ListViewItem</param>
        public ExportFileEventArgs(SlimDocument document, ICabinet exporttocabinet, ListViewItem listviewitem)
            : this(document, exporttocabinet)
        {
            ListViewItem = listviewitem;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ExportFileEventArgs()
        {
        }
        /// <summary>
        /// ReJiggle
        /// </summary>
        public void ReJiggle()
        {
            // Re-reads the document and item from the first selected row; with no selection
            // SelectedItems[0] throws, and a Tag that is not a SlimDocument leaves Document null.
            if (ListView != null)
            {
                Document = ListView.SelectedItems[0].Tag as SlimDocument;
                ListViewItem = ListView.SelectedItems[0];
            }
        }
    }
}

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
        private SlimDocument gp;

        /// <summary>
        /// Document 
        /// </summary>
        public SlimDocument Document
        {
            get { return gp; }
            private set { gp = value; }
        }
        /// <summary>
        /// ExportToCabinet - Target Cabinet
        /// </summary>
        private ICabinet gq;

        /// <summary>
        /// ExportToCabinet - Target Cabinet
        /// </summary>
        public ICabinet ExportToCabinet
        {
            get { return gq; }
            private set { gq = value; }
        }
        /// <summary>
        /// ListViewItem
        /// </summary>
        private ListViewItem gr;

        /// <summary>
        /// ListViewItem
        /// </summary>
        public ListViewItem ListViewItem
        {
            get { return gr; }
            private set { gr = value; }
        }

        /// <summary>
        /// ListView
        /// </summary>
        private ListView gs;

        /// <summary>
        /// ListView
        /// </summary>
        public ListView ListView
        {
            // Unlike the other properties this one is publicly settable, so a handler can attach a
            // ListView and then call ReJiggle.
            get { return gs; }
            set { gs = value; }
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

/*
 * Declares the contract for building the document-management UI: factory methods that return
 * KryptonPageEx navigator pages for records, attachments and file viewers, builders that turn a
 * cabinet or field collection into an input panel, and helpers that fill, sort and select ListView
 * rows. ReadSearchParams and ValidateForm take a Control plus a field collection, the same shape
 * SetupInputPanel consumes, so a caller can pass the returned panel back in. FindPage and
 * FindNavigator walk from any hosted control to its page or navigator. Button and key activity is
 * exposed through the declared events.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Drawing;
using DMS.Components.Navigator;

namespace DMS.Shared
{
    /// <summary>
    /// ComVisible(false) keeps the interface out of COM registration, so the Guid and dual
    /// interface type only matter if visibility is switched on; the same attribute set recurs on
    /// the other interfaces here.
    /// </summary>
    [ComVisible(false), Guid("063DB8FE-EE5D-4323-801A-B7EFE40C501C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFormSetupManager
    {
          #region Interface Members
        /// <summary>
        /// Two attachment-page methods: one only builds the page for the item, the other is named
        /// for also filling it.
        /// </summary>
        KryptonPageEx CreateAndFillAttachmentsPage(ListViewItem item);
        KryptonPageEx CreateAttachmentsPage(ListViewItem item);
        /// <summary>
        /// Viewer-page overloads share filename, title and the ListViewItem; the pageindex
        /// overloads add a position, and the plural methods return an array built from a collection
        /// of items.
        /// </summary>
        KryptonPageEx CreateBigViewPage(string filename, string title, ListViewItem item);
        KryptonPageEx CreateBigViewPage(string filename, string title, ListViewItem item, int pageindex);
        KryptonPageEx[] CreateBigViewPages(Collection<ListViewItem> items);
        KryptonPageEx CreateMediaViewPage(string filename, string title, ListViewItem item);
        KryptonPageEx CreatePDFViewPage(string filename, string title, ListViewItem item, int pageindex);
        KryptonPageEx CreatePDFViewPage(string filename, string title, ListViewItem item);
        KryptonPageEx[] CreatePDFViewPages(Collection<ListViewItem> items);
        /// <summary>
        /// The multi-cabinet version takes criteria in an untyped Hashtable and returns a
        /// Collection, while the single-cabinet version takes typed SearchParameter criteria and
        /// returns one page.
        /// </summary>
        Collection<KryptonPageEx> CreateRecordPageAndFillData(Collection<ICabinet> cabinets, Hashtable criterias);
        KryptonPageEx CreateRecordPageAndFillData(ICabinet cabinet, Collection<SearchParameter> criteria);
        /// <summary>
        /// The cabinet is passed by ref, so the caller's variable may refer to a different cabinet
        /// object after the call.
        /// </summary>
        KryptonPageEx CreateRecordsPage(ref ICabinet cabinet);
        KryptonPageEx[] CreateRecordsPages(Collection<ICabinet> cabinets);
        KryptonPageEx CreateTXTViewPage(string filename, string title, ListViewItem item);
        /// <summary>
        /// Generic viewer entry that takes a SupportedFileTypeCategory, the same enum OpenDocument
        /// takes.
        /// </summary>
        KryptonPageEx CreateViewerPage(string filename, string title, ListViewItem item, int pageindex, SupportedFileTypeCategory pagetype);
        KryptonPageEx CreateWebViewPage(string filename, string title, ListViewItem item);
        void FindInListView(string text, ListView listview);
        /// <summary>
        /// Both find methods start from any Control, so code running inside a page can locate its
        /// page or navigator without holding a reference.
        /// </summary>
        KryptonNavigator FindNavigator(Control control);
        KryptonPageEx FindPage(Control control);
        Collection<IField> GetCommonFields(Collection<ICabinet> cabinets);
        event EventHandler ListViewProcessed;
        void LoadListViewRecords(SearchResultHelper resulthelper);
        void OpenDocument(SupportedFileTypeCategory category, Control viewer);
        Collection<SearchParameter> ReadSearchParams(Control control, Collection<IField> fields);
        Collection<SearchParameter> ReadSearchParams(Control control, Collection<IField> fields, FormType formtype);
        /// <summary>
        /// ref lets the implementation replace the caller's ToolStrip reference, not only restyle
        /// the existing one.
        /// </summary>
        void ApplyCurrentUserToolBarStyle(ref ToolStrip toolstrip);
        event EventHandler CancelButtonClicked;
        event KeyEventHandler ControlKeyUp;
        void GetData(ListView _listview, ICabinet cabinet, Collection<SearchParameter> criteria);
        ListViewItem GetListViewItem(SlimDocument _document);
        event EventHandler RefreshButtonClicked;
        event EventHandler SearchButtonClicked;
        void SetColumnSorter(ListView listview);
        /// <summary>
        /// One SetSelected overload takes the highlight colors explicitly; the other leaves the
        /// colors to the implementation.
        /// </summary>
        void SetSelected(ListViewItem item, bool isselected, Color selected, Color notselected);
        void SetSelected(ListViewItem item, bool isselected);
        /// <summary>
        /// Overloads taking an ICabinet return Panel and those taking a field collection return
        /// TableLayoutPanel, which derives from Panel; each longer overload adds trailing options
        /// such as button texts and wincontrols.
        /// </summary>
        Panel SetupInputPanel(ICabinet cabinet, FormType formtype);
        Panel SetupInputPanel(ICabinet cabinet, FormType formtype, bool clickabledate, bool createbuttons);
        Panel SetupInputPanel(ICabinet cabinet, FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext, bool wincontrols);
        Panel SetupInputPanel(ICabinet cabinet, FormType formtype, bool clickabledate);
        Panel SetupInputPanel(ICabinet cabinet, FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext);
        TableLayoutPanel SetupInputPanel(Collection<IField> fields, FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext, bool wincontrols);
        TableLayoutPanel SetupInputPanel(Collection<IField> fields, FormType formtype, bool clickabledate, bool createbuttons, string yestext, string notext);
        TableLayoutPanel SetupInputPanel(Collection<IField> fields, FormType formtype, bool clickabledate);
        TableLayoutPanel SetupInputPanel(Collection<IField> fields, FormType formtype, bool clickabledate, bool createbuttons);
        TableLayoutPanel SetupInputPanel(Collection<IField> fields, FormType formtype);
        void SetupListviewSorter(ListView listview);
        /// <summary>
        /// Returns a single bool over the same Control and field collection that ReadSearchParams
        /// takes.
        /// </summary>
        bool ValidateForm(Control control, Collection<IField> fields);
        #endregion
        /// <summary>
        /// Both methods take the MDI Form that will host the document; SearchAndOpenDocument also
        /// carries a flag for launching the first result and closing.
        /// </summary>
        void OpenDocumentViewer(SlimDocument document, string title, ListViewItem item, Form mdi);
        void SearchAndOpenDocument(ICabinet cabinet, Collection<SearchParameter> criteria, bool launchfirstitemandclose, Form mdi);
    }
}

/*
 * Shows one document in a form with a header panel and a single navigator page. The constructors
 * store the document, its path, a title and the originating list item. On Load, the file type
 * category decides the path. Files in the Other category are opened with the shell's default
 * application, and the form stays empty. Every other category gets a viewer page built by
 * FormSetupManager, which is then loaded according to its type: image zoom, PDF file and toolbar,
 * or media URL. The page's tool strip buttons are then exposed through the IDocumentViewerForm
 * properties. Activation registers the page with a ribbon MDI parent, closing resets the ribbon
 * context, and closing the last page closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxWMPLib;
using DMS.Components;
using DMS.Components.Navigator;
using DMS.Components.Toolkit;
using DMS.Core;
using DMS.Imaging.Components;
using DMS.Pdf.Viewing;
using DMS.Shared;

namespace DMS.Forms
{
    /// <summary>
    /// Document Viewer from where all manipulations 
    /// can be done on document/record.
    /// </summary>
    public partial class Viewer : KryptonForm, IDocumentViewerForm
    {
        #region private fields

        /// <summary>
        /// Copied from SlimDocument.Path. Other file types are launched from it, and Shown reloads
        /// PDF pages from it.
        /// </summary>
        private string _filename;
        private string _title;
        /// <summary>
        /// Its Text becomes the page caption, and the item constructors require its Tag to hold a
        /// SlimDocument.
        /// </summary>
        private ListViewItem _item;
        private DragManager _drag_manager;

        #endregion private fields

        #region Construtors

        public Viewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A Tag of another type throws InvalidCastException here, and a null item throws
        /// NullReferenceException.
        /// </summary>
        public Viewer(ListViewItem item)
            : this((SlimDocument)item.Tag, item.Text, item)
        { }

        public Viewer(string filename, string title, ListViewItem item)
            : this((SlimDocument)item.Tag, title, item) { }

        public Viewer(SlimDocument document, string title, ListViewItem item)
            : this()
        {
            SlimDocument = document;
            _filename = document.Path;
            // Only an empty string is replaced; a null title is kept as null.
            _title = title == "" ? "UNKOWN" : title;
            _item = item;
        }

        #endregion Construtors

        public System.Windows.Forms.Form StatusForm { get; set; }

        #region private events

        private void Viewer_Load(object sender, EventArgs e)
        {
            Globus.SetupHeaderPanel(null, _hdp_header);

            _hdp_header.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document"].GetHicon());
            this.Icon = Icon.FromHandle(CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document", 16, 16].GetHicon());

            KryptonPageEx page = null;

            var _helper = new FormSetupManager();
            _helper.CancelButtonClicked += new EventHandler(_helper_CancelButtonClicked);
            _helper.SearchButtonClicked += new EventHandler(_helper_SearchButtonClicked);

            SupportedFileTypeCategory documenttype = DMSFileType.GetSupportedFileTypeCategory(SlimDocument.Type);

            if (documenttype == SupportedFileTypeCategory.Other)
            {
                // Returning here skips page creation, so the navigator has no pages and every
                // viewer property below stays null.
                System.Diagnostics.Process.Start(_filename);

                return;
            }

            page = _helper.CreateViewerPage(_filename, _item.Text, _item, 0, documenttype);

            // A null page also leaves PageX and the tool button properties unset.
            if (page == null) return;

            // Layout is suspended while the page is added and its toolbar possibly hidden, so the
            // navigator lays out once on ResumeLayout.
            _nav_navigator.SuspendLayout();
            _nav_navigator.Pages.Add(page);

            if (ProductSettings.UseRDI)
            {
                HideToolBar(page);
            }

            _nav_navigator.ResumeLayout(true);

            if (documenttype == SupportedFileTypeCategory.Image)
            {
                // page.Tag holds the viewer control for the category. If the types do not match,
                // the as-cast gives null and the next line throws.
                Bigview _view = page.Tag as Bigview;
                _view.AnnotationViewer.SetZoomMode(Globus.GetUserConfiguration<Atalasoft.Imaging.WinControls.AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE));
            }
            else if (documenttype == SupportedFileTypeCategory.Pdf)
            {
                PdfAcroViewer pdfviewer = page.Tag as PdfAcroViewer;
                // The PDF path comes from the viewer control's own Tag, not from _filename.
                pdfviewer.LoadFile(pdfviewer.Tag.ToString());

                pdfviewer.ShowToolbar = !(Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP));
            }
            else if (documenttype == SupportedFileTypeCategory.Multimedia)
            {
                AxWindowsMediaPlayer player = page.Tag as AxWindowsMediaPlayer;
                player.URL = player.Tag.ToString();
            }

            this.Text = _title;

            // This must run after the page exists, because the properties are read from that
            // page's tool strip.
            InitializeDocumentViewerProperties(page, documenttype);

            Globus.RegisterIntercepters(this);
        }

        private void Viewer_Shown(object sender, EventArgs e)
        {
            // Load's PDF and zoom settings are applied again once the form is visible, with PDFs
            // reloaded from _filename.
            foreach (KryptonPage _page in _nav_navigator.Pages)
            {
                PdfAcroViewer _pdfviewer = _page.Tag as PdfAcroViewer;
                Bigview _imageviewer = _page.Tag as Bigview;

                if (_pdfviewer != null)
                {
                    _pdfviewer.LoadFile(_filename);

                    _pdfviewer.ShowToolbar = !(Globus.GetUserConfiguration<bool>(UserSettingTitles.HIDE_PDFVIEWER_TOOLSTRIP));
                }

                if (_imageviewer != null)
                {
                    _imageviewer.AnnotationViewer.SetZoomMode(Globus.GetUserConfiguration<Atalasoft.Imaging.WinControls.AutoZoomMode>(UserSettingTitles.AUTOZOOM_MODE));
                }
            }
        }

        private void Viewer_Activated(object sender, EventArgs e)
        {
            KryptonPageEx _page = _nav_navigator.SelectedPage as KryptonPageEx;

            // When no page is selected, the first page is used, so menus still register for a
            // single-page viewer.
            if (_page == null && _nav_navigator.Pages.Count > 0) _page = _nav_navigator.Pages[0] as KryptonPageEx;

            if (_page != null)
            {
                IMDIWithRibbon _form = this.MdiParent as IMDIWithRibbon;

                if (_form != null) _form.RegisterWindowMenus(_page);

                // Unlike Load, the toolbar is hidden here on every activation, whatever the UseRDI
                // setting.
                HideToolBar(_page);
            }
        }

        private void Viewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            IMDIWithRibbon _form = this.MdiParent as IMDIWithRibbon;

            if (_form != null) _form.Ribbon.SelectedContext = "";
        }

        #endregion private events

        #region private methods

        /// <summary>
        /// The strip is undocked, shrunk to zero and moved instead of removed, so it stays in the
        /// page and its Items stay reachable through ToolStripX and the button properties.
        /// </summary>
        private static void HideToolBar(KryptonPageEx page)
        {
            page.ToolStrip.Dock = DockStyle.None;
            page.ToolStrip.SendToBack();
            page.ToolStrip.Size = new System.Drawing.Size(0, 0);
            page.ToolStrip.Location = new System.Drawing.Point(100, 100);
        }

        private void InitializeDocumentViewerProperties(KryptonPageEx _page, SupportedFileTypeCategory _category)
        {
            DocumentTypeX = _category;

            PageX = _page;

            ToolStripX = PageX.ToolStrip;

            ViewerX = PageX.Viewer;

            // Buttons are found by item name. A missing name or an item that is not a
            // ToolStripButton yields null.
            DeleteToolButtonX = PageX.ToolStrip.Items["_tsb_delete"] as ToolStripButton;

            EditToolButtonX = PageX.ToolStrip.Items["_tsb_view"] as ToolStripButton; ;

            SaveToolButtonX = PageX.ToolStrip.Items["_tsb_save"] as ToolStripButton; ;

            SetToolButtonX = PageX.ToolStrip.Items["_tsb_set"] as ToolStripButton; ;

            ReminderToolButtonX = PageX.ToolStrip.Items["_tsb_reminder"] as ToolStripButton; ;

            MailToolButtonX = PageX.ToolStrip.Items["_tsb_mail"] as ToolStripButton; ;

            PrintToolButtonX = PageX.ToolStrip.Items["_tsb_print"] as ToolStripButton; ;

            HistoryToolButtonX = PageX.ToolStrip.Items["_tsb_history"] as ToolStripButton; ;

            StatusStripX = PageX.StatusStrip;
        }

        private void _helper_SearchButtonClicked(object sender, EventArgs e)
        {
        }

        private void _helper_CancelButtonClicked(object sender, EventArgs e)
        {
        }

        #endregion private methods

        private void _nav_navigator_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Closes the form as soon as the navigator holds no pages.
            if (!(_nav_navigator.Pages.Count > 0)) this.Close();
        }

        private void _nav_navigator_CloseAction(object sender, CloseActionEventArgs e)
        {
            KryptonNavigator nav = sender as KryptonNavigator;

            // The page count still includes the page being closed. A count of one or less
            // therefore means the last page is going, and the whole form is closed with it.
            if (!(nav.Pages.Count > 1)) nav.FindForm().Close();
        }

        #region Public Property (Interface Implementation)

        public Control ViewerX { get; private set; }

        public ToolStrip ToolStripX { get; private set; }

        /// <summary>
        /// This viewer has no attachment strip, so the property always returns null.
        /// </summary>
        public ToolStrip AttachmentStripX { get { return null; } }

        public KryptonPageEx PageX { get; private set; }

        public SupportedFileTypeCategory DocumentTypeX { get; private set; }

        public ToolStripButton DeleteToolButtonX { get; private set; }

        public ToolStripButton EditToolButtonX { get; private set; }

        public ToolStripButton SaveToolButtonX { get; private set; }

        public ToolStripButton MailToolButtonX { get; private set; }

        public ToolStripButton PrintToolButtonX { get; private set; }

        public ToolStripButton ReminderToolButtonX { get; private set; }

        public ToolStripButton HistoryToolButtonX { get; private set; }

        public ToolStripButton SetToolButtonX { get; private set; }

        public ICabinet Cabinet { get; private set; }

        public SlimDocument SlimDocument { get; private set; }

        public StatusStrip StatusStripX { get; private set; }

        #endregion Public Property (Interface Implementation)
    }
}

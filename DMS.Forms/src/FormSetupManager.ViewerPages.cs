/*
 * Builds the tab pages that show a document inside the viewer: PDF, plain or rich text, web and
 * audio/video, plus the tool strip and status strip those pages share. Each Create…ViewPage method
 * takes its document from the list item's Tag, or makes one from the file name when no item is
 * given. It then looks up attachments, builds the tool and menu strips, a status strip and an
 * update panel, and docks everything around a split container whose first panel holds the viewer.
 * The attachment lookup has to run before the strips are built, because its result sets their
 * attachment flag. The finished parts are stored on the page's properties so later code can reach
 * them.
 */
namespace DMS.Forms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing;
    using DMS.Core;
    using DMS.Components;
    using DMS.Shared;
    using DMS.Imaging.Components;
    using DMS.Pdf.Viewing;
    using DMS.Components.Navigator;
    using DMS.Components.Toolkit;


    /// <summary>
    /// Builds and returns types forms
    /// </summary>
    public partial class FormSetupManager : IFormSetupManager
    {
        #region IFormSetupManager Members

        /// <summary>
        /// Pdf viewer
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="title"></param>
        /// <param name="item"></param>
        /// <param name="pageindex"></param>
        /// <returns></returns>
        public KryptonPageEx CreatePDFViewPage(string filename, string title, ListViewItem item, int pageindex)
        {
            // A fresh, empty context menu that is given to the PDF viewer control further down.
            // The page's own ContextMenuStrip is set to null.
            ContextMenuStrip _cms = new ContextMenuStrip();
            KryptonPageEx _newpage = new KryptonPageEx();
            // With a list item, the document is its Tag cast to SlimDocument, so a Tag of another
            // type throws InvalidCastException. Without an item, a stand-alone SlimDocument is
            // built from the file name and its extension. The page Name is made from this
            // document's ID, so two pages opened for the same document get the same Name.
            SlimDocument _document = item == null ? new SlimDocument("", filename, 0, Path.GetExtension(filename)) : (SlimDocument)item.Tag;

            //setup _newpage component
            _newpage.Name = "__cnt_pag_" + _document.ID;
            _newpage.Text = title;
            _newpage.TextTitle = title;
            _newpage.TextDescription = title;

            // Both stay null when there is no item or the document has no attachments. Later code
            // reads null here as "no attachment strip".
            ToolStrip _attachments = null;
            IDocument _filetodispatch = null;

            #region attachments

            // The out parameter receives the document even when the method returns false, and its
            // HasAttachments value is then passed to the tool and menu strip builders.
            if (item != null)
                if (DocumentHasAttachments(_document.ID, out _filetodispatch))
                    _attachments = CreateAttachmentsInfoStrip(_filetodispatch);

            #endregion

            #region splitter

            // Panel2 starts collapsed, so the update panel placed in it is hidden and the viewer
            // fills the whole split container until Panel2 is expanded.
            KryptonSplitContainer _split = new KryptonSplitContainer();
            _split.Name = "_spl_splitter";
            _split.Dock = DockStyle.Fill;
            _split.SeparatorStyle = SeparatorStyle.HighProfile;
            _split.Panel2Collapsed = true;

            #endregion

            #region viewer

            // The viewer fills Panel1 of the split container. Its Tag, set below, holds the
            // document path.
            PdfAcroViewer _anv = new PdfAcroViewer();
            _anv.Name = "_anv_viewer";
            _anv.Dock = DockStyle.Fill;
            _anv.BackColor = Color.White;

            #endregion

            #region tool strip

            // Without an item, CreateToolStrip returns an empty strip with no action buttons. When
            // _filetodispatch is null the attachment flag falls back to false.
            ToolStrip _tools = CreateToolStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            // Gets the finished strip along with the document's cabinet and the PDF page type, so
            // it has to run after the buttons exist.
            PassSecurity(_document.CabinetID, _tools, PageType.PdfAcroFormat);

            // The 40-pixel right margin leaves a gap after the last button. This separator is
            // added only to the PDF page's strip.
            ToolStripSeparator _separator = new ToolStripSeparator();
            _separator.Margin = new Padding(0, 0, 40, 0);
            _tools.Items.Add(_separator);

            _tools.Dock = DockStyle.Top;
            _separator.Alignment = ToolStripItemAlignment.Left;

            #endregion

            #region menu

            MenuStrip _menu = CreateMenuStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            // Dock was set to Top a few lines earlier, but this later assignment wins, so the tool
            // strip is added to the page undocked.
            _tools.Dock = DockStyle.None;

            #endregion

            // The tool strip and the page both point at the viewer, and the viewer points at the
            // file path. This lets code that holds either strip or page find the viewer and then
            // the file.
            _tools.Tag = _anv;
            _newpage.Tag = _anv;

            _anv.ContextMenuStrip = _cms;
            _anv.Tag = _document.Path;

            #region status strip

            // The label text names the format shown in the first status label.
            StatusStrip _status = CreateStatusStrip("PDF Document");

            // Uses the document ID and adds its item to the status strip that was just built.
            InsertLockedButton(_document.ID, _status);

            #endregion

            #region update panel

            Panel _panel = new Panel();
            // The Panel made on the line above is only used as an input. Without an item a new
            // empty Panel replaces it; otherwise the result of CreateUpdatePanel is kept.
            _panel = item == null ? new Panel() : CreateUpdatePanel(_document, _panel);
            _newpage.UpdatePanel = _panel;
            #endregion

            _newpage.SplitContainer = _split;

            // The viewer and the update panel are added between Suspend and Resume, so the split
            // container lays out only once.
            _split.SuspendLayout();
            _split.Panel1.Controls.Add(_anv);
            _split.Panel2.Controls.Add(_panel);
            _split.ResumeLayout();

            // Runs after the panel is inside Panel2, so the document's data is loaded into a panel
            // that already has its parent. It is skipped for file-only pages.
            if (item != null)
                GetDocumentData(item, _panel);

            _newpage.SuspendLayout();


            // With an attachment strip, four controls are added; without one, three. The split
            // fills whatever space the strips leave.
            if (_attachments != null)
            {
                _newpage.Controls.AddRange(new Control[] { _tools, _attachments, _split, _status });
                _attachments.SendToBack();
            }
            else
                _newpage.Controls.AddRange(new Control[] { _tools, _split, _status });

            // SendToBack on the tool strip runs after the attachment strip's, which leaves the
            // tool strip furthest back. In WinForms the furthest-back docked control is laid out
            // first, and the viewer is brought to the front.
            _tools.SendToBack();
            _anv.BringToFront();
            _newpage.ResumeLayout();


            // The page keeps direct references to every part it hosts. AttachmentStrip is null
            // when the document has no attachments.
            _newpage.PageType = PageType.PdfAcroFormat;
            _newpage.Viewer = _anv;
            _newpage.ToolStrip = _tools;
            _newpage.AttachmentStrip = _attachments;
            _newpage.ContextMenuStrip = null;
            _newpage.StatusStrip = _status;
            _newpage.MenuStrip = _menu;

            return _newpage;
        }

        /// <summary>
        /// Pdf viewer
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public KryptonPageEx[] CreatePDFViewPages(System.Collections.ObjectModel.Collection<ListViewItem> items)
        {
            // The array is as long as the input collection. Items whose Tag is not a SlimDocument
            // leave their slot null, so callers must allow null entries.
            KryptonPageEx[] _pages = new KryptonPageEx[items.Count];

            for (int i = 0; i < items.Count; i++)
            {
                ListViewItem _item = items[i];

                if (_item.Tag is SlimDocument)
                {
                    SlimDocument _document = _item.Tag as SlimDocument;
                    _pages[i] = CreatePDFViewPage(_document.Path, _item.Text, _item);
                }
            }
            return _pages;
        }

        /// <summary>
        /// Text viewer
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="title"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public KryptonPageEx CreateTXTViewPage(string filename, string title, ListViewItem item)
        {
            KryptonPageEx _newpage = new KryptonPageEx();
            // Same document resolution as the PDF page: item Tag cast to SlimDocument, or a new
            // document built from the file name when item is null.
            SlimDocument _document = item == null ? new SlimDocument("", filename, 0, Path.GetExtension(filename)) : (SlimDocument)item.Tag;

            _newpage.Name = "__cnt_pag_" + _document.ID;
            _newpage.Text = title;
            _newpage.TextTitle = title;
            _newpage.TextDescription = title;

            KryptonSplitContainer _split = new KryptonSplitContainer();
            _split.Name = "_spl_splitter";
            _split.Dock = DockStyle.Fill;
            _split.SeparatorStyle = SeparatorStyle.HighProfile;
            _split.Panel2Collapsed = true;

            // LoadFile(string) reads the file as RTF and throws for content that is not RTF. The
            // catch then reads the whole file as plain text instead. Any error from that second
            // read is not caught.
            KryptonRichTextBox _txt = new KryptonRichTextBox();
            _txt.Name = "_txt_viewer";
            _txt.Dock = DockStyle.Fill;
            _txt.BackColor = Color.White;

            //we try to load the text display depending on the format of the file...
            try { _txt.LoadFile(filename); }
            catch { using (StreamReader _sr = new StreamReader(filename)) { _txt.Text = _sr.ReadToEnd(); _sr.Close(); } }

            // Stay null unless an item is given and the attachment lookup finds a document to
            // show.
            ToolStrip _attachments = null;
            IDocument _filetodispatch = null;

            #region attachments

            if (item != null)
                if (DocumentHasAttachments(_document.ID, out _filetodispatch))
                    _attachments = CreateAttachmentsInfoStrip(_filetodispatch);

            #endregion

            // Built after the attachment lookup so its HasAttachments value can be passed in. The
            // security pass then uses the Text page type.
            ToolStrip _tools = CreateToolStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            PassSecurity(_document.CabinetID, _tools, PageType.Text);

            // Same chain as the other pages: tool strip and page point at the text box, and the
            // text box holds the file path.
            _tools.Tag = _txt;
            _newpage.Tag = _txt;
            _txt.Tag = _document.Path;

            MenuStrip _menu = CreateMenuStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            // The strip was never docked here, so setting None only keeps it undocked, the same as
            // on the other pages.
            _tools.Dock = DockStyle.None;

            StatusStrip _status = CreateStatusStrip("Text Format Document");

            InsertLockedButton(_document.ID, _status);

            // Empty panel when there is no item; otherwise CreateUpdatePanel's result, placed in
            // the collapsed Panel2.
            Panel _panel = new Panel();
            _panel = item == null ? new Panel() : CreateUpdatePanel(_document, _panel);
            _newpage.UpdatePanel = _panel;

            _newpage.SplitContainer = _split;

            _split.SuspendLayout();
            _split.Panel1.Controls.Add(_txt);
            _split.Panel2.Controls.Add(_panel);
            _split.ResumeLayout();

            // Loads the item's data into the update panel only after the panel has been placed in
            // the split container.
            if (item != null)
                GetDocumentData(item, _panel);

            _newpage.SuspendLayout();

            // Same control order as the other pages. The tool strip is sent back last, so it is
            // laid out before the attachment strip.
            if (_attachments != null)
            {
                _newpage.Controls.AddRange(new Control[] { _tools, _attachments, _split, _status });
                _attachments.SendToBack();
            }
            else
                _newpage.Controls.AddRange(new Control[] { _tools, _split, _status });

            _tools.SendToBack();
            _newpage.ResumeLayout();


            // Registers the rich text box as the page's Viewer, with the Text page type.
            _newpage.PageType = PageType.Text;
            _newpage.Viewer = _txt;
            _newpage.ToolStrip = _tools;
            _newpage.AttachmentStrip = _attachments;
            _newpage.ContextMenuStrip = null;
            _newpage.StatusStrip = _status;
            _newpage.MenuStrip = _menu;

            return _newpage;
        }

        /// <summary>
        /// Web viewer
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="title"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public KryptonPageEx CreateWebViewPage(string filename, string title, ListViewItem item)
        {
            KryptonPageEx _newpage = new KryptonPageEx();
            // Document resolution, page naming and titles follow the same rules as the PDF and
            // text pages.
            SlimDocument _document = item == null ? new SlimDocument("", filename, 0, Path.GetExtension(filename)) : (SlimDocument)item.Tag;

            _newpage.Name = "__cnt_pag_" + _document.ID;
            _newpage.Text = title;
            _newpage.TextTitle = title;
            _newpage.TextDescription = title;

            KryptonSplitContainer _split = new KryptonSplitContainer();
            _split.Name = "_spl_splitter";
            _split.Dock = DockStyle.Fill;
            _split.SeparatorStyle = SeparatorStyle.HighProfile;
            _split.Panel2Collapsed = true;

            // The browser fills Panel1. It is pointed at the document path a few lines below.
            WebBrowser _web = new WebBrowser();
            _web.Name = "_web_viewer";
            _web.Dock = DockStyle.Fill;
            _web.BackColor = Color.White;

            ToolStrip _attachments = null;
            IDocument _filetodispatch = null;

            #region attachments

            if (item != null)
                if (DocumentHasAttachments(_document.ID, out _filetodispatch))
                    _attachments = CreateAttachmentsInfoStrip(_filetodispatch);

            #endregion


            ToolStrip _tools = CreateToolStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            PassSecurity(_document.CabinetID, _tools, PageType.Web);

            _tools.Tag = _web;
            _newpage.Tag = _web;
            _web.Tag = _document.Path;

            MenuStrip _menu = CreateMenuStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            _tools.Dock = DockStyle.None;


            // The Uri constructor throws UriFormatException when the stored path is not an
            // absolute URI or an absolute file path. A relative file name therefore fails here,
            // before the page is finished.
            _web.Url = new Uri(_web.Tag.ToString());



            // Status strip for the web page, with the locked button added next from the document
            // ID.
            StatusStrip _status = CreateStatusStrip("Web Format Document");

            InsertLockedButton(_document.ID, _status);

            Panel _panel = new Panel();
            _panel = item == null ? new Panel() : CreateUpdatePanel(_document, _panel);
            _newpage.UpdatePanel = _panel;

            _newpage.SplitContainer = _split;

            _split.SuspendLayout();
            _split.Panel1.Controls.Add(_web);
            _split.Panel2.Controls.Add(_panel);
            _split.ResumeLayout();

            // Skipped for file-only pages, where the update panel stays an empty Panel.
            if (item != null)
                GetDocumentData(item, _panel);

            _newpage.SuspendLayout();

            if (_attachments != null)
            {
                _newpage.Controls.AddRange(new Control[] { _tools, _attachments, _split, _status });
                _attachments.SendToBack();
            }
            else
                _newpage.Controls.AddRange(new Control[] { _tools, _split, _status });

            _tools.SendToBack();
            _newpage.ResumeLayout();


            // Registers the browser as the page's Viewer, with the Web page type.
            _newpage.PageType = PageType.Web;
            _newpage.Viewer = _web;
            _newpage.ToolStrip = _tools;
            _newpage.AttachmentStrip = _attachments;
            _newpage.ContextMenuStrip = null;
            _newpage.StatusStrip = _status;
            _newpage.MenuStrip = _menu;

            return _newpage;
        }

        /// <summary>
        /// Media vewer
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="title"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public KryptonPageEx CreateMediaViewPage(string filename, string title, ListViewItem item)
        {
            KryptonPageEx _newpage = new KryptonPageEx();
            // Document resolution and page naming are the same as on the other viewer pages.
            SlimDocument _document = item == null ? new SlimDocument("", filename, 0, Path.GetExtension(filename)) : (SlimDocument)item.Tag;

            _newpage.Name = "__cnt_pag_" + _document.ID;
            _newpage.Text = title;
            _newpage.TextTitle = title;
            _newpage.TextDescription = title;

            KryptonSplitContainer _split = new KryptonSplitContainer();
            _split.Name = "_spl_splitter";
            _split.Dock = DockStyle.Fill;
            _split.SeparatorStyle = SeparatorStyle.HighProfile;
            _split.Panel2Collapsed = true;

            // The Windows Media Player ActiveX control fills Panel1. The document path reaches it
            // only through its Tag, set below.
            AxWMPLib.AxWindowsMediaPlayer _wmp = new AxWMPLib.AxWindowsMediaPlayer();
            _wmp.Name = "_wmp_viewer";
            _wmp.Dock = DockStyle.Fill;
            _wmp.BackColor = Color.White;

            ToolStrip _attachments = null;
            IDocument _filetodispatch = null;

            #region attachments

            if (item != null)
                if (DocumentHasAttachments(_document.ID, out _filetodispatch))
                    _attachments = CreateAttachmentsInfoStrip(_filetodispatch);

            #endregion

            ToolStrip _tools = CreateToolStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            // The security pass gets the MultiMedia page type together with the finished tool
            // strip.
            PassSecurity(_document.CabinetID, _tools, PageType.MultiMedia);

            _tools.Tag = _wmp;
            _newpage.Tag = _wmp;
            _wmp.Tag = _document.Path;

            MenuStrip _menu = CreateMenuStrip(item, _filetodispatch != null ? _filetodispatch.HasAttachments : false);
            _tools.Dock = DockStyle.None;


            StatusStrip _status = CreateStatusStrip("Audio/Video Format Document");

            // Adds the locked-state item for this document to the audio/video status strip.
            InsertLockedButton(_document.ID, _status);

            Panel _panel = new Panel();
            _panel = item == null ? new Panel() : CreateUpdatePanel(_document, _panel);
            _newpage.UpdatePanel = _panel;


            _newpage.SplitContainer = _split;

            _split.SuspendLayout();
            _split.Panel1.Controls.Add(_wmp);
            _split.Panel2.Controls.Add(_panel);
            _split.ResumeLayout();

            // Loads the item's data into the update panel only when a list item was given.
            if (item != null)
                GetDocumentData(item, _panel);

            _newpage.SuspendLayout();

            if (_attachments != null)
            {
                _newpage.Controls.AddRange(new Control[] { _tools, _attachments, _split, _status });
                _attachments.SendToBack();
            }
            else
                _newpage.Controls.AddRange(new Control[] { _tools, _split, _status });

            _tools.SendToBack();
            _newpage.ResumeLayout();


            // Registers the player control as the Viewer, with the MultiMedia page type.
            _newpage.PageType = PageType.MultiMedia;
            _newpage.Viewer = _wmp;
            _newpage.ToolStrip = _tools;
            _newpage.AttachmentStrip = _attachments;
            _newpage.ContextMenuStrip = null;
            _newpage.StatusStrip = _status;
            _newpage.MenuStrip = _menu;

            return _newpage;
        }
        #endregion

        #region private methods

        /// <summary>
        /// Creates status strip
        /// </summary>
        /// <param name="firstlabeltext"></param>
        /// <returns></returns>
        private StatusStrip CreateStatusStrip(string firstlabeltext)
        {
            // Simple status strip with a single label showing the given text, docked at the bottom
            // and drawn with the manager renderer.
            return new StatusStrip() { Name = "_sts_status", RenderMode = ToolStripRenderMode.ManagerRenderMode, Dock = DockStyle.Bottom, Items = { new ToolStripLabel(firstlabeltext) } };
        }
        /// <summary>
        /// Creates status strip
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="_bigview"></param>
        /// <returns></returns>
        private StatusStrip CreateStatusStrip(int pageindex, Bigview _bigview)
        {
            // Page-navigation status strip for a Bigview. Every page item and button carries the
            // Bigview in its Tag, so the shared click handlers know which view to move. pageindex
            // is zero-based and only sets which entries start checked.
            StatusStrip _stp = new StatusStrip();
            _stp.Name = "_sts_status";
            _stp.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            _stp.Dock = DockStyle.Bottom;
            _stp.ShowItemToolTips = true;

            #region drop down
            // The drop-down always lists every page, whatever the count. With PageCount 0 it stays
            // empty.
            ToolStripDropDownButton _tsb = new ToolStripDropDownButton("Select Page");
            _tsb.Name = "_stm_page";

            for (int k = 0; k < _bigview.PageCount; k++)
            {
                // Item text and name use one-based numbers while pageindex is zero-based. For
                // example, PageCount 4 and pageindex 2 give items d1 to d4, with "3" checked.
                ToolStripMenuItem _tsmi = new ToolStripMenuItem((k + 1).ToString(), null, new EventHandler(MenuPageIndex_Click));
                _tsmi.Tag = _bigview;
                _tsmi.Name = "d" + (k + 1).ToString();
                _tsmi.Checked = pageindex == k ? true : false;
                _tsb.DropDownItems.Add(_tsmi);
            }

            _stp.Items.Add(_tsb);
            #endregion

            //should we apply page numbering limit allowance - 25 pages...
            if (_bigview.PageCount <= PAGE_BUTTON_COUNT_LIMIT)
            {
                // When the count is within PAGE_BUTTON_COUNT_LIMIT, each page also gets its own
                // button, named b1, b2 and so on, with the same one-based numbering, checked state
                // and a "Page n" tooltip.
                for (int k = 0; k < _bigview.PageCount; k++)
                {
                    ToolStripButton _tsbutton = new ToolStripButton((k + 1).ToString(), null, new EventHandler(PageIndex_Click));
                    _tsbutton.Tag = _bigview;
                    _tsbutton.Name = "b" + (k + 1).ToString();
                    _tsbutton.Checked = pageindex == k ? true : false;
                    _tsbutton.ToolTipText = "Page " + (k + 1).ToString();
                    _stp.Items.Add(_tsbutton);
                }
                // The total label is added only in the per-button layout. The other layout shows
                // first, previous, next and last buttons instead.
                _stp.Items.Add(new ToolStripLabel("Total Pages:  " + _bigview.PageCount.ToString()));
            }
            else
            {

                // One bold Webdings font object is shared by all four navigation buttons. Their
                // single-character texts are shown as symbols in that font, and their tooltips
                // give the meaning.
                System.Drawing.Font webdings = new Font("Webdings", 8.25F, System.Drawing.FontStyle.Bold,
                                                GraphicsUnit.Point, ((byte)(2)));

                // First, Previous, Next and Last all use the same PageLocation_Click handler. They
                // differ only in their text and tooltip, which the handler has to tell apart.
                ToolStripButton _tsbfirst = new ToolStripButton("7", null, new EventHandler(PageLocation_Click));
                _tsbfirst.Tag = _bigview;
                _tsbfirst.Font = webdings;
                _tsbfirst.ToolTipText = "First";
                _stp.Items.Add(_tsbfirst);

                ToolStripButton _tsbprevious = new ToolStripButton("3", null, new EventHandler(PageLocation_Click));
                _tsbprevious.Tag = _bigview;
                _tsbprevious.Font = webdings;
                _tsbprevious.ToolTipText = "Previous";
                _stp.Items.Add(_tsbprevious);

                // Starts empty and is named _stl_info. It sits between Previous and Next, so it
                // can be found by name.
                ToolStripLabel _tslblno = new ToolStripLabel("");
                _tslblno.Tag = _bigview;
                _tslblno.Name = "_stl_info";
                _stp.Items.Add(_tslblno);

                ToolStripButton _tsbnext = new ToolStripButton("4", null, new EventHandler(PageLocation_Click));
                _tsbnext.Tag = _bigview;
                _tsbnext.Font = webdings;
                _tsbnext.ToolTipText = "Next";
                _stp.Items.Add(_tsbnext);

                ToolStripButton _tsblast= new ToolStripButton("8", null, new EventHandler(PageLocation_Click));
                _tsblast.Tag = _bigview;
                _tsblast.Font = webdings;
                _tsblast.ToolTipText = "Last";
                _stp.Items.Add(_tsblast);

                // A second empty label, named _lblpage, placed at the end of the strip.
                ToolStripLabel _tslabl = new ToolStripLabel();
                _tslabl.Tag = _bigview;
                _tslabl.Name = "_lblpage";
                _stp.Items.Add(_tslabl);
            }

            return _stp;
        }

        /// <summary>
        /// Creates tool-strip
        /// </summary>
        /// <param name="item"></param>
        /// <param name="attachments"></param>
        /// <returns></returns>
        private ToolStrip CreateToolStrip(ListViewItem item, bool attachments)
        {
            // A list item gets the full set of document action buttons. Without one, only an empty
            // styled strip is returned. Each button is tagged with the item or with export
            // arguments built from item.Tag cast to SlimDocument.
            if (item != null)
            {
                #region create action button handlers

                #region export button
                // Clicking the main part of the split button runs the same handler as the File
                // System menu entry, but with different Tag data.
                ToolStripSplitButton _export_split_button = new ToolStripSplitButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__export", General.__16x16]);
                _export_split_button.ToolTipText = "Export File";
                _export_split_button.Text = "Export File";
                _export_split_button.Name = "_tsb_export";
                SlimDocument _export_file = (SlimDocument)item.Tag;
                // The split button's arguments carry the document, the cabinet loaded by CabinetID
                // through a new CabinetManager, and the list item. The File System and Intray
                // entries carry only the document.
                _export_split_button.Tag = new ExportFileEventArgs(_export_file, new CabinetManager().Get(_export_file.CabinetID), item);
                _export_split_button.ButtonClick += new EventHandler(_mnu_file_system_Click);
                

                ToolStripMenuItem _mnu_export_to_file_system = new ToolStripMenuItem();
                _mnu_export_to_file_system.ToolTipText = "File System";
                _mnu_export_to_file_system.Text = "File System";
                _mnu_export_to_file_system.Name = "_tsm_file_system";
                _mnu_export_to_file_system.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__document", General.__16x16];
                _mnu_export_to_file_system.Tag = new ExportFileEventArgs((SlimDocument)item.Tag);
                _mnu_export_to_file_system.Click += new EventHandler(_mnu_file_system_Click);

                _export_split_button.DropDownItems.Add(_mnu_export_to_file_system);

                ToolStripSeparator _file_system_separator = new ToolStripSeparator();
                _file_system_separator.Name = "_tss_files_system_sep";
                _export_split_button.DropDownItems.Add(_file_system_separator);

                // Exports to the intray through its own click handler, with export arguments that
                // hold only the document.
                ToolStripMenuItem _mnu_export_to_intray = new ToolStripMenuItem();
                _mnu_export_to_intray.ToolTipText = "Intray";
                _mnu_export_to_intray.Text = "Intay";
                _mnu_export_to_intray.Name = "_tsm_export_to_intray";
                _mnu_export_to_intray.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__intray", General.__16x16];
                _mnu_export_to_intray.Tag = new ExportFileEventArgs((SlimDocument)item.Tag);
                _mnu_export_to_intray.Click += new EventHandler(_mnu_export_to_intray_Click);

                _export_split_button.DropDownItems.Add(_mnu_export_to_intray);

                // The cabinet entries are shown only when this product setting is on. The
                // separator and the entries are then added together.
                if (ProductSettings.ShowExportToCabinetInDocumentViewer)
                {
                    System.Collections.ObjectModel.Collection<ICabinet> _cabinets = new CabinetManager().GetAll(false);

                    ToolStripSeparator _intray_separator = new ToolStripSeparator();
                    _intray_separator.Name = "_tss_intray_sep";
                    _export_split_button.DropDownItems.Add(_intray_separator);

                    // One menu entry for each cabinet returned for the current user. The cabinet
                    // ID makes the entry name unique, and the cabinet travels in the Tag's export
                    // arguments.
                    foreach (ICabinet _cabinet in Globus.GetCurrentUserCabinets())
                    {
                        ToolStripMenuItem _mnu_export_to_another_cabinet = new ToolStripMenuItem();
                        _mnu_export_to_another_cabinet.ToolTipText = _cabinet.DisplayName;
                        _mnu_export_to_another_cabinet.Name = "_tsm_export_to_cabinet_" + _cabinet.ID.ToString();
                        _mnu_export_to_another_cabinet.Text = _cabinet.DisplayName;
                        _mnu_export_to_another_cabinet.Image = CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__cabinet", General.__16x16];
                        _mnu_export_to_another_cabinet.Tag = new ExportFileEventArgs((SlimDocument)item.Tag, _cabinet, item);
                        _mnu_export_to_another_cabinet.Click += new EventHandler(_mnu_export_to_another_cabinet_Click);

                        _export_split_button.DropDownItems.Add(_mnu_export_to_another_cabinet);
                    }
                }

                #endregion

                // Each action button passes its click handler to the constructor and stores the
                // list item in Tag. The handlers can then reach the document from the clicked
                // button.
                ToolStripButton _save = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__save", General.__16x16], Viewer_Document_Save);
                _save.ToolTipText = "Save Changes";
                _save.Text = "Save Changes";
                _save.Name = "_tsb_save";
                _save.Tag = item;

                ToolStripButton _view = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__edit", General.__16x16], Viewer_Document_View_Details);
                _view.ToolTipText = "View Details";
                _view.Text = "View Details";
                _view.Name = "_tsb_view";
                _view.Tag = item;

                ToolStripButton _delete = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__delete", General.__16x16], Viewer_Document_Delete);
                _delete.ToolTipText = "Delete Document";
                _delete.Text = "Delete Document";
                _delete.Name = "_tsb_delete";
                _delete.Tag = item;

                ToolStripButton _mail = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__mail", General.__16x16], Viewer_Document_Mail);
                _mail.ToolTipText = "Mail Document";
                _mail.Text = "Mail Document";
                _mail.Name = "_tsb_mail";
                _mail.Tag = item;

                ToolStripButton _reminder = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__reminder", General.__16x16], Viewer_Document_Reminder);
                _reminder.ToolTipText = "Add Reminder";
                _reminder.Text = "Add Reminder";
                _reminder.Name = "_tsb_reminder";
                _reminder.Tag = item;

                ToolStripButton _history = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__history", General.__16x16], Viewer_Document_History);
                _history.ToolTipText = "History";
                _history.Text = "History";
                _history.Name = "_tsb_history";
                _history.Tag = item;

                ToolStripButton _attachment = new ToolStripButton("", CoreSingletonManager.CoreGlobals.Current_Resource_Manager.Bitmaps["__attachment", General.__16x16], Viewer_Document_Attachment);
                _attachment.ToolTipText = "Attachments";
                _attachment.Text = "Attachments";
                _attachment.Name = "_tsb_attachments";
                _attachment.Tag = item;
                #endregion

                // Save comes first and Export second. Attachments sits alone after a separator at
                // the end.
                ToolStrip _returning_tools = new ToolStrip();
                _returning_tools.Items.AddRange(new ToolStripItem[] { _save, _export_split_button, _view, _mail, _delete, _reminder, _history });
                _returning_tools.Items.Add(new ToolStripSeparator());
                _returning_tools.Items.Add(_attachment);
                _returning_tools.Name = "_tsp_toolstrip";

                // The strip is passed by ref, so the styling call may replace the instance, and
                // the returned strip is whatever it leaves in the variable.
                ApplyCurrentUserToolBarStyle(ref _returning_tools);

                return _returning_tools;
            }
            else
            {
                // The empty strip keeps the same name and user styling, so code that looks for
                // _tsp_toolstrip still finds it on file-only pages.
                ToolStrip _returning_tools = new ToolStrip();
                _returning_tools.Name = "_tsp_toolstrip";

                ApplyCurrentUserToolBarStyle(ref _returning_tools);

                return _returning_tools;
            }
        }
        #endregion
    }
}

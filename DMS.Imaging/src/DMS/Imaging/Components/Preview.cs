using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.Codec.Tiff;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.WinControls;
using DMS.Shared;

namespace DMS.Imaging.Components
{
    //This is the thumbnail preview control
    public partial class Preview : UserControl
    {
        private ListView _listview;
        private string _filename;
        private Hashtable _image_cache;
        /// <summary>
        /// Total page count of the loaded file. The view holds at most three thumbnails, so the
        /// label can show a higher total than the number of items.
        /// </summary>
        int PageCount { get; set; }
        public Preview()
        {
            InitializeComponent();
            
            //Use this to find the thumbnails
            ThumbnailView = _tnv_thumbnail;
        }
        // The listview it corresponds to is set here
        // ... should load the cache onto memory
        public ListView ListView
        {
            get { return _listview; }
            set
            {
                _listview = value;
                // Assign a non-null list view; LoadCache reads its Items right away.
                LoadCache();
            }
        }
        // This is used as the position in the thumbnailview
        public int PageLocationIndex { get; set; }
        // This is used to find the thumbnailview
        public ThumbnailView ThumbnailView { get; private set; }
        // Here we set the initial state of the control in place
        private void Preview_Load(object sender, EventArgs e)
        {
            _tnv_thumbnail.EnableMouseWheel = true;     //Enable Mouse Wheel
            //Set the selected item style with annotations
            _tnv_thumbnail.SelectedItemStyle = SelectedItemRenderStyle.ThumbnailWithBoundsDimAndAnnotations;
            _tnv_thumbnail.ArrowKeyAction = ArrowKeyAction.ScrollThumbnail;
            //Let's hook up the selection changed event
            _tnv_thumbnail.SelectedIndexChanged += _tnv_thumbnail_SelectedIndexChanged;
            // Selection changes are only followed if ListView was assigned before the control
            // loaded.
            if (_listview != null) _listview.ItemSelectionChanged += _listview_ItemSelectionChanged;
        }

        private void Preview_KeyDown(object sender, KeyEventArgs e)
        {
            // Fires with or without Shift held, since the plain key test alone is enough.
            if ((e.Shift && e.KeyCode == Keys.Oemplus) || e.KeyCode == Keys.Oemplus) SizeUp();
            if ((e.Shift && e.KeyCode == Keys.OemMinus) || e.KeyCode == Keys.OemMinus) SizeDown();
            // Repositions after every key, not only the size keys; with nothing selected the index
            // throws and is logged.
            try { SetPosition(_listview.SelectedIndices[0]); }
            catch (Exception exception) { FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now); }
        }

        private void _listview_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Deselection events are ignored; only the newly selected item drives the preview.
            if (e.IsSelected)
            {
                // The preview moves on every selection, but pages reload only while it is visible
                // and the file exists, so a hidden preview keeps the previous thumbnails.
                try
                {
                    // A tag that is null or not a SlimDocument ends in the catch below and is
                    // logged.
                    var i = (SlimDocument) e.Item.Tag;
                    try
                    {
                    }
                    catch { }
                    string id = i.ID;
                    string path = i.Path;
                    //Now let's see what to do with this document's path
                    SetPosition(e.ItemIndex);
                    //Preview is visible.
                    if (Visible)
                        if (File.Exists(path))
                            LoadPages(path, i.Type);
                }
                catch (Exception exception) { FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now); }
            }
        }
        // This is used to resize the control to set perfect end fit
        private void _tnv_thumbnail_Resize(object sender, EventArgs e)
        {
            //Position thumbnail in associatioin with the view
            _tnv_thumbnail.ThumbnailSize = new Size(_tnv_thumbnail.Width - 5, _tnv_thumbnail.Height - 10);
        }

        private void _tnv_thumbnail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no thumbnail selected, index zero throws here and the exception is logged.
            try
            {
                //The collection is not NULL Let's make this spiffy.
                if (_tnv_thumbnail.Items != null)
                    if (_tnv_thumbnail.Items.Count > 0)
                    {
                        // One-based for display. Selecting the second thumbnail of a 12-page file
                        // shows "Page 2 of 12".
                        _lbl_count.Text = string.Format(CultureInfo.InvariantCulture, "Page {0} of {1}",
                                                        _tnv_thumbnail.SelectedIndices[0] + 1,
                                                        PageCount);
                        // Zero-based, unlike the label.
                        PageLocationIndex = _tnv_thumbnail.SelectedIndices[0];
                    }
                //Show annotations related to the current selected item.
                LoadFileAnnotations(_tnv_thumbnail.SelectedItems[0]);
            }catch(Exception exception){FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now);}
        }

        private void _tnv_thumbnail_DoubleClick(object sender, EventArgs e)
        {
        }

        //This method load the file annotations from XMP or private IFD
        private void LoadFileAnnotations(Thumbnail thumbnail)
        {
            // Returns early when there is no file path to reopen.
            if (thumbnail == null || thumbnail.FilePath == null) return;
            bool useforprocess = false;
            using (var fs = new FileStream(thumbnail.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var decoder = RegisteredDecoders.GetDecoder(fs);
                if (decoder is TiffDecoder)
                {
                    // Either probe alone marks the frame for processing. A failure in either is
                    // swallowed, keeping the flag as set so far.
                    try
                    {
                        //Determine if there's an IFD tag
                        fs.Seek(0, SeekOrigin.Begin);
                        var tg = TiffDecoder.GetTiffTag(0x80A4, fs, thumbnail.FrameIndex);
                        if (tg != null) useforprocess = true;
                        //Determine if there's an XMP packet
                        fs.Seek(0, SeekOrigin.Begin);
                        var parser = new XmpParser();
                        byte[] packet = parser.BytesFromImage(fs, thumbnail.FrameIndex);
                        if (packet != null) useforprocess = true;
                    }
                    catch { }
                }
            }
            if (useforprocess) ProcessThumbnail(thumbnail.FilePath, thumbnail.FrameIndex);
        }

        private void ProcessThumbnail(string filename, int index)
        {
        }
        //Caching of data per each different open window instance
        private void LoadCache()
        {
            var load_worker = new BackgroundWorker();
            load_worker.RunWorkerCompleted += _load_worker_RunWorkerCompleted;
            load_worker.DoWork += _load_worker_DoWork;
            //Convert all the possible outstanding items into a collection of slim documents
            var documents = new Collection<SlimDocument>();
            // The snapshot is taken on the UI thread so the worker never touches the ListView.
            for (int info = 0; info < _listview.Items.Count; info++)
                documents.Add(_listview.Items[info].Tag as SlimDocument);
            //Invoke the thumbnail view worker process
            if (!load_worker.IsBusy) load_worker.RunWorkerAsync(documents);
        }

        //The final method to load all pages into the view
        public void LoadPages(string filename, string extension)
        {
            //Ensure that we set the filename property correctly
            _filename = filename;

            //Let's get rid of all the old contents before we work with this option at all
            try
            {
                // A failure to release the old thumbnails is ignored so the new document still
                // loads.
                _tnv_thumbnail.Items.Dispose();
            }
            catch { }

            // The type goes through Path.GetExtension, so it needs a leading dot or a file name; a
            // bare type without a dot yields no extension.
            if (DMSFileType.IsCompatibleImageType(Path.GetExtension(extension)))
            {
                //Let's Check If A Merged File
                TiffManager manager = new TiffManager();
                FileStream fs = null;
                // A file that fails the strict check leaves the view empty and the label with its
                // previous text.
                if (manager.IsValidTiffStrict(filename, ref fs))
                {
                    PageCount = FileManager.GetPageCount(filename);
                    // A zero count is treated as one, so at least one thumbnail is attempted.
                    if (PageCount == 0) PageCount = 1;
                    // Loading synchronously lets the thumbnails read fs before it is closed below.
                    _tnv_thumbnail.Asynchronous = false;
                    int count;
                    // Capped at three. A 12-page file shows pages 1 to 3 with "Page 1 of 12".
                    if (PageCount > 3)
                        count = 3;
                    else
                        count = PageCount;
                    //Loop through all page counts to find this load.
                    var thumbs = new Thumbnail[count];
                    for (int info = 0; info < count; info++)
                    {
                        // A page that fails to decode shows the no-preview image under the same
                        // caption.
                        try { thumbs[info] = new Thumbnail(fs, info, "Page " + (info + 1), "Page " + (info + 1)); }
                        catch { thumbs[info] = new Thumbnail(AtalaImage.FromBitmap(Imaging.Properties.Resources.NOPREVIEW), "Page " + (info + 1), "Page " + (info + 1)); }
                    }
                    _tnv_thumbnail.Items.AddRange(thumbs);
                    if (_tnv_thumbnail.Items.Count > 0) _tnv_thumbnail.Items[0].Selected = true;
                    _lbl_count.Text = string.Format(CultureInfo.InvariantCulture, "Page {0} of {1}",
                                                        1,
                                                        PageCount);
                }
                // IsValidTiffStrict opens the stream whether or not the file is a TIFF, so it is
                // closed on both paths.
                if (fs != null)
                    fs.Close();
            }
            else
            {
                // PageCount keeps the previous document's value here.
                _tnv_thumbnail.Items.Add(AtalaImage.FromBitmap(Imaging.Properties.Resources.NOPREVIEW), "", "");
                _lbl_count.Text = "No Preview";
            }
        }
        private void _load_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void _load_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_image_cache == null) _image_cache = new Hashtable();
            //First get the cast argument
            var collection = e.Argument as Collection<SlimDocument>;
            foreach (SlimDocument document in collection)
            {
                // Unlike the view, the cache holds every page, and each frame is probed for
                // annotations on the worker thread.
                int pageCount = FileManager.GetPageCount(document.Path);
                var thumbs = new Thumbnail[pageCount];
                for (int info = 0; info < pageCount; info++)
                {
                    thumbs[info] = new Thumbnail(document.Path, info, "Page " + (info + 1), "Page " + (info + 1));
                    //Do the actual load of the annotation content here.
                    LoadFileAnnotations(thumbs[info]);
                }
                try
                {
                    // Hashtable.Add throws on a duplicate key, so when the list holds the same
                    // path twice the first entry stays.
                    _image_cache.Add(document.Path, thumbs);
                }
                catch { }
            }
        }

        //Sets the Relative Position of this instance
        public void SetPosition(int index)
        {
            try
            {
                if (_listview != null)
                {
                    // Item bounds are client coordinates of the list view. Adding its Top and Left
                    // places the preview in the list view's parent, so both controls must share
                    // that parent.
                    Rectangle rectangle = _listview.GetItemRect(index, ItemBoundsPortion.ItemOnly);
                    // Shrinks in 10-pixel steps until the preview fits below or above the item.
                    // With the first item's bottom at 20, the item's top at 150 and a height of
                    // 152, the room above is -2, then 8, then 18, then 28. The loop stops at
                    // height 122.
                    while (_listview.Bottom <= _listview.Top + rectangle.Bottom + Height &&
                           _listview.Top + _listview.Items[0].Bounds.Bottom > _listview.Top + rectangle.Top - Height)
                    {
                        int previousHeight = Height;
                        Width -= 10;
                        Height -= 10;
                        if (Height == previousHeight) break;
                    }
                    // Below the item is preferred; the preview goes above only when the bottom
                    // would pass the list view.
                    if (_listview.Bottom <= _listview.Top + rectangle.Bottom + Height)
                    {
                        Top = _listview.Top + rectangle.Top - Height;
                        Left = _listview.Left + rectangle.Left;
                    }
                    else
                    {
                        Top = _listview.Top + rectangle.Bottom;
                        Left = _listview.Left + rectangle.Left;
                    }
                }
            }
            catch (Exception exception) { FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now); }
        }

        /// <summary>
        /// Requires a selected item; with none, the index throws to the caller.
        /// </summary>
        public void SetPosition()
        {
            SetPosition(ListView.SelectedItems[0].Index);
        }
        /// <summary>
        /// SetPosition may shrink the control again when there is no room, undoing the step.
        /// </summary>
        public void SizeUp()
        {
            Height += 10;
            Width += 10;
            try { SetPosition(_listview.SelectedIndices[0]); }
            catch (Exception exception) { FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now); }
        }

        public void SizeDown()
        {
            Height -= 10;
            Width -= 10;
            try { SetPosition(_listview.SelectedIndices[0]); }
            catch (Exception exception) { FileSystemLogger.WriteLog(MethodInfo.GetCurrentMethod(), exception, DateTime.Now); }

        }
    }
}

/*
 * Tests the imaging layer on files made during each test: three single-colour pages are written as
 * PNG, JPEG and BMP and merged by TiffManager into one TIFF. That TIFF is then split, edited
 * through ManageableTiff or Bigview, annotated, converted to PDF or previewed, and the result is
 * read back. Pages are told apart by their fill colour, which HasColor samples at the centre, and
 * a rotation shows as the 300 x 200 size turning into 200 x 300. Every Bigview gets the in-memory
 * AuditLog, so its audit records can be counted without a database. TestViewer feeds mouse events
 * straight to the viewer so an annotation can be drawn without a user.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Atalasoft.Annotate.UI;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Metadata;
using Atalasoft.Imaging.WinControls;
using DMS.Components.Navigator;
using DMS.Core;
using DMS.Imaging;
using DMS.Imaging.Components;
using DMS.Imaging.Extenders;
using DMS.Imaging.PDF;
using DMS.Imaging.Util;
using DMS.Shared;
using PdfSharp.Pdf.IO;
using Xunit;

namespace DMS.Tests.Imaging
{
    public class ImagingTests : IDisposable
    {
        /// <summary>
        /// Index i is the colour of page i, so after the middle page is deleted the frames left are
        /// red then blue.
        /// </summary>
        private static readonly Color[] PageColors = { Color.Red, Color.Green, Color.Blue };
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own folder,
        /// removed in Dispose.
        /// </summary>
        private readonly TempFolder _folder = new TempFolder();
        /// <summary>
        /// Shared by every Bigview a test opens, so the audits of all of them land in one list.
        /// </summary>
        private readonly AuditLog _audits = new AuditLog();

        public void Dispose()
        {
            _folder.Dispose();
        }

        /// <summary>Three pages as PNG, JPEG and BMP files, 300 x 200, each filled with its own colour.</summary>
        private Collection<string> MakeImages()
        {
            // Format i goes with colour i: page0 is a red PNG, page1 a green JPEG, page2 a blue
            // BMP; JPEG changes pixel values slightly, hence the tolerance in HasColor.
            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
            Collection<string> files = new Collection<string>();
            for (int i = 0; i < 3; i++)
            {
                using (Bitmap page = new Bitmap(300, 200))
                {
                    using (Graphics g = Graphics.FromImage(page)) g.Clear(PageColors[i]);
                    // ImageFormat.ToString gives names such as "Png" and "Jpeg" for the built-in
                    // formats, so the files are page0.Png, page1.Jpeg and page2.Bmp.
                    string file = _folder.File("page" + i + "." + formats[i]);
                    page.Save(file, formats[i]);
                    files.Add(file);
                }
            }
            return files;
        }

        private string MakeTiff()
        {
            string merged = new TiffManager().MergeFilesEx(MakeImages());
            string tiff = _folder.File("document.tif");
            // Moved into the test folder so Dispose removes it and its name is known; File.Move
            // fails when document.tif already exists, so each test calls MakeTiff once.
            File.Move(merged, tiff);
            return tiff;
        }

        /// <summary>Whether the middle of the page has this colour, give or take what JPEG changes.</summary>
        private static bool HasColor(string file, int frame, Color color)
        {
            using (AtalaImage image = new AtalaImage(file, frame))
            using (Bitmap bitmap = image.ToBitmap())
            {
                // For a 300 x 200 page this samples pixel (150, 100), which stays inside the fill
                // after a 90 degree turn.
                Color pixel = bitmap.GetPixel(bitmap.Width / 2, bitmap.Height / 2);
                // The three channel differences are summed: a red page read back as (250, 3, 2)
                // differs by 5 + 3 + 2 = 10 and passes, while green (0, 128, 0) against red
                // differs by 383.
                return Math.Abs(pixel.R - color.R) + Math.Abs(pixel.G - color.G) + Math.Abs(pixel.B - color.B) < 24;
            }
        }

        /// <summary>A Bigview as FormSetupManager builds one, for the user "clerk".</summary>
        private Bigview OpenInBigview(string file, TestViewer viewer)
        {
            viewer.Size = new Size(400, 400);
            // The name "clerk" is later expected as the annotation's user, and the document ID
            // "42" as the audit's target.
            Bigview bigview = new Bigview(new User(7, "clerk", "secret", true, false, "", ""), null, _audits)
            {
                Document = new SlimDocument("42", file, 1, ".tif"),
                AnnotateViewer = viewer,
                ThumbnailView = new ThumbnailView { SelectionMode = ThumbnailSelectionMode.Single }
            };
            bigview.OpenImageFile(file, false);
            return bigview;
        }

        [Fact]
        public void Images_are_merged_into_a_three_page_tiff_and_split_again()
        {
            string tiff = MakeTiff();
            FileStream stream = null;
            // IsValidTiffStrict hands back through the ref argument the stream it opened; closing
            // it releases the file for the later reads and for the folder's removal.
            Assert.True(new TiffManager().IsValidTiffStrict(tiff, ref stream));
            stream.Close();
            Assert.Equal(3, FileManager.GetPageCount(tiff));
            Assert.Equal(".tif", FileTypeDetecter.GetFileType(tiff));
            // Page i is checked against colour i, so the split must keep the page order.
            Collection<string> pages = FileManager.GetSingleFiles(tiff);
            Assert.Equal(3, pages.Count);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(1, FileManager.GetPageCount(pages[i]));
                Assert.True(HasColor(pages[i], 0, PageColors[i]));
            }
        }

        [Fact]
        public void A_page_is_removed_and_one_rotated_then_saved_and_read_back()
        {
            string tiff = MakeTiff();
            using (ManageableTiff document = new ManageableTiff(tiff))
            {
                // Frame 1 is the green page; red and blue are left, as the checks on frames 0 and
                // 1 expect.
                document.DeleteFrame(1);
                document.Save(tiff);
                // A copy that cannot be written is reported, not taken for a save.
                Assert.ThrowsAny<IOException>(() => document.Save(_folder.File(Path.Combine("missing", "document.tif"))));
            }
            // Opened only after the using block has disposed the ManageableTiff that wrote the
            // file.
            Bigview bigview = OpenInBigview(tiff, new TestViewer());
            Assert.Equal(2, bigview.PageCount);
            // The first page is the current one after opening, and it is the one checked for the
            // 200 x 300 size.
            bigview.Rotate(90);
            bigview.SaveImageFile();

            Assert.Equal(2, FileManager.GetPageCount(tiff));
            using (AtalaImage first = new AtalaImage(tiff, 0))
                Assert.Equal(new Size(200, 300), new Size(first.Width, first.Height));
            Assert.True(HasColor(tiff, 0, Color.Red));
            Assert.True(HasColor(tiff, 1, Color.Blue));
            // Exactly one audit is expected from the rotate and save together, of kind
            // ImageAnnotated, for document "42".
            IApplicationAudit audit = Assert.Single(_audits.GetAll());
            Assert.Equal(DMSAction.ImageAnnotated, audit.Action);
            Assert.Equal("42", audit.TargetID);
        }

        [Fact]
        public void An_annotation_is_saved_with_the_page_and_reloaded()
        {
            string tiff = MakeTiff();
            TestViewer viewer = new TestViewer();
            Bigview bigview = OpenInBigview(tiff, viewer);
            // The annotation is drawn on the second page; nothing saves before the XMP check, so
            // the test expects leaving that page at the next line to write it into the file.
            bigview.SetLocation(1);
            viewer.Annotations.CreateAnnotation(new AnnotationDefaults().GetAnnotation(AnnotationType.Rectangle));
            viewer.Drag(new Point(150, 150), new Point(250, 220));
            bigview.SetLocation(0);

            using (FileStream stream = File.OpenRead(tiff))
            {
                // XMP bytes are read per frame: none on frame 0, some on frame 1 where the
                // rectangle was drawn.
                Assert.Null(new XmpParser().BytesFromImage(stream, 0));
                Assert.NotNull(new XmpParser().BytesFromImage(stream, 1));
            }
            TestViewer reloaded = new TestViewer();
            // A fresh viewer gets one annotation layer per page, so Layers[1] holds what was drawn
            // on the second page.
            OpenInBigview(tiff, reloaded);
            Assert.Empty(reloaded.Annotations.Layers[0].Items);
            AnnotationUI annotation = Assert.Single(reloaded.Annotations.Layers[1].Items);
            Assert.IsType<RectangleAnnotation>(annotation);
            Assert.Equal("clerk", annotation.UserName);
            Assert.Equal(AnnotationType.Rectangle.ToString(), annotation.Data.Name);
        }

        [Fact]
        public void Edits_before_and_after_a_reopen_are_saved_to_the_document()
        {
            string tiff = MakeTiff();
            TestViewer viewer = new TestViewer();
            Bigview bigview = OpenInBigview(tiff, viewer);
            // This time the annotation is on the first page and drawn before the reopen, so it
            // must survive it.
            viewer.Annotations.CreateAnnotation(new AnnotationDefaults().GetAnnotation(AnnotationType.Rectangle));
            viewer.Drag(new Point(150, 150), new Point(250, 220));
            // Inserting a page reopens the working copy; the open document stays the target.
            bigview.ReOpenImageFile();
            Assert.Equal(tiff, bigview.CurrentFile);
            bigview.Rotate(90);
            bigview.SaveImageFile();

            // Both edits reach the file: frame 0 is rotated and carries XMP data.
            using (AtalaImage first = new AtalaImage(tiff, 0))
                Assert.Equal(new Size(200, 300), new Size(first.Width, first.Height));
            using (FileStream stream = File.OpenRead(tiff))
                Assert.NotNull(new XmpParser().BytesFromImage(stream, 0));
        }

        [Fact]
        public void A_pdf_is_made_from_the_tiff_with_three_pages()
        {
            // The PDF is written to the system temp folder as converted.PDF, outside the test
            // folder, hence the delete in finally.
            string pdf = new PDFManager().ConvertImageToPDF(MakeTiff(), "converted");
            try
            {
                Assert.Equal(Path.Combine(Path.GetTempPath(), "converted.PDF"), pdf);
                Assert.Equal(3, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void The_preview_shows_the_first_pages_or_no_preview()
        {
            Preview preview = new Preview();
            preview.LoadPages(MakeTiff(), ".tif");
            Assert.Equal(3, preview.ThumbnailView.Items.Count);
            // No file named paper.pdf is written here, so the preview is expected to fall back to
            // a single thumbnail 64 pixels wide.
            preview.LoadPages(_folder.File("paper.pdf"), ".pdf");
            Assert.Equal(64, Assert.Single(preview.ThumbnailView.Items).Image.Width);
        }

        [Fact]
        public void The_preview_is_placed_beside_an_item_taller_than_its_list()
        {
            // The list is only 10 pixels tall, shorter than the item it holds.
            ListView list = new ListView { Bounds = new Rectangle(0, 0, 200, 10) };
            Preview preview = new Preview { Size = new Size(150, 150) };
            preview.ListView = list;
            list.Items.Add("document");
            // SetPosition runs on a background thread so that if it never returns, the test fails
            // after the 10 second Join instead of hanging the run.
            Thread placing = new Thread(() => preview.SetPosition(0)) { IsBackground = true };
            placing.Start();
            Assert.True(placing.Join(TimeSpan.FromSeconds(10)), "SetPosition did not return");
        }

        [Fact]
        public void The_scanner_hands_back_a_saved_page()
        {
            DeviceManager scanner = new DeviceManager("", "");
            string saved = null;
            bool finished = false;
            scanner.ImageAcquired += (sender, e) => saved = e.SavedFilename;
            scanner.AcquireFinished += (sender, e) => finished = true;
            // The events are checked right after this call, so the test expects them to be raised
            // before Acquire returns.
            scanner.Acquire(true);
            try
            {
                Assert.True(finished);
                Assert.True(scanner.AcquisitionDevice.HideInterface);
                Assert.Equal(1, FileManager.GetPageCount(saved));
                // The stand-in device hands over a colour page; it is stored in colour, not as Group 4.
                using (AtalaImage page = new AtalaImage(saved))
                    Assert.Equal(24, page.ColorDepth);
            }
            finally
            {
                // The saved page lies outside the test folder, so it is removed here.
                File.Delete(saved);
            }
        }

        /// <summary>Errors on the form's thread reach Application.ThreadException.</summary>
        [Fact]
        public void An_image_page_without_a_menu_is_shown_on_a_form()
        {
            Exception error = null;
            ThreadExceptionEventHandler onError = (o, e) => error = e.Exception;
            // The handler is removed in finally, since the event is static and would outlive this
            // test.
            Application.ThreadException += onError;
            try
            {
                using (Form form = new Form())
                {
                    KryptonNavigator navigator = new KryptonNavigator();
                    form.Controls.Add(navigator);
                    navigator.Pages.Add(new ImagePageEx());
                    form.Show();
                    // Handles the pending paint and layout messages, so an error raised while the
                    // page is first shown goes through ThreadException into error.
                    Application.DoEvents();
                }
            }
            finally
            {
                Application.ThreadException -= onError;
            }
            Assert.Null(error);
        }

        [Fact]
        public void A_file_that_is_not_a_tiff_is_refused()
        {
            string text = _folder.File("notes.tif");
            File.WriteAllText(text, "not an image");
            FileStream stream = null;
            // The stream comes back through the ref argument even on failure and is closed so the
            // folder can be removed.
            Assert.False(new TiffManager().IsValidTiffStrict(text, ref stream));
            stream.Close();
            // A missing file is expected to count as 0 pages rather than to throw.
            Assert.Equal(0, FileManager.GetPageCount(_folder.File("missing.tif")));
            Assert.Empty(FileManager.GetSingleFiles(text));
            // The type is expected to be ".tif" although the content is text.
            Assert.Equal(".tif", FileTypeDetecter.GetFileType(text));
        }

        /// <summary>The audit records that Bigview writes, kept in memory.</summary>
        private class AuditLog : IApplicationAuditManager
        {
            /// <summary>
            /// One list for everything: every Get overload returns all records whatever its
            /// criteria.
            /// </summary>
            private readonly Collection<IApplicationAudit> _audits = new Collection<IApplicationAudit>();

            public IDataHost CustomDataHost { get; set; }
            public IApplicationAudit Add(IApplicationAudit audit) { _audits.Add(audit); return audit; }
            public Collection<IApplicationAudit> Get(Collection<SearchParameter> criteria) { return _audits; }
            public Collection<IApplicationAudit> Get(DateTime datefrom, DateTime dateto) { return _audits; }
            public Collection<IApplicationAudit> Get(int userid) { return _audits; }
            public IApplicationAudit CreateApplicationAudit() { return new ApplicationAudit(); }
            public IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, object previousstate, string targetid)
            {
                return new ApplicationAudit(id, action, entity, description, status, stamp, receipientid, userid, previousstate, targetid);
            }
            public IApplicationAudit CreateApplicationAudit(int id, DMSAction action, DMSEntityType entity, string description, ResultType status, DateTime stamp, int receipientid, int userid, object previousstate, string targetid, string winuser, string workstation, string domain)
            {
                // The Windows user, workstation and domain are dropped; the record keeps the other
                // fields.
                return CreateApplicationAudit(id, action, entity, description, status, stamp, receipientid, userid, previousstate, targetid);
            }
            public Collection<IApplicationAudit> GetAll() { return _audits; }
        }

        /// <summary>The viewer with the mouse driven by the test.</summary>
        public class TestViewer : AnnotateViewer
        {
            public void Drag(Point from, Point to)
            {
                // Down at the start point, one move and up at the end point draw the annotation
                // from one corner to the other; both points lie inside the 400 x 400 viewer.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            }
        }
    }
}

/*
 * Renders chosen pages of an image file into a PDF in the temp folder, one image per PDF page,
 * either synchronously or on a BackgroundWorker. Every ConvertImageToPDF overload builds an array
 * of zero-based page indices and ends in the (filename, pages, savename) overload, which decodes
 * each page, turns it into PNG and draws it on a new PDF page. The async path stores FileName,
 * Pages and SaveName, then the worker calls the parameterless overload, which reads those
 * properties. Progress goes out through CreatingPDF, success through PDFCreated with the output
 * path, and failure through ErrorCreatingPDF.
 */
using System;
using System.ComponentModel;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Atalasoft.Imaging;
using Atalasoft.Imaging.Codec;
using System.IO;
using DMS.Shared;

namespace DMS.Imaging.PDF
{
    public class PDFManager
    {
        /// <summary>
        /// Created anew by each ConvertImageToPDFAsync call. While it is busy, progress and
        /// completion go through it instead of being raised directly.
        /// </summary>
        private BackgroundWorker _pdf_worker;

        public event DMSStatusEventHandler PDFCreated;
        public event System.EventHandler ErrorCreatingPDF;
        public event DMSStatusEventHandler CreatingPDF;

        public int[] Pages { get; set; }
        public string FileName { get; set; }
        public string SaveName { get; set; }

        public PDFManager()
        {

        }

        public PDFManager(string filename, int[] pages, string savename) : this()
        {
            FileName = filename;
            Pages = pages;
            SaveName = savename;
        }

        private void PDFManager_Progress(object sender, ProgressEventArgs e)
        {
        }


        /// <summary>
        /// Progress reporting must be enabled here, since the conversion loop calls ReportProgress.
        /// </summary>
        private void InitializePDFWorker()
        {
            _pdf_worker = new BackgroundWorker();
            _pdf_worker.DoWork += new DoWorkEventHandler(_pdf_worker_DoWork);
            _pdf_worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_pdf_worker_RunWorkerCompleted);
            _pdf_worker.ProgressChanged += new ProgressChangedEventHandler(_pdf_worker_ProgressChanged);
            _pdf_worker.WorkerReportsProgress = true;
            _pdf_worker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Forwards worker progress; the user state carries the last page index passed by the
        /// conversion loop.
        /// </summary>
        void _pdf_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (CreatingPDF != null)
                CreatingPDF(this, new StatusEventArgs(e.ProgressPercentage, "", e.UserState));
        }

        /// <summary>
        /// Runs after DoWork. A cancelled run raises nothing, and a null Result from a failed
        /// conversion raises no PDFCreated.
        /// </summary>
        void _pdf_worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {

            }
            else if (e.Error != null)
            {
                if (ErrorCreatingPDF != null)
                    ErrorCreatingPDF(this, new EventArgs());
            }
            else
                if (e.Result != null && PDFCreated != null)
                    PDFCreated(this, new StatusEventArgs(0, "", e.Result));
        }

        /// <summary>
        /// A null or empty result raises ErrorCreatingPDF on the worker thread and leaves Result
        /// null.
        /// </summary>
        void _pdf_worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var results = ConvertImageToPDF();

            if (string.IsNullOrEmpty(results))
            {
                if (ErrorCreatingPDF != null)
                    ErrorCreatingPDF(this, new EventArgs());
            }
            else
            {
                e.Result = results;
            }
        }

        /// <summary>
        /// Converts every page: the count from FileManager becomes the indices 0 to count-1.
        /// </summary>
        public string ConvertImageToPDF(string filename, string savename)
        {
            int count = FileManager.GetPageCount(filename);
            int[] pages = new int[count];
            for (int k = 0; k < count; k++)
                pages[k] = k;

            return ConvertImageToPDF(filename, pages, savename);
        }

        public string ConvertImageToPDF(string filename)
        {
            return ConvertImageToPDF(filename, "");
        }

        /// <summary>
        /// frompage and topage are one-based and inclusive; for example, 2 to 4 gives the indices
        /// 1, 2 and 3.
        /// </summary>
        public string ConvertImageToPDF(string filename, int frompage, int  topage, string savename)
        {
            int count = FileManager.GetPageCount(filename);
            int[] pages = new int[topage - frompage + 1];
            for(int k = pages.GetLowerBound(0); k <=pages.GetUpperBound(0); k++)
            {
                pages[k] = frompage - 1;
                frompage++;
            }

            return ConvertImageToPDF(filename, pages, savename);
        }

        public string ConvertImageToPDF(string filename, int frompage, int topage)
        {
            return ConvertImageToPDF(filename, frompage, topage, "");
        }

        public string ConvertImageToPDF(string filename, int page, string savename)
        {
            int[] pages = new int[] { page };

            return ConvertImageToPDF(filename, pages, savename);
        }

        public string ConvertImageToPDF(string filename, int page)
        {
            return ConvertImageToPDF(filename, page, "");
        }

        public string ConvertImageToPDF(string filename, int[] pages, string savename)
        {
            // The PDF is named after savename if one is given, else after the source; for example,
            // "scan.tif" becomes "scan.PDF" in the temp folder.
            string newfilename = Path.GetTempPath() +
                                      Path.GetFileNameWithoutExtension(string.IsNullOrEmpty(savename) ? filename : savename) + ".PDF";

            using (PdfDocument doc = new PdfDocument())
            {
                for (int k = pages.GetLowerBound(0); k <= pages.GetUpperBound(0); k++)
                {
                    // IsBusy tells whether this call runs inside the worker. For example, 5 pages
                    // report the values 1 to 5, each with state 4, the last index.
                    if (_pdf_worker != null && _pdf_worker.IsBusy)
                        _pdf_worker.ReportProgress(k + 1, pages.GetUpperBound(0));
                    else if (CreatingPDF != null)
                        CreatingPDF(this, new StatusEventArgs(k + 1, "Creating PDF...", pages.GetUpperBound(0)));

                    PdfPage newpage = new PdfPage();

                    // pages[k] is a zero-based frame index into the source file.
                    using (AtalaImage img = new AtalaImage(filename, pages[k], new ProgressEventHandler(PDFManager_Progress)))
                    {
                        using (XGraphics xgraps = XGraphics.FromPdfPage(doc.AddPage(newpage)))
                        {
                            using (XImage xi = XImage.FromStream(ToPngStream(img.ToBitmap())))
                            {
                                try
                                {
                                    // Drawn at the top-left corner, with width and height each
                                    // capped at the page's size.
                                    xgraps.DrawImage(xi,
                                                        0,
                                                        0,
                                                        xi.PixelWidth > newpage.Width ? newpage.Width : xi.PixelWidth,
                                                        xi.PixelHeight > newpage.Height ? newpage.Height : xi.PixelHeight);
                                }
                                catch
                                {
                                    // A drawing failure abandons the whole document and returns
                                    // null.
                                    return null;
                                }
                                xi.Dispose();
                            }
                            xgraps.Dispose();
                        }
                        img.Dispose();
                    }
                }

                try
                {
                    doc.Save(newfilename);
                    // PDFCreated fires here only for a synchronous run; an async run raises it
                    // from RunWorkerCompleted.
                    if (PDFCreated != null && (_pdf_worker == null || !_pdf_worker.IsBusy))
                        PDFCreated(this, new StatusEventArgs(0, newfilename, newfilename));
                }
                catch
                {
                    // A save failure also returns null, which DoWork reports as an error.
                    return null;
                }
                finally
                {
                    doc.Dispose();
                }
            }

            

            return newfilename;
        }

        /// <summary>
        /// PDFsharp's core build reads images from streams, so each page goes in as PNG.
        /// </summary>
        private static Stream ToPngStream(System.Drawing.Bitmap bitmap)
        {
            // The bitmap is disposed here; the returned stream starts at position 0 and belongs to
            // the caller.
            MemoryStream stream = new MemoryStream();
            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            bitmap.Dispose();
            stream.Position = 0;
            return stream;
        }

        public string ConvertImageToPDF(string filename, int[] pages)
        {

            return ConvertImageToPDF(filename, pages, "");
        }

        /// <summary>
        /// Pages must be non-null. An empty array means all pages, and an empty SaveName names the
        /// PDF after FileName.
        /// </summary>
        public string ConvertImageToPDF()
        {
            if (string.IsNullOrEmpty(this.SaveName ) && this.Pages.Length == 0)
                return ConvertImageToPDF(this.FileName);
            else
                if (this.Pages.Length == 0)
                    return ConvertImageToPDF(this.FileName, this.SaveName);
            else
                    return ConvertImageToPDF(this.FileName, this.Pages, this.SaveName);
        }

        /// <summary>
        /// Starts the worker with the current properties and returns at once; results arrive
        /// through the events.
        /// </summary>
        public void ConvertImageToPDFAsync()
        {
            InitializePDFWorker();
            if (_pdf_worker != null)
                _pdf_worker.RunWorkerAsync();
        }

        public void ConvertImageToPDFAsync(string filename, int[] pages, string savename)
        {
            this.FileName = filename;
            this.Pages = pages;
            this.SaveName = savename;

            ConvertImageToPDFAsync();
        }
    }
}

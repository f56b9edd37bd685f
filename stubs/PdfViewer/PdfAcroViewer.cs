// Stand-in for the PDF viewer control (DMS.Pdf.Viewing.PdfAcroViewer, a wrapper of a PDF reader's ActiveX control):
// no PDF reader is here, so the control keeps the file it is given and shows its name.
using System.IO;
using System.Windows.Forms;

namespace DMS.Pdf.Viewing
{
    public class PdfAcroViewer : Control
    {
        string _file;

        /// <summary>False when the file does not exist.</summary>
        public bool LoadFile(string path)
        {
            _file = path;
            Invalidate();
            return File.Exists(path);
        }

        public bool ShowToolbar { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _file == null ? "" : Path.GetFileName(_file), Font, ClientRectangle, ForeColor);
        }
    }
}

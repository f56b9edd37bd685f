// Stand-in for the imaging SDK's annotation icons (Atalasoft.Annotate.Icons): small generated glyphs, one per tool.
using System.Drawing;
using System.Drawing.Text;

namespace Atalasoft.Annotate.Icons
{
    public enum AnnotateIcon
    {
        StickyNote, Highlighter, Text, RubberStamp, FreehandCursor, RectangleCursor, Polygon, Line, Lines, Freehand,
        RectangleHighlighter, FreehandHighlighter, Callout, Rectangle, Ellipse,
        CalloutTool, EllipseTool, FreehandTool, FreehandHighlighterTool, HighlighterTool, ImageAnnotationTool, LineTool,
        LineTool2, NoteTool, PolygonTool, RectangleTool, RedactionTool, ReferenceImageTool, RubberStampTool, TextTool
    }

    public enum AnnotateIconSize
    {
        Small,
        Size16
    }

    public static class IconResource
    {
        /// <summary>A 16-pixel square with the tool's initials on a colour of its own.</summary>
        public static Image ExtractAnnotationIcon(AnnotateIcon icon, AnnotateIconSize size)
        {
            string name = icon.ToString().Replace("Tool", "");
            string letters = name.Substring(0, 1);
            for (int i = 1; i < name.Length && letters.Length < 2; i++)
                if (char.IsUpper(name[i]) || char.IsDigit(name[i])) letters += name[i];
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush back = new SolidBrush(Color.FromArgb(255, 60 + (int)icon * 37 % 160, 90 + (int)icon * 53 % 120, 120 + (int)icon * 29 % 110)))
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.FillRectangle(back, 1, 1, 14, 14);
                g.DrawRectangle(Pens.Black, 1, 1, 13, 13);
                g.DrawString(letters, font, Brushes.White, new RectangleF(0, 0, 16, 16), new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
            return bitmap;
        }
    }
}

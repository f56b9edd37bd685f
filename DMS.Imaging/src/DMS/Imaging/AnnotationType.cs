/*
 * Lists the annotation tools as an enum. The later members are aliases that share the numeric
 * value of an earlier member, so both names compare equal.
 */
namespace DMS.Imaging
{
    public enum AnnotationType
    {
        Callout,
        Line,
        Lines,
        Ellipse,
        Rectangle,
        Freehand,
        RectangleHighlighter,
        FreehandHighlighter,
        EmbeddedImage,
        ReferencedImage,
        Polygon,
        Text,
        StickyNote,
        Redaction,
        RubberStamp,
        // The names the scan workspace uses for the same tools.
        Polyline = Lines,
        Arbitrary = Freehand,
        Highlighter = RectangleHighlighter,
        FreeHandHighlighter = FreehandHighlighter,
        HighlightBlack = Redaction
    }
}

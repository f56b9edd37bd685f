/*
 * Builds a new Atalasoft annotation for a tool type and gives it the last style remembered for
 * that type. UpdateAnnotation stores one annotation per type as a model. GetAnnotation makes a
 * fresh annotation with Create's fixed look and names it after the type. It then copies the
 * model's Outline, Fill, Font and FontBrush onto it by reflection, each through CopyStyle, so the
 * new annotation owns its own style objects. Until UpdateAnnotation is called for a type, Create's
 * defaults stand.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Atalasoft.Annotate;
using Atalasoft.Annotate.UI;

namespace DMS.Imaging
{
    /// <summary>
    /// Makes the annotation for each tool. The pen, fill and font last given through UpdateAnnotation become the
    /// look of the next annotation of that type.
    /// </summary>
    public class AnnotationDefaults
    {
        /// <summary>
        /// Only these four properties carry over; each is looked up by name, and a type without it
        /// is skipped.
        /// </summary>
        private static readonly string[] StyleProperties = { "Outline", "Fill", "Font", "FontBrush" };
        /// <summary>
        /// Keeps a reference to the annotation passed in, not a copy, so later edits to it show up
        /// in the next annotation made.
        /// </summary>
        private readonly Dictionary<AnnotationType, AnnotationUI> _defaults = new Dictionary<AnnotationType, AnnotationUI>();

        public AnnotationUI GetAnnotation(AnnotationType type)
        {
            AnnotationUI annotation = Create(type);
            // The name is the enum name, for example "Callout".
            annotation.Data.Name = type.ToString();
            AnnotationUI model;
            if (_defaults.TryGetValue(type, out model))
            {
                foreach (string name in StyleProperties)
                {
                    PropertyInfo property = annotation.GetType().GetProperty(name);
                    // CopyStyle gives null for a null value. A model with no Fill therefore gives
                    // the new annotation no Fill either, so a Callout loses Create's white fill.
                    if (property != null) property.SetValue(annotation, CopyStyle(property.GetValue(model, null)), null);
                }
            }
            return annotation;
        }

        public void UpdateAnnotation(AnnotationType type, AnnotationUI annotation)
        {
            _defaults[type] = annotation;
        }

        /// <summary>A copy, so that a later change to one annotation does not change another.</summary>
        private static object CopyStyle(object style)
        {
            AnnotationBrush brush = style as AnnotationBrush;
            AnnotationPen pen = style as AnnotationPen;
            AnnotationFont font = style as AnnotationFont;
            if (brush != null) return new AnnotationBrush(brush.Color) { FillType = brush.FillType, HatchForeColor = brush.HatchForeColor };
            // The pen's brush is copied too, so the new pen shares no brush with the model.
            if (pen != null) return new AnnotationPen(pen.Color, pen.Width) { Brush = (AnnotationBrush)CopyStyle(pen.Brush) };
            if (font != null) return new AnnotationFont(font.Name, font.Size, font.Bold, font.Italic, font.Underline, font.Strikeout);
            return null;
        }

        private static AnnotationUI Create(AnnotationType type)
        {
            // One font and one black brush are made per call and are shared only within it, for
            // example by a Callout's Font and FontBrush.
            AnnotationFont font = new AnnotationFont("Arial", 12);
            AnnotationBrush black = new AnnotationBrush(Color.Black);
            switch (type)
            {
                case AnnotationType.Callout:
                    return new CalloutAnnotation { Fill = new AnnotationBrush(Color.White), Outline = new AnnotationPen(Color.Black, 1), Font = font, FontBrush = black };
                case AnnotationType.Line:
                    return new LineAnnotation { Outline = new AnnotationPen(Color.Red, 2) };
                case AnnotationType.Lines:
                    return new LinesAnnotation { Outline = new AnnotationPen(Color.Red, 2) };
                case AnnotationType.Ellipse:
                    return new EllipseAnnotation { Outline = new AnnotationPen(Color.Blue, 2) };
                case AnnotationType.Rectangle:
                    return new RectangleAnnotation { Outline = new AnnotationPen(Color.Blue, 2) };
                case AnnotationType.Freehand:
                    return new FreehandAnnotation { Outline = new AnnotationPen(Color.Red, 2) };
                case AnnotationType.RectangleHighlighter:
                    // Alpha 100 out of 255 makes the yellow see-through, so the page stays visible
                    // beneath it.
                    return new RectangleAnnotation { Fill = new AnnotationBrush(Color.FromArgb(100, Color.Yellow)) };
                case AnnotationType.FreehandHighlighter:
                    return new FreehandAnnotation { Outline = new AnnotationPen(Color.FromArgb(100, Color.Yellow), 12) };
                case AnnotationType.EmbeddedImage:
                    return new EmbeddedImageAnnotation();
                case AnnotationType.ReferencedImage:
                    return new ReferencedImageAnnotation();
                case AnnotationType.Polygon:
                    return new PolygonAnnotation { Outline = new AnnotationPen(Color.Blue, 2) };
                case AnnotationType.Text:
                    return new TextAnnotation { Font = font, FontBrush = black };
                case AnnotationType.StickyNote:
                    return new TextAnnotation { Fill = new AnnotationBrush(Color.LightYellow), Outline = new AnnotationPen(Color.Gray, 1), Font = font, FontBrush = black };
                case AnnotationType.Redaction:
                    return new RectangleAnnotation { Fill = black };
                // Any type not listed above gets this red, bold, 24-point stamp reading APPROVED.
                default:
                    return new RubberStampAnnotation { Outline = new AnnotationPen(Color.Red, 3), Font = new AnnotationFont("Arial", 24, true, false, false, false), FontBrush = new AnnotationBrush(Color.Red), Text = "APPROVED" };
            }
        }
    }
}

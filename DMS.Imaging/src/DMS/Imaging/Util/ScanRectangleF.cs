/*
 * Holds a scan resolution and a scan area as mutable float values, using unit types from
 * Atalasoft.Twain. ScanRectangleF copies a RectangleF into separate left, top, width and height
 * fields, and ToRectangleF builds a new RectangleF from them. Because RectangleF is a struct,
 * later edits through the setters show up in rebuilt rectangles but never in the one passed in.
 */
using System.Drawing;

using Atalasoft.Twain;

namespace DMS.Imaging.Util
{
    public class ScanResolution
    {
        private float xRes = 0.0f;
        private float yRes = 0.0f;
        /// <summary>
        /// Defaults to inches, but the only constructor overwrites it with its unit argument.
        /// </summary>
        private UnitType unit = UnitType.Inches;
        public ScanResolution(float x, float y, UnitType unit)
        {
            this.xRes = x;
            this.yRes = y;
            this.unit = unit;
        }
        public float X
        {
            get { return xRes; }
            set { xRes = value; }
        }
        public float Y
        {
            get { return yRes; }
            set { yRes = value; }
        }
        public UnitType Units
        {
            get { return unit; }
            set { unit = value; }
        }
    }
    public class ScanRectangleF
    {
        private float left = 0.0f;
        private float top = 0.0f;
        private float width = 0.0f;
        private float height = 0.0f;

        /// <summary>
        /// Right and bottom are not stored. They follow from left plus width and top plus height,
        /// so left 1 and width 8.5 give right 9.5.
        /// </summary>
        public ScanRectangleF(RectangleF rect)
        {
            left = rect.Left;
            top = rect.Top;
            width = rect.Width;
            height = rect.Height;
        }

        public float Left
        {
            get { return left; }
            set { left = value; }
        }
        public float Top
        {
            get { return top; }
            set { top = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }

        public RectangleF ToRectangleF()
        {
            return new RectangleF(left,top,width,height);
        }
    }
}

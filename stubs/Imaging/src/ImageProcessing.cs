// Stand-in for the imaging SDK's image commands (Atalasoft.Imaging.ImageProcessing, .Transforms, .Channels):
// flip, rotate by any angle and invert, applied to a copy of the image with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Atalasoft.Imaging.ImageProcessing
{
    public abstract class ImageCommand
    {
        /// <summary>Returns a new image; the source is left as it is.</summary>
        public abstract AtalaImage Apply(AtalaImage image);
    }
}

namespace Atalasoft.Imaging.ImageProcessing.Transforms
{
    public enum FlipDirection
    {
        Horizontal,
        Vertical
    }

    public class FlipCommand : ImageCommand
    {
        readonly FlipDirection _direction;

        public FlipCommand(FlipDirection direction) { _direction = direction; }

        public override AtalaImage Apply(AtalaImage image)
        {
            Bitmap result = image.ToBitmap();
            result.RotateFlip(_direction == FlipDirection.Horizontal ? RotateFlipType.RotateNoneFlipX : RotateFlipType.RotateNoneFlipY);
            return new AtalaImage(result);
        }
    }

    /// <summary>Rotates clockwise by an angle in degrees onto a white canvas large enough for the result.</summary>
    public class RotateCommand : ImageCommand
    {
        readonly double _angle;

        public RotateCommand(double angle) { _angle = angle; }

        public override AtalaImage Apply(AtalaImage image)
        {
            double radians = _angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            int width = (int)Math.Ceiling(image.Width * cos + image.Height * sin);
            int height = (int)Math.Ceiling(image.Width * sin + image.Height * cos);
            Bitmap result = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            AtalaImage.Dpi(result, image.Bitmap);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.TranslateTransform(width / 2f, height / 2f);
                g.RotateTransform((float)_angle);
                g.DrawImage(image.Bitmap, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return new AtalaImage(result);
        }
    }
}

namespace Atalasoft.Imaging.ImageProcessing.Channels
{
    public class InvertCommand : ImageCommand
    {
        public override AtalaImage Apply(AtalaImage image)
        {
            Bitmap result = AtalaImage.To24(image.Bitmap);
            System.Drawing.Imaging.BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, result.PixelFormat);
            byte[] bytes = new byte[data.Stride * result.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)(255 - bytes[i]);
            System.Runtime.InteropServices.Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
            result.UnlockBits(data);
            return new AtalaImage(result);
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Draws the image as a parallelogram on a larger canvas: the top edge moves RightShift pixels
    /// to the right and the right edge UpShift pixels up. Negative values shift the other way.
    /// </summary>
    public class SkewFilter : BasicFilter
    {
        private int _rightShift = 0;
        private int _upShift = 0;

        public int RightShift
        {
            get { return _rightShift; }
            set { _rightShift = value; }
        }

        public int UpShift
        {
            get { return _upShift; }
            set { _upShift = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;

            // Corners before moving to the canvas origin: upper-left, upper-right, lower-left,
            // lower-right. The lower-right corner stays at (w, h).
            Point[] corners = new Point[]
            {
                new Point(_rightShift, _upShift),
                new Point(w + _rightShift, 0),
                new Point(0, h + _upShift),
                new Point(w, h)
            };
            int minX = Math.Min(0, _rightShift);
            int minY = Math.Min(0, _upShift);
            int maxX = Math.Max(w, w + _rightShift);
            int maxY = Math.Max(h, h + _upShift);

            Bitmap dst = CreateCanvas(maxX - minX, maxY - minY);
            Point[] dest = new Point[3];
            for (int i = 0; i < 3; i++)
                dest[i] = new Point(corners[i].X - minX, corners[i].Y - minY);

            using (Graphics g = Graphics.FromImage(dst))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(inputImage, dest, new Rectangle(0, 0, w, h), GraphicsUnit.Pixel);
            }
            return dst;
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Puts a plain coloured border around an image.
    /// </summary>
    public class Border
    {
        public Border()
        {
        }

        /// <summary>
        /// Returns a new image, 2 * width larger each way, with the image in the middle and the
        /// border colour around it. A width of 0 or less returns a copy.
        /// </summary>
        public Bitmap Add(Bitmap image, int width, Color color)
        {
            width = Math.Max(0, width);
            Bitmap dst = new Bitmap(image.Width + 2 * width, image.Height + 2 * width, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.Clear(color);
                g.CompositingMode = CompositingMode.SourceCopy;
                g.DrawImage(image, new Rectangle(width, width, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
            }
            return dst;
        }
    }
}

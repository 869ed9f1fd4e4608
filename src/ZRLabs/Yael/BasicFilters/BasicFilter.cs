using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ZRLabs.Yael.Common.Interfaces;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Base of the filters: each one returns a new image and leaves its input untouched.
    /// </summary>
    public abstract class BasicFilter : IFilter
    {
        private Color _backGroundColor = Color.Transparent;

        /// <summary>
        /// Colour of the canvas parts the filtered picture does not cover.
        /// </summary>
        public Color BackGroundColor
        {
            get { return _backGroundColor; }
            set { _backGroundColor = value; }
        }

        /// <summary>
        /// Apply filter
        /// </summary>
        public abstract Image ExecuteFilter(Image inputImage);

        /// <summary>
        /// A 32bpp ARGB canvas of the given size filled with BackGroundColor.
        /// </summary>
        protected Bitmap CreateCanvas(int width, int height)
        {
            Bitmap canvas = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(canvas))
            {
                g.Clear(_backGroundColor);
            }
            return canvas;
        }

        /// <summary>
        /// A 32bpp ARGB copy of the image at its pixel size.
        /// </summary>
        protected static Bitmap ToArgb(Image image)
        {
            Bitmap copy = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(copy))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }
            return copy;
        }

        /// <summary>
        /// The pixels of a 32bpp ARGB bitmap, row after row.
        /// </summary>
        protected static int[] ReadPixels(Bitmap bmp)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[bmp.Width * bmp.Height];
            for (int y = 0; y < bmp.Height; y++)
                Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), pixels, y * bmp.Width, bmp.Width);
            bmp.UnlockBits(data);
            return pixels;
        }

        /// <summary>
        /// Writes pixels laid out as ReadPixels returns them back into the bitmap.
        /// </summary>
        protected static void WritePixels(Bitmap bmp, int[] pixels)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < bmp.Height; y++)
                Marshal.Copy(pixels, y * bmp.Width, IntPtr.Add(data.Scan0, y * data.Stride), bmp.Width);
            bmp.UnlockBits(data);
        }
    }
}

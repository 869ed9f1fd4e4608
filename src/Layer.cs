using System;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// One layer of a LayeredImage: a 32 bpp bitmap.
    /// </summary>
    internal class Layer : ICloneable
    {
        internal FastBitmap _bitmap;

        public Layer(int width, int height)
        {
            _bitmap = new FastBitmap(width, height, PixelFormat.Format32bppArgb);
        }

        public Layer(FastBitmap bitmap)
        {
            _bitmap = bitmap;
        }

        /// <summary>
        /// A layer with its own copy of the pixels.
        /// </summary>
        public object Clone()
        {
            return new Layer((FastBitmap)_bitmap.Clone());
        }
    }
}

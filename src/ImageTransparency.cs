/*
 * Returns a copy of a 32bpp ARGB bitmap in which every pixel's alpha is replaced by 255 minus the
 * given transparency, with colour bytes left as they were. Apply copies the source into a new
 * bitmap, and ProcessFilter rewrites that copy in place.
 */
using System;

namespace Bradavan
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using AForge.Imaging;

    class ImageTransparency
    {
        private byte transparency = 0;

        public ImageTransparency(byte _transparency)
        {
            this.transparency = _transparency;
        }

        /// <summary>
        /// Byte 3 of each four-byte B, G, R, A pixel is alpha; transparency 64 gives alpha 191, and
        /// 255 gives alpha 0.
        /// </summary>
        private unsafe void ProcessPixel(int x, int y, byte* pPixel)
        {
            // change alpha value
            *(pPixel + 3) = (byte)(255 - transparency);
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int width = srcImg.Width;
            int height = srcImg.Height;

            // lock source bitmap data
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            // allocate new image for the result
            Bitmap dstImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImage.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // Copy image data
            Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);

            // process the filter
            this.ProcessFilter(dstData);

            // unlock
            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImage;
        }

        private unsafe void ProcessFilter(BitmapData data)
        {
            int width = data.Width;
            int height = data.Height;
            // The pointer advances four bytes per pixel and adds no row padding, which matches the
            // 32bpp layout, where a row is width*4 bytes.
            byte* ptr = (byte*)data.Scan0.ToPointer();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++, ptr += 4)
                {
                    this.ProcessPixel(x, y, ptr);
                }
            }
        }
    }
}

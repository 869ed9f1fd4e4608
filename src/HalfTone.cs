/*
 * Turns a 32-bit ARGB image into a black-and-white copy, using a threshold that depends on each
 * pixel's position. Apply checks the format and copies the source bytes into a new bitmap.
 * ProcessFilter then walks the copy, and ProcessPixel sets each color to 0 or 255 from its gray
 * level. The source is only read, and the copy keeps its alpha bytes as copied.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// HalfTone.
    /// </summary>
    public class HalfTone
    {
        /// <summary>
        /// Defaut.
        /// </summary>
        public HalfTone()
        {
        }
        // Process each destination pixel.
        private unsafe void ProcessPixel(int x, int y, byte* pPixel)
        {
            // Thresholds are picked by x and y modulo 8, so the pattern repeats every 8 pixels in
            // both directions.
            byte[][] arr = new byte[][] {
					new byte[]{0, 32, 8, 40, 2, 34, 10, 42},
					new byte[]{48, 16, 56, 24, 50, 18, 58, 26},
					new byte[]{12, 44, 4, 36, 14, 46, 6, 38},
					new byte[]{60, 28, 52, 20, 62, 30, 54, 22},
					new byte[]{3, 35, 11, 43, 1, 33, 9, 41},
					new byte[]{51, 19, 59, 27, 49, 17, 57, 25},
					new byte[]{15, 47, 7, 39, 13, 45, 5, 37},
					new byte[]{63, 31, 55, 23, 61, 29, 53, 21}};

            byte t, nGray;
            nGray = GetGrayscale(pPixel);
            // Shifting right by 2 maps gray 0..255 to 0..63; for example, gray 76 gives 19.
            t = (byte)(nGray >> 2);
            t = (byte)(t > arr[(y & 7)][x & 7] ? 255 : 0);
            *(pPixel + 2) = *(pPixel + 1) = *(pPixel) = t;
        }
        // Retrieving the gray color of the given pixel.
        private unsafe byte GetGrayscale(byte* prgb)
        {
            // Bytes are stored B, G, R, so offset 2 is red; a pure red pixel gives 30*255/100 =
            // 76.
            return (byte)((30 * *(prgb + 2) + 59 * *(prgb + 1) + 11 * *(prgb)) / 100);
        }
        /// <summary>
        /// Method that is an entry point.
        /// </summary>
        /// <param name="srcImg">Source image.</param>
        /// <returns>Filtered image.</returns>
        /// <exception cref="ArgumentException">Unsupported pixel format of the source iamge.</exception>
        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();
            int width = srcImg.Width;
            int height = srcImg.Height;
            BitmapData src = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dst = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            unsafe
            {
                // Copies the whole pixel buffer, so the filter writes into the copy and the source
                // stays unchanged.
                AForge.Imaging.Win32.memcpy(dst.Scan0, src.Scan0, src.Stride * height);
            }
            ProcessFilter(dst);
            dstImg.UnlockBits(dst);
            srcImg.UnlockBits(src);
            return dstImg;
        }
        // Do filtering.
        private unsafe void ProcessFilter(BitmapData data)
        {
            int width = data.Width;
            int height = data.Height;
            byte* pPixel = (byte*)data.Scan0.ToPointer();
            for (int j = 0; j < height; j++)
            {
                // Stepping 4 bytes per pixel without using Stride works because 32-bit rows have
                // no padding.
                for (int i = 0; i < width; i++, pPixel += 4)
                {
                    this.ProcessPixel(i, j, pPixel);
                }
            }
        }
    }
}

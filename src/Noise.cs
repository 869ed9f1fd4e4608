/*
 * Sprinkles random-coloured or random-grey dots over a copy of a 32-bit ARGB bitmap. Apply copies
 * the source pixel bytes into a new bitmap, then ProcessFilter picks level² random positions and
 * ProcessPixel overwrites the blue, green and red bytes at each one, leaving alpha as copied.
 * Positions are drawn independently, so one pixel can be hit twice and fewer distinct pixels may
 * change. Apply stores the width and height in fields that GetBits reads, so the processing
 * methods rely on Apply having run first.
 */
using System;
using AForge.Imaging;
using AForge.Imaging.Filters;
using System.Drawing.Imaging;
using System.Drawing;

namespace Bradavan
{
	public class Noise
	{
        private float m_nLevel;
        private bool grayscale;
        public Noise(float nLevel, bool bgrayscale)
		{
			m_nLevel = nLevel;
            grayscale = bgrayscale;
        }
		#region Public Methods
        public Bitmap Apply(Bitmap srcImg)
		{
            // Any other pixel format is rejected, because the offsets below assume four bytes per
            // pixel.
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            backupImage = new Bitmap(srcImg);

            int width = bWidth = srcImg.Width;
            int height = bHeight = srcImg.Height;


            // lock source bitmap data
            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // create new image
            Bitmap dstImage = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // lock destination bitmap data
            BitmapData dstData = dstImage.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // copy image
            Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);

            ProcessFilter(dstData);

            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImage;
		}

        unsafe private void ProcessFilter(BitmapData dstData)
        {
            byte* dst = (byte*)dstData.Scan0.ToPointer();

            Random r = random;
            int x = 0;
            int y = 0;

            // The bound is the level squared, compared as a float: level 10 gives 100 hits, and
            // level 2.5 gives 6.25, so i runs 0 to 6, seven hits.
            for (int i = 0; i < m_nLevel * m_nLevel; i++)
            {
                x = r.Next(0, bWidth);
                y = r.Next(0, bHeight);
                ProcessPixel(x, y,dst + GetBits(x, y));
            }
        }

        /// <summary>
        /// Offsets 0, 1 and 2 are blue, green and red in 32bpp ARGB memory order; grayscale writes
        /// one value to all three.
        /// </summary>
        unsafe private void ProcessPixel(int x,int y,byte* pPixel)
        {
            Random r = random;

            // set random pixel
            if (!grayscale)
            {
                *(pPixel + 0) = (byte)(r.Next(0, 255));
                *(pPixel + 1) = (byte)(r.Next(0, 255));
                *(pPixel + 2) = (byte)(r.Next(0, 255));
            }
            else
            {
                byte value = (byte)(r.Next(0, 255));
                *(pPixel + 2) = value;
                *(pPixel + 1) = value;
                *(pPixel + 0) = value;
            }
        }

        private int GetBits(int x, int y)
        {
            // The row length is width × 4, which equals the stride for 32-bit pixels, since such
            // rows need no padding.
            return (bWidth * y + x) * 4;
        }
        #endregion
        #region Private fileds
        private Bitmap backupImage;
        private int bWidth = 0;
        private int bHeight = 0;
        private Random random = new Random();
        #endregion
    }
}

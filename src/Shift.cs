using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Moves every row of pixels sideways by its own random amount of at most the given number of
    /// pixels, left or right; pixels moved in from outside repeat the edge. The random sequence is
    /// fixed, so the same image and amount always give the same result.
    /// </summary>
    public class Shift
    {
        private int m_nAmount;

        public Shift(int nAmount)
        {
            m_nAmount = Math.Max(0, nAmount);
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            int width = srcImg.Width;
            int height = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            ProcessFilter(srcData, dstData);
            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return dstImg;
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            Random rnd = new Random(0);
            for (int y = 0; y < height; y++)
            {
                int nOffset = rnd.Next(-m_nAmount, m_nAmount + 1);
                int* pSrc = (int*)((byte*)srcData.Scan0.ToPointer() + y * srcData.Stride);
                int* pDst = (int*)((byte*)dstData.Scan0.ToPointer() + y * dstData.Stride);
                for (int x = 0; x < width; x++)
                    pDst[x] = pSrc[Math.Max(0, Math.Min(width - 1, x - nOffset))];
            }
        }
    }
}

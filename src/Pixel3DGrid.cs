/*
 * Apply locks the source read-only and a new 32 bpp ARGB bitmap write-only, ProcessFilter walks
 * both row by row through raw pointers, then both are unlocked and the new bitmap is returned with
 * the source left unchanged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Cuts the image into raised square tiles of the given size: the top and left line of each
    /// tile is lightened and the bottom and right line darkened by depth (added to or taken from
    /// each channel).
    /// </summary>
    public class Pixel3DGrid
    {
        private int m_nSize;
        private int m_nDepth;

        public Pixel3DGrid(int nSize, int nDepth)
        {
            // Tiles need at least 2 lines: with size 1, x % 1 is always 0, so every pixel would
            // take the lightening branch.
            m_nSize = Math.Max(2, nSize);
            m_nDepth = nDepth;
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
            for (int y = 0; y < height; y++)
            {
                byte* pSrc = (byte*)srcData.Scan0.ToPointer() + y * srcData.Stride;
                byte* pDst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, pSrc += 4, pDst += 4)
                {
                    int nDelta = 0;
                    // The lightening test runs first, so a tile corner on both lines is lightened:
                    // with size 4, (3, 0) gets +depth while (3, 1) gets -depth.
                    if (x % m_nSize == 0 || y % m_nSize == 0)
                        nDelta = m_nDepth;
                    else if (x % m_nSize == m_nSize - 1 || y % m_nSize == m_nSize - 1)
                        nDelta = -m_nDepth;
                    for (int i = 0; i < 3; i++)
                        pDst[i] = (byte)Math.Max(0, Math.Min(255, pSrc[i] + nDelta));
                    pDst[3] = pSrc[3];
                }
            }
        }
    }
}

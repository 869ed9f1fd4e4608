using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Makes the image look as if shown on a video screen. VIDEO_TRIPED: red, green and blue
    /// stripes one column each; VIDEO_3X3: the same stripes with every third row a dark scan line;
    /// VIDEO_STAGGERED: 3x4 phosphor cells with a dark bottom row, every other cell shifted half a
    /// cell down; VIDEO_DOTS: 3x3 cells lit as round dots.
    /// </summary>
    public class PixelVideo
    {
        private VIDEO_TYPE m_nType;

        public PixelVideo(VIDEO_TYPE nType)
        {
            m_nType = nType;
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

        /// <summary>
        /// Fills the weights (out of 256) of blue, green and red at (x, y).
        /// </summary>
        private void GetMask(int x, int y, int[] mask)
        {
            int nChannel = 2 - x % 3;       // red, green, blue from left to right
            int nRow = y;
            int nScale = 256;
            switch (m_nType)
            {
                case VIDEO_TYPE.VIDEO_TRIPED:
                    break;
                case VIDEO_TYPE.VIDEO_3X3:
                    if (y % 3 == 2)
                        nScale = 128;
                    break;
                case VIDEO_TYPE.VIDEO_STAGGERED:
                    if ((x / 3) % 2 == 1)
                        nRow += 2;
                    if (nRow % 4 == 3)
                        nScale = 64;
                    break;
                case VIDEO_TYPE.VIDEO_DOTS:
                    int dx = Math.Abs(x % 3 - 1), dy = Math.Abs(y % 3 - 1);
                    nScale = 256 >> (dx + dy);
                    mask[0] = mask[1] = mask[2] = nScale;
                    return;
            }
            for (int i = 0; i < 3; i++)
                mask[i] = (i == nChannel ? nScale : nScale / 4);
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            int[] mask = new int[3];
            for (int y = 0; y < height; y++)
            {
                byte* pSrc = (byte*)srcData.Scan0.ToPointer() + y * srcData.Stride;
                byte* pDst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, pSrc += 4, pDst += 4)
                {
                    GetMask(x, y, mask);
                    pDst[0] = (byte)(pSrc[0] * mask[0] >> 8);
                    pDst[1] = (byte)(pSrc[1] * mask[1] >> 8);
                    pDst[2] = (byte)(pSrc[2] * mask[2] >> 8);
                    pDst[3] = pSrc[3];
                }
            }
        }
    }
}

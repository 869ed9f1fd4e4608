/*
 * Apply copies a 32bpp ARGB bitmap into a scratch bitmap, ProcessFilter hands each pixel of that
 * copy to ProcessPixel, and Apply then returns m_nCount. The constructor zeroes m_nCount and
 * allocates m_pMap once. Apply resets neither, so both carry over between calls on the same
 * instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// 统计图像文件中共出现多少种颜色
    /// </summary>
    public partial class ColorCount
    {
        private int m_nCount;
        private byte[] m_pMap;

        /// <summary>
        /// Constructs color count model
        /// </summary>
        public ColorCount()
        {
            m_nCount = 0;
            OnEnterProcess();
        }

        private void OnEnterProcess()
        {
            // The map gets nIndex + 1 = 255255256 bytes, all zero, allocated once per instance.
            int nIndex = 255255255;
            m_pMap = new byte[nIndex + 1];
        }

        /// <summary>
        /// Apply filter to an image
        /// </summary>
        public int Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int imgWidth = srcImg.Width, imgHeight = srcImg.Height;

            BitmapData srcImageData = srcImg.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImage = new Bitmap(imgWidth, imgHeight, PixelFormat.Format32bppArgb);
            BitmapData dstImageData = dstImage.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // Only the copy goes to ProcessFilter, and it is disposed right after, so no pixel
            // write ever reaches srcImg.
            AForge.Imaging.Win32.memcpy(dstImageData.Scan0, srcImageData.Scan0, srcImageData.Stride * imgHeight);
            ProcessFilter(dstImageData);

            dstImage.UnlockBits(dstImageData);
            dstImage.Dispose();
            srcImg.UnlockBits(srcImageData);

            return m_nCount;
        }

        private unsafe void ProcessFilter(BitmapData data)
        {
            int imgWidth = data.Width, imgHeight = data.Height;
            byte* basicPtr = (byte*)data.Scan0.ToPointer();
            for (int y = 0; y < imgHeight; y++)
            {
                // The pointer moves 4 bytes per pixel with no separate step per row, so rows are
                // treated as packed end to end.
                for (int x = 0; x < imgWidth; x++, basicPtr += 4)
                    ProcessPixel(x, y, basicPtr);
            }
        }
    }
}

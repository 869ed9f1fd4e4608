/*
 * Oil-paint effect on a 32-bit ARGB bitmap: each output pixel takes the colour of a pixel in its
 * surrounding square whose grey level occurs most often in that square. Apply pads a copy of the
 * image by the radius on every side, makes a greyscale version of the padded copy, and locks the
 * padded colour image, the greyscale image and an unpadded copy that becomes the result.
 * ProcessFilter then scans each output position over a (2 × radius + 1)² window, writing only
 * blue, green and red, so alpha keeps the copy's value.
 */
using System;
using System.Drawing;

using AForge.Imaging;
using AForge.Imaging.Filters;

using System.Drawing.Imaging;

namespace Bradavan
{
    class PixelOilPaint
    {
        public PixelOilPaint(int nRadius)
        {
            // 设置参数
            m_nRadius = Math.Max(1, nRadius);
            // Window side length: radius 2 gives 5, so each output pixel counts 25 grey samples; a
            // radius below 1 is raised to 1, giving at least 3 × 3.
            m_nLength = (2 * m_nRadius) + 1;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            // Unpadded copy that receives the result, so the caller's bitmap is never written.
            Bitmap backupImg = new Bitmap(srcImg, srcImg.Width, srcImg.Height);

            // Replaces only the local srcImg with the padded bitmap, since Apply got the caller's
            // reference by value; a 100 × 80 image with radius 2 becomes 104 × 84.
            OnEnterProcess(ref srcImg);

            // 灰度值
            GrayscaleBT709 rgbFilter = new GrayscaleBT709();
            // Built from the padded bitmap, so its coordinates line up with srcImg; it is locked
            // in its own format and addressed through its stride at one byte per pixel.
            Bitmap tempImage = rgbFilter.Apply(srcImg);
            // 上锁至内存
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, srcImg.Width, srcImg.Height),
                                                 ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            BitmapData dstData = backupImg.LockBits(new Rectangle(0, 0, backupImg.Width, backupImg.Height),
                                                   ImageLockMode.ReadWrite,  System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            BitmapData grayData = tempImage.LockBits(new Rectangle(0, 0, srcImg.Width, srcImg.Height),
                                                 ImageLockMode.ReadOnly, tempImage.PixelFormat);
            // 处理
            ProcessFilter(srcData, dstData, grayData);

            backupImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            tempImage.UnlockBits(grayData);

            return backupImg;
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData, BitmapData grayData)
        {
            byte* pSrcPixel = (byte*)srcData.Scan0.ToPointer(); 
            byte* pBkSrcPixel = (byte*)srcData.Scan0.ToPointer();
            byte* pDstPixel = (byte*)dstData.Scan0.ToPointer();
            byte* pBkDstPixel = (byte*)dstData.Scan0.ToPointer();
            byte* pGrayPixel = (byte*)grayData.Scan0.ToPointer();
            byte* pBkGrayPixel = (byte*)grayData.Scan0.ToPointer();

            int nMax = 0;
            int[] nArray = new int[256];

            // The loops cover the unpadded size and window offsets start at 0, so output (x, y)
            // reads padded columns x to x + 2r, which are original columns x − r to x + r.
            for (var y = 0; y < dstData.Height; ++y)
            {
                for (var x = 0; x < dstData.Width; ++x)
                {
                    nMax = 0;
                    // Counts are reset for every output pixel; nArray holds how often each of the
                    // 256 grey levels has appeared in the current window.
                    Array.Clear(nArray, 0, nArray.Length);
                    // 最大灰度值检测
                    for (var j = 0; j < this.m_nLength; j++)
                    {
                        for (var i = 0; i < this.m_nLength; i++)
                        {
                            pGrayPixel = pBkGrayPixel + this.GetBits(grayData.Stride, x + i, y + j, 1);
                            // A grey level becomes the pick when its count passes the highest count
                            // so far, so a tie keeps the level that reached that count first.
                            if (++nArray[*pGrayPixel] > nMax)
                            {
                                nMax = nArray[*pGrayPixel];
                                pSrcPixel = pBkSrcPixel + this.GetBits(srcData.Width, x + i, y + j, 4);
                            }
                        }
                    }

                    // 取值
                    pDstPixel = pBkDstPixel + this.GetBits(dstData.Width, x, y, 4);
                    *pDstPixel = *pSrcPixel;
                    *(pDstPixel + 1) = *(pSrcPixel + 1);
                    *(pDstPixel + 2) = *(pSrcPixel + 2);
                }

            }
        }

        private void OnEnterProcess(ref Bitmap BackupImg)
        {
            Bitmap enlarged = new Bitmap(BackupImg.Width + m_nRadius + m_nRadius, BackupImg.Height + m_nRadius + m_nRadius);
            // The original sits at (radius, radius); the border repeats the nearest edge pixel.
            for (var y = 0; y < enlarged.Height; ++y)
                for (var x = 0; x < enlarged.Width; ++x)
                    enlarged.SetPixel(x, y, BackupImg.GetPixel(Math.Min(Math.Max(x - m_nRadius, 0), BackupImg.Width - 1),
                                                               Math.Min(Math.Max(y - m_nRadius, 0), BackupImg.Height - 1)));
            // Edge example with radius 1 and width W: padded column 0 reads source column 0, and
            // padded column W + 1 reads column W − 1.
            BackupImg = enlarged;
        }

        private int GetBits(int width, int x, int y, int bits)
        {
            // Byte offset from a row length and a per-pixel size: with a row of 104 pixels and 4
            // bytes each, (3, 2) gives (104 × 2 + 3) × 4 = 844.
            return ((width * y + x) * bits);
        }


        private int m_nRadius;
        private int m_nLength;
    }
}

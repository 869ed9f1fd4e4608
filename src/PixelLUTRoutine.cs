/*
 * Base for per-channel lookup-table filters. A subclass maps each input value from 0 to 255
 * through InitLUTtable, and OnEnterProcess fills the table from it. Apply then runs that table
 * over a copy of a 32bpp ARGB bitmap. The table is rebuilt on every Apply, and alpha is never
 * changed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public abstract class PixelLUTRoutine
    {
        private int[] m_LUT = new int[256];
        /// <summary>
        /// These flags choose which bytes ProcessPixel rewrites. All start true, and subclasses may
        /// clear them.
        /// </summary>
        protected bool RedChannel = true, GreenChannel = true, BlueChannel = true;
        protected abstract int InitLUTtable(int nLUTIndex);

        public PixelLUTRoutine()
        {
        }

        ///<summary>
        /// 初始化RGB查找表　
        ///</summary>
        protected void OnEnterProcess()
        {
            for (int i = 0; i <= 255; i++)
                m_LUT[i] = InitLUTtable(i);
        }

        private unsafe void ProcessPixel(int x, int y, byte* pPixel)
        {
            // Bytes 0, 1 and 2 are blue, green and red in 32bpp ARGB memory order. The byte cast
            // keeps only the low 8 bits, so a table value of 300 becomes 44 unless the subclass
            // clamps it.
            if (BlueChannel) *(pPixel + 0) = (byte)m_LUT[*(pPixel + 0)];
            if (GreenChannel) *(pPixel + 1) = (byte)m_LUT[*(pPixel + 1)];
            if (RedChannel) *(pPixel + 2) = (byte)m_LUT[*(pPixel + 2)];
        }

        protected byte FClamp0255(int n) { return FClamp(n, 0, 255); }

        /// <summary>
        /// Example: FClamp(-5, 0, 255) gives 0 and FClamp(300, 0, 255) gives 255.
        /// </summary>
        protected byte FClamp(int t, int tLow, int tHigh) { return (byte)Math.Max(tLow, Math.Min(tHigh, t)); }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int imgWidth = srcImg.Width, imgHeight = srcImg.Height;

            BitmapData srcImageData = srcImg.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImage = new Bitmap(imgWidth, imgHeight, PixelFormat.Format32bppArgb);
            BitmapData dstImageData = dstImage.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            AForge.Imaging.Win32.memcpy(dstImageData.Scan0, srcImageData.Scan0, srcImageData.Stride * imgHeight);
            ProcessFilter(dstImageData);

            dstImage.UnlockBits(dstImageData);
            srcImg.UnlockBits(srcImageData);

            return dstImage;
        }

        private unsafe void ProcessFilter(BitmapData data)
        {
            //逐像素操作
            int imgWidth = data.Width, imgHeight = data.Height;

            // Rebuilding the table here means a subclass's parameter changes take effect on the
            // next Apply.
            OnEnterProcess();

            byte* basicPtr = (byte*)data.Scan0.ToPointer();
            for (int y = 0; y < imgHeight; y++)
            {
                for (int x = 0; x < imgWidth; x++, basicPtr += 4)
                {
                    ProcessPixel(x, y, basicPtr);
                }
            }
        }
    }
}

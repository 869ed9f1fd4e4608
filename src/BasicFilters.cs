/*
 * Two filters for 32-bit images. PixelRibbon bends the picture into a cosine-shaped ribbon.
 * OnEnterProcess fills a per-column shift table from the bitmap size, and calc_undistorted_coord
 * reads that table for every pixel, so OnEnterProcess must run first. FillGrid copies a 32bpp ARGB
 * bitmap into a new one and paints a two-colour checkerboard over every pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace Bradavan
{
    public class PixelRibbon : PixelBilinearDistord
    {
        private int					m_nSwing;
        private int					m_nFreq;
        private double							m_fDelta;
        private List<double> m_ShiftDown = new List<double>();
        /// <summary>
        /// nSwing is clamped to 0..100 and used as a percentage. A negative frequency becomes 0,
        /// which makes every column shift zero.
        /// </summary>
        public PixelRibbon(int nSwing, int nFrequency)
        {
            m_nSwing = FClamp(nSwing, 0, 100);
            m_nFreq = Math.Max(nFrequency, 0);
        }
        /// <summary>
        /// Delta is at most 75% of the height: swing 100 and bheight 200 give 100*200*75/100/100 =
        /// 150. Column i shifts by (1 - cos(i*coef))*delta/2. With frequency 10, coef is PI/bwidth,
        /// so the shift rises from 0 at the left edge to nearly 150 at the right.
        /// </summary>
        protected override unsafe void OnEnterProcess(byte* basicPtr)
        {
            // calc delta
            m_fDelta = (double)m_nSwing * (double)bheight * 75 / 100 / 100;

            // caclculate movement coefficient
            double move_coef = m_nFreq * Math.PI / 10 / bwidth;
            m_ShiftDown.Clear();
            for (int i = 0; i < bwidth; i++)
            {
                double down_delta = (1 - Math.Cos(i * move_coef)) * m_fDelta / 2;
                // m_ShiftDown is cleared before each run, so indexing by x reads this run's values.
                m_ShiftDown.Add(down_delta);
            }
        }
        /// <summary>
        /// Keeps x and offsets y by delta minus the column's shift. With delta 150, column 0 reads
        /// from y + 150 and the right edge reads from about y. x must be below bwidth to index the
        /// table.
        /// </summary>
        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            un_x = x;
            un_y = y + m_fDelta - m_ShiftDown[x];
            return true;
        }
        private byte FClamp(int t, int tLow, int tHigh)
        {
            return (byte)(Math.Max(tLow, Math.Min(tHigh, t)));
        }
        private int	GetPitch()
        {
            return 4 * ((bwidth * 4 + 31) / 32);
        }
    }

    public class FillGrid
    {
        //srcImg Must be 32bpp
        private System.Drawing.Color				m_cr1;
        private System.Drawing.Color				m_cr2;
        private int							m_nPitch;
        /// <summary>
        /// Pitch is the side of one checker cell in pixels. Clamping it to at least 1 keeps the
        /// divisions in ProcessPixel from dividing by zero.
        /// </summary>
        public FillGrid(System.Drawing.Color cr1, System.Drawing.Color cr2, int nPitch)
        {
            m_cr1 = cr1;
            m_cr2 = cr2;
            m_nPitch = Math.Max(1, nPitch);
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new System.ArgumentException();
            }
            int width = srcImg.Width;
            int height = srcImg.Height;

            // lock source bitmap data
            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);

            // lock destination bitmap data
            BitmapData dstData = dstImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
            ProcessFilter(dstData);
            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return dstImg;
        }
        private unsafe void	ProcessFilter(BitmapData dstData)
        {
            int width = dstData.Width;
            int height = dstData.Height;
            byte* dst = (byte*)dstData.Scan0.ToPointer();

            for (int y = 0; y < height; y++)
            {
                // Steps four bytes per pixel and never adds a row stride, relying on 32bpp rows
                // having no padding so that consecutive rows are contiguous.
                for (int x = 0; x < width; x++, dst += 4)
                {
                    ProcessPixel(x, y, dst);
                }
            }
        }
        private unsafe void ProcessPixel(int x, int y, byte* dstPixel)
        {
            int xx = x / m_nPitch;
            int yy = y / m_nPitch;

            // Cells alternate by the parity of their indices. With pitch 8, pixel (10, 3) lies in
            // cell (1, 0), whose sum is odd, so it gets cr2. Bytes are written in memory order B,
            // G, R, and then alpha 255.
            if ((xx + yy) % 2 == 0)
            {
                *(dstPixel + 0) = m_cr1.B;
                *(dstPixel + 1) = m_cr1.G;
                *(dstPixel + 2) = m_cr1.R;
            }
            else
            {
                *(dstPixel + 0) = m_cr2.B;
                *(dstPixel + 1) = m_cr2.G;
                *(dstPixel + 2) = m_cr2.R;
            }
            *(dstPixel + 3) = 255;
        }
    }
}

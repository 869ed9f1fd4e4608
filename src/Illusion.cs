/*
 * Applies a sectored shift effect to a 32bpp ARGB bitmap. Apply copies the input into a new output
 * bitmap, and ProcessFilter then rewrites each output pixel. Each pixel is blended with a source
 * pixel shifted toward the middle of its angular sector, and the blend grows stronger the farther
 * the pixel lies from the center. bwidth, bheight, m_fScale and m_fOffset are per-call state, so
 * ProcessFilter must set the size before OnEnterProcess derives the scale from it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public class Illusion
    {
        private int m_nAmount;
        private double m_fScale;
        private double m_fOffset;
        private Bitmap backupImage;
        private int bwidth = 0;
        private int bheight = 0;
        public Illusion(int nAmount)
        {
            m_nAmount = nAmount;
        }

        private void OnEnterProcess()
        {
            // Half the diagonal, so a corner pixel normalizes to radius 1; a 300x400 image gives
            // 250 and an offset of 125.
            m_fScale = FHypot(bwidth, bheight) / 2;
            m_fOffset = (int)(m_fScale / 2);
        }
        private double FHypot(double x, double y)
        {
            return Math.Sqrt(x * x + y * y);
        }

        unsafe private void ProcessPixel(int x, int y, byte* pPixel, byte* basicPtr)
        {
            double hw = bwidth / 2.0;
            double hh = bheight / 2.0;
            double xx = (x - hw) / m_fScale;
            double yy = (y - hh) / m_fScale;
            double c = Math.PI / m_nAmount;
            // Snaps the pixel's direction to the middle of its sector. With m_nAmount 4, c is π/4,
            // an atan2 of 0.3 falls in sector 0, and the angle becomes π/4.
            double angle = Math.Floor(Math.Atan2(yy, xx) / 2.0 / c) * 2 * c + c;
            double r = FHypot(xx, yy);
            int tx = (int)(x - m_fOffset * Math.Cos(angle));
            int ty = (int)(y - m_fOffset * Math.Sin(angle));
            tx = FClamp(tx, 0, bwidth - 1);
            ty = FClamp(ty, 0, bheight - 1);
            byte* m_ptrSrc = basicPtr + GetBits(tx, ty);
            // Blends all four bytes, alpha included, by radius r. r is 0 at the center, where the
            // pixel is kept, and about 1 at the corners, where the sample is taken fully; the
            // clamp absorbs rounding outside 0..255.
            for (int i = 0; i < 4; ++i)
            {
                pPixel[i] = (byte)FClamp0255((int)(pPixel[i] + r * (m_ptrSrc[i] - pPixel[i])));
            }
        }
        private int FClamp0255(int n)
        {
            return FClamp(n, 0, 255);
        }
        private int FClamp(int t, int tLow, int tHigh)
        {
            return Math.Max(tLow, Math.Min(tHigh, t));
        }
        private int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new ArgumentException();
            }
            // Separate copy that ProcessFilter reads from, so samples come from unmodified pixels
            // while the output is rewritten in place.
            backupImage = new Bitmap(srcImg);
            int width = srcImg.Width;
            int height = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly,
                PixelFormat.Format32bppArgb);
            Bitmap dstImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImage.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
            ProcessFilter(dstData);
            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return dstImage;
        }

        unsafe private void ProcessFilter(BitmapData data)
        {
            bwidth = data.Width;
            bheight = data.Height;
            BitmapData srcData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            byte* pPixel = (byte*)data.Scan0.ToPointer();
            byte* basicPtr = (byte*)srcData.Scan0.ToPointer();
            OnEnterProcess();
            for (int y = 0; y < bheight; ++y)
            {
                for (int x = 0; x < bwidth; ++x, pPixel += 4)
                {
                    ProcessPixel(x, y, pPixel, basicPtr);
                }
            }
            backupImage.UnlockBits(srcData);
        }
    }
}

/*
 * Lightens and darkens a 32-bit ARGB image to give it a beveled border. Apply copies the image,
 * and ProcessFilter writes a percentage into each alpha byte of the copy: 160 on the left and top
 * bands, 40 on the right and bottom bands, 100 elsewhere. The copy then goes through BlurBox with
 * the smoothing value. The nested __InnerBevelFrame scales each source pixel's color bytes by that
 * percentage, so the source bitmap itself is changed and returned.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace Bradavan
{
    public class InnerBevelFrame
    {
        /// <summary>
        /// Band width in pixels, clamped to at least 1.
        /// </summary>
        int m_nSize;
        /// <summary>
        /// Passed unchanged to BlurBox; no range check is made here.
        /// </summary>
        int m_nSmooth;
        public InnerBevelFrame(int nSize, int nSmooth)
        {
            m_nSize = System.Math.Max(1, nSize);
            m_nSmooth = nSmooth;
        }
        /// <summary>
        /// Byte offset of pixel (x, y) with rows of exactly bwidth*4 bytes, which holds for 32bpp;
        /// bwidth must already be set by ProcessFilter.
        /// </summary>
        private int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            // Every offset below assumes 4 bytes per pixel with alpha at byte 3.
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb) throw new ArgumentException();
            int nWidth = srcImg.Width;
            int nHeight = srcImg.Height;
            BitmapData src = srcImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                 ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppArgb);
            BitmapData dst = dstImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                                        ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // Keeps the source colors; only the alpha bytes are overwritten to form the percentage
            // mask.
            AForge.Imaging.Win32.memcpy(dst.Scan0, src.Scan0, src.Stride * nHeight);
            ProcessFilter(dst);
            dstImg.UnlockBits(dst);
            srcImg.UnlockBits(src);
            BlurBox bb1 = new BlurBox(m_nSmooth, true);
            dstImg = bb1.Apply(dstImg);
            // Reads the smoothed mask's alpha and rescales srcImg in place, so the caller's bitmap
            // is the one returned.
            __InnerBevelFrame b = new __InnerBevelFrame();
            dstImg = b.Apply(srcImg, dstImg);

            return dstImg;
        }


        /// <summary>
        /// Set by ProcessFilter and read by GetBits; zero until the first Apply.
        /// </summary>
        int bwidth = 0;
        int bheight = 0;
        unsafe void ProcessFilter(BitmapData data)
        {
            // Read later as percentages: 0xa0 = 160 brightens, 0x28 = 40 darkens, 100 leaves a
            // pixel unchanged.
            int a = 0xa0;
            int b = 0xa0;
            int c = 0x28;
            int e = 0x28;



            bwidth = data.Width;
            bheight = data.Height;
            byte* pixel = (byte*)data.Scan0.ToPointer();

            byte* bits;

            for (int y = 0; y < bheight; y++)
                for (int x = 0; x < bwidth; x++)
                {
                    bits = pixel + GetBits(x, y);
                    // The y > x and x > y tests cut the bands at the diagonals. On a 10x10 image
                    // with m_nSize 3, (1,5) gets 160 from the left band, (1,0) gets 160 from the
                    // top band, and (0,0) matches no band and stays 100.
                    if (x < m_nSize && y < (bheight - x) && y > x)
                        *(bits + 3) = (byte)a;
                    else if (y < m_nSize && x < (bwidth - y) && x > y)
                        *(bits + 3) = (byte)b;
                    else if (x > (bwidth - m_nSize) && y > (bwidth - x) &&
                            y < (bheight - bwidth + x)) *(bits + 3) = (byte)c;
                    else if (y > (bheight - m_nSize))
                        *(bits + 3) = (byte)e;
                    else *(bits + 3) = (byte)100;

                }
        }

        unsafe class __InnerBevelFrame
        {
            /// <summary>
            /// Placeholders; ProcessFilter overwrites both with the image size before any offset is
            /// used.
            /// </summary>
            int bwidth = 120;
            int bheight = 120;

            unsafe void ProcessPixel(int x, int y, byte* pPixel, byte* brihtPtr)
            {
                // The mask byte is looked up by coordinates. Bytes 0-2 are scaled by mask/100 with
                // integer division and then clamped: 200 with mask 160 gives 320, clamped to 255;
                // with mask 40 it gives 80. Alpha is untouched.
                byte* pBit = brihtPtr + GetBits(x, y);
                *(pPixel) = (byte)FClamp0255(*pPixel * *(pBit + 3) / 100);
                *(pPixel + 1) = (byte)FClamp0255(*(pPixel + 1) * *(pBit + 3) / 100);
                *(pPixel + 2) = (byte)FClamp0255(*(pPixel + 2) * *(pBit + 3) / 100);
            }
            int FClamp0255(int n)
            {
                return FClamp(n, 0, 0xff);
            }
            int FClamp(int t, int tLow, int tHigh)
            {
                return System.Math.Max(tLow, System.Math.Min(tHigh, t));
            }
            private int GetBits(int x, int y)
            {
                return (bwidth * y + x) * 4;
            }

            public Bitmap Apply(Bitmap srcImg, Bitmap BrightImg)
            {
                if (srcImg.PixelFormat != PixelFormat.Format32bppArgb) throw new ArgumentException();


                int nWidth = srcImg.Width;
                int nHeight = srcImg.Height;
                BitmapData src = srcImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                     ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                // Locked over the source's rectangle, so BrightImg must be at least that size.
                BitmapData bright = BrightImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                                        ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

                ProcessFilter(src, bright);
                BrightImg.UnlockBits(bright);
                srcImg.UnlockBits(src);

                return srcImg;
            }

            unsafe void ProcessFilter(BitmapData srcData, BitmapData BrightData)
            {
                bwidth = srcData.Width;
                bheight = srcData.Height;
                byte* bright = (byte*)BrightData.Scan0.ToPointer();
                byte* pixel = (byte*)srcData.Scan0.ToPointer();



                // Steps pixel by 4 per column, matching 32bpp rows.
                for (int y = 0; y < bheight; y++)
                    for (int x = 0; x < bwidth; x++, pixel += 4)
                    {
                        ProcessPixel(x, y, pixel, bright); ;

                    }
            }
        }
    }
}

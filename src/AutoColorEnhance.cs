/*
 * Stretches the brightness of a 32bpp ARGB bitmap while keeping hue and saturation. Apply copies
 * the source into a new bitmap and keeps a second copy in backupImage. ProcessFilter first scans
 * that copy with OnEnterProcess to find the lowest and highest HSV value, then walks the new
 * bitmap with ProcessPixel, which rescales each value into that span. Each pixel is inverted and
 * its smallest channel is split off before conversion, then added back and inverted again.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge;
using AForge.Imaging;
using Bradavan;

namespace Bradavan
{
    public class AutoColorEnhance
    {
        /// <summary>
        /// Highest and lowest value found by OnEnterProcess; ProcessPixel reads them, so the scan
        /// must run before any pixel is processed.
        /// </summary>
        private double m_vhi;
        private double m_vlo;
        /// <summary>
        /// Both start at 120, but ProcessFilter sets them to the image size before GetBits is used.
        /// </summary>
        private int bwidth = 120;
        private int bheight = 120;
        private  unsafe void OnEnterProcess(byte* basicPtr)
        {
            // Starting the high at 0 and the low at 1 lets the first pixel set both, for values in
            // the range 0 to 1.
            m_vhi = 0;
            m_vlo = 1;

            for (int i = 0; i < bheight; i++)
            {
                for (int j = 0; j < bwidth; j++)
                {
                    byte* pPixel = basicPtr + GetBits(j, i);
                    int nR = 255 - *pPixel;
                    int nG = 255 - *(pPixel + 1);
                    int nB = 255 - *(pPixel + 2);
                    // Example: bytes 200, 100, 50 invert to 55, 155, 205; the smallest, 55, is
                    // removed, leaving 0, 100, 150 to convert.
                    int cMin = nR; if (nG < cMin) cMin = nG; if (nB < cMin) cMin = nB;
                    byte[] col = { (byte)(nR - cMin), (byte)(nG - cMin), (byte)(nB - cMin) };
                    double H = 0, S = 0, V = 0;
                    SharedFunctions.RGBtoHSV(col, ref H, ref S, ref V);
                    if (V > m_vhi) m_vhi = V;
                    if (V < m_vlo) m_vlo = V;
                }
            }
        }
       
        /// <summary>
        /// Byte offset at 4 bytes per pixel: x 2, y 1 at width 120 gives (120 + 2) * 4 = 488.
        /// </summary>
        private int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }
       
        private unsafe void ProcessPixel(int nx, int ny, byte* pPixel)
            {
                int nR = 255 - *pPixel;
                int nG = 255 - *(pPixel + 1);
                int nB = 255 - *(pPixel + 2);
                int cMin = nR; if (nG < cMin) cMin = nG; if (nB < cMin) cMin = nB;
                byte[] col = { (byte)(nR - cMin), (byte)(nG - cMin), (byte)(nB - cMin) };
                double H = 0, S = 0, V = 0;
                SharedFunctions.RGBtoHSV(col, ref H, ref S, ref V);
                // Example: low 0.2 and high 0.6 map 0.4 to 0.5; when both are equal, V is left
                // unchanged and no division by zero happens.
                if (m_vhi != m_vlo) V = (V - m_vlo) / (m_vhi - m_vlo);
                Color newColor = SharedFunctions.HSVtoRGB(H, S, V);

                col[0] = newColor.B;
                col[1] = newColor.G;
                col[2] = newColor.R;
                nR = col[0];
                nG = col[1];
                nB = col[2];
                // Adding the removed minimum back can exceed 255, so each channel is clamped; only
                // three bytes are written, so the alpha byte keeps the value copied by Apply.
                nR += cMin; if (nR > 255) nR = 255;
                nG += cMin; if (nG > 255) nG = 255;
                nB += cMin; if (nB > 255) nB = 255;
                *pPixel++ = (byte)(255 - nR);
                *pPixel++ = (byte)(255 - nG);
                *pPixel++ = (byte)(255 - nB);
            }
        Bitmap backupImage;
        public Bitmap Apply(Bitmap srcImg)
        {
            // Only 32bpp ARGB input is accepted, since every offset here steps 4 bytes per pixel.
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new ArgumentException();
            }

            // ProcessFilter scans this copy, so it must be set, and match the source size, before
            // ProcessFilter runs.
            backupImage = new Bitmap(srcImg);
            int width = srcImg.Width;
            int height = srcImg.Height;

            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);

            BitmapData dstData = dstImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // Copies the whole pixel buffer, so ProcessFilter can work in place on the
            // destination.
            Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
            
            ProcessFilter(dstData);
            
            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImg;
        }

        private unsafe void ProcessFilter(BitmapData data)
        {
            int width = data.Width;
            int height = data.Height;
            bwidth = width;
            bheight = height;

            //backup data
            BitmapData data2 = backupImage.LockBits(
               new Rectangle(0, 0, width, height),
               ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            byte* basicPtr;
            byte* cPtr = (byte*)data.Scan0.ToPointer();
            basicPtr = (byte*)data2.Scan0.ToPointer();
            

            OnEnterProcess(basicPtr);

            // Steps 4 bytes per pixel with no row padding, which 32bpp rows never have.
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < width; j++, cPtr += 4)
                {
                    ProcessPixel(j, i, cPtr);
                }
            }
            backupImage.UnlockBits(data2);
        }
    }
}

/*
 * Apply locks the source read-only and a new 32 bpp ARGB bitmap write-only, and ProcessFilter
 * moves each pixel through SharedFunctions into hue, lightness and saturation, shifts and scales
 * them, and converts back. Alpha is copied unchanged, and the source bitmap is not altered.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Turns the hue and scales the saturation of every pixel. Both levels run 0..200 with 100
    /// keeping the image: hue 0 and 200 turn the colour wheel by -180 and +180 degrees,
    /// saturation 0 gives grey and 200 doubles the saturation.
    /// </summary>
    public class PixelHueSaturation
    {
        private double m_dHueShift;
        private double m_dSaturation;

        public PixelHueSaturation(int nHue, int nSaturation)
        {
            nHue = Math.Max(0, Math.Min(200, nHue));
            nSaturation = Math.Max(0, Math.Min(200, nSaturation));
            // Hue shift as a fraction of a full turn: 150 gives 50 / 200 = 0.25, a quarter turn,
            // and 0 gives -0.5.
            m_dHueShift = (nHue - 100) / 200.0;
            // Saturation factor: 50 halves it, 200 doubles it.
            m_dSaturation = nSaturation / 100.0;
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
                    double h = 0, l = 0, s = 0;
                    SharedFunctions.RGBtoHLS(pSrc, ref h, ref l, ref s);
                    // The wrap at 0 and 1 treats h as a fraction of a turn; as the shift is at
                    // most half a turn, one step of 1 is enough, so 0.8 + 0.25 = 1.05 becomes
                    // 0.05.
                    h += m_dHueShift;
                    if (h < 0) h += 1;
                    else if (h >= 1) h -= 1;
                    // Capped at 1 so that doubling 0.7 yields 1.0 rather than 1.4.
                    s = Math.Min(1.0, s * m_dSaturation);
                    Color cr = SharedFunctions.HLStoRGB(h, l, s);
                    // The returned Color is written back in the pixel's blue, green, red order.
                    pDst[0] = cr.B;
                    pDst[1] = cr.G;
                    pDst[2] = cr.R;
                    pDst[3] = pSrc[3];
                }
            }
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Lays venetian blinds over the image: slats of the given width, each fading from clear at
    /// its start to the blind colour at the given opacity (percent) at its end. BLIND_X gives
    /// horizontal slats, BLIND_Y vertical ones.
    /// </summary>
    public class PixelBlinds
    {
        private BLIND_TYPE m_nType;
        private int m_nWidth;
        private int m_nOpacity;
        private Color m_crBlind;

        public PixelBlinds(BLIND_TYPE nType, int nWidth, int nOpacity, Color crBlind)
        {
            m_nType = nType;
            m_nWidth = Math.Max(2, nWidth);
            m_nOpacity = Math.Max(0, Math.Min(100, nOpacity));
            m_crBlind = crBlind;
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
                    int nMod = (m_nType == BLIND_TYPE.BLIND_X ? y : x) % m_nWidth;
                    // Blend weight out of 255*100: 0 at the slat start, opacity at its end.
                    int nAlpha = nMod * 255 * m_nOpacity / (m_nWidth - 1);
                    int nKeep = 25500 - nAlpha;
                    pDst[0] = (byte)((pSrc[0] * nKeep + m_crBlind.B * nAlpha) / 25500);
                    pDst[1] = (byte)((pSrc[1] * nKeep + m_crBlind.G * nAlpha) / 25500);
                    pDst[2] = (byte)((pSrc[2] * nKeep + m_crBlind.R * nAlpha) / 25500);
                    pDst[3] = pSrc[3];
                }
            }
        }
    }
}

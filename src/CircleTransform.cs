using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Distortions about the centre of the image, chosen by type:
    /// 0 punch: the picture inside the circle of radius rmax is pulled towards the edge of the
    /// circle, so the middle looks pushed in;
    /// 3 cylinder: the picture is wrapped round an upright cylinder, wide in the middle and
    /// squeezed at the sides;
    /// 4 bathroom: the picture is seen through ribbed bathroom glass made of narrow upright
    /// strips.
    /// rmax 0 means half the shorter side; strength is a percentage (100 = full effect). Other
    /// types return the image unchanged.
    /// </summary>
    public class CircleTransform
    {
        private int m_nType;
        private int m_nRadius;
        private double m_dStrength;

        public CircleTransform(int nType, int nRadius, int nStrength)
        {
            m_nType = nType;
            m_nRadius = Math.Max(0, nRadius);
            m_dStrength = Math.Max(0, nStrength) / 100.0;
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
        /// Maps the destination pixel (x, y) to the source point it shows.
        /// </summary>
        private void SourcePoint(int x, int y, int width, int height, out double sx, out double sy)
        {
            double cx = (width - 1) / 2.0, cy = (height - 1) / 2.0;
            sx = x;
            sy = y;
            switch (m_nType)
            {
                case 0:
                {
                    double rmax = m_nRadius > 0 ? m_nRadius : Math.Min(width, height) / 2.0;
                    double dx = x - cx, dy = y - cy;
                    double r = Math.Sqrt(dx * dx + dy * dy);
                    if (r > 0 && r < rmax)
                    {
                        // r' = rmax * (r / rmax) ^ (1 / (1 + strength)): at full strength
                        // r' = sqrt(r * rmax), so the middle shows what lay further out.
                        double rs = rmax * Math.Pow(r / rmax, 1.0 / (1.0 + m_dStrength));
                        sx = cx + dx * rs / r;
                        sy = cy + dy * rs / r;
                    }
                    break;
                }
                case 3:
                {
                    double half = width / 2.0;
                    double u = (x - cx) / half;
                    if (u > -1 && u < 1)
                    {
                        double wrapped = Math.Asin(u) * 2.0 / Math.PI;
                        sx = cx + (u + (wrapped - u) * Math.Min(1.0, m_dStrength)) * half;
                    }
                    break;
                }
                case 4:
                {
                    int period = Math.Max(2, (int)(Math.Min(width, height) * 0.04 * m_dStrength));
                    sx = x + (x % period) - period / 2;
                    break;
                }
            }
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            byte* pSrcBase = (byte*)srcData.Scan0.ToPointer();
            for (int y = 0; y < height; y++)
            {
                byte* pDst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, pDst += 4)
                {
                    double sx, sy;
                    SourcePoint(x, y, width, height, out sx, out sy);
                    Sample(pSrcBase, srcData.Stride, width, height, sx, sy, pDst);
                }
            }
        }

        /// <summary>
        /// Bilinear sample at (x, y); points outside the image take the nearest edge pixel.
        /// </summary>
        unsafe private static void Sample(byte* pBase, int stride, int width, int height, double x, double y, byte* pDst)
        {
            x = Math.Max(0, Math.Min(width - 1, x));
            y = Math.Max(0, Math.Min(height - 1, y));
            int x0 = (int)x, y0 = (int)y;
            int x1 = Math.Min(width - 1, x0 + 1), y1 = Math.Min(height - 1, y0 + 1);
            double fx = x - x0, fy = y - y0;
            byte* p00 = pBase + y0 * stride + x0 * 4;
            byte* p10 = pBase + y0 * stride + x1 * 4;
            byte* p01 = pBase + y1 * stride + x0 * 4;
            byte* p11 = pBase + y1 * stride + x1 * 4;
            for (int i = 0; i < 4; i++)
            {
                double top = p00[i] + (p10[i] - p00[i]) * fx;
                double bottom = p01[i] + (p11[i] - p01[i]) * fx;
                pDst[i] = (byte)(top + (bottom - top) * fy + 0.5);
            }
        }
    }
}

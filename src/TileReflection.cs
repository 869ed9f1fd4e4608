using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Looks at the image through a wall of square glass tiles. The tiles are turned by the angle
    /// (degrees) and have the given size in pixels; each tile bends the picture behind it like a
    /// lens. Curvature runs -20..20: positive values shrink the picture inside each tile (a convex
    /// mirror), negative values magnify it, 0 leaves the image as it is.
    /// </summary>
    public class TileReflection
    {
        private double m_dAngle;
        private int m_nSize;
        private double m_dCurvature;

        public TileReflection(int nAngle, int nSize, int nCurvature)
        {
            m_dAngle = nAngle * Math.PI / 180.0;
            m_nSize = Math.Max(2, nSize);
            m_dCurvature = Math.Max(-20, Math.Min(20, nCurvature)) / 20.0;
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
        /// Displacement, along one tile axis, of the point at u on that axis.
        /// </summary>
        private double Bend(double u)
        {
            double half = m_nSize / 2.0;
            double local = u - m_nSize * Math.Floor(u / m_nSize) - half;
            return m_dCurvature * half * Math.Sin(Math.PI * local / m_nSize);
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            double cx = width / 2.0, cy = height / 2.0;
            double cos = Math.Cos(m_dAngle), sin = Math.Sin(m_dAngle);
            byte* pSrcBase = (byte*)srcData.Scan0.ToPointer();
            for (int y = 0; y < height; y++)
            {
                byte* pDst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, pDst += 4)
                {
                    // Into tile space, bend, and back.
                    double u = (x - cx) * cos + (y - cy) * sin;
                    double v = -(x - cx) * sin + (y - cy) * cos;
                    double u2 = u + Bend(u);
                    double v2 = v + Bend(v);
                    double sx = cx + u2 * cos - v2 * sin;
                    double sy = cy + u2 * sin + v2 * cos;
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

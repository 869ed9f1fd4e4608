using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Adds the flare of a bright light seen through a lens: a glow and a thin ring around the
    /// given centre, a horizontal streak through it, and coloured ghost discs on the line from the
    /// centre through the middle of the image. Sizes follow the image diagonal, and the light is
    /// screened onto the picture, so it only brightens.
    /// </summary>
    public class LensFlare
    {
        private Point m_ptCenter;
        private double m_imgCenterX, m_imgCenterY;

        // Ghosts: position along the line (0 = flare centre, 1 = image centre), radius (share of
        // the diagonal), then red, green and blue.
        private static readonly double[,] m_Ghosts = new double[,]
        {
            { 0.6, 0.040, 0.30, 1.00, 0.40 },
            { 1.3, 0.020, 0.40, 0.60, 1.00 },
            { 1.6, 0.060, 1.00, 0.40, 0.90 },
            { 2.1, 0.030, 1.00, 0.70, 0.30 },
        };

        public LensFlare(Point ptCenter)
        {
            m_ptCenter = ptCenter;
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
        /// Light of the flare at (x, y), each channel 0..1, in red, green, blue order.
        /// </summary>
        private void Flare(double x, double y, double diag, double[] light)
        {
            double dx = x - m_ptCenter.X, dy = y - m_ptCenter.Y;
            double r = Math.Sqrt(dx * dx + dy * dy);

            double core = Math.Exp(-Square(r / (0.03 * diag)));
            double halo = 0.5 * Math.Exp(-Square(r / (0.12 * diag)));
            double ring = 0.25 * Math.Exp(-Square((r - 0.18 * diag) / (0.01 * diag)));
            double streak = 0.6 * Math.Exp(-Square(dy / (0.004 * diag))) * Math.Exp(-Math.Abs(dx) / (0.25 * diag));

            light[0] = core + halo + 0.6 * ring + 0.8 * streak;
            light[1] = core + 0.85 * halo + 0.8 * ring + 0.9 * streak;
            light[2] = core + 0.6 * halo + ring + streak;

            double cx = m_ptCenter.X, cy = m_ptCenter.Y;
            double vx = m_imgCenterX - cx, vy = m_imgCenterY - cy;
            for (int i = 0; i < m_Ghosts.GetLength(0); i++)
            {
                double gx = cx + m_Ghosts[i, 0] * vx, gy = cy + m_Ghosts[i, 0] * vy;
                double rad = m_Ghosts[i, 1] * diag;
                double d2 = (Square(x - gx) + Square(y - gy)) / (rad * rad);
                if (d2 < 1)
                {
                    double v = 0.25 * (1 - d2 * d2);
                    light[0] += v * m_Ghosts[i, 2];
                    light[1] += v * m_Ghosts[i, 3];
                    light[2] += v * m_Ghosts[i, 4];
                }
            }
        }

        private static double Square(double x) { return x * x; }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            double diag = Math.Sqrt((double)width * width + (double)height * height);
            m_imgCenterX = width / 2.0;
            m_imgCenterY = height / 2.0;
            double[] light = new double[3];
            for (int y = 0; y < height; y++)
            {
                byte* pSrc = (byte*)srcData.Scan0.ToPointer() + y * srcData.Stride;
                byte* pDst = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, pSrc += 4, pDst += 4)
                {
                    Flare(x, y, diag, light);
                    // Screen: 1 - (1 - picture) * (1 - light).
                    for (int i = 0; i < 3; i++)
                    {
                        double f = Math.Min(1.0, light[i]);
                        pDst[2 - i] = (byte)(255 - (255 - pSrc[2 - i]) * (1 - f) + 0.5);
                    }
                    pDst[3] = pSrc[3];
                }
            }
        }
    }
}

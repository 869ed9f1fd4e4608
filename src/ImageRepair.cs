/*
 * Apply locks the source and a new 32 bpp destination, then ProcessFilter moves every pixel into
 * the chosen colour space as three float planes plus a separate alpha array. RepairChannel runs on
 * each plane once per iteration, each pass producing fresh planes. The planes are then rounded,
 * clamped, converted back to RGB and written out with the original alpha.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Repairs noise, specks and small scratches while keeping edges sharp. Each channel is
    /// smoothed along its edges only (mean curvature flow): every iteration moves a value by
    /// radius times the curvature of the line of equal value through it. Colorspace chooses the
    /// channels that are smoothed: 0 RGB, 1 HSL, 2 YUV, 3 YIQ, 4 XYZ.
    /// </summary>
    public class ImageRepair
    {
        private float m_fRadius;
        private long m_nIterations;
        private long m_nColorSpace;

        public ImageRepair(float fRadius, long nIterations, long nColorSpace)
        {
            m_fRadius = fRadius;
            // A negative count becomes 0, so the image is only round-tripped through the colour
            // space.
            m_nIterations = Math.Max(0, nIterations);
            m_nColorSpace = nColorSpace;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            int width = srcImg.Width;
            int height = srcImg.Height;
            // Locking as Format32bppArgb gives BGRA bytes for any source format, which both pixel
            // loops rely on.
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            ProcessFilter(srcData, dstData);
            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return dstImg;
        }

        private Color ToColorSpace(Color c)
        {
            // Any value other than 1 to 4 falls to default, so the channels stay plain RGB.
            switch (m_nColorSpace)
            {
                case 1: return SharedFunctions.RGBtoHSL(c);
                case 2: return SharedFunctions.RGBtoYUV(c);
                case 3: return SharedFunctions.RGBtoYIQ(c);
                case 4: return SharedFunctions.RGBtoXYZ(c);
                default: return c;
            }
        }

        private Color FromColorSpace(Color c)
        {
            switch (m_nColorSpace)
            {
                case 1: return SharedFunctions.HSLtoRGB(c);
                case 2: return SharedFunctions.YUVtoRGB(c);
                case 3: return SharedFunctions.YIQtoRGB(c);
                case 4: return SharedFunctions.XYZtoRGB(c);
                default: return c;
            }
        }

        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = srcData.Width;
            int height = srcData.Height;
            // Float planes keep fractional changes between iterations instead of rounding them
            // away at each step.
            float[][] channels = new float[3][];
            for (int i = 0; i < 3; i++)
                channels[i] = new float[width * height];
            byte[] alpha = new byte[width * height];

            for (int y = 0; y < height; y++)
            {
                // Rows are addressed through Stride because it can exceed width * 4.
                byte* p = (byte*)srcData.Scan0.ToPointer() + y * srcData.Stride;
                for (int x = 0; x < width; x++, p += 4)
                {
                    Color c = ToColorSpace(Color.FromArgb(p[3], p[2], p[1], p[0]));
                    int n = y * width + x;
                    channels[0][n] = c.R;
                    channels[1][n] = c.G;
                    channels[2][n] = c.B;
                    alpha[n] = p[3];
                }
            }

            // Each pass reads only the old plane and writes a new one, so every pixel is updated
            // from the same neighbours; updating in place would let already-changed values leak
            // into the rest of the pass.
            for (long it = 0; it < m_nIterations; it++)
                for (int i = 0; i < 3; i++)
                    channels[i] = RepairChannel(channels[i], width, height);

            for (int y = 0; y < height; y++)
            {
                byte* p = (byte*)dstData.Scan0.ToPointer() + y * dstData.Stride;
                for (int x = 0; x < width; x++, p += 4)
                {
                    int n = y * width + x;
                    // Alpha is carried through untouched and is never smoothed.
                    Color c = FromColorSpace(Color.FromArgb(alpha[n], ToByte(channels[0][n]), ToByte(channels[1][n]), ToByte(channels[2][n])));
                    p[0] = c.B;
                    p[1] = c.G;
                    p[2] = c.R;
                    p[3] = alpha[n];
                }
            }
        }

        private static int ToByte(float v)
        {
            // Adding 0.5 rounds before the clamp: 100.4 gives 100, 254.7 gives 255, -3.2 gives 0.
            return (int)Math.Max(0, Math.Min(255, v + 0.5f));
        }

        /// <summary>
        /// One step of mean curvature flow: I += radius * (Ixx*Iy^2 - 2*Ix*Iy*Ixy + Iyy*Ix^2) /
        /// (Ix^2 + Iy^2). Where the channel is flat the plain Laplacian mean is used.
        /// </summary>
        private float[] RepairChannel(float[] ch, int width, int height)
        {
            float[] result = new float[ch.Length];
            for (int y = 0; y < height; y++)
            {
                // Clamped neighbour rows repeat the edge row, so border pixels use their own value
                // in place of the missing one.
                int yp = Math.Max(0, y - 1) * width, yn = Math.Min(height - 1, y + 1) * width, yc = y * width;
                for (int x = 0; x < width; x++)
                {
                    int xp = Math.Max(0, x - 1), xn = Math.Min(width - 1, x + 1);
                    float c = ch[yc + x];
                    // Central differences; at x = 0 xp is 0, so ix is half of ch[1] - ch[0].
                    float ix = (ch[yc + xn] - ch[yc + xp]) / 2f;
                    float iy = (ch[yn + x] - ch[yp + x]) / 2f;
                    float ixx = ch[yc + xn] - 2 * c + ch[yc + xp];
                    float iyy = ch[yn + x] - 2 * c + ch[yp + x];
                    float ixy = (ch[yn + xn] - ch[yp + xn] - ch[yn + xp] + ch[yp + xp]) / 4f;
                    float norm = ix * ix + iy * iy;
                    float flow;
                    // Below 1e-4 the gradient has no usable direction, so the curvature formula
                    // would divide by nearly zero.
                    if (norm > 1e-4f)
                        flow = (ixx * iy * iy - 2 * ix * iy * ixy + iyy * ix * ix) / norm;
                    else
                        flow = (ixx + iyy) / 2f;
                    // Worked example: a speck of 150 among neighbours of 100 has ix = iy = 0, so
                    // flow = (-100 - 100) / 2 = -100, and radius 0.5 gives 100. A vertical edge 90
                    // | 100 | 110 has ix = 10, iy = 0 and ixx = iyy = 0, so flow is 0 and the edge
                    // is kept.
                    result[yc + x] = c + m_fRadius * flow;
                }
            }
            return result;
        }
    }
}

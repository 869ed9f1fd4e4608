// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): Canny edge detection.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Canny edge detector on the BT.709 grey image: Gaussian smoothing (sigma), Sobel gradients,
    /// non-maximum suppression along the gradient, then hysteresis: gradient magnitudes at or above
    /// highThreshold start edges that continue through magnitudes at or above lowThreshold.
    /// The result is an 8 bpp grey image, edges white on black.
    /// </summary>
    public class CannyEdgeDetector : IFilter
    {
        private readonly byte lowThreshold, highThreshold;
        private readonly double sigma;

        public CannyEdgeDetector(byte lowThreshold, byte highThreshold, double sigma)
        {
            this.lowThreshold = lowThreshold;
            this.highThreshold = highThreshold;
            this.sigma = sigma;
        }

        public Bitmap Apply(Bitmap image)
        {
            // Colour input is reduced to BT.709 grey here, whereas AForge's CannyEdgeDetector
            // accepts only 8 bpp grey images and throws for other formats.
            byte[,] levels = Pixels.GrayLevels(image);
            int height = levels.GetLength(0), width = levels.GetLength(1);

            float[,] smooth = Smooth(levels, width, height);

            float[,] magnitude = new float[height, width];
            byte[,] direction = new byte[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int xl = Math.Max(0, x - 1), xr = Math.Min(width - 1, x + 1);
                    int yu = Math.Max(0, y - 1), yd = Math.Min(height - 1, y + 1);
                    float gx = smooth[yu, xr] + 2 * smooth[y, xr] + smooth[yd, xr]
                             - smooth[yu, xl] - 2 * smooth[y, xl] - smooth[yd, xl];
                    float gy = smooth[yd, xl] + 2 * smooth[yd, x] + smooth[yd, xr]
                             - smooth[yu, xl] - 2 * smooth[yu, x] - smooth[yu, xr];
                    magnitude[y, x] = (float)Math.Sqrt(gx * gx + gy * gy);

                    double angle = Math.Atan2(gy, gx) * 180 / Math.PI;
                    if (angle < 0)
                        angle += 180;
                    direction[y, x] = angle < 22.5 || angle >= 157.5 ? (byte)0
                                    : angle < 67.5 ? (byte)45
                                    : angle < 112.5 ? (byte)90 : (byte)135;
                }
            }

            // Non-maximum suppression: keep a magnitude only if it is a peak across the edge.
            float[,] thin = new float[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int dx, dy;
                    switch (direction[y, x])
                    {
                        case 0: dx = 1; dy = 0; break;
                        case 45: dx = 1; dy = 1; break;
                        case 90: dx = 0; dy = 1; break;
                        default: dx = -1; dy = 1; break;
                    }
                    float m = magnitude[y, x];
                    float before = At(magnitude, x - dx, y - dy, width, height);
                    float after = At(magnitude, x + dx, y + dy, width, height);
                    if (m >= before && m >= after)
                        thin[y, x] = m;
                }
            }

            byte[,] edges = new byte[height, width];
            Stack<Point> pending = new Stack<Point>();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    if (thin[y, x] > 0 && thin[y, x] >= highThreshold && edges[y, x] == 0)
                    {
                        edges[y, x] = 255;
                        pending.Push(new Point(x, y));
                        while (pending.Count > 0)
                        {
                            Point p = pending.Pop();
                            for (int j = -1; j <= 1; j++)
                            {
                                for (int i = -1; i <= 1; i++)
                                {
                                    int nx = p.X + i, ny = p.Y + j;
                                    if (nx < 0 || nx >= width || ny < 0 || ny >= height || edges[ny, nx] != 0)
                                        continue;
                                    if (thin[ny, nx] > 0 && thin[ny, nx] >= lowThreshold)
                                    {
                                        edges[ny, nx] = 255;
                                        pending.Push(new Point(nx, ny));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return Pixels.FromLevels(edges);
        }

        private static float At(float[,] values, int x, int y, int width, int height)
        {
            return x < 0 || x >= width || y < 0 || y >= height ? 0 : values[y, x];
        }

        /// <summary>Separable Gaussian blur with radius 3 sigma; sigma 0 or less leaves the levels as they are.</summary>
        private float[,] Smooth(byte[,] levels, int width, int height)
        {
            float[,] result = new float[height, width];
            if (sigma <= 0)
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        result[y, x] = levels[y, x];
                return result;
            }

            // AForge limits sigma to 0.5..5.0 and takes the kernel size from its GaussianSize
            // setting (5 by default); this stub skips the blur for sigma 0 or less, sets no upper
            // limit and sizes the kernel from sigma alone, so sigma 1.4 gives radius ceil(4.2) =
            // 5, an 11-tap kernel.
            int radius = Math.Max(1, (int)Math.Ceiling(3 * sigma));
            float[] kernel = new float[2 * radius + 1];
            float total = 0;
            for (int i = -radius; i <= radius; i++)
                total += kernel[i + radius] = (float)Math.Exp(-(i * i) / (2 * sigma * sigma));
            for (int i = 0; i < kernel.Length; i++)
                kernel[i] /= total;

            float[,] rows = new float[height, width];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    float sum = 0;
                    for (int i = -radius; i <= radius; i++)
                        sum += kernel[i + radius] * levels[y, Math.Min(width - 1, Math.Max(0, x + i))];
                    rows[y, x] = sum;
                }
            }
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    float sum = 0;
                    for (int i = -radius; i <= radius; i++)
                        sum += kernel[i + radius] * rows[Math.Min(height - 1, Math.Max(0, y + i)), x];
                    result[y, x] = sum;
                }
            }
            return result;
        }
    }
}

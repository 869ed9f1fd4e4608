using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Bradavan
{
    /// <summary>
    /// Filters that change the given bitmap in place: colour steps, 3x3 convolutions, edge
    /// detectors and displacement (distortion) effects. The pixels are processed as 32 bpp B, G,
    /// R, A; alpha is kept except where a filter moves or blurs pixels.
    /// </summary>
    public static class BitmapFilter
    {
        #region Pixel access

        private static byte[] ReadPixels(Bitmap b, out BitmapData data)
        {
            data = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * b.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            return pixels;
        }

        private static void WritePixels(Bitmap b, BitmapData data, byte[] pixels)
        {
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            b.UnlockBits(data);
        }

        private static byte Clamp(double v)
        {
            return (byte)(v < 0 ? 0 : (v > 255 ? 255 : v + 0.5));
        }

        #endregion

        #region Colour

        /// <summary>
        /// Adds red, green and blue (each -255..255) to the channels.
        /// </summary>
        public static void Color(Bitmap b, int red, int green, int blue)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            for (int y = 0; y < b.Height; y++)
                for (int x = 0, i = y * data.Stride; x < b.Width; x++, i += 4)
                {
                    p[i + Pixel.R] = Clamp(p[i + Pixel.R] + red);
                    p[i + Pixel.G] = Clamp(p[i + Pixel.G] + green);
                    p[i + Pixel.B] = Clamp(p[i + Pixel.B] + blue);
                }
            WritePixels(b, data, p);
        }

        /// <summary>
        /// Replaces each colour by its luminance (0.299 R + 0.587 G + 0.114 B).
        /// </summary>
        public static void GrayScale(Bitmap b)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            for (int y = 0; y < b.Height; y++)
                for (int x = 0, i = y * data.Stride; x < b.Width; x++, i += 4)
                {
                    byte l = Clamp(0.299 * p[i + Pixel.R] + 0.587 * p[i + Pixel.G] + 0.114 * p[i + Pixel.B]);
                    p[i + Pixel.R] = p[i + Pixel.G] = p[i + Pixel.B] = l;
                }
            WritePixels(b, data, p);
        }

        /// <summary>
        /// Mirrors left to right when horizontal is set and top to bottom when vertical is set.
        /// </summary>
        public static void Flip(Bitmap b, bool horizontal, bool vertical)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            byte[] src = (byte[])p.Clone();
            int w = b.Width, h = b.Height;
            for (int y = 0; y < h; y++)
            {
                int sy = vertical ? h - 1 - y : y;
                for (int x = 0; x < w; x++)
                {
                    int sx = horizontal ? w - 1 - x : x;
                    Buffer.BlockCopy(src, sy * data.Stride + sx * 4, p, y * data.Stride + x * 4, 4);
                }
            }
            WritePixels(b, data, p);
        }

        #endregion

        #region Convolution

        // Runs a 3x3 kernel (row by row, top left first) on B, G and R; edge pixels repeat the
        // nearest row or column. The sum is divided by divisor and offset is added.
        private static void Convolution3x3(Bitmap b, int[] kernel, double divisor, double offset)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            byte[] src = (byte[])p.Clone();
            int w = b.Width, h = b.Height, stride = data.Stride;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    double sb = 0, sg = 0, sr = 0;
                    for (int k = 0; k < 9; k++)
                    {
                        if (kernel[k] == 0)
                            continue;
                        int nx = Math.Min(w - 1, Math.Max(0, x + k % 3 - 1));
                        int ny = Math.Min(h - 1, Math.Max(0, y + k / 3 - 1));
                        int j = ny * stride + nx * 4;
                        sb += kernel[k] * src[j + Pixel.B];
                        sg += kernel[k] * src[j + Pixel.G];
                        sr += kernel[k] * src[j + Pixel.R];
                    }
                    int i = y * stride + x * 4;
                    p[i + Pixel.B] = Clamp(sb / divisor + offset);
                    p[i + Pixel.G] = Clamp(sg / divisor + offset);
                    p[i + Pixel.R] = Clamp(sr / divisor + offset);
                }
            WritePixels(b, data, p);
        }

        /// <summary>
        /// 3x3 averaging; weight is the share of the centre pixel against its 8 neighbours, so
        /// 1 smooths most and large weights hardly change the image.
        /// </summary>
        public static void Smooth(Bitmap b, int weight)
        {
            weight = Math.Max(1, weight);
            Convolution3x3(b, new int[] { 1, 1, 1, 1, weight, 1, 1, 1, 1 }, 8 + weight, 0);
        }

        /// <summary>
        /// Sharpens by removing the neighbourhood mean: p + 8 (p - mean) / weight. Weight 1 is the
        /// full mean removal, larger weights are gentler.
        /// </summary>
        public static void MeanRemoval(Bitmap b, int weight)
        {
            weight = Math.Max(1, weight);
            Convolution3x3(b, new int[] { -1, -1, -1, -1, weight + 8, -1, -1, -1, -1 }, weight, 0);
        }

        /// <summary>
        /// Gaussian blur of the given radius in pixels (0 leaves the image as it is). Colours are
        /// weighted by alpha, so transparent pixels do not darken their neighbours.
        /// </summary>
        public static void GaussianBlur(Bitmap b, int radius)
        {
            if (radius <= 0)
                return;
            double sigma = Math.Max(0.5, radius / 2.0);
            double[] kernel = new double[2 * radius + 1];
            for (int k = -radius; k <= radius; k++)
                kernel[k + radius] = Math.Exp(-(k * k) / (2 * sigma * sigma));

            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            int w = b.Width, h = b.Height, stride = data.Stride;
            // Premultiplied colour and alpha, as doubles, for the two passes.
            double[] buf = new double[w * h * 4];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int i = y * stride + x * 4, j = (y * w + x) * 4;
                    double a = p[i + Pixel.A];
                    buf[j] = p[i + Pixel.B] * a;
                    buf[j + 1] = p[i + Pixel.G] * a;
                    buf[j + 2] = p[i + Pixel.R] * a;
                    buf[j + 3] = a;
                }
            double[] tmp = new double[buf.Length];
            BlurPass(buf, tmp, w, h, kernel, radius, true);
            BlurPass(tmp, buf, w, h, kernel, radius, false);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int i = y * stride + x * 4, j = (y * w + x) * 4;
                    double a = buf[j + 3];
                    p[i + Pixel.A] = Clamp(a);
                    if (a > 0)
                    {
                        p[i + Pixel.B] = Clamp(buf[j] / a);
                        p[i + Pixel.G] = Clamp(buf[j + 1] / a);
                        p[i + Pixel.R] = Clamp(buf[j + 2] / a);
                    }
                }
            WritePixels(b, data, p);
        }

        private static void BlurPass(double[] src, double[] dst, int w, int h, double[] kernel, int radius, bool horizontal)
        {
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    double s0 = 0, s1 = 0, s2 = 0, s3 = 0, sw = 0;
                    for (int k = -radius; k <= radius; k++)
                    {
                        int nx = horizontal ? x + k : x;
                        int ny = horizontal ? y : y + k;
                        if (nx < 0 || ny < 0 || nx >= w || ny >= h)
                            continue;
                        double kw = kernel[k + radius];
                        int j = (ny * w + nx) * 4;
                        s0 += src[j] * kw;
                        s1 += src[j + 1] * kw;
                        s2 += src[j + 2] * kw;
                        s3 += src[j + 3] * kw;
                        sw += kw;
                    }
                    int d = (y * w + x) * 4;
                    dst[d] = s0 / sw;
                    dst[d + 1] = s1 / sw;
                    dst[d + 2] = s2 / sw;
                    dst[d + 3] = s3 / sw;
                }
        }

        #endregion

        #region Edges

        // Gives, for each pixel and each of B, G, R, the value an edge operator computes from the
        // 3x3 neighbourhood n (row by row, top left first; n[4] is the pixel itself).
        private delegate double EdgeOperator(int[] n);

        private static void EdgeFilter(Bitmap b, EdgeOperator op)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            byte[] src = (byte[])p.Clone();
            int w = b.Width, h = b.Height, stride = data.Stride;
            int[] n = new int[9];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    for (int c = 0; c < 3; c++)
                    {
                        for (int k = 0; k < 9; k++)
                        {
                            int nx = Math.Min(w - 1, Math.Max(0, x + k % 3 - 1));
                            int ny = Math.Min(h - 1, Math.Max(0, y + k / 3 - 1));
                            n[k] = src[ny * stride + nx * 4 + c];
                        }
                        p[y * stride + x * 4 + c] = Clamp(op(n));
                    }
            WritePixels(b, data, p);
        }

        private static double Apply3x3(int[] kernel, int[] n)
        {
            double s = 0;
            for (int k = 0; k < 9; k++)
                s += kernel[k] * n[k];
            return s;
        }

        // The eight Kirsch compass kernels: the kernel for north turned in steps of 45 degrees.
        private static readonly int[][] kirsch = MakeKirsch();

        private static int[][] MakeKirsch()
        {
            // Positions of the ring around the centre, clockwise from the top left.
            int[] ring = { 0, 1, 2, 5, 8, 7, 6, 3 };
            int[] values = { 5, 5, 5, -3, -3, -3, -3, -3 };
            int[][] kernels = new int[8][];
            for (int turn = 0; turn < 8; turn++)
            {
                kernels[turn] = new int[9];
                for (int r = 0; r < 8; r++)
                    kernels[turn][ring[(r + turn) % 8]] = values[r];
            }
            return kernels;
        }

        private static readonly int[] prewittX = { -1, 0, 1, -1, 0, 1, -1, 0, 1 };
        private static readonly int[] prewittY = { -1, -1, -1, 0, 0, 0, 1, 1, 1 };
        private static readonly int[] sobelX = { -1, 0, 1, -2, 0, 2, -1, 0, 1 };
        private static readonly int[] sobelY = { -1, -2, -1, 0, 0, 0, 1, 2, 1 };

        /// <summary>
        /// Edge strength by a gradient operator: type 1 Kirsch (strongest of 8 compass
        /// directions), 2 Prewitt, 3 Sobel. Strengths below threshold become 0.
        /// </summary>
        public static void EdgeDetectConvolution(Bitmap b, int type, byte threshold)
        {
            EdgeFilter(b, delegate(int[] n)
            {
                double v;
                if (type == 1)
                {
                    v = 0;
                    foreach (int[] kernel in kirsch)
                        v = Math.Max(v, Apply3x3(kernel, n));
                }
                else if (type == 2)
                    v = Math.Sqrt(Math.Pow(Apply3x3(prewittX, n), 2) + Math.Pow(Apply3x3(prewittY, n), 2));
                else
                    v = Math.Sqrt(Math.Pow(Apply3x3(sobelX, n), 2) + Math.Pow(Apply3x3(sobelY, n), 2));
                return v < threshold ? 0 : v;
            });
        }

        /// <summary>
        /// Strength of horizontal edges (changes from top to bottom).
        /// </summary>
        public static void EdgeDetectHorizontal(Bitmap b)
        {
            EdgeFilter(b, delegate(int[] n) { return Math.Abs(Apply3x3(sobelY, n)); });
        }

        /// <summary>
        /// Strength of vertical edges (changes from left to right).
        /// </summary>
        public static void EdgeDetectVertical(Bitmap b)
        {
            EdgeFilter(b, delegate(int[] n) { return Math.Abs(Apply3x3(sobelX, n)); });
        }

        /// <summary>
        /// Homogeneity operator: the largest difference between the pixel and a neighbour;
        /// differences below threshold become 0.
        /// </summary>
        public static void EdgeDetectHomogenity(Bitmap b, byte threshold)
        {
            EdgeFilter(b, delegate(int[] n)
            {
                int v = 0;
                for (int k = 0; k < 9; k++)
                    v = Math.Max(v, Math.Abs(n[4] - n[k]));
                return v < threshold ? 0 : v;
            });
        }

        private static int Difference(int[] n)
        {
            return Math.Max(Math.Max(Math.Abs(n[0] - n[8]), Math.Abs(n[1] - n[7])),
                Math.Max(Math.Abs(n[2] - n[6]), Math.Abs(n[3] - n[5])));
        }

        /// <summary>
        /// Difference operator: the largest difference between opposite neighbours; differences
        /// below threshold become 0.
        /// </summary>
        public static void EdgeDetectDifference(Bitmap b, byte threshold)
        {
            EdgeFilter(b, delegate(int[] n)
            {
                int v = Difference(n);
                return v < threshold ? 0 : v;
            });
        }

        /// <summary>
        /// Sharpens pixels on an edge (difference of opposite neighbours above threshold) by
        /// pushing them away from their neighbourhood mean; other pixels stay as they are.
        /// </summary>
        public static void EdgeEnhance(Bitmap b, byte threshold)
        {
            EdgeFilter(b, delegate(int[] n)
            {
                if (Difference(n) <= threshold)
                    return n[4];
                double mean = (n[0] + n[1] + n[2] + n[3] + n[5] + n[6] + n[7] + n[8]) / 8.0;
                return 2 * n[4] - mean;
            });
        }

        /// <summary>
        /// Quick edge detection with the 8-neighbour Laplacian.
        /// </summary>
        public static void EdgeDetectQuick(Bitmap b)
        {
            int[] laplace = { -1, -1, -1, -1, 8, -1, -1, -1, -1 };
            EdgeFilter(b, delegate(int[] n) { return Math.Abs(Apply3x3(laplace, n)); });
        }

        #endregion

        #region Displacement

        // Gives, for a pixel of the result, the position in the source it is taken from.
        private delegate void Displacement(int x, int y, out double sx, out double sy);

        // Rebuilds the image by sampling the source where map points; positions outside are
        // clamped to the border. With smoothing the four nearest pixels are blended (bilinear),
        // otherwise the nearest one is taken.
        private static void Displace(Bitmap b, bool smoothing, Displacement map)
        {
            BitmapData data;
            byte[] p = ReadPixels(b, out data);
            byte[] src = (byte[])p.Clone();
            int w = b.Width, h = b.Height, stride = data.Stride;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    double sx, sy;
                    map(x, y, out sx, out sy);
                    if (double.IsNaN(sx) || double.IsNaN(sy))
                        continue;
                    sx = Math.Max(0, Math.Min(w - 1, sx));
                    sy = Math.Max(0, Math.Min(h - 1, sy));
                    int d = y * stride + x * 4;
                    if (!smoothing)
                    {
                        Buffer.BlockCopy(src, (int)Math.Round(sy) * stride + (int)Math.Round(sx) * 4, p, d, 4);
                        continue;
                    }
                    int x0 = (int)sx, y0 = (int)sy;
                    int x1 = Math.Min(w - 1, x0 + 1), y1 = Math.Min(h - 1, y0 + 1);
                    double fx = sx - x0, fy = sy - y0;
                    for (int c = 0; c < 4; c++)
                    {
                        double top = src[y0 * stride + x0 * 4 + c] * (1 - fx) + src[y0 * stride + x1 * 4 + c] * fx;
                        double bottom = src[y1 * stride + x0 * 4 + c] * (1 - fx) + src[y1 * stride + x1 * 4 + c] * fx;
                        p[d + c] = Clamp(top * (1 - fy) + bottom * fy);
                    }
                }
            WritePixels(b, data, p);
        }

        /// <summary>
        /// Turns each pixel about the centre by degree radians per pixel of distance.
        /// </summary>
        public static void Swirl(Bitmap b, float degree, bool smoothing)
        {
            double cx = (b.Width - 1) / 2.0, cy = (b.Height - 1) / 2.0;
            Displace(b, smoothing, delegate(int x, int y, out double sx, out double sy)
            {
                double dx = x - cx, dy = y - cy;
                double r = Math.Sqrt(dx * dx + dy * dy);
                double a = Math.Atan2(dy, dx) + degree * r;
                sx = cx + r * Math.Cos(a);
                sy = cy + r * Math.Sin(a);
            });
        }

        /// <summary>
        /// Bulges the picture as if wrapped on a sphere inside the largest centred circle; the
        /// rest is unchanged.
        /// </summary>
        public static void Sphere(Bitmap b, bool smoothing)
        {
            double cx = (b.Width - 1) / 2.0, cy = (b.Height - 1) / 2.0;
            double radius = Math.Min(b.Width, b.Height) / 2.0;
            Displace(b, smoothing, delegate(int x, int y, out double sx, out double sy)
            {
                double dx = x - cx, dy = y - cy;
                double r = Math.Sqrt(dx * dx + dy * dy);
                if (r >= radius || r == 0)
                {
                    sx = x;
                    sy = y;
                    return;
                }
                double scale = Math.Asin(r / radius) / (Math.PI / 2) * radius / r;
                sx = cx + dx * scale;
                sy = cy + dy * scale;
            });
        }

        /// <summary>
        /// Radial time warp: each pixel is taken from the distance sqrt(r) * factor along the
        /// same direction from the centre, pulling the middle out and the border in.
        /// </summary>
        public static void TimeWarp(Bitmap b, byte factor, bool smoothing)
        {
            double cx = (b.Width - 1) / 2.0, cy = (b.Height - 1) / 2.0;
            Displace(b, smoothing, delegate(int x, int y, out double sx, out double sy)
            {
                double dx = x - cx, dy = y - cy;
                double r = Math.Sqrt(dx * dx + dy * dy);
                double a = Math.Atan2(dy, dx);
                double rs = Math.Sqrt(r) * factor;
                sx = cx + rs * Math.Cos(a);
                sy = cy + rs * Math.Sin(a);
            });
        }

        /// <summary>
        /// Turns each pixel about the centre by degree times the squared distance, so the turn
        /// grows so fast outward that nearest-pixel sampling leaves moiré rings.
        /// </summary>
        public static void Moire(Bitmap b, double degree)
        {
            double cx = (b.Width - 1) / 2.0, cy = (b.Height - 1) / 2.0;
            Displace(b, false, delegate(int x, int y, out double sx, out double sy)
            {
                double dx = x - cx, dy = y - cy;
                double r = Math.Sqrt(dx * dx + dy * dy);
                double a = Math.Atan2(dy, dx) + degree * r * r;
                sx = cx + r * Math.Cos(a);
                sy = cy + r * Math.Sin(a);
            });
        }

        /// <summary>
        /// Ripples the picture like a water surface: pixels are shifted by up to wave pixels
        /// along sine waves whose wavelength is eight times wave.
        /// </summary>
        public static void Water(Bitmap b, short wave, bool smoothing)
        {
            if (wave == 0)
                return;
            double length = 8.0 * Math.Abs(wave);
            Displace(b, smoothing, delegate(int x, int y, out double sx, out double sy)
            {
                sx = x + wave * Math.Sin(2 * Math.PI * y / length);
                sy = y + wave * Math.Cos(2 * Math.PI * x / length);
            });
        }

        #endregion
    }
}

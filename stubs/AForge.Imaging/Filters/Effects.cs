// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): pixellate, oil painting and jitter.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Splits the image into pixelWidth x pixelHeight blocks from the top-left corner and fills each
    /// block with its mean colour (in 32 bpp ARGB the colour mean is weighted by alpha).
    /// </summary>
    public class Pixellate : IFilter
    {
        private readonly int pixelWidth, pixelHeight;

        /// <summary>
        /// Both sizes are only raised to at least 1 here, with no upper bound, whereas AForge's
        /// Pixellate keeps pixel width and height within 2..32.
        /// </summary>
        public Pixellate(int pixelWidth, int pixelHeight)
        {
            this.pixelWidth = Math.Max(1, pixelWidth);
            this.pixelHeight = Math.Max(1, pixelHeight);
        }

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            bool alpha = src.PixelFormat == PixelFormat.Format32bppArgb;
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                double* sum = stackalloc double[4];
                byte* mean = stackalloc byte[4];
                for (int by = 0; by < height; by += pixelHeight)
                {
                    int bottom = Math.Min(height, by + pixelHeight);
                    for (int bx = 0; bx < width; bx += pixelWidth)
                    {
                        int right = Math.Min(width, bx + pixelWidth);
                        for (int c = 0; c < 4; c++)
                            sum[c] = 0;

                        for (int y = by; y < bottom; y++)
                        {
                            byte* s = (byte*)sd.Scan0 + y * sd.Stride + bx * bpp;
                            for (int x = bx; x < right; x++, s += bpp)
                            {
                                if (alpha)
                                {
                                    sum[0] += s[0] * s[3];
                                    sum[1] += s[1] * s[3];
                                    sum[2] += s[2] * s[3];
                                    sum[3] += s[3];
                                }
                                else
                                {
                                    for (int c = 0; c < bpp; c++)
                                        sum[c] += s[c];
                                }
                            }
                        }

                        int count = (bottom - by) * (right - bx);
                        if (alpha)
                        {
                            for (int c = 0; c < 3; c++)
                                mean[c] = sum[3] > 0 ? Pixels.Clamp(sum[c] / sum[3]) : (byte)0;
                            mean[3] = Pixels.Clamp(sum[3] / count);
                        }
                        else
                        {
                            for (int c = 0; c < bpp; c++)
                                mean[c] = Pixels.Clamp(sum[c] / count);
                        }

                        for (int y = by; y < bottom; y++)
                        {
                            byte* d = (byte*)dd.Scan0 + y * dd.Stride + bx * bpp;
                            for (int x = bx; x < right; x++, d += bpp)
                                for (int c = 0; c < bpp; c++)
                                    d[c] = mean[c];
                        }
                    }
                }
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }
            return dst;
        }
    }

    /// <summary>
    /// Oil painting: in a window reaching brushSize pixels each way around each pixel the intensities are
    /// sorted into 20 levels; the pixel takes the mean colour of the most frequent level. Alpha is kept.
    /// </summary>
    public class OilPainting : IFilter
    {
        private const int Levels = 20;
        private readonly int brushSize;

        /// <summary>
        /// brushSize is only raised to at least 1 here, with no upper bound, whereas AForge's
        /// OilPainting keeps the brush size within 3..21.
        /// </summary>
        public OilPainting(int brushSize)
        {
            this.brushSize = Math.Max(1, brushSize);
        }

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            int colors = Math.Min(bpp, 3);
            // The brush size is used as the radius, so the window is 2 * brushSize + 1 pixels wide
            // (brushSize 5 gives 11 x 11), whereas AForge takes the brush size as the full window
            // width and reaches brushSize / 2 each way.
            int radius = brushSize;
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                byte* sBase = (byte*)sd.Scan0;
                int stride = sd.Stride;
                int[] counts = new int[Levels];
                int[,] sums = new int[Levels, 3];

                for (int y = 0; y < height; y++)
                {
                    int top = Math.Max(0, y - radius), bottom = Math.Min(height - 1, y + radius);
                    Array.Clear(counts, 0, Levels);
                    Array.Clear(sums, 0, sums.Length);
                    for (int x = 0; x <= radius && x < width; x++)
                        Column(sBase, stride, bpp, colors, x, top, bottom, counts, sums, 1);

                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, d += bpp)
                    {
                        if (x > 0)
                        {
                            if (x - radius - 1 >= 0)
                                Column(sBase, stride, bpp, colors, x - radius - 1, top, bottom, counts, sums, -1);
                            if (x + radius < width)
                                Column(sBase, stride, bpp, colors, x + radius, top, bottom, counts, sums, 1);
                        }

                        int best = 0;
                        for (int level = 1; level < Levels; level++)
                            if (counts[level] > counts[best])
                                best = level;
                        for (int c = 0; c < colors; c++)
                            d[c] = (byte)(sums[best, c] / counts[best]);
                        if (bpp == 4)
                            d[3] = sBase[y * stride + x * 4 + 3];
                    }
                }
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }
            return dst;
        }

        private static unsafe void Column(byte* sBase, int stride, int bpp, int colors, int x, int top, int bottom,
            int[] counts, int[,] sums, int sign)
        {
            for (int y = top; y <= bottom; y++)
            {
                byte* s = sBase + y * stride + x * bpp;
                int intensity = colors == 1 ? s[0] : (s[0] + s[1] + s[2]) / 3;
                int level = intensity * Levels / 256;
                counts[level] += sign;
                for (int c = 0; c < colors; c++)
                    sums[level, c] += sign * s[c];
            }
        }
    }

    /// <summary>Each pixel takes the value of a pixel picked at random within radius of it.</summary>
    public class Jitter : IFilter
    {
        private readonly int radius;

        /// <summary>
        /// The radius is only raised to at least 0 here, with no upper bound, whereas AForge's
        /// Jitter keeps it within 1..10.
        /// </summary>
        public Jitter(int radius)
        {
            this.radius = Math.Max(0, radius);
        }

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);
            Random random = new Random();

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                byte* sBase = (byte*)sd.Scan0;
                for (int y = 0; y < height; y++)
                {
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, d += bpp)
                    {
                        int sx = x + random.Next(-radius, radius + 1);
                        int sy = y + random.Next(-radius, radius + 1);
                        if (sx < 0 || sx >= width || sy < 0 || sy >= height)
                        {
                            sx = x;
                            sy = y;
                        }
                        byte* s = sBase + sy * sd.Stride + sx * bpp;
                        for (int c = 0; c < bpp; c++)
                            d[c] = s[c];
                    }
                }
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }
            return dst;
        }
    }
}

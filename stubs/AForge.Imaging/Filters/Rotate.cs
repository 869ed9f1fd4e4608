// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): rotation about the image centre.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Rotates the image counter-clockwise by Angle degrees about its centre, with bilinear sampling
    /// (the only InterpolationMethod).
    /// With KeepSize false the canvas grows to hold the rotated corners; uncovered pixels are left 0
    /// (transparent in 32 bpp ARGB, black otherwise).
    /// </summary>
    public class Rotate : IFilter
    {
        public Rotate()
        {
        }

        public Rotate(double angle)
        {
            Angle = angle;
        }

        public Rotate(double angle, InterpolationMethod method, bool keepSize)
        {
            Angle = angle;
            KeepSize = keepSize;
        }

        public double Angle { get; set; }

        public bool KeepSize { get; set; }

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            bool alpha = src.PixelFormat == PixelFormat.Format32bppArgb;

            double radians = Angle * Math.PI / 180;
            double cos = Math.Cos(radians), sin = Math.Sin(radians);
            int newWidth = width, newHeight = height;
            if (!KeepSize)
            {
                newWidth = (int)Math.Ceiling(Math.Abs(width * cos) + Math.Abs(height * sin) - 1e-6);
                newHeight = (int)Math.Ceiling(Math.Abs(width * sin) + Math.Abs(height * cos) - 1e-6);
            }

            double cx = (width - 1) / 2.0, cy = (height - 1) / 2.0;
            double ncx = (newWidth - 1) / 2.0, ncy = (newHeight - 1) / 2.0;
            Bitmap dst = Pixels.Create(newWidth, newHeight, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                byte* sBase = (byte*)sd.Scan0;
                int stride = sd.Stride;
                double* sum = stackalloc double[4];
                for (int y = 0; y < newHeight; y++)
                {
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    double dy = y - ncy;
                    for (int x = 0; x < newWidth; x++, d += bpp)
                    {
                        double dx = x - ncx;
                        double sx = dx * cos - dy * sin + cx;
                        double sy = dx * sin + dy * cos + cy;
                        int x0 = (int)Math.Floor(sx), y0 = (int)Math.Floor(sy);
                        double fx = sx - x0, fy = sy - y0;

                        for (int c = 0; c < bpp; c++)
                            sum[c] = 0;
                        bool any = false;
                        for (int j = 0; j < 2; j++)
                        {
                            int py = y0 + j;
                            if (py < 0 || py >= height)
                                continue;
                            double wy = j == 0 ? 1 - fy : fy;
                            for (int i = 0; i < 2; i++)
                            {
                                int px = x0 + i;
                                if (px < 0 || px >= width)
                                    continue;
                                double w = wy * (i == 0 ? 1 - fx : fx);
                                if (w == 0)
                                    continue;
                                any = true;
                                byte* s = sBase + py * stride + px * bpp;
                                if (alpha)
                                {
                                    double wa = w * s[3];
                                    sum[0] += wa * s[0];
                                    sum[1] += wa * s[1];
                                    sum[2] += wa * s[2];
                                    sum[3] += wa;
                                }
                                else
                                {
                                    for (int c = 0; c < bpp; c++)
                                        sum[c] += w * s[c];
                                }
                            }
                        }

                        if (!any)
                        {
                            for (int c = 0; c < bpp; c++)
                                d[c] = 0;
                        }
                        else if (alpha)
                        {
                            double a = sum[3];
                            d[3] = Pixels.Clamp(a);
                            for (int c = 0; c < 3; c++)
                                d[c] = a > 0 ? Pixels.Clamp(sum[c] / a) : (byte)0;
                        }
                        else
                        {
                            for (int c = 0; c < bpp; c++)
                                d[c] = Pixels.Clamp(sum[c]);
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
}

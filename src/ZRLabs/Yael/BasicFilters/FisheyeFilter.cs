using System;
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Spherical lens warp inside the ellipse inscribed in the image: the centre is magnified and
    /// the picture is compressed towards the rim; outside the ellipse nothing moves.
    /// </summary>
    public class FisheyeFilter : BasicFilter
    {
        private float _curvature = 2f;

        /// <summary>
        /// Lens strength, 1 and up; each doubling bends the lens one step more.
        /// </summary>
        public float Curvature
        {
            get { return _curvature; }
            set { _curvature = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            Bitmap src = ToArgb(inputImage);
            int w = src.Width;
            int h = src.Height;
            int[] srcPixels = ReadPixels(src);
            int[] dstPixels = (int[])srcPixels.Clone();

            // A destination radius r (0..1) shows the source radius tan(r * atan(k)) / k, which
            // maps 0 to 0 and 1 to 1 and magnifies the centre by k / atan(k).
            double k = Math.Log(Math.Max(_curvature, 1f), 2);
            if (k > 1e-6)
            {
                double atanK = Math.Atan(k);
                double cx = (w - 1) / 2.0;
                double cy = (h - 1) / 2.0;
                double rx = Math.Max(w / 2.0, 1);
                double ry = Math.Max(h / 2.0, 1);

                for (int y = 0; y < h; y++)
                {
                    double ny = (y - cy) / ry;
                    for (int x = 0; x < w; x++)
                    {
                        double nx = (x - cx) / rx;
                        double r = Math.Sqrt(nx * nx + ny * ny);
                        if (r >= 1.0 || r == 0.0)
                            continue;
                        double scale = Math.Tan(r * atanK) / k / r;
                        dstPixels[y * w + x] = Sample(srcPixels, w, h, cx + nx * scale * rx, cy + ny * scale * ry);
                    }
                }
            }

            WritePixels(src, dstPixels);
            return src;
        }

        private static int Sample(int[] pixels, int w, int h, double x, double y)
        {
            x = Math.Max(0, Math.Min(w - 1, x));
            y = Math.Max(0, Math.Min(h - 1, y));
            int x0 = (int)x;
            int y0 = (int)y;
            int x1 = Math.Min(x0 + 1, w - 1);
            int y1 = Math.Min(y0 + 1, h - 1);
            double fx = x - x0;
            double fy = y - y0;

            int p00 = pixels[y0 * w + x0];
            int p10 = pixels[y0 * w + x1];
            int p01 = pixels[y1 * w + x0];
            int p11 = pixels[y1 * w + x1];

            int result = 0;
            for (int shift = 0; shift < 32; shift += 8)
            {
                double top = ((p00 >> shift) & 0xFF) * (1 - fx) + ((p10 >> shift) & 0xFF) * fx;
                double bottom = ((p01 >> shift) & 0xFF) * (1 - fx) + ((p11 >> shift) & 0xFF) * fx;
                int value = (int)(top * (1 - fy) + bottom * fy + 0.5);
                result |= (value & 0xFF) << shift;
            }
            return result;
        }
    }
}

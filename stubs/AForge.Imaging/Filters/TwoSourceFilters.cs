// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): filters that combine the image with
// an overlay image of the same size, channel by channel (alpha included for 32 bpp).
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    internal static class TwoSource
    {
        internal delegate byte ByteOp(byte source, byte overlay);

        /// <summary>
        /// New image whose every channel value is op(image value, overlay value). The overlay must have
        /// the image's size; it is read in the image's pixel format.
        /// </summary>
        internal static unsafe Bitmap Combine(Bitmap image, Bitmap overlay, ByteOp op)
        {
            if (overlay.Width != image.Width || overlay.Height != image.Height)
                throw new ArgumentException("The overlay image must have the size of the source image.");

            Bitmap src = Pixels.Readable(image);
            bool sameFormat = overlay.PixelFormat == src.PixelFormat
                && (src.PixelFormat != PixelFormat.Format8bppIndexed || Pixels.IsGrayscale(overlay));
            Bitmap ovr = sameFormat ? overlay : Pixels.ConvertTo(overlay, src.PixelFormat);

            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData od = ovr == src ? sd : Pixels.Lock(ovr, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                int count = width * bpp;
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* o = (byte*)od.Scan0 + y * od.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int i = 0; i < count; i++)
                        d[i] = op(s[i], o[i]);
                }
            }
            finally
            {
                src.UnlockBits(sd);
                if (ovr != src)
                    ovr.UnlockBits(od);
                dst.UnlockBits(dd);
            }
            if (!sameFormat)
                ovr.Dispose();
            return dst;
        }
    }

    /// <summary>Saturating sum: min(255, a + b).</summary>
    public class Add : IFilter
    {
        private readonly Bitmap overlayImage;

        public Add(Bitmap overlayImage)
        {
            this.overlayImage = overlayImage;
        }

        public Bitmap Apply(Bitmap image)
        {
            return TwoSource.Combine(image, overlayImage, (a, b) => (byte)Math.Min(255, a + b));
        }
    }

    /// <summary>Saturating difference: max(0, a - b).</summary>
    public class Subtract : IFilter
    {
        private readonly Bitmap overlayImage;

        public Subtract(Bitmap overlayImage)
        {
            this.overlayImage = overlayImage;
        }

        public Bitmap Apply(Bitmap image)
        {
            return TwoSource.Combine(image, overlayImage, (a, b) => (byte)Math.Max(0, a - b));
        }
    }

    /// <summary>Darker of the two: min(a, b).</summary>
    public class Intersect : IFilter
    {
        private readonly Bitmap overlayImage;

        public Intersect(Bitmap overlayImage)
        {
            this.overlayImage = overlayImage;
        }

        public Bitmap Apply(Bitmap image)
        {
            return TwoSource.Combine(image, overlayImage, (a, b) => Math.Min(a, b));
        }
    }

    /// <summary>Lighter of the two: max(a, b).</summary>
    public class Merge : IFilter
    {
        private readonly Bitmap overlayImage;

        public Merge(Bitmap overlayImage)
        {
            this.overlayImage = overlayImage;
        }

        public Bitmap Apply(Bitmap image)
        {
            return TwoSource.Combine(image, overlayImage, (a, b) => Math.Max(a, b));
        }
    }

    /// <summary>Absolute difference: |a - b|; where the overlay is 0 the image is unchanged.</summary>
    public class Difference : IFilter
    {
        private readonly Bitmap overlayImage;

        public Difference(Bitmap overlayImage)
        {
            this.overlayImage = overlayImage;
        }

        public Bitmap Apply(Bitmap image)
        {
            return TwoSource.Combine(image, overlayImage, (a, b) => (byte)Math.Abs(a - b));
        }
    }

    /// <summary>Moves each image value towards the overlay's value by at most stepSize.</summary>
    public class MoveTowards : IFilter
    {
        private readonly Bitmap overlayImage;
        private readonly int stepSize;

        public MoveTowards(Bitmap overlayImage, int stepSize)
        {
            this.overlayImage = overlayImage;
            this.stepSize = stepSize;
        }

        public Bitmap Apply(Bitmap image)
        {
            int step = Math.Max(0, stepSize);
            return TwoSource.Combine(image, overlayImage, (a, b) =>
                (byte)(a < b ? Math.Min(b, a + step) : Math.Max(b, a - step)));
        }
    }

    /// <summary>Linear blend: the overlay takes the share percent (0..1) and the image the rest.</summary>
    public class Morph : IFilter
    {
        private readonly Bitmap overlayImage;
        private readonly double percent;

        public Morph(Bitmap overlayImage, double percent)
        {
            this.overlayImage = overlayImage;
            this.percent = percent;
        }

        public Bitmap Apply(Bitmap image)
        {
            double p = Math.Max(0, Math.Min(1, percent));
            return TwoSource.Combine(image, overlayImage, (a, b) => Pixels.Clamp(a * (1 - p) + b * p));
        }
    }
}

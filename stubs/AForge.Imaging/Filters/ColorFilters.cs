// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): colour and point filters.
// Each Apply returns a new bitmap; 32 bpp alpha is kept.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging.Filters
{
    /// <summary>8 bpp grey image from the ITU-R BT.709 luma: 0.2125 R + 0.7154 G + 0.0721 B.</summary>
    public class GrayscaleBT709 : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            return Pixels.Grayscale(image);
        }
    }

    /// <summary>Each colour value v becomes 255 - v.</summary>
    public class Invert : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            byte[] table = new byte[256];
            for (int i = 0; i < 256; i++)
                table[i] = (byte)(255 - i);
            return Pixels.ApplyTable(image, table);
        }
    }

    /// <summary>Brown toning: keeps the luma Y and sets the YIQ chroma to I = 0.2, Q = 0.</summary>
    public class Sepia : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            return Pixels.MapColors(image, (ref byte r, ref byte g, ref byte b) =>
            {
                double y = 0.299 * r + 0.587 * g + 0.114 * b;
                const double i = 51;
                r = Pixels.Clamp(y + 0.956 * i);
                g = Pixels.Clamp(y - 0.272 * i);
                b = Pixels.Clamp(y - 1.105 * i);
            });
        }
    }

    /// <summary>Adds adjustValue * 255 to each colour value; adjustValue runs from -1 to 1.</summary>
    public class BrightnessCorrection : IFilter
    {
        private readonly double adjustValue;

        public BrightnessCorrection(double adjustValue)
        {
            this.adjustValue = adjustValue;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[] table = new byte[256];
            for (int i = 0; i < 256; i++)
                table[i] = Pixels.Clamp(i + adjustValue * 255);
            return Pixels.ApplyTable(image, table);
        }
    }

    /// <summary>Stretches colour values away from mid-grey by factor (above 1 more contrast, below 1 less).</summary>
    public class ContrastCorrection : IFilter
    {
        private readonly double factor;

        public ContrastCorrection(double factor)
        {
            this.factor = factor;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[] table = new byte[256];
            for (int i = 0; i < 256; i++)
                table[i] = Pixels.Clamp(128 + (i - 128) * factor);
            return Pixels.ApplyTable(image, table);
        }
    }

    /// <summary>Gamma curve: v = 255 * (v / 255) ^ (1 / gamma); gamma above 1 lightens.</summary>
    public class GammaCorrection : IFilter
    {
        private readonly double gamma;

        public GammaCorrection(double gamma)
        {
            // AForge clamps gamma to 0.1..5.0; this stub keeps any value as given.
            this.gamma = gamma;
        }

        public Bitmap Apply(Bitmap image)
        {
            byte[] table = new byte[256];
            for (int i = 0; i < 256; i++)
                table[i] = Pixels.Clamp(255 * Math.Pow(i / 255.0, 1 / gamma));
            return Pixels.ApplyTable(image, table);
        }
    }

    /// <summary>Sets every pixel's HSL hue to the given angle (0..359), keeping saturation and luminance.</summary>
    public class HueModifier : IFilter
    {
        private readonly int hue;

        public HueModifier(int hue)
        {
            this.hue = hue;
        }

        public Bitmap Apply(Bitmap image)
        {
            // The angle wraps here, so -30 becomes 330 and 370 becomes 10, whereas AForge's
            // HueModifier clamps hue to 0..359, which would give 0 and 359.
            double h = (((hue % 360) + 360) % 360) / 360.0;
            return Pixels.MapColors(image, (ref byte r, ref byte g, ref byte b) =>
            {
                double max = Math.Max(r, Math.Max(g, b)) / 255.0;
                double min = Math.Min(r, Math.Min(g, b)) / 255.0;
                double l = (max + min) / 2;
                if (max == min)
                    return;
                double s = l <= 0.5 ? (max - min) / (max + min) : (max - min) / (2 - max - min);

                double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
                double p = 2 * l - q;
                r = Pixels.Clamp(255 * HueToValue(p, q, h + 1.0 / 3));
                g = Pixels.Clamp(255 * HueToValue(p, q, h));
                b = Pixels.Clamp(255 * HueToValue(p, q, h - 1.0 / 3));
            });
        }

        private static double HueToValue(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1.0 / 6) return p + (q - p) * 6 * t;
            if (t < 0.5) return q;
            if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
            return p;
        }
    }

    /// <summary>Rotates the colour channels: red goes to green, green to blue, blue to red.</summary>
    public class RotateChannels : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            return Pixels.MapColors(image, (ref byte r, ref byte g, ref byte b) =>
            {
                byte red = r;
                r = b;
                b = g;
                g = red;
            });
        }
    }

    /// <summary>Sets to 0 each channel value that lies outside that channel's range.</summary>
    public class ChannelFiltering : IFilter
    {
        private readonly Range red, green, blue;

        public ChannelFiltering(Range red, Range green, Range blue)
        {
            this.red = red;
            this.green = green;
            this.blue = blue;
        }

        public Bitmap Apply(Bitmap image)
        {
            return Pixels.MapColors(image, (ref byte r, ref byte g, ref byte b) =>
            {
                if (r < red.Min || r > red.Max) r = 0;
                if (g < green.Min || g > green.Max) g = 0;
                if (b < blue.Min || b > blue.Max) b = 0;
            });
        }
    }

    /// <summary>
    /// Replaces one channel (RGB.R, RGB.G or RGB.B) of a colour image with an 8 bpp grey image of the
    /// same size.
    /// </summary>
    public class ReplaceChannel : IFilter
    {
        private readonly Bitmap channelImage;
        private readonly short channel;

        public ReplaceChannel(Bitmap channelImage, short channel)
        {
            this.channelImage = channelImage;
            this.channel = channel;
        }

        public unsafe Bitmap Apply(Bitmap image)
        {
            if (!Pixels.IsGrayscale(channelImage))
                throw new ArgumentException("The channel image must be 8 bpp grey.");
            if (channelImage.Width != image.Width || channelImage.Height != image.Height)
                throw new ArgumentException("The channel image must have the size of the image.");
            if (channel < RGB.B || channel > RGB.R)
                throw new ArgumentException("Unknown channel.");

            Bitmap src = Pixels.ReadableColor(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData cd = Pixels.Lock(channelImage, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* c = (byte*)cd.Scan0 + y * cd.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, s += bpp, d += bpp, c++)
                    {
                        for (int i = 0; i < bpp; i++)
                            d[i] = s[i];
                        d[channel] = *c;
                    }
                }
            }
            finally
            {
                src.UnlockBits(sd);
                channelImage.UnlockBits(cd);
                dst.UnlockBits(dd);
            }
            return dst;
        }
    }
}

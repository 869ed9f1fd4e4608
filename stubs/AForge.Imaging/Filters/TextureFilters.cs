// Stand-in for AForge.NET's imaging library (AForge.Imaging.Filters): filters driven by a generated texture.
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging.Textures;

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Multiplies each colour value by preserveLevel + filterLevel * t, t being the texture intensity
    /// (0..1) at that pixel: preserveLevel is kept everywhere, filterLevel follows the texture. Alpha is kept.
    /// </summary>
    public class Texturer : IFilter
    {
        private readonly ITextureGenerator generator;
        private readonly double preserveLevel, filterLevel;

        /// <summary>
        /// Both levels are stored as given and never clamped, whereas AForge's Texturer keeps
        /// FilterLevel and PreserveLevel within 0..1.
        /// </summary>
        public Texturer(ITextureGenerator generator, double preserveLevel, double filterLevel)
        {
            this.generator = generator;
            this.preserveLevel = preserveLevel;
            this.filterLevel = filterLevel;
        }

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);
            int colors = bpp < 3 ? bpp : 3;
            float[,] texture = generator.Generate(width, height);
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, s += bpp, d += bpp)
                    {
                        double factor = preserveLevel + filterLevel * texture[y, x];
                        for (int c = 0; c < colors; c++)
                            d[c] = Pixels.Clamp(s[c] * factor);
                        if (bpp == 4)
                            d[3] = s[3];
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
    /// Blends filter results through a texture t (0..1): the mix is filter1's result where
    /// FilterLevel * t is 1 and filter2's result (the source when filter2 is not given) where it is 0;
    /// PreserveLevel is the share of the source kept over the mix everywhere. Alpha is kept.
    /// </summary>
    public class TexturedFilter : IFilter
    {
        private readonly ITextureGenerator generator;
        private readonly IFilter filter1, filter2;

        public TexturedFilter(ITextureGenerator generator, IFilter filter1)
            : this(generator, filter1, null)
        {
        }

        public TexturedFilter(ITextureGenerator generator, IFilter filter1, IFilter filter2)
        {
            this.generator = generator;
            this.filter1 = filter1;
            this.filter2 = filter2;
        }

        /// <summary>Share of the source kept everywhere, 0..1 (default 0).</summary>
        public float PreserveLevel { get; set; } = 0f;

        /// <summary>Strength of filter1 where the texture is full, 0..1 (default 1).</summary>
        public float FilterLevel { get; set; } = 1f;

        public unsafe Bitmap Apply(Bitmap image)
        {
            Bitmap src = Pixels.Readable(image);
            if (src.PixelFormat == PixelFormat.Format8bppIndexed)
                src = Pixels.ConvertTo(src, PixelFormat.Format32bppArgb);
            int width = src.Width, height = src.Height;
            int bpp = Pixels.BytesPerPixel(src.PixelFormat);

            Bitmap result1 = InFormat(filter1.Apply(src), src.PixelFormat);
            Bitmap result2 = filter2 == null ? src : InFormat(filter2.Apply(src), src.PixelFormat);
            float[,] texture = generator.Generate(width, height);
            Bitmap dst = Pixels.Create(width, height, src.PixelFormat);

            BitmapData sd = Pixels.Lock(src, ImageLockMode.ReadOnly);
            BitmapData d1 = Pixels.Lock(result1, ImageLockMode.ReadOnly);
            BitmapData d2 = result2 == src ? sd : Pixels.Lock(result2, ImageLockMode.ReadOnly);
            BitmapData dd = Pixels.Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                // PreserveLevel and FilterLevel are used unclamped, as their setters here accept
                // any value, whereas AForge's TexturedFilter limits both to 0..1.
                double preserve = PreserveLevel;
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* p1 = (byte*)d1.Scan0 + y * d1.Stride;
                    byte* p2 = (byte*)d2.Scan0 + y * d2.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, s += bpp, p1 += bpp, p2 += bpp, d += bpp)
                    {
                        double w = FilterLevel * texture[y, x];
                        for (int c = 0; c < 3; c++)
                        {
                            double mix = p1[c] * w + p2[c] * (1 - w);
                            d[c] = Pixels.Clamp(s[c] * preserve + mix * (1 - preserve));
                        }
                        if (bpp == 4)
                            d[3] = s[3];
                    }
                }
            }
            finally
            {
                src.UnlockBits(sd);
                result1.UnlockBits(d1);
                if (result2 != src)
                    result2.UnlockBits(d2);
                dst.UnlockBits(dd);
            }
            result1.Dispose();
            if (result2 != src)
                result2.Dispose();
            return dst;
        }

        private static Bitmap InFormat(Bitmap image, PixelFormat format)
        {
            if (image.PixelFormat == format)
                return image;
            Bitmap converted = Pixels.ConvertTo(image, format);
            image.Dispose();
            return converted;
        }
    }
}

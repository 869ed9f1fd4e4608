// Stand-in for AForge.NET's imaging library (AForge.Imaging): pixel-format helpers shared by the filters.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace AForge.Imaging
{
    /// <summary>
    /// The filters read 8 bpp grey, 24 bpp RGB and 32 bpp (A)RGB bitmaps directly; any other format is
    /// first drawn into a 32 bpp ARGB bitmap.
    /// </summary>
    internal static class Pixels
    {
        internal delegate void ColorOp(ref byte r, ref byte g, ref byte b);

        internal static int BytesPerPixel(PixelFormat format)
        {
            switch (format)
            {
                case PixelFormat.Format8bppIndexed: return 1;
                case PixelFormat.Format24bppRgb: return 3;
                case PixelFormat.Format32bppRgb:
                case PixelFormat.Format32bppArgb:
                case PixelFormat.Format32bppPArgb: return 4;
                default: return 0;
            }
        }

        internal static bool IsGrayscale(Bitmap image)
        {
            if (image.PixelFormat != PixelFormat.Format8bppIndexed)
                return false;
            Color[] entries = image.Palette.Entries;
            if (entries.Length != 256)
                return false;
            for (int i = 0; i < 256; i++)
                if (entries[i].R != i || entries[i].G != i || entries[i].B != i)
                    return false;
            return true;
        }

        /// <summary>The image itself when the filters can read it, otherwise a 32 bpp ARGB copy.</summary>
        internal static Bitmap Readable(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            if (format == PixelFormat.Format8bppIndexed)
                return IsGrayscale(image) ? image : ConvertTo(image, PixelFormat.Format32bppArgb);
            return BytesPerPixel(format) != 0 ? image : ConvertTo(image, PixelFormat.Format32bppArgb);
        }

        /// <summary>Like Readable, but a grey image is also turned into 32 bpp ARGB.</summary>
        internal static Bitmap ReadableColor(Bitmap image)
        {
            int bpp = BytesPerPixel(image.PixelFormat);
            return bpp == 3 || bpp == 4 ? image : ConvertTo(image, PixelFormat.Format32bppArgb);
        }

        /// <summary>A new bitmap; an 8 bpp one gets the grey palette.</summary>
        internal static Bitmap Create(int width, int height, PixelFormat format)
        {
            Bitmap bitmap = new Bitmap(width, height, format);
            if (format == PixelFormat.Format8bppIndexed)
                Image.SetGrayscalePalette(bitmap);
            return bitmap;
        }

        internal static BitmapData Lock(Bitmap image, ImageLockMode mode)
        {
            return image.LockBits(new Rectangle(0, 0, image.Width, image.Height), mode, image.PixelFormat);
        }

        /// <summary>A copy of the image in the given format (8 bpp means grey).</summary>
        internal static Bitmap ConvertTo(Bitmap image, PixelFormat format)
        {
            if (format == PixelFormat.Format8bppIndexed)
                return Grayscale(image);

            Bitmap result = new Bitmap(image.Width, image.Height, format);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height),
                    0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
            }
            return result;
        }

        /// <summary>8 bpp grey copy, weighting R, G, B by 0.2125, 0.7154, 0.0721 (ITU-R BT.709).</summary>
        internal static unsafe Bitmap Grayscale(Bitmap image)
        {
            Bitmap src = Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = BytesPerPixel(src.PixelFormat);
            Bitmap dst = Create(width, height, PixelFormat.Format8bppIndexed);

            BitmapData sd = Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    if (bpp == 1)
                    {
                        Buffer.MemoryCopy(s, d, width, width);
                        continue;
                    }
                    for (int x = 0; x < width; x++, s += bpp, d++)
                        *d = (byte)(0.2125 * s[2] + 0.7154 * s[1] + 0.0721 * s[0] + 0.5);
                }
            }
            finally
            {
                src.UnlockBits(sd);
                dst.UnlockBits(dd);
            }
            return dst;
        }

        /// <summary>Grey levels of the image as a [y, x] array.</summary>
        internal static unsafe byte[,] GrayLevels(Bitmap image)
        {
            Bitmap gray = Grayscale(image);
            int width = gray.Width, height = gray.Height;
            byte[,] levels = new byte[height, width];
            BitmapData data = Lock(gray, ImageLockMode.ReadOnly);
            for (int y = 0; y < height; y++)
            {
                byte* p = (byte*)data.Scan0 + y * data.Stride;
                for (int x = 0; x < width; x++)
                    levels[y, x] = p[x];
            }
            gray.UnlockBits(data);
            gray.Dispose();
            return levels;
        }

        /// <summary>An 8 bpp grey bitmap holding the levels of a [y, x] array.</summary>
        internal static unsafe Bitmap FromLevels(byte[,] levels)
        {
            int height = levels.GetLength(0), width = levels.GetLength(1);
            Bitmap dst = Create(width, height, PixelFormat.Format8bppIndexed);
            BitmapData data = Lock(dst, ImageLockMode.WriteOnly);
            for (int y = 0; y < height; y++)
            {
                byte* p = (byte*)data.Scan0 + y * data.Stride;
                for (int x = 0; x < width; x++)
                    p[x] = levels[y, x];
            }
            dst.UnlockBits(data);
            return dst;
        }

        /// <summary>
        /// New image of the same size and format with the table applied to every colour byte (the grey
        /// byte of an 8 bpp image); alpha is kept.
        /// </summary>
        internal static unsafe Bitmap ApplyTable(Bitmap image, byte[] table)
        {
            Bitmap src = Readable(image);
            int width = src.Width, height = src.Height;
            int bpp = BytesPerPixel(src.PixelFormat);
            int colors = Math.Min(bpp, 3);
            Bitmap dst = Create(width, height, src.PixelFormat);

            BitmapData sd = Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, s += bpp, d += bpp)
                    {
                        for (int c = 0; c < colors; c++)
                            d[c] = table[s[c]];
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

        /// <summary>New colour image with op applied to each pixel's R, G, B; alpha is kept.</summary>
        internal static unsafe Bitmap MapColors(Bitmap image, ColorOp op)
        {
            Bitmap src = ReadableColor(image);
            int width = src.Width, height = src.Height;
            int bpp = BytesPerPixel(src.PixelFormat);
            Bitmap dst = Create(width, height, src.PixelFormat);

            BitmapData sd = Lock(src, ImageLockMode.ReadOnly);
            BitmapData dd = Lock(dst, ImageLockMode.WriteOnly);
            try
            {
                for (int y = 0; y < height; y++)
                {
                    byte* s = (byte*)sd.Scan0 + y * sd.Stride;
                    byte* d = (byte*)dd.Scan0 + y * dd.Stride;
                    for (int x = 0; x < width; x++, s += bpp, d += bpp)
                    {
                        byte r = s[2], g = s[1], b = s[0];
                        op(ref r, ref g, ref b);
                        d[2] = r;
                        d[1] = g;
                        d[0] = b;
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

        internal static byte Clamp(double value)
        {
            return value <= 0 ? (byte)0 : value >= 255 ? (byte)255 : (byte)(value + 0.5);
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Bradavan
{
    /// <summary>
    /// Brightness and contrast on the chosen channels. Both values run from -255 to 255 and 0
    /// leaves that half unchanged: brightness is added to each value, contrast spreads values away
    /// from (positive) or pulls them toward (negative) the middle grey 128.
    /// </summary>
    public class BrightnessAndContrast
    {
        private long brightness;
        private long contrast;
        private bool red, green, blue;

        public BrightnessAndContrast(long brightness, long contrast, ColorChannel channel)
        {
            this.brightness = Math.Max(-255, Math.Min(255, brightness));
            this.contrast = Math.Max(-255, Math.Min(255, contrast));
            red = channel == ColorChannel.RGB || channel == ColorChannel.Red;
            green = channel == ColorChannel.RGB || channel == ColorChannel.Green;
            blue = channel == ColorChannel.RGB || channel == ColorChannel.Blue;
        }

        /// <summary>
        /// Returns a new 32 bpp image; alpha is kept.
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            byte[] table = new byte[256];
            // Contrast factor: 1 at 0, 0 (flat grey) at -255, very steep at 255.
            double factor = (259.0 * (contrast + 255)) / (255.0 * (259 - contrast));
            for (int i = 0; i < 256; i++)
            {
                double v = i + brightness;
                v = factor * (v - 128) + 128;
                table[i] = (byte)Math.Max(0, Math.Min(255, Math.Round(v)));
            }

            int width = srcImg.Width, height = srcImg.Height;
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(dstImg))
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.DrawImage(srcImg, new Rectangle(0, 0, width, height), 0, 0, width, height, GraphicsUnit.Pixel);
            }
            BitmapData data = dstImg.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[data.Stride * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (int y = 0; y < height; y++)
            {
                int p = y * data.Stride;
                for (int x = 0; x < width; x++, p += 4)
                {
                    if (blue) pixels[p + Pixel.B] = table[pixels[p + Pixel.B]];
                    if (green) pixels[p + Pixel.G] = table[pixels[p + Pixel.G]];
                    if (red) pixels[p + Pixel.R] = table[pixels[p + Pixel.R]];
                }
            }
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            dstImg.UnlockBits(data);
            return dstImg;
        }
    }
}

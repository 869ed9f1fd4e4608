// Stand-in for AForge.NET's imaging library (AForge.Imaging): image helpers.
using System.Drawing;
using System.Drawing.Imaging;

namespace AForge.Imaging
{
    public static class Image
    {
        /// <summary>Gives an 8 bpp indexed bitmap the palette 0..255 of grey levels, index i = (i, i, i).</summary>
        public static void SetGrayscalePalette(Bitmap image)
        {
            if (image.PixelFormat != PixelFormat.Format8bppIndexed)
                throw new System.ArgumentException("The image must be 8 bpp indexed.");

            ColorPalette palette = image.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            image.Palette = palette;
        }
    }
}

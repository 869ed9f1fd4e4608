// Stand-in for the FreeImage .NET wrapper (namespace FreeImageAPI): only the calls the batch
// writer makes, P/Invoked on the native library libfreeimage.so.3 (Debian package libfreeimage3).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    /// <summary>
    /// Image file formats, numbered as the native library numbers them.
    /// </summary>
    public enum FREE_IMAGE_FORMAT
    {
        FIF_ICO = 1,
        FIF_JPEG = 2,
        FIF_PGM = 11,
        FIF_PGMRAW = 12,
        FIF_PPM = 14,
        FIF_PPMRAW = 15,
        FIF_TARGA = 17,
        FIF_TIFF = 18,
        FIF_XPM = 23
    }

    /// <summary>
    /// Save flags of the native library. A JPEG may also take a plain quality of 1 to 100.
    /// </summary>
    [Flags]
    public enum FREE_IMAGE_SAVE_FLAGS
    {
        DEFAULT = 0,
        JPEG_QUALITYSUPERB = 0x80,
        JPEG_QUALITYGOOD = 0x0100,
        JPEG_QUALITYNORMAL = 0x0200,
        JPEG_QUALITYAVERAGE = 0x0400,
        JPEG_QUALITYBAD = 0x0800,
        PNM_SAVE_RAW = 0,
        PNM_SAVE_ASCII = 1,
        TIFF_NONE = 0x0800,
        TIFF_LZW = 0x4000
    }

    /// <summary>
    /// Handle of a native bitmap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FIBITMAP
    {
        private IntPtr data;
    }

    public static class FreeImage
    {
        private const string FreeImageLibrary = "libfreeimage.so.3";

        public const uint FI_RGBA_RED_MASK = 0x00FF0000;
        public const uint FI_RGBA_GREEN_MASK = 0x0000FF00;
        public const uint FI_RGBA_BLUE_MASK = 0x000000FF;

        [DllImport(FreeImageLibrary, EntryPoint = "FreeImage_ConvertFromRawBits")]
        public static extern FIBITMAP ConvertFromRawBits(IntPtr bits, int width, int height, int pitch,
            uint bpp, uint red_mask, uint green_mask, uint blue_mask, bool topdown);

        [DllImport(FreeImageLibrary, EntryPoint = "FreeImage_ConvertTo24Bits")]
        public static extern FIBITMAP ConvertTo24Bits(FIBITMAP dib);

        [DllImport(FreeImageLibrary, EntryPoint = "FreeImage_ConvertTo8Bits")]
        public static extern FIBITMAP ConvertTo8Bits(FIBITMAP dib);

        [DllImport(FreeImageLibrary, EntryPoint = "FreeImage_Save")]
        public static extern bool Save(FREE_IMAGE_FORMAT fif, FIBITMAP dib,
            [MarshalAs(UnmanagedType.LPStr)] string filename, FREE_IMAGE_SAVE_FLAGS flags);

        [DllImport(FreeImageLibrary, EntryPoint = "FreeImage_Unload")]
        public static extern void Unload(FIBITMAP dib);

        /// <summary>
        /// Copies a bitmap into a new 32-bit native bitmap (alpha kept); Unload frees it.
        /// </summary>
        public static FIBITMAP CreateFromBitmap(Bitmap bitmap)
        {
            Bitmap argb = bitmap;
            if (bitmap.PixelFormat != PixelFormat.Format32bppArgb)
            {
                argb = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(argb))
                    g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
            BitmapData data = argb.LockBits(new Rectangle(0, 0, argb.Width, argb.Height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                return ConvertFromRawBits(data.Scan0, data.Width, data.Height, data.Stride, 32,
                    FI_RGBA_RED_MASK, FI_RGBA_GREEN_MASK, FI_RGBA_BLUE_MASK, true);
            }
            finally
            {
                argb.UnlockBits(data);
                if (argb != bitmap)
                    argb.Dispose();
            }
        }
    }
}

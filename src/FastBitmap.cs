using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Bradavan
{
    /// <summary>
    /// A 24 or 32 bpp bitmap whose pixels are read and written directly while it is locked.
    /// </summary>
    internal class FastBitmap : IDisposable, ICloneable
    {
        private Bitmap bitmap;
        private BitmapData data;
        private int bytesPerPixel;

        public FastBitmap(int width, int height, PixelFormat format)
        {
            bitmap = new Bitmap(width, height, format);
            bytesPerPixel = Image.GetPixelFormatSize(format) / 8;
        }

        private FastBitmap(Bitmap source)
        {
            bitmap = source;
            bytesPerPixel = Image.GetPixelFormatSize(source.PixelFormat) / 8;
        }

        /// <summary>
        /// The bitmap itself, e.g. to draw on it while it is not locked.
        /// </summary>
        public Bitmap _bitmap
        {
            get { return bitmap; }
        }

        public int Width
        {
            get { return bitmap.Width; }
        }

        public int Height
        {
            get { return bitmap.Height; }
        }

        public bool HasAlpha
        {
            get { return Image.IsAlphaPixelFormat(bitmap.PixelFormat); }
        }

        public void Lock()
        {
            if (data == null)
                data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    ImageLockMode.ReadWrite, bitmap.PixelFormat);
        }

        public void Unlock()
        {
            if (data != null)
            {
                bitmap.UnlockBits(data);
                data = null;
            }
        }

        /// <summary>
        /// The pixel as 0xAARRGGBB; without alpha the A byte is 255. The bitmap must be locked.
        /// </summary>
        public int GetPixelInt32(int x, int y)
        {
            IntPtr p = PixelAddress(x, y);
            if (bytesPerPixel == 4)
                return Marshal.ReadInt32(p);
            return (255 << 24) | (Marshal.ReadByte(p, 2) << 16) | (Marshal.ReadByte(p, 1) << 8) | Marshal.ReadByte(p);
        }

        /// <summary>
        /// Writes a 0xAARRGGBB value; without alpha the A byte is dropped. The bitmap must be
        /// locked.
        /// </summary>
        public void SetPixelInt32(int x, int y, int color)
        {
            IntPtr p = PixelAddress(x, y);
            if (bytesPerPixel == 4)
                Marshal.WriteInt32(p, color);
            else
            {
                Marshal.WriteByte(p, (byte)color);
                Marshal.WriteByte(p, 1, (byte)(color >> 8));
                Marshal.WriteByte(p, 2, (byte)(color >> 16));
            }
        }

        public void SetPixel(int x, int y, Color color)
        {
            SetPixelInt32(x, y, color.ToArgb());
        }

        private IntPtr PixelAddress(int x, int y)
        {
            if (data == null)
                throw new InvalidOperationException("FastBitmap is not locked");
            if (x < 0 || y < 0 || x >= data.Width || y >= data.Height)
                throw new ArgumentOutOfRangeException();
            return new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride + x * bytesPerPixel);
        }

        /// <summary>
        /// An unlocked copy with its own pixels.
        /// </summary>
        public object Clone()
        {
            bool locked = data != null;
            Unlock();
            FastBitmap copy = new FastBitmap(bitmap.Clone(new Rectangle(0, 0, bitmap.Width, bitmap.Height), bitmap.PixelFormat));
            if (locked)
                Lock();
            return copy;
        }

        public void Dispose()
        {
            Unlock();
            bitmap.Dispose();
        }
    }
}

using System.Drawing;

namespace Bradavan.Tests
{
    /// <summary>Small bitmaps the tests paint themselves.</summary>
    static class TestImages
    {
        public static Bitmap Filled(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }
    }
}

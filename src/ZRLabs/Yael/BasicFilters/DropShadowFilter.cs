using System;
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Puts a soft shadow below and to the right of the image, on a canvas grown to hold it. The
    /// shadow follows the image's alpha, so a cut-out casts its own outline.
    /// </summary>
    public class DropShadowFilter : BasicFilter
    {
        private const int ShadowOpacity = 128;
        private const int BlurPasses = 3;

        public override Image ExecuteFilter(Image inputImage)
        {
            using (Bitmap src = ToArgb(inputImage))
            {
                int w = src.Width;
                int h = src.Height;
                // Offset and softness grow with the picture, so a preview and the full-size
                // image look alike.
                int offset = Math.Max(3, Math.Min(w, h) / 30);
                int blurRadius = Math.Max(1, offset / 2);
                int spread = blurRadius * BlurPasses;
                int cw = w + offset + spread;
                int ch = h + offset + spread;

                int[] srcPixels = ReadPixels(src);
                int[] alpha = new int[cw * ch];
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        alpha[(y + offset) * cw + x + offset] = (int)((uint)srcPixels[y * w + x] >> 24);

                int[] temp = new int[alpha.Length];
                for (int pass = 0; pass < BlurPasses; pass++)
                {
                    BoxBlur(alpha, temp, cw, ch, blurRadius, true);
                    BoxBlur(temp, alpha, cw, ch, blurRadius, false);
                }

                Bitmap dst = CreateCanvas(cw, ch);
                int[] shadow = new int[cw * ch];
                for (int i = 0; i < shadow.Length; i++)
                    shadow[i] = (alpha[i] * ShadowOpacity / 255) << 24;
                using (Bitmap shadowBitmap = new Bitmap(cw, ch, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    WritePixels(shadowBitmap, shadow);
                    using (Graphics g = Graphics.FromImage(dst))
                    {
                        g.DrawImage(shadowBitmap, new Rectangle(0, 0, cw, ch));
                        g.DrawImage(src, new Rectangle(0, 0, w, h));
                    }
                }
                return dst;
            }
        }

        /// <summary>
        /// One box-blur pass along rows (horizontal) or columns; values beyond the edge count as 0.
        /// </summary>
        private static void BoxBlur(int[] source, int[] target, int w, int h, int radius, bool horizontal)
        {
            int lines = horizontal ? h : w;
            int length = horizontal ? w : h;
            int step = horizontal ? 1 : w;
            int window = 2 * radius + 1;

            for (int line = 0; line < lines; line++)
            {
                int start = horizontal ? line * w : line;
                int sum = 0;
                for (int i = 0; i <= radius && i < length; i++)
                    sum += source[start + i * step];
                for (int i = 0; i < length; i++)
                {
                    target[start + i * step] = sum / window;
                    int add = i + radius + 1;
                    int remove = i - radius;
                    if (add < length)
                        sum += source[start + add * step];
                    if (remove >= 0)
                        sum -= source[start + remove * step];
                }
            }
        }
    }
}

using System;
using System.Drawing;
using ZRLabs.Yael.BasicFilters;

namespace Bradavan
{
    /// <summary>
    /// Stands the picture on a glossy floor: a mirrored copy of its lower half is appended below,
    /// starting at AlphaStartValue opacity and fading out to nothing at the bottom.
    /// </summary>
    public class FloorReflectionFilter : BasicFilter
    {
        private float _alphaStartValue = 120f;
        private float _adjuster = 1.0f;

        // Gap between the picture and its reflection, in pixels of the full-size image.
        private const float FloorGap = 4f;

        /// <summary>
        /// Opacity (0-255) of the reflection where it touches the picture.
        /// </summary>
        public float AlphaStartValue
        {
            get { return _alphaStartValue; }
            set { _alphaStartValue = value; }
        }

        /// <summary>
        /// Full-size width over the width being processed; the gap is divided by it so a preview
        /// matches the full-size result.
        /// </summary>
        public float adjuster
        {
            get { return _adjuster; }
            set { _adjuster = value; }
        }

        public override Image ExecuteFilter(Image rawImage)
        {
            using (Bitmap src = ToArgb(rawImage))
            {
                int w = src.Width;
                int h = src.Height;
                int gap = (int)Math.Round(FloorGap / (_adjuster > 0 ? _adjuster : 1f));
                int reflectionHeight = Math.Max(1, h / 2);
                float startAlpha = Math.Max(0f, Math.Min(255f, _alphaStartValue)) / 255f;

                int[] srcPixels = ReadPixels(src);
                int[] reflection = new int[w * reflectionHeight];
                for (int y = 0; y < reflectionHeight; y++)
                {
                    float fade = startAlpha * (1f - (float)y / reflectionHeight);
                    int sourceRow = (h - 1 - y) * w;
                    for (int x = 0; x < w; x++)
                    {
                        int pixel = srcPixels[sourceRow + x];
                        int a = (int)(((uint)pixel >> 24) * fade + 0.5f);
                        reflection[y * w + x] = (a << 24) | (pixel & 0x00FFFFFF);
                    }
                }

                Bitmap dst = CreateCanvas(w, h + gap + reflectionHeight);
                using (Bitmap mirror = new Bitmap(w, reflectionHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (Graphics g = Graphics.FromImage(dst))
                {
                    WritePixels(mirror, reflection);
                    g.DrawImage(src, new Rectangle(0, 0, w, h));
                    g.DrawImage(mirror, new Rectangle(0, h + gap, w, reflectionHeight));
                }
                return dst;
            }
        }
    }
}

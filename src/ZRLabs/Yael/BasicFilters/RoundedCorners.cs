/*
 * Copies the image onto a canvas filled with BackGroundColor through a rounded-rectangle path.
 * Only the area inside the path is painted, so the four corners keep the background colour.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Rounds the corners of the image; the cut-off corners show BackGroundColor.
    /// </summary>
    public class RoundedCorners : BasicFilter
    {
        private float _cornerRadius = 10f;

        /// <summary>
        /// Corner radius in pixels, limited to half the shorter side.
        /// </summary>
        public float CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;
            Bitmap dst = CreateCanvas(w, h);
            // The radius is clamped to half the shorter side. For example, a 40 by 20 image with
            // radius 30 gives r = 10, so the short sides become full semicircles.
            float r = Math.Min(_cornerRadius, Math.Min(w, h) / 2f);

            using (Bitmap src = ToArgb(inputImage))
            using (Graphics g = Graphics.FromImage(dst))
            {
                // With a zero or negative radius, the whole image is drawn square onto the canvas.
                if (r <= 0)
                {
                    g.DrawImage(src, new Rectangle(0, 0, w, h));
                    return dst;
                }
                // Each arc lies in a d by d box in one corner. The start angles 180, 270, 0 and 90
                // trace top-left, top-right, bottom-right and bottom-left, and the path joins them
                // with straight edges.
                float d = 2 * r;
                using (GraphicsPath path = new GraphicsPath())
                using (TextureBrush brush = new TextureBrush(src, WrapMode.Clamp))
                {
                    path.AddArc(0, 0, d, d, 180, 90);
                    path.AddArc(w - d, 0, d, d, 270, 90);
                    path.AddArc(w - d, h - d, d, d, 0, 90);
                    path.AddArc(0, h - d, d, d, 90, 90);
                    path.CloseFigure();

                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.FillPath(brush, path);
                }
            }
            return dst;
        }
    }
}

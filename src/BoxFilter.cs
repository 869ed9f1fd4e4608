using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZRLabs.Yael.BasicFilters;

namespace Bradavan
{
    /// <summary>
    /// Draws the picture as the front of a 3D box seen from above right: a top panel and a side
    /// panel run BoxDepth pixels back at 45 degrees. Each panel shows its panel image, squeezed
    /// onto the panel, or else a gradient from its start colour (front edge) to its end colour
    /// (back edge).
    /// </summary>
    public class BoxFilter : BasicFilter
    {
        private int _boxDepth = 25;
        private Color _boxTopStartColor = Color.FromArgb(220, 220, 220);
        private Color _boxTopEndColor = Color.FromArgb(160, 160, 160);
        private Color _boxSideStartColor = Color.FromArgb(140, 140, 140);
        private Color _boxSideEndColor = Color.FromArgb(80, 80, 80);
        private Image _topPanelImage = null;
        private Image _sidePanelImage = null;

        // Image panels are darkened by these alphas of black, so the faces read as lit from the
        // front.
        private const int TopShade = 40;
        private const int SideShade = 100;

        public int BoxDepth
        {
            get { return _boxDepth; }
            set { _boxDepth = value; }
        }
        public Color BoxTopStartColor
        {
            get { return _boxTopStartColor; }
            set { _boxTopStartColor = value; }
        }
        public Color BoxTopEndColor
        {
            get { return _boxTopEndColor; }
            set { _boxTopEndColor = value; }
        }
        public Color BoxSideStartColor
        {
            get { return _boxSideStartColor; }
            set { _boxSideStartColor = value; }
        }
        public Color BoxSideEndColor
        {
            get { return _boxSideEndColor; }
            set { _boxSideEndColor = value; }
        }
        public Image TopPanelImage
        {
            get { return _topPanelImage; }
            set { _topPanelImage = value; }
        }
        public Image SidePanelImage
        {
            get { return _sidePanelImage; }
            set { _sidePanelImage = value; }
        }

        public override Image ExecuteFilter(Image rawImage)
        {
            int w = rawImage.Width;
            int h = rawImage.Height;
            int d = (int)Math.Round(Math.Max(0, _boxDepth) * Math.Sqrt(0.5));

            Bitmap dst = CreateCanvas(w + d, h + d);
            using (Graphics g = Graphics.FromImage(dst))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                if (d > 0)
                {
                    // Front-left, front-right, back-right, back-left.
                    Point[] top = { new Point(0, d), new Point(w, d), new Point(w + d, 0), new Point(d, 0) };
                    // Front-top, back-top, back-bottom, front-bottom.
                    Point[] side = { new Point(w, d), new Point(w + d, 0), new Point(w + d, h), new Point(w, h + d) };

                    if (_topPanelImage != null)
                        DrawPanel(g, _topPanelImage, new Point[] { top[3], top[2], top[0] }, top, TopShade);
                    else
                        FillPanel(g, top, new Point(0, d), new Point(0, 0), _boxTopStartColor, _boxTopEndColor);

                    if (_sidePanelImage != null)
                        DrawPanel(g, _sidePanelImage, new Point[] { side[0], side[1], side[3] }, side, SideShade);
                    else
                        FillPanel(g, side, new Point(w, 0), new Point(w + d, 0), _boxSideStartColor, _boxSideEndColor);
                }

                g.SmoothingMode = SmoothingMode.None;
                g.DrawImage(rawImage, new Rectangle(0, d, w, h));
            }
            return dst;
        }

        private static void DrawPanel(Graphics g, Image panel, Point[] destination, Point[] outline, int shade)
        {
            g.DrawImage(panel, destination, new Rectangle(0, 0, panel.Width, panel.Height), GraphicsUnit.Pixel);
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(shade, Color.Black)))
            {
                g.FillPolygon(brush, outline);
            }
        }

        private static void FillPanel(Graphics g, Point[] outline, Point from, Point to, Color start, Color end)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(from, to, start, end))
            {
                brush.WrapMode = WrapMode.TileFlipXY;
                g.FillPolygon(brush, outline);
            }
        }
    }
}

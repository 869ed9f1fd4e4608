/*
 * Scales the input to exactly _width by _height pixels (100 by 100 by default) on a new 32bpp ARGB
 * bitmap, without keeping its aspect ratio. It draws the input once with high-quality bicubic
 * sampling, and the input image is left unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Scales the image to Width x Height.
    /// </summary>
    public class ResizeFilter : BasicFilter
    {
        private int _width = 100;
        private int _height = 100;

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            // The canvas is built directly rather than through CreateCanvas, so BackGroundColor
            // has no effect on this filter.
            Bitmap dst = new Bitmap(_width, _height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(dst))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // SourceCopy writes the source pixels, alpha included, in place of the destination
                // instead of blending them over it.
                g.CompositingMode = CompositingMode.SourceCopy;
                // Tile-flip wrapping keeps the border pixels from blending with transparent black.
                attributes.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(inputImage, new Rectangle(0, 0, _width, _height),
                    0, 0, inputImage.Width, inputImage.Height, GraphicsUnit.Pixel, attributes);
            }
            return dst;
        }
    }
}

/*
 * Puts an image on a larger canvas with an outline and a caption strip below the picture. It can
 * pass the result through DropShadowFilter, then hands it to a ResizeFilter set to the input's
 * width and height. ExecuteFilter recomputes the padding fields from each input before reading
 * them.
 */
using System.Drawing;
using System.Drawing.Imaging;
using ZRLabs.Yael.BasicFilters;

namespace Bradavan
{
    public class BorderFrameFilter : BasicFilter
    {

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        public Color CaptionColor
        {
            get { return _captionColor; }
            set { _captionColor = value; }
        }
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }
        /// <summary>
        /// Pen width as a fraction of the canvas width, not a pixel count; it is separate from the
        /// private _borderWidth padding field.
        /// </summary>
        public float BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; }
        }
        public bool WithDropShadow
        {
            get {return _withDropShadow ; }
            set { _withDropShadow = value; }
        }
        private int _width = 120;
        private int _height =  100;
        
        private int _borderWidth = 20;
        private int _borderHeight = 50;
       
        private string _caption = "Caption";
        private System.Drawing.Color _captionColor = Color.FromArgb(210, 0, 0, 0);
        private System.Drawing.Color _borderColor = Color.FromArgb(210, 0, 0, 0);
        private float _BorderWidth = (float)0.02;
        private bool _withDropShadow = true;

        public BorderFrameFilter()
        {

        }

        /// <summary>
        /// Apply filter
        /// </summary>
        /// <param name="rawImage"></param>
        /// <returns></returns>
        public override System.Drawing.Image ExecuteFilter(System.Drawing.Image rawImage)
        {
            _width = rawImage.Width;
            _height = rawImage.Height;
            // Padding is one sixth of the width and half the height: a 120x100 input gives 20 and
            // 50, a 140x150 canvas, and the picture drawn at (10, 25).
            _borderWidth = (_width*2)/12;
            _borderHeight = _height/2;

            Image image = new Bitmap(rawImage);
            Bitmap dst = new Bitmap(image.Width + _borderWidth, image.Height + _borderHeight);
            Graphics g = Graphics.FromImage(dst);

            g.DrawImage(image, _borderWidth / 2 , _borderHeight / 2);

            Pen p = new Pen(BorderColor);
            // With the default 0.02 and a 140-pixel canvas, the pen is (140 - 1) * 0.02 = 2.78
            // pixels wide.
            p.Width = (((image.Width + _borderWidth) - 1)*BorderWidth);

            g.DrawRectangle(p, 0, 0, image.Width + _borderWidth - 1, image.Height + _borderHeight - 1);

            StringFormat format = new StringFormat();
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            // The caption box spans the canvas width over the lower half of the bottom padding,
            // and the font is a quarter of that padding, 12.5 pixels for 50.
            g.DrawString(Caption, new Font(FontFamily.GenericSansSerif, _borderHeight / 4f, GraphicsUnit.Pixel), new SolidBrush(CaptionColor),
                new RectangleF(0, image.Height + _borderHeight / 2, image.Width + _borderWidth, _borderHeight / 2), format);

            if (WithDropShadow)
            {
                DropShadowFilter drp = new DropShadowFilter();

                dst=(Bitmap)drp.ExecuteFilter(dst);
            }
            ResizeFilter rsz = new ResizeFilter();

            // The output gets rawImage's dimensions, so the example's 140x150 canvas is fitted
            // into 120x100.
            rsz.Width = _width;
            rsz.Height = _height;
            return rsz.ExecuteFilter(dst);
        }
    }
}

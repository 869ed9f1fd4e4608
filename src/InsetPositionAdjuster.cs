using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Finds the insets of a frame image: the rectangle of the transparent opening in its middle,
    /// for EnhancedImage to keep the frame's corners and stretch only its sides and opening.
    /// Left and Top are the first transparent column and row of the opening, Right and Bottom
    /// the first opaque ones after it, measured along the middle row and column. An image whose
    /// middle is not transparent (a photo) gets the whole image as its inset.
    /// </summary>
    public class InsetPositionAdjuster
    {
        /// <summary>
        /// Pixels with an alpha below this count as transparent.
        /// </summary>
        private const int AlphaThreshold = 128;

        private Bitmap mBGImage;
        private Insets mCurrentInsets;

        public InsetPositionAdjuster()
        {
        }

        /// <summary>
        /// The frame image; setting it measures CurrentInsets.
        /// </summary>
        public Bitmap BGImage
        {
            get { return mBGImage; }
            set
            {
                mBGImage = value;
                mCurrentInsets = value == null ? null : FindInsets(value);
            }
        }

        /// <summary>
        /// The insets found in BGImage.
        /// </summary>
        public Insets CurrentInsets
        {
            get { return mCurrentInsets; }
        }

        private static unsafe Insets FindInsets(Bitmap image)
        {
            int width = image.Width;
            int height = image.Height;
            int cx = width / 2, cy = height / 2;
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte* pBase = (byte*)data.Scan0.ToPointer();
                int stride = data.Stride;
                if (Alpha(pBase, stride, cx, cy) >= AlphaThreshold)
                    return new Insets(0, 0, width, height);

                int left = cx, right = cx + 1, top = cy, bottom = cy + 1;
                while (left > 0 && Alpha(pBase, stride, left - 1, cy) < AlphaThreshold)
                    left--;
                while (right < width && Alpha(pBase, stride, right, cy) < AlphaThreshold)
                    right++;
                while (top > 0 && Alpha(pBase, stride, cx, top - 1) < AlphaThreshold)
                    top--;
                while (bottom < height && Alpha(pBase, stride, cx, bottom) < AlphaThreshold)
                    bottom++;
                return new Insets(left, top, right, bottom);
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        private static unsafe int Alpha(byte* pBase, int stride, int x, int y)
        {
            return pBase[y * stride + x * 4 + 3];
        }
    }
}

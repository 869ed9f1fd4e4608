/*
 * Flood-fills a connected region of a 32bpp ARGB bitmap, starting from a seed point and staying
 * inside a bounding rectangle, and returns the result as a new bitmap. Apply locks the source,
 * copies it into a new destination bitmap and hands both to ProcessFilter, which walks
 * breadth-first over the four neighbours of each point. A neighbour joins the region when its
 * source alpha is nonzero, it has not been visited, and its R, G and B each lie within the
 * tolerance of the seed colour. Joined pixels are overwritten or blended with the fill colour
 * according to the opacity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace Bradavan
{
    /// <summary>
    /// The constructor sets every field; ProcessFilter may clamp ptStart in place, so a later Apply
    /// call uses the clamped seed.
    /// </summary>
    class FillSelected
    {
        /// <summary>
        /// Bounds of the fill in image coordinates; pixVisit is sized to it and indexed relative to
        /// its Left and Top.
        /// </summary>
        private Rectangle rectangle;
        private Color cFillColor = Color.Transparent;
        private Point ptStart = new Point(0, 0);
        /// <summary>
        /// Per-channel distance allowed from the seed colour; 0 accepts only exact matches of R, G
        /// and B.
        /// </summary>
        private byte nTolerance = 0;
        /// <summary>
        /// 255 writes the fill colour outright, 0 writes nothing but still grows the region, and
        /// values in between blend.
        /// </summary>
        private byte nOpacity = 255;

        public FillSelected(Point pt, Rectangle rect, Color clr, byte tolerance, byte opacity)
        {
            this.ptStart = pt;
            this.rectangle = rect;
            this.cFillColor = clr;
            this.nTolerance = tolerance;
            this.nOpacity = opacity;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            // Only 32bpp ARGB is accepted because ProcessFilter and GetBits address pixels as four
            // bytes in B, G, R, A order.
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int width = srcImg.Width;
            int height = srcImg.Height;

            // lock source bitmap data
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            // allocate new image for the result
            Bitmap dstImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            // The destination starts as a copy of the source because the fill reads candidate
            // colours from it, and pixels outside the region must keep their values.
            BitmapData dstData = dstImage.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // Copy image data
            Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);

            // process the filter
            this.ProcessFilter(srcData, dstData);

            // unlock
            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImage;
        }

        private unsafe void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            // Get start pointer to pixel data
            byte* pSrcImageStart = (byte*)srcData.Scan0.ToPointer();
            byte* pSrcImage = (byte*)srcData.Scan0.ToPointer();

            // Get start pointer to pixel data
            byte* pDstImageStart = (byte*)dstData.Scan0.ToPointer();
            byte* pDstImage = (byte*)dstData.Scan0.ToPointer();

            // Create pixel array
            byte[] pixVisit = new byte[rectangle.Width * rectangle.Height];

            // Move pixel in this order
            Point[] pts = new Point[4];
            // Neighbour offsets: left, up, right, down.
            pts[0] = new Point(-1, 0);
            pts[1] = new Point(0, -1);
            pts[2] = new Point(1, 0);
            pts[3] = new Point(0, 1);

            // Create queue
            Queue<Point> stack = new Queue<Point>();
            // Enqueue start point on stack
            stack.Enqueue(this.ptStart);

            // The seed was queued before this clamping, so the walk starts from the original
            // point; the clamped copy is used to sample the seed colour and for the start-pixel
            // step after the loop. In a 100-pixel-wide image, X 130 becomes 99.
            if (ptStart.X < 0)
                ptStart = new Point(0, ptStart.Y);
            if (ptStart.Y < 0)
                ptStart = new Point(ptStart.X, 0);
            if (ptStart.X >= srcData.Width)
                ptStart = new Point(srcData.Width - 1, ptStart.Y);
            if (ptStart.Y >= srcData.Height)
                ptStart = new Point(ptStart.X, srcData.Height - 1);

            // The seed colour is read from the source, whose bytes are in B, G, R, A order.
            pSrcImage = pSrcImageStart + GetBits(ptStart.X, ptStart.Y, srcData.Width);
            
            Color colorStart = Color.FromArgb(*(pSrcImage + 3), *(pSrcImage + 2), *(pSrcImage + 1), *(pSrcImage));            

            // Each channel range is the seed value plus or minus the tolerance, clamped to 0..255;
            // seed R 200 with tolerance 70 gives R from 130 to 255.
            Color colorMin = Color.FromArgb(
                (byte)Math.Min(255, Math.Max(0, colorStart.R - this.nTolerance)),
                (byte)Math.Min(255, Math.Max(0, colorStart.G - this.nTolerance)),
                (byte)Math.Min(255, Math.Max(0, colorStart.B - this.nTolerance)));

            Color colorMax = Color.FromArgb(
                    (byte)Math.Min(255, Math.Max(0, colorStart.R + this.nTolerance)),
                    (byte)Math.Min(255, Math.Max(0, colorStart.G + this.nTolerance)),
                    (byte)Math.Min(255, Math.Max(0, colorStart.B + this.nTolerance)));

            // A dequeued point only supplies neighbours; its own pixel was handled when it was
            // enqueued.
            while (stack.Count > 0)
            {
                // Pop point from stack
                Point ptCur = stack.Dequeue();
                // Move
                for (int i = 0; i < 4; i++)
                {
                    int x = ptCur.X + pts[i].X;
                    int y = ptCur.Y + pts[i].Y;
                    // Points is inside rectangle
                    if (this.IsInsideRectangle(x, y, this.rectangle) &&
                        x >= 0 && y >= 0 && x < srcData.Width && y < srcData.Height)
                    {
                        pSrcImage = pSrcImageStart + GetBits(x, y, srcData.Width);
                        pDstImage = pDstImageStart + GetBits(x, y, dstData.Width);
                        // Check transparency val
                        if (*(pSrcImage + 3) > 0)
                        {
                            // The candidate colour comes from the destination copy; a pixel
                            // already written is also already flagged in pixVisit and is rejected
                            // before its new colour matters.
                            Color colorCurrent = Color.FromArgb(
                                            *(pDstImage + 3),
                                            *(pDstImage + 2),
                                            *(pDstImage + 1),
                                            *(pDstImage)
                                            );
                                        
                            // Not visit pixel but in tolerance
                            if (pixVisit[x - rectangle.Left + (y - rectangle.Top) * rectangle.Width] == 0 &&
                                    colorMin.R <= colorCurrent.R && colorCurrent.R <= colorMax.R &&
                                    colorMin.G <= colorCurrent.G && colorCurrent.G <= colorMax.G &&
                                    colorMin.B <= colorCurrent.B && colorCurrent.B <= colorMax.B)
                            {
                                // With opacity 0 nothing is written, but the pixel still joins the
                                // region and spreads the walk. For partial opacity each channel
                                // becomes fill*opacity + current*(255 - opacity), divided by 256
                                // through the shift: fill R 255, current R 0 and opacity 128 give
                                // 32640 >> 8 = 127. Alpha is 255 - opacity when the fill colour
                                // equals Color.Transparent, otherwise the opacity itself.
                                if (this.nOpacity > 0)
                                {
                                    // Get pointer to pixel
                                    if (this.nOpacity == 255)
                                    {
                                        pDstImage = pDstImageStart + GetBits(x, y, dstData.Width);
                                        // Copy new color
                                        *(pDstImage) = this.cFillColor.B;
                                        *(pDstImage + 1) = this.cFillColor.G;
                                        *(pDstImage + 2) = this.cFillColor.R;
                                        *(pDstImage + 3) = this.cFillColor.A;
                                    }
                                    else
                                    {
                                        // Create color filter
                                        Color colorFilter = Color.FromArgb(
                                            this.cFillColor == Color.Transparent ? 255 - this.nOpacity : this.nOpacity,
                                            (byte)(
                                            (this.cFillColor.R * this.nOpacity + (colorCurrent.R * (255 - this.nOpacity))) >> 8),
                                            (byte)(
                                            (this.cFillColor.G * this.nOpacity + (colorCurrent.G * (255 - this.nOpacity))) >> 8),
                                            (byte)(
                                            (this.cFillColor.B * this.nOpacity + (colorCurrent.B * (255 - this.nOpacity))) >> 8));

                                        pDstImage = pDstImageStart + GetBits(x, y, dstData.Width);
                                        // Copy new color
                                        *(pDstImage) = colorFilter.B;
                                        *(pDstImage + 1) = colorFilter.G;
                                        *(pDstImage + 2) = colorFilter.R;
                                        *(pDstImage + 3) = colorFilter.A;
                                    }
                                }
                                // Enqueue point
                                Point pt = new Point(x, y);
                                // Marking on enqueue rather than on dequeue stops the same pixel
                                // entering the queue from two neighbours.
                                stack.Enqueue(pt);
                                pixVisit[x - rectangle.Left + (y - rectangle.Top) * rectangle.Width] = 1;
                            }
                        }
                    }
                }
            }
            // After the walk, the clamped seed pixel is written directly when pixVisit[0], the
            // cell for the rectangle's top-left corner, is still zero and opacity is above 0; a
            // transparent source pixel there is again left alone.
            if (pixVisit.Length > 0)
            {
                // Copy first point
                if (pixVisit[0] == 0 && this.nOpacity > 0)
                {
                    if (this.nOpacity == 255)
                    {
                        // Check location
                        if (ptStart.X < 0)
                            ptStart = new Point(0, ptStart.Y);
                        if (ptStart.Y < 0)
                            ptStart = new Point(ptStart.X, 0);

                        pDstImage = pDstImageStart + GetBits(ptStart.X, ptStart.Y, dstData.Width);

                        // Get pointer to pixel
                        pSrcImage = pSrcImageStart + GetBits(ptStart.X, ptStart.Y, srcData.Width);
                        // Check transparency val
                        if (*(pSrcImage + 3) > 0)
                        {
                            // Copy new color
                            *(pDstImage) = this.cFillColor.B;
                            *(pDstImage + 1) = this.cFillColor.G;
                            *(pDstImage + 2) = this.cFillColor.R;
                            *(pDstImage + 3) = this.cFillColor.A;
                        }
                    }
                    else
                    {
                        pDstImage = pDstImageStart + GetBits(ptStart.X, ptStart.Y, dstData.Width);
                        // Get pointer to pixel
                        pSrcImage = pSrcImageStart + GetBits(ptStart.X, ptStart.Y, srcData.Width);
                        // Check transparency val
                        if (*(pSrcImage + 3) > 0)
                        {
                            Color colorCurrent = Color.FromArgb(
                                            *(pDstImage + 3),
                                            *(pDstImage + 2),
                                            *(pDstImage + 1),
                                            *(pDstImage)
                                            );

                            // Unlike the loop's blend, this three-argument FromArgb sets alpha to
                            // 255.
                            Color colorFilter = Color.FromArgb(
                                            (byte)(
                                            (this.cFillColor.R * this.nOpacity + (colorCurrent.R * (255 - this.nOpacity))) >> 8),
                                            (byte)(
                                            (this.cFillColor.G * this.nOpacity + (colorCurrent.G * (255 - this.nOpacity))) >> 8),
                                            (byte)(
                                            (this.cFillColor.B * this.nOpacity + (colorCurrent.B * (255 - this.nOpacity))) >> 8));

                            // Copy new color
                            *(pDstImage) = colorFilter.B;
                            *(pDstImage + 1) = colorFilter.G;
                            *(pDstImage + 2) = colorFilter.R;
                            *(pDstImage + 3) = colorFilter.A;
                        }
                    }
                }
                // Set visit
                pixVisit[0] = 1;
            }
        }

        /// <summary>
        /// Right and Bottom are exclusive, so a rectangle at X 10 with width 5 accepts x from 10 to
        /// 14.
        /// </summary>
        private bool IsInsideRectangle(int x, int y, Rectangle rectangle)
        {
            return (rectangle.Top <= y && y < rectangle.Bottom &&
                    rectangle.Left <= x && x < rectangle.Right);
        }

        /// <summary>
        /// Byte offset of pixel (x, y), taking a row as bwidth*4 bytes with no padding; (3, 2) in a
        /// 10-pixel-wide image gives (20 + 3)*4 = 92.
        /// </summary>
        private int GetBits(int x, int y, int bwidth)
        {
            return ((bwidth * y + x) * 4);
        }
    }
}

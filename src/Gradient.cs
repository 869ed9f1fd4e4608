/*
 * Fades a bitmap's alpha toward its edges in place and returns the same bitmap object. Apply locks
 * it as 32-bit ARGB and passes the data to ProcessFilter. ProcessFilter picks the edges from Sides
 * and takes the fade depth from Factor as a percentage of the width or height. Inside each strip,
 * alpha is replaced by a ramp starting at 0 on the outer edge, and pixels whose alpha is already 0
 * stay 0.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    class Gradient
    {
        /// <summary>
        /// Percentage of the width (left/right) or height (top/bottom) that the fade covers.
        /// </summary>
        private int Factor = 20;
        private GradientSides Sides =GradientSides.Left;

        /// <summary>
        /// Gradient filter 
        /// </summary>
        /// <param name="factor">Efect factor</param>
        /// <param name="sides">Gradient direction</param>
        public Gradient(int factor, GradientSides sides)
        {
            Factor = factor;
            Sides = sides;
        }
        
        /// <summary>
        /// Apply filter in source image
        /// </summary>
        /// <param name="srcImg">Sorce image</param>
        /// <returns>Bitmap with gradient</returns>
        public Bitmap Apply(Bitmap srcImg)
        {
            Rectangle rect = new Rectangle(0, 0, srcImg.Width, srcImg.Height);

            BitmapData src = srcImg.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // process filter
            ProcessFilter(src);

            // unlock images
            srcImg.UnlockBits(src);

            // The caller's bitmap itself is modified and returned.
            return srcImg;
        }
        
        public unsafe void ProcessFilter(BitmapData data)
        {
            byte* basicPtr = (byte*)data.Scan0.ToPointer();
            byte* basicPtrOrigin = (byte*)data.Scan0.ToPointer();

            // With width 200 and Factor 20, xFactor is 40. A depth of 0 means no loop body runs,
            // so the divisions below never divide by zero.
            int xFactor = data.Width * Factor / 100;
            int yFactor = data.Height * Factor / 100;

            if ((Sides == GradientSides.Left) | (Sides == GradientSides.Right))
            {
                int x = 0, y = 0, posX = 0;
                for (y = 0; y < data.Height; y++)
                {
                    for (x = 0; x < xFactor; x++)
                    {
                        if (Sides == GradientSides.Left) posX = x;
                        else if (Sides == GradientSides.Right)
                        {
                            // x = 0 would address column data.Width, one past the last. The right
                            // strip therefore covers columns Width-1 down to Width-xFactor+1, and
                            // the outermost column gets 255 / 40 = 6 in the example.
                            if (x == 0)
                                continue;
                            posX = data.Width - x;
                        }

                        basicPtr = basicPtrOrigin + GetBits(data.Width, posX, y);

                        // Byte 3 is alpha in Format32bppArgb's B, G, R, A memory order. On the
                        // left side, column 39 of 40 gets 39 * 255 / 40 = 248.
                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((x * 255) / xFactor);
                    }
                }
            }
            else if ((Sides == GradientSides.Top) | (Sides == GradientSides.Bottom))
            {
                int x = 0, y = 0, posY = 0;
                for (y = 0; y < yFactor; y++)
                {
                    for (x = 0; x < data.Width; x++)
                    {
                        if (Sides == GradientSides.Top) posY = y;
                        else if (Sides == GradientSides.Bottom)
                            posY = data.Height - y - 1;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((y * 255) / yFactor);
                    }
                }
            }
            else if (Sides == GradientSides.All)
            {
                // Left and right strips run the full height and the top and bottom strips run only
                // between them. The four corner blocks are then scaled rather than replaced.
                int x = 0, y = 0, posX = 0, posY = 0;
                for (y = 0; y < data.Height; y++)
                {
                    for (x = 0; x < xFactor; x++)
                    {
                        posX = x;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, posX, y);

                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((x * 255) / xFactor);
                    }
                }
                for (y = 0; y < data.Height; y++)
                {
                    for (x = 0; x < xFactor; x++)
                    {
                        if (x == 0)
                            continue;
                        posX = data.Width - x;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, posX, y);

                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((x * 255) / xFactor);
                    }
                }
                y = 0;
                for (y = 0; y < yFactor; y++)
                {
                     // Stopping xFactor short of each side leaves the corner blocks with the
                     // values the side strips wrote.
                     for (x = xFactor; x < data.Width-xFactor; x++)
                    {
                        posY = y;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((y * 255) / yFactor);
                    }
                }

                for (y = 0; y < yFactor; y++)
                {
                    for (x = xFactor; x < data.Width - xFactor; x++)
                    {
                        posY = data.Height - y - 1;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = basicPtr[3] == 0 ? basicPtr[3] : (byte)((y * 255) / yFactor);
                    }
                }

                for (y = 0; y < yFactor; y++)
                {
                    for (x = 0; x < xFactor; x++)
                    {
                        posY = y;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        // The alpha already set in the corner is multiplied by y / yFactor, so
                        // corners fade in both directions. A zero alpha stays zero without a
                        // check: 248 at y = 10 of 40 becomes 62.
                        basicPtr[3] = (byte)((y * basicPtr[3]) / yFactor);
                    }
                }

                for (y = 0; y < yFactor; y++)
                {
                    for (x = data.Width-xFactor; x < data.Width; x++)
                    {
                        posY = data.Height - y - 1;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = (byte)((y * basicPtr[3]) / yFactor);
                    }
                }

                for (y = 0; y < yFactor; y++)
                {
                    for (x = data.Width-xFactor; x < data.Width; x++)
                    {
                        posY = y;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = (byte)((y * basicPtr[3]) / yFactor);
                    }
                }

                for (y = 0; y < yFactor; y++)
                {
                    for (x = 0; x < xFactor; x++)
                    {
                        posY = data.Height - y - 1;
                        basicPtr = basicPtrOrigin + GetBits(data.Width, x, posY);

                        basicPtr[3] = (byte)((y * basicPtr[3]) / yFactor);
                    }
                }
            }
        }

        /// <summary>
        /// Get bits of image
        /// </summary>
        /// <returns>X bit</returns>
        private int GetBits(int width, int x, int y)
        {
            // Offset for four bytes per pixel with rows packed at width pixels each.
            return (width * y + x) * 4;
        }
    }
    

}

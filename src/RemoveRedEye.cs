/*
 * Reduces red in a 32bpp ARGB bitmap with a weight that is largest at the image centre and falls
 * to zero towards the edges, returning the result as a new bitmap. For each pixel, ProcessFilter
 * pulls the red byte towards the smaller of green and blue by that weight and copies blue, green
 * and alpha unchanged.
 */
using System;

namespace Bradavan
{
    using System.Drawing;
    using System.Drawing.Imaging;

    class RemoveRedEye
    {
        private float strength = 0;

        public RemoveRedEye(float _strength)
        {
            this.strength = _strength;
        }

        public RemoveRedEye(float _strength, bool b, Rectangle rect) : this(_strength) { }

        public Bitmap Apply(Bitmap srcImg)
        {
            Bitmap dstImage = new Bitmap(srcImg);
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, srcImg.Width, srcImg.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImage.LockBits(new Rectangle(0, 0, dstImage.Width, dstImage.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            this.ProcessFilter(srcData, dstData);

            srcImg.UnlockBits(srcData);
            dstImage.UnlockBits(dstData);

            return dstImage;
        }
        public unsafe void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            // Get start pointer to pixel data
            byte* pSrcImageStart = (byte*)srcData.Scan0.ToPointer();
            byte* pSrcImage = (byte*)srcData.Scan0.ToPointer();

            // Get start pointer to pixel data
            byte* pDstImageStart = (byte*)dstData.Scan0.ToPointer();
            byte* pDstImage = (byte*)dstData.Scan0.ToPointer();

            long i0 = 0, j0 = 0;
            long i1 = srcData.Width;
            long j1 = srcData.Height;

            // A zero width or height leaves the clone as it is.
            if (i0 == i1 || j0 == j1)
                return;

            // Strength is clamped to 0..1 in the field itself, so the clamped value persists for
            // later calls.
            if (strength < 0)
                strength = 0;

            if (strength > 1)
                strength = 1;

            float x = 0;

            // Traverse pixels
            for (long j = j0; j < j1; j++)
            {
                for (long i = i0; i < i1; i++)
                {
                    // The weight is 1 - 5*d²/(width*height), where d is the distance from the
                    // centre; in a 100 by 100 image, pixel (70, 50) gives 1 - 5*400/10000 = 0.8,
                    // and the weight reaches 0 once d² reaches 2000.
                    x = 1 - 5 * (float)((i - 0.5f * (i1 + i0)) * (i - 0.5f * (i1 + i0)) + (j - 0.5f * (j1 + j0)) * (j - 0.5f * (j1 + j0))) / ((i1 - i0) * (j1 - j0));

                    if (x < 0)
                        x = 0;

                    x *= strength;

                    // Get pointer to pixel
                    pSrcImage = pSrcImageStart + this.GetBits(srcData.Width, i, j);
                    // New red = x*min(G, B) + (1 - x)*R; with x 0.8, R 200, G 60 and B 50 it
                    // becomes 40 + 40 = 80.
                    pDstImage = pDstImageStart + this.GetBits(dstData.Width, i, j);

                    *pDstImage = *pSrcImage;
                    *(pDstImage + 1) = *(pSrcImage + 1);
                    *(pDstImage + 2) = (byte)(x * Math.Min(*(pSrcImage + 1), *(pSrcImage)) + (1 - x) * *(pSrcImage + 2));                    
                    *(pDstImage + 3) = *(pSrcImage + 3);
                }
            }
        }

        private int GetBits(int width, long x, long y)
        {
            return (int)(((width * y + x) * 4));
        }
    }
}

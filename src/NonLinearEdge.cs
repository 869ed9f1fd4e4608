/*
 * Produces an edge map in which each pixel's R, G and B become 255 minus the spread (maximum minus
 * minimum) of that channel over a Ksize by Ksize window around it, so flat areas turn white and
 * strong edges dark. Apply clones the source, locks both images as 32bpp ARGB, and lets
 * ProcessFilter read windows from the source and write the clone. Alpha bytes are not written, so
 * they keep the clone's values.
 */
using System;


namespace Bradavan
{
    using System.Drawing;
    using System.Drawing.Imaging;

    class NonLinearEdge
    {        
        private long Ksize = 0;

        public NonLinearEdge(long ksize)
        {
            this.Ksize = ksize;
        }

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

            // Window offsets run from -Ksize/2 inclusive to Ksize - Ksize/2 exclusive: Ksize 3
            // gives -1..1 and Ksize 4 gives -2..1. With Ksize 0 or less no cell is read, so max
            // stays 0 and min 255, and each channel is written as 0.
            long i00 = -Ksize / 2L;
            long j00 = -Ksize / 2L;
            long i01 = Ksize - Ksize / 2L;
            long j01 = Ksize - Ksize / 2L;

            
            byte MaxRColor = 0, MaxGColor = 0, MaxBColor = 0;
            byte MinRColor = 255, MinGColor = 255, MinBColor = 255;
            Color currentColor;                            

            long i0 = 0, j0 = 0;
            long i1 = srcData.Width;
            long j1 = srcData.Height;

            // Traverse pixels
            for (long j = j0; j < j1; j++)
            {
                for (long i = i0; i < i1; i++)
                {
                    // The extremes are reset for every pixel so each window is measured on its
                    // own.
                    MaxRColor = 0;
                    MaxGColor = 0;
                    MaxBColor = 0;

                    MinRColor = 255;
                    MinGColor = 255;
                    MinBColor = 255;

                    for (long m = i00; m < i01; m++)
                    {
                        for (long n = j00; n < j01; n++)
                        {
                            // Cells rejected by SharedFunctions.IsInside are skipped and do not
                            // affect the extremes.
                            if (!SharedFunctions.IsInside((int)(i + m), (int)(j + n), dstData.Width, dstData.Height))
                                continue;
                            
                            // Get pointer to pixel
                            pSrcImage = pSrcImageStart + this.GetBits(srcData.Width, i + m, j + n);                           
                            currentColor = Color.FromArgb(*(pSrcImage + 3), *(pSrcImage + 2), *(pSrcImage + 1), *(pSrcImage));

                            if (currentColor.R > MaxRColor)
                                MaxRColor = currentColor.R;
                            if (currentColor.G > MaxGColor)
                                MaxGColor = currentColor.G;
                            if (currentColor.B > MaxBColor)
                                MaxBColor = currentColor.B;

                            if (currentColor.R < MinRColor)
                                MinRColor = currentColor.R;
                            if (currentColor.G < MinGColor)
                                MinGColor = currentColor.G;
                            if (currentColor.B < MinBColor)
                                MinBColor = currentColor.B;
                        }
                    }

                    // Example: window reds from 40 to 200 give 255 - 160 = 95.
                    pDstImage = pDstImageStart + this.GetBits(dstData.Width, i, j);
                    *(pDstImage + 2) = (byte)(255 - Math.Abs(MaxRColor - MinRColor));
                    *(pDstImage + 1) = (byte)(255 - Math.Abs(MaxGColor - MinGColor));
                    *(pDstImage) = (byte)(255 - Math.Abs(MaxBColor - MinBColor));
                }
            }
        }

        /// <summary>
        /// Byte offset assuming rows of width*4 bytes, computed in long and narrowed to int.
        /// </summary>
        private int GetBits(int width, long x, long y)
        {
            return (int)((width * y + x) * 4);
        }
    }
}

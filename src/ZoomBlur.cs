/*
 * Applies a zoom blur that radiates from the image centre. Apply disposes the previous backup,
 * keeps a fresh copy of the source and copies its pixels into a new bitmap. ProcessFilter then
 * replaces each destination pixel with an alpha-weighted average of samples from the backup. The
 * samples lie along the line from the centre through that pixel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Zoom blur effect
    /// </summary>
    public class ZoomBlur
    {
        private int m_nLength;
        private Bitmap backupImage;
        private int bwidth = 120;
        private int bheight = 120;

        /// <summary>
        /// Constructs zoom blur filter
        /// </summary>
        public ZoomBlur(int nLength)
        {
            // A negative length becomes 0, and a length of 0 leaves every pixel exactly as copied.
            m_nLength = Math.Max(0, nLength);
        }

        /// <summary>
        /// Apply filter to an image
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            if (backupImage != null)
                backupImage.Dispose();
            backupImage = new Bitmap(srcImg);
            int imgWidth = srcImg.Width, imgHeight = srcImg.Height;

            BitmapData srcImageData = srcImg.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImage = new Bitmap(imgWidth, imgHeight, PixelFormat.Format32bppArgb);
            BitmapData dstImageData = dstImage.LockBits(new Rectangle(0, 0, imgWidth, imgHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            AForge.Imaging.Win32.memcpy(dstImageData.Scan0, srcImageData.Scan0, srcImageData.Stride * imgHeight);
            ProcessFilter(dstImageData);

            dstImage.UnlockBits(dstImageData);
            srcImg.UnlockBits(srcImageData);

            return dstImage;
        }

        private unsafe void ProcessFilter(BitmapData dstData)
        {
            bwidth = dstData.Width;
            bheight = dstData.Height;
            BitmapData srcData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte* basicPtr = (byte*)dstData.Scan0.ToPointer(), srcPtr = (byte*)srcData.Scan0.ToPointer();
            for (int y = 0; y < bheight; y++)
            {
                for (int x = 0; x < bwidth; x++)
                {
                    int sum0 = 0, sum1 = 0, sum2 = 0, sum3 = 0, n = 0;
                    // Sample n lies at scale 1 + 0.02n from the centre, so n = 0 is the pixel
                    // itself. With width 200, x = 150 and n = 10, the sample column is 100 + 50 *
                    // 1.2 = 160.
                    for (; n < m_nLength; n++)
                    {
                        int centerX = bwidth / 2, centerY = bheight / 2;
                        int xx = (int)(centerX + (x - centerX) * (1 + 0.02 * n));
                        int yy = (int)(centerY + (y - centerY) * (1 + 0.02 * n));
                        // Sampling stops at the first point outside the image, so n ends up
                        // counting only the samples actually taken.
                        if (!IsInside(xx, yy)) break;
                        byte* tempPtr = srcPtr + GetBits(xx, yy);
                        byte alpha = *(tempPtr + 3);
                        sum3 += alpha;
                        // Colour is weighted by alpha, so fully transparent samples add nothing to
                        // the mix.
                        sum0 += alpha * tempPtr[0];
                        sum1 += alpha * tempPtr[1];
                        sum2 += alpha * tempPtr[2];
                    }

                    byte* ptr = basicPtr + GetBits(x, y);
                    // If every sample was fully transparent, the colour bytes keep their copied
                    // values.
                    if (sum3 != 0)
                    {
                        *ptr = (byte)(sum0 / sum3);
                        *(ptr + 1) = (byte)(sum1 / sum3);
                        *(ptr + 2) = (byte)(sum2 / sum3);
                    }
                    // Alpha becomes the plain mean of the sampled alpha values.
                    if (n != 0)
                        *(ptr + 3) = (byte)(sum3 / n);
                }
            }
            backupImage.UnlockBits(srcData);
        }

        /// <summary>
        /// The offset assumes packed rows of bwidth * 4 bytes.
        /// </summary>
        private int GetBits(int x, int y) { return (bwidth * y + x) << 2; }
        private bool IsInside(int x, int y) { return x >= 0 && x < bwidth && y >= 0 && y < bheight; }
    }
}

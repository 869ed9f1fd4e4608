/*
 * Applies a square convolution kernel to a 32-bit ARGB bitmap and returns a new bitmap. Apply
 * copies the source into the output and into backupImage. ProcessFilter walks the output, and
 * ProcessPixel rewrites each pixel's first three bytes from a weighted sum of neighbours read from
 * the backup, leaving the copied alpha byte. ProcessFilter sets bwidth and bheight, which GetBits
 * and the edge test rely on.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    class CustomFilter
    {
        private int[] m_pElement;
        private int m_iBlock;

        private int m_iDivisor;
        Bitmap backupImage;

        int bwidth = 120, bheight = 120;

        private int m_nOffset = 0;

        /// <summary>
        /// Custom filter
        /// </summary>
        /// <param name="arKernel">Matrix</param>
        /// <param name="nBlock">n</param>
        /// <param name="nDivisor">Input devisor</param>
        /// <param name="nBais">Input offset</param>
        public CustomFilter(int[] arKernel, int nBlock, int nDivisor, int nBais)
        {
            SetKernel(arKernel, nBlock, nDivisor, nBais);
        }

        
        /// <summary>
        /// Copies the first iBlockLen squared values, so a shorter nElements throws
        /// IndexOutOfRangeException. A divisor of zero or below becomes 1, so the later division
        /// cannot fail.
        /// </summary>
        private void SetKernel(int[] nElements, int iBlockLen, int iDivisor, int nOffset)
        {
            // Array to hold the kern values.
            m_pElement = new int[iBlockLen * iBlockLen];

            // Copies the array
            for (int i = 0; i < iBlockLen * iBlockLen; i++) m_pElement[i] = nElements[i];

            // length data
            m_iBlock = iBlockLen;
            m_iDivisor = Math.Max(1, iDivisor);

            // bais data
            m_nOffset = nOffset;

        }

        private unsafe void ProcessPixel(int x, int y, byte* pPixel, byte* basicPtr)
        {
            int nR = 0;
            int nG = 0;
            int nB = 0;

            int index = 0;

            // convolution
            for (int i = 0; i < m_iBlock; i++)
            {
                for (int j = 0; j < m_iBlock; j++, index++)
                {
                    byte* pTwo = basicPtr;
                    
                     // The window is centred on (x, y); samples outside the image are replaced
                     // by the pixel itself.
                     int sx = x + j - m_iBlock / 2, sy = y + i - m_iBlock / 2;
                     // For a 3x3 kernel at (0, 0) the first sample has sx = sy = -1, so the centre
                     // pixel's own value takes that kernel weight.
                     if (sx < 0 | sy < 0 | sx >= bwidth | sy >= bheight)
                        pTwo = basicPtr + GetBits(x, y);
                     else
                        pTwo = basicPtr + GetBits(sx, sy);

                    // With a 3x3 kernel of ones, nine samples of 90 sum to 810.
                    nR += pTwo[0] * m_pElement[index];
                    nG += pTwo[1] * m_pElement[index];
                    nB += pTwo[2] * m_pElement[index];
                }
            }

            // The sum is divided first, truncating toward zero, and the offset is added
            // afterwards: 810 / 9 + 0 gives 90.
            pPixel[0] = (byte)SharedFunctions.FClamp0255(m_nOffset + nR / m_iDivisor);
            pPixel[1] = (byte)SharedFunctions.FClamp0255(m_nOffset + nG / m_iDivisor);
            pPixel[2] = (byte)SharedFunctions.FClamp0255(m_nOffset + nB / m_iDivisor);
        }

        private int GetBits(int x, int y)
        {
            // Byte offset of (x, y) for four bytes per pixel with rows packed at bwidth pixels
            // each.
            return (bwidth * y + x) * 4;
        }

        /// <summary>
        /// apply
        /// </summary>
        /// <param name="srcImg">Input image</param>
        /// <returns>Bitmap</returns>
        public Bitmap Apply(Bitmap srcImg)
        {
            // Any format other than Format32bppArgb throws ArgumentException before anything is
            // locked.
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            // Taken before the source is locked; ProcessFilter reads all neighbours from this
            // copy.
            backupImage = new Bitmap(srcImg);
            int srcWidth = srcImg.Width;
            int srcHeight = srcImg.Height;

            // lock src bitmap data
            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, srcWidth, srcHeight),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            // create dst bitmap
            Bitmap dstImage = new Bitmap(srcWidth, srcHeight, PixelFormat.Format32bppArgb);

            // lock dst bitmap data
            BitmapData dstData = dstImage.LockBits(
                new Rectangle(0, 0, srcWidth, srcHeight),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // copy image data wihout filtering
            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * srcHeight);

            // process convolution image data
            ProcessFilter(dstData);

            // unlock images
            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return dstImage;
        }

        private unsafe void ProcessFilter(BitmapData data)
        {
            bwidth = data.Width;
            bheight = data.Height;
            // Neighbours come from the unfiltered copy because the output is overwritten in scan
            // order and would otherwise feed filtered values into later pixels.
            BitmapData bkup = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            byte* basicPtr;
            byte* ptr = (byte*)data.Scan0.ToPointer();
            basicPtr = (byte*)bkup.Scan0.ToPointer();

            // scans each line
            for (int y = 0; y < bheight; y++)
            {
                // scans each pixel
                for (int x = 0; x < bwidth; x++, ptr += 4)
                {
                    // ptr advances four bytes per pixel through the whole buffer, matching the
                    // packed-row layout GetBits assumes.
                    ProcessPixel(x, y, ptr, basicPtr);
                }
            }
            backupImage.UnlockBits(bkup);
        }
    }
}

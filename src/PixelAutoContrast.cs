/*
 * Stretches each colour channel to the full 0 to 255 range. Apply keeps an untouched backup and
 * works on a copy. ProcessFilter passes the backup to OnEnterProcess, which finds each channel's
 * minimum and maximum and turns them into a 256-by-3 lookup table. ProcessPixel then rewrites the
 * copy through that table. Alpha is never changed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public class PixelAutoContrast
    {
        private Bitmap backupImage;
        /// <summary>
        /// The table is indexed [value][channel]. Entries outside the current min-max range are
        /// never read, because every pixel value lies inside the range that was scanned.
        /// </summary>
        private byte[][] m_byLut = new byte[256][];
        /// <summary>
        /// The defaults of 120 are overwritten from the locked data before any pixel is read.
        /// </summary>
        private int bwidth = 120;
        private int bheight = 120;

        ///<summary>
        /// 初始化RGB查找表
        ///</summary>
        public PixelAutoContrast()
        {
            for (int i = 0; i < 256; i++)
                m_byLut[i] = new byte[3];
        }

        private unsafe void OnEnterProcess(byte* basicPtr)
        {
            byte[] min = new byte[] { (byte)255, (byte)255, (byte)255 };
            byte[] max = new byte[] { (byte)0, (byte)0, (byte)0 };

            for (int y = 0; y < bheight; y++)
            {
                for (int x = 0; x < bwidth; x++)
                {
                    byte* ptr = basicPtr + GetBits(x, y);
                    for (int i = 0; i < 3; i++)
                    {
                        if (ptr[i] < min[i]) min[i] = ptr[i];
                        if (ptr[i] > max[i]) max[i] = ptr[i];
                    }
                }
            }

            for (int i = 0; i < 3; i++)
            {
                // Example: a channel spanning 50 to 150 gives m = 100, so value 100 maps to 255 *
                // 50 / 100 = 127 and value 150 maps to 255.
                int m = max[i] - min[i];
                // A flat channel has m = 0, so the division is skipped and its single value maps
                // to itself.
                if (m != 0)
                    for (int j = min[i]; j <= max[i]; j++)
                        m_byLut[j][i] = (byte)(255 * (j - min[i]) / m);
                else
                    m_byLut[min[i]][i] = min[i];
            }
        }

        /// <summary>
        /// Gives the byte offset of pixel (x, y), assuming rows of exactly bwidth * 4 bytes.
        /// </summary>
        private int GetBits(int x, int y) { return (bwidth * y + x) << 2; }

        private unsafe void ProcessPixel(int x, int y, byte* pPixel)
        {
            for (int i = 0; i < 3; i++)
                pPixel[i] = m_byLut[pPixel[i]][i];
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            // The unmodified copy is needed for the min-max scan, because ProcessPixel overwrites
            // the destination in place.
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

        private unsafe void ProcessFilter(BitmapData data)
        {
            bwidth = data.Width;
            bheight = data.Height;
            BitmapData srcData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte* basicPtr = (byte*)data.Scan0.ToPointer(), srcPtr = (byte*)srcData.Scan0.ToPointer();

            OnEnterProcess(srcPtr);

            for (int y = 0; y < bheight; y++)
            {
                for (int x = 0; x < bwidth; x++, basicPtr += 4)
                {
                    ProcessPixel(x, y, basicPtr);
                }
            }
            backupImage.UnlockBits(srcData);
        }
    }
}

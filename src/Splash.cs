/*
 * Apply copies a 32-bit ARGB bitmap into a new bitmap, then ProcessFilter walks that copy pixel by
 * pixel in memory order. Each pixel is overwritten with a pixel a small random distance away along
 * the diagonal. Sampling reads from the same buffer being written, so a pixel that was already
 * replaced can be copied again.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public class Splash
    {
        private int m_nBlock;

        private int bwidth = 120;
		private int bheight = 120;

		private Random r = new Random();
		
        public Splash(int nBlock)
        {
            // Block sizes below 3 are raised to 3; the block size sets how far a pixel can be
            // displaced.
            m_nBlock = Math.Max(3, nBlock);
        }

		private unsafe void ProcessPixel(int x, int y, byte* pPixel, byte* basicPtr)
		{
			int i = r.Next(m_nBlock, bwidth);

			// Both axes use the same offset i % m_nBlock - m_nBlock / 2. For example, with
			// m_nBlock 5 and i 13 the offset is 3 - 2 = +1, and offsets run from -2 to +2.
			int u_x = x - m_nBlock / 2 + (i % m_nBlock);
			int u_y = y - m_nBlock / 2 + (i % m_nBlock);

			u_x = FClamp(u_x, 0, bwidth - 1);
			u_y = FClamp(u_y, 0, bheight - 1);

			byte* pUnPixel = basicPtr + GetBits(u_x,u_y) ;
			pPixel[0] = pUnPixel[0];
			pPixel[1] = pUnPixel[1];
			pPixel[2] = pUnPixel[2];
			pPixel[3] = pUnPixel[3];
		}

		private int FClamp(int t, int tLow, int tHigh)
		{
			return Math.Max(tLow, Math.Min(tHigh, t));
		}

		private int GetBits(int x, int y)
		{
			// Byte offset of (x, y), assuming each row is exactly bwidth * 4 bytes with no
			// padding.
			return ( (bwidth * y) + x) * 4;
		}
			
		public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int nWidth = srcImg.Width;
            int nHeight = srcImg.Height;

            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, nWidth, nHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, nWidth, nHeight), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // The copy must finish first, because ProcessFilter works in place on dstData.
            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * nHeight);

            ProcessFilter(dstData);

            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImg;
        }
		
		private unsafe void ProcessFilter(BitmapData data)
		{
			// retrieving the color information
			bwidth = data.Width;
			bheight = data.Height;

			void* bPtr = data.Scan0.ToPointer();
			byte* basicPtr = (byte*)bPtr;

			byte *temp = (byte*)bPtr;

			for(int y= 0; y < bheight; y++)
			{
				// temp advances 4 bytes per pixel in step with x, so it always points at pixel (x,
				// y).
				for(int x = 0; x< bwidth; x++, temp+= 4)
				{
					ProcessPixel(x,y,temp, basicPtr);
				}
			}
		} 
    }
}

/*
 * Remaps the selected colour channels of a 32bpp ARGB bitmap from one input range onto 0–255 and
 * leaves alpha alone. The constructor fixes a single low/high pair and which of blue, green and
 * red to change. Apply copies the source bytes into a new bitmap, and ProcessFilter then runs
 * ProcessPixel in place over that copy, so the source pixels stay as they were.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using AForge.Imaging;

namespace Bradavan
{
    public class ColorLevel
    {
       private bool m_bAuto;
       private bool m_bChannelR;
       private bool m_bChannelG;
       private bool m_bChannelB;
       /// <summary>
       /// Each bound has one slot per colour, indexed by Pixel.B, Pixel.G and Pixel.R, and the
       /// constructor puts the same value in all three.
       /// </summary>
       private int[] m_nInputLow = new int[3];
       private int[] m_nInputHigh = new int[3];

       public ColorLevel(bool bAuto, int nInLow, int nInHigh, ColorChannel nChannel)
        {
            m_bAuto = bAuto;

          m_nInputLow[0]=m_nInputLow[1]=m_nInputLow[2] = SharedFunctions.FClamp0255(nInLow);
          m_nInputHigh[0]=m_nInputHigh[1]=m_nInputHigh[2] = SharedFunctions.FClamp0255(nInHigh);

          // ColorChannel.RGB sets all three flags, while Red, Green or Blue sets only its own.
          m_bChannelR = (nChannel == ColorChannel.Red ||
                      nChannel == ColorChannel.RGB) ? true : false;
          m_bChannelG = (nChannel == ColorChannel.Green ||
                      nChannel == ColorChannel.RGB) ? true : false;
          m_bChannelB = (nChannel == ColorChannel.Blue ||
                      nChannel == ColorChannel.RGB) ? true : false;

        }

        /// <summary>
        /// Apply color adjustment
        /// </summary>
        /// <param name="pPixel">Pixel to modify</param>

        private unsafe void ProcessPixel(byte* pPixel)
        {
         double nValue;

         // Each enabled channel becomes (v - low) / (high - low) * 255, rounded and passed through
         // FClamp0255. With low 50 and high 200, v = 125 gives 75 / 150 = 0.5, then 127.5, which
         // Math.Round (ties to even) turns into 128.
         if (m_bChannelB)
         {
          // Pixel.B is both a byte offset into the pixel and an index into the three-element bound
          // arrays.
          nValue = *(pPixel + Pixel.B) - m_nInputLow[Pixel.B];
          // When high equals low the division is skipped, which avoids dividing by zero, so the
          // raw difference is scaled by 255.
          if (m_nInputHigh[Pixel.B] != m_nInputLow[Pixel.B])
           nValue /= (m_nInputHigh[Pixel.B] - m_nInputLow[Pixel.B]);

          *(pPixel + Pixel.B) = (byte)SharedFunctions.FClamp0255(System.Math.Round((nValue * 255)));
         }

         if (m_bChannelG)
         {
          nValue = *(pPixel + Pixel.G) - m_nInputLow[Pixel.G];
          if (m_nInputHigh[Pixel.G] != m_nInputLow[Pixel.G])
           nValue /= (m_nInputHigh[Pixel.G] - m_nInputLow[Pixel.G]);
          *(pPixel + Pixel.G) = (byte)SharedFunctions.FClamp0255(System.Math.Round(nValue * 255));
         }

         if (m_bChannelR)
         {
          nValue = *(pPixel + Pixel.R) - m_nInputLow[ Pixel.R];
          if (m_nInputHigh[Pixel.R] != m_nInputLow[Pixel.R])
           nValue /= (m_nInputHigh[Pixel.R] - m_nInputLow[Pixel.R]);
          *(pPixel + Pixel.R) = (byte)SharedFunctions.FClamp0255(System.Math.Round(nValue * 255));
         }
        }

        /// <summary>
        /// Apply color adjustments to the source image
        /// </summary>
        /// <param name="srcImg">Source image</param>
        /// <returns>Filtered image</returns>

        public Bitmap Apply(Bitmap srcImg)
        {
         // check pixel format
         if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
          throw new ArgumentException();

         int width = srcImg.Width;
         int height = srcImg.Height;

         // lock source bitmap data
         BitmapData sourceData = srcImg.LockBits(
                new Rectangle(0, 0, width, height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

          // create new image
          Bitmap destImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
          // lock destination bitmap data
          BitmapData destData = destImage.LockBits(
                              new Rectangle(0, 0, width, height),
                              ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

        // Source is 32bits image this it must be modified
          Win32.memcpy(destData.Scan0, sourceData.Scan0, (sourceData.Stride * height));
          // The destination already holds a byte copy of the source, so the filter works on it in
          // place. Both bitmaps stay locked until the filter finishes.
          ProcessFilter(destData);
         // unlock both images
         destImage.UnlockBits(destData);
         srcImg.UnlockBits(sourceData);

         return destImage;
        }

        /// <summary>
        /// Process the filter on the specified image
        /// </summary>
        /// <param name="data">Image data</param>

        private unsafe void ProcessFilter(BitmapData data)
        {
         int width = data.Width;
         int height = data.Height;
         // The pointer moves Pixel.Size bytes per pixel across width × height pixels and never
         // uses Stride, so rows are read back to back.
         byte* pPixel = (byte*)data.Scan0.ToPointer();
    
         for (int y = 0; y < height; y++)
         {
          for (int x = 0; x < width; x++, pPixel += Pixel.Size)
          {
           ProcessPixel(pPixel);
          }
         }
        }

    }
}

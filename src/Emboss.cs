/*
 * Makes an embossed grayscale copy of a 32-bit ARGB bitmap, using a 3×3 kernel that the
 * constructor derives from an angle. Apply keeps a snapshot of the source in backupImage, copies
 * the source into a new bitmap and passes it to ProcessFilter. ProcessPixel reads each 3×3
 * neighbourhood from the snapshot and writes the weighted, biased luminance back. The snapshot and
 * bwidth/bheight are per-call shared state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;

namespace Bradavan
{
  public class Emboss
    {
		/// <summary>
		/// Snapshot of the source that ProcessFilter reads from, so neighbour reads are never
		/// affected by pixels already written. ProcessFilter disposes it, which is why Apply makes
		/// a new one on each call.
		/// </summary>
		private Bitmap backupImage;
        private double[][] m_Weights = new double[3][];        
        /// <summary>
        /// Starting values only; ProcessFilter overwrites both with the image size before any pixel
        /// is read.
        /// </summary>
        private int bwidth = 120;
        private int bheight = 120;

        #region [ Constructor(s) ]
        /// <summary>
        /// Each weight is the cosine of the angle plus a multiple of 45° set by the cell's
        /// position, and the centre weight is zero. For nAngle 0 the rows are (0.707, 0, -0.707),
        /// (1, 0, -1) and (0.707, 0, -0.707). They sum to 0, so a flat area comes out as mid-gray
        /// 128.
        /// </summary>
        public Emboss(int nAngle)
        {
            for (int i = 0; i < 3; i++)
                m_Weights[i] = new double[3];

            double radianAngle = AngleToRadian(nAngle);
            double pi_div_4 = Math.PI / 4.0;

            m_Weights[0][0] = Math.Cos(radianAngle + pi_div_4);
            m_Weights[0][1] = Math.Cos(radianAngle + 2.0 * pi_div_4);
            m_Weights[0][2] = Math.Cos(radianAngle + 3.0 * pi_div_4);

            m_Weights[1][0] = Math.Cos(radianAngle);
            m_Weights[1][1] = 0.0;
            m_Weights[1][2] = Math.Cos(radianAngle + 4.0 * pi_div_4);

            m_Weights[2][0] = Math.Cos(radianAngle - pi_div_4);
            m_Weights[2][1] = Math.Cos(radianAngle - 2.0 * pi_div_4);
            m_Weights[2][2] = Math.Cos(radianAngle - 3.0 * pi_div_4);
        }
        #endregion

        private double AngleToRadian(int nAngle)
        {
            return Math.PI * nAngle / 180.0;
        }

        /// <summary>
        /// Accepts only Format32bppArgb, and throws ArgumentException for any other format.
        /// </summary>
        public unsafe Bitmap Apply(Bitmap srcImg)
        {
            if (!(srcImg.PixelFormat == System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                throw new ArgumentException();

            backupImage = new Bitmap(srcImg);
            int width = srcImg.Width, height = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), 
																			 ImageLockMode.ReadOnly,System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Bitmap outImg = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            BitmapData dstData = outImg.LockBits(new Rectangle(0, 0, width, height),ImageLockMode.ReadWrite, 
																System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            // Copies stride × height bytes, the whole locked buffer. ProcessPixel writes only the
            // blue, green and red bytes, so each output pixel's alpha byte comes from this copy.
            Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
            ProcessFilter(dstData);

            outImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);
            return outImg;
        }
        private unsafe void ProcessFilter(BitmapData data)
        {            
            int width = data.Width, height = data.Height;
            int scanlineBytes = data.Stride - width * 4;

            #region [ Basic Data ] 
            BitmapData bdata;
            byte* srcPtr;

            // GetBits and the edge clamping in ProcessPixel depend on these, so they must be set
            // before the loop.
            bwidth = data.Width;
            bheight = data.Height;
            bdata = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight), ImageLockMode.ReadOnly,
                                        System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            byte* dstPtr = (byte*)data.Scan0.ToPointer();
            srcPtr = (byte*)bdata.Scan0.ToPointer();
            #endregion

            // do the job
            for (int y = 0; y < height; y++)
            {
                // Steps 4 bytes per pixel with no extra padding at row ends, which relies on a
                // 32bpp row being exactly width × 4 bytes.
                for (int x = 0; x < width; x++, dstPtr += 4)
                {
                    ProcessPixel(x, y, dstPtr, srcPtr);
                }
            }
            // The snapshot is unlocked and then disposed here.
            backupImage.UnlockBits(bdata);
            backupImage.Dispose();
        }
        /// <summary>
        /// The window is centred on (x, y); samples past the edges take the nearest edge pixel.
        /// </summary>
        private unsafe void ProcessPixel(int x, int y, byte* pPixel, byte* basicPtr)
        {
            double temp = 0.0;
            int g;            

            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // Row i and column j map to offsets -1..1 around (x, y), and GetBits turns the
                    // clamped coordinates into a byte offset of (bwidth × y + x) × 4.
                    g = GetGrayscale(basicPtr + GetBits(Math.Min(Math.Max(x + j - 1, 0), bwidth - 1),
                                                        Math.Min(Math.Max(y + i - 1, 0), bheight - 1)));
                    temp += m_Weights[i][j] * g;
                }
            }

            // Bias by 128 and clamp to 0..255. For example, a sum of -200 gives -72, which becomes
            // 0.
            byte grayscale = FClamp0255((int)temp + 128); 
            *pPixel = *(pPixel + 1) = *(pPixel + 2) = grayscale;
        }
        /// <summary>
        /// Weights red 30%, green 59% and blue 11%, with memory order blue, green, red. White (255,
        /// 255, 255) gives 255.
        /// </summary>
        private unsafe byte GetGrayscale(byte* prgb)
        {
            return (byte)((30 * *(prgb + 2) + 59 * *(prgb + 1) + 11 * *(prgb + 0)) / 100);
        }
        private int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }
        private byte FClamp0255(int n)
        {
            return FClamp(n, 0, 255);
        }
        private byte FClamp(int t, int tLow, int tHigh)
        {
            return (byte)Math.Max(tLow, Math.Min(tHigh, t));
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// PixelTransformation is an abstract class and an internal ancestor of the other distord filters.
    /// </summary>
    public abstract class PixelTransformation
    {
        #region Constants
        /// <summary>
        /// FLT_MIN: 1.175494351e-38F, Min. normalized positive value of a floating variable.
        /// FLT_EPSILON:1.192092896e-07F, Smallest such that 1.0+FLT_EPSILON != 1.0.
        /// </summary>
        protected const double FLT_EPSILON = 1.192092896e-07F;
        /// <summary>
        /// backupImage is uesd for resampling.
        /// </summary>
        protected Bitmap backupImage;
        /// <summary>
        /// Destination image size.
        /// </summary>
        protected int m_nNewWidth, m_nNewHeight;
        /// <summary>
        /// _img.width.
        /// </summary>
        protected int bwidth;
        /// <summary>
        /// _img.height.
        /// </summary>
        protected int bheight;
        /// <summary>
        /// The function to transform current destination pixel back into the source.
        /// </summary>
        /// <param name="x">Pixel index in width.</param>
        /// <param name="y">Pixel index in height.</param>
        /// <param name="un_x">Calculated point to be sample(x).</param>
        /// <param name="un_y">Calculated point to be sample(y).</param>
        /// <returns>true: it means this pixel should be sample through resampling, otherwise false.</returns>
        protected abstract bool calc_undistorted_coord( int x, int y, ref double un_x, ref double un_y );
        #endregion
        // PixelTransformation Fields.
        /// <summary>
        /// IN: frame vertex points position
        /// </summary>
        protected Point[] m_ptNewPos = new Point[ 4 ];
        #region Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="PixelTransformation"/> class.
        /// </summary>
        /// <remarks>Default constructor.</remarks>
        public PixelTransformation( )
        {
        }

        /// <summary>
        /// OnEnterProcess is a function to
        /// 1. calculate the destination size.
        /// 2. Alloc the resource.
        /// </summary>
        /// <param name="pImg">Bitmap.</param>
        protected void OnEnterProcess( ref Bitmap pImg )
        {
            // The output size is the larger span between opposite corners 0–2 and 1–3, so the
            // corner points must be set before Apply.
            m_nNewWidth = Math.Max( Math.Abs(m_ptNewPos[0].X - m_ptNewPos[2].X), Math.Abs(m_ptNewPos[1].X - m_ptNewPos[3].X));
            m_nNewHeight = Math.Max( Math.Abs(m_ptNewPos[0].Y - m_ptNewPos[2].Y), Math.Abs(m_ptNewPos[1].Y - m_ptNewPos[3].Y));
            pImg = new Bitmap(m_nNewWidth, m_nNewHeight, PixelFormat.Format32bppArgb);
        }
        /// <summary>
        /// Apply processes the filter on the whole image.
        /// </summary>
        /// <param name="srcImg">Source image.</param>
        /// <returns>Filtered image.</returns>
        /// <exception cref="ArgumentException">Unsupported pixel format of the source iamge.</exception>
        public Bitmap Apply( Bitmap srcImg )
        {
            // Only 32 bpp ARGB is accepted because every pixel is read and written as 4 bytes at
            // offset (width*y + x)*4, with no stride padding.
            if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
                throw new ArgumentException( );
            // The copy is taken before srcImg is replaced, so sampling always reads the original
            // pixels.
            if (backupImage != null)
                backupImage.Dispose();
            backupImage = new Bitmap(srcImg);
            OnEnterProcess(ref srcImg);
            int width = srcImg.Width;
            int height = srcImg.Height;
            BitmapData src = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // The destination gets the new size, and the memcpy fills it with the new blank
            // bitmap's bytes, not the source image.
            Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dst = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            unsafe
            {
                AForge.Imaging.Win32.memcpy(dst.Scan0, src.Scan0, src.Stride * height);
            }
            ProcessFilter(dst);
            dstImg.UnlockBits(dst);
            srcImg.UnlockBits(src);
            return dstImg;
        }
        // Process each destination pixel.
        private unsafe void ProcessPixel( int x, int y, byte* pPixel, byte* basicPtr )
        {
            double un_x = 0, un_y = 0;
            bool bIntersect = this.calc_undistorted_coord( x, y, ref un_x, ref un_y );

            if ( bIntersect == false )
                return;
            // Keeps far-off coordinates inside int range before the (int) casts below.
            un_x = FClamp( un_x, -2147483392.0, 2147483392.0 );
            un_y = FClamp( un_y, -2147483392.0, 2147483392.0 );

            Color cr = Color.FromArgb( 0, 255, 255, 255 );
            // Moves negative coordinates down by one so the truncating (int) cast acts like floor;
            // e.g. -0.3 becomes -1.3 and casts to -1.
            double x1 = ( un_x < 0 ) ? un_x - 1.0 : un_x,
            y1 = ( un_y < 0 ) ? un_y - 1.0 : un_y,
            x2 = x1 + 1,
            y2 = y1 + 1;
            // Corners outside the source are written with transparent white into the first source
            // pixel and then point there.
            byte*[] crPixel = new byte*[4] { basicPtr, basicPtr, basicPtr, basicPtr };

            //
            //    x1,y1     x2,y1
            //      +----+----+
            //      |    |    |
            //      +----+----+
            //      |    |    |
            //      +----+----+
            //    x1,y2     x2,y2

            //获得矩形的四个顶点
            crPixel[0] = IsInside((int)x1, (int)y1) ? basicPtr + GetBits((int)x1, (int)y1) : CopyPixel(crPixel[0], cr);
            crPixel[1] = IsInside((int)x2, (int)y1) ? basicPtr + GetBits((int)x2, (int)y1) : CopyPixel(crPixel[1], cr);
            crPixel[2] = IsInside((int)x1, (int)y2) ? basicPtr + GetBits((int)x1, (int)y2) : CopyPixel(crPixel[2], cr);
            crPixel[3] = IsInside((int)x2, (int)y2) ? basicPtr + GetBits((int)x2, (int)y2) : CopyPixel(crPixel[3], cr);


            //获得像素
            Color crPixelOut = this.Get_Bilinear_Pixel(un_x - (int)x1, un_y - (int)y1, /*HasAlpha*/ true, crPixel);
            // Now, copy the pixel data to destination...
            this.CopyPixel(pPixel, crPixelOut);
        }
        // Do filtering.
        private unsafe void ProcessFilter(BitmapData data)
        {
            // The source size must be set here, before any calc_undistorted_coord call reads
            // bwidth and bheight.
            bwidth = backupImage.Width;
            bheight = backupImage.Height;
            BitmapData _src = backupImage.LockBits( new Rectangle(0, 0, bwidth, bheight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte* basicPtr = (byte*)_src.Scan0.ToPointer();
            byte* pDest = (byte*)data.Scan0.ToPointer();
            for (int y = 0; y < this.m_nNewHeight; y++)
            {
                // The pointer steps 4 bytes per pixel with no row padding, which holds for 32 bpp
                // rows.
                for (int x = 0; x < this.m_nNewWidth; x++, pDest += 4)
                {
                    this.ProcessPixel(x, y, pDest, basicPtr);
                }
            }
            backupImage.UnlockBits(_src);
        }

        /// <summary>
        /// Get_Bilinear_Pixel provides non-resampling mode for these four bilinear interpolation routines.
        /// And the all four points are inside the image.
        /// Get the interpolated pixel from the four corner pixels.
        /// C should be known
        /// B=A+x(B-A)
        /// D=C+x(D-C)
        /// P=B+y(D-B)
        /// </summary>
        /// <param name="x">Specified value in width.</param>
        /// <param name="y">Specified value in height.</param>
        /// <param name="bHasAlpha">Need to consider alpha.</param>
        /// <param name="crPixel">An unsafe pointer to four byte memory.</param>
        /// <returns>Interpolated pixel from four corner pixels.</returns>
        private unsafe Color Get_Bilinear_Pixel(double x, double y, bool bHasAlpha, byte*[] crPixel)
        {
            byte* crTopLft = crPixel[0];
            byte* crTopRt = crPixel[1];
            byte* crBotLft = crPixel[2];
            byte* crBotRt = crPixel[3];

            Color crPixelOut = Color.FromArgb(0xff, 255, 255, 255);

            // Compares 4 bytes from each corner, so one whole pixel at once.
            if (bHasAlpha && *(int*)(crTopLft) == *(int*)(crTopRt) && *(int*)(crTopLft) == *(int*)(crBotLft) && *(int*)(crTopLft) == *(int*)(crBotRt))
            {
                return Color.FromArgb(*(crTopLft + 3), *(crTopLft + 2), *(crTopLft + 1), *(crTopLft));
            } // With four identical pixels, we don't need to do more work.
            else if (x < FLT_EPSILON && y < FLT_EPSILON)
            {
                return this.CopyColor(crPixelOut, crTopLft, bHasAlpha ? 4 : 3);
            } // Another degenerative case, x and y are zero, we can return here.
            // Common case.
            double m, n, o;
            // The bitwise AND of the four alphas is 255 only when all of them are 255.
            if (bHasAlpha == false || ((*(crTopLft + 3) & *(crTopRt + 3) & *(crBotLft + 3) & *(crBotRt + 3)) == 255))
            {
                // When there's not alpha or alpha = 255, then don't consider alpha.
                byte R = crPixelOut.R, G = crPixelOut.G, B = crPixelOut.B;
                for (int i = 0; i < 3; i++)
                {
                    // Interpolates along x on the top and bottom rows, then along y between them;
                    // bytes are B, G, R, A.
                    m = crTopLft[i] + x * (crTopRt[i] - crTopLft[i]);
                    n = crBotLft[i] + x * (crBotRt[i] - crBotLft[i]);
                    o = m + y * (n - m);
                    switch (i)
                    {
                        case 0:
                            B = (byte)o;
                            break;
                        case 1:
                            G = (byte)o;
                            break;
                        case 2:
                            R = (byte)o;
                            break;
                    }
                }
                // This form of FromArgb sets alpha to 255.
                crPixelOut = Color.FromArgb(R, G, B);
            }
            else
            {
                // only when the src has pixels with alpha.
                int[] A = new int[4] { *(crTopLft + 3), *(crTopRt + 3), *(crBotLft + 3), *(crBotRt + 3) };
                m = A[0] + x * (A[1] - A[0]);
                n = A[2] + x * (A[3] - A[2]);
                o = m + y * (n - m);
                byte of_A = crPixelOut.A, of_R = crPixelOut.R, of_G = crPixelOut.G, of_B = crPixelOut.B;
                of_A = (byte)o;
                double dA = o;
                // A zero interpolated alpha gives transparent white, which also avoids
                // dividing by zero.
                if (of_A != 0)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // Colours are weighted by alpha before interpolation and divided by the
                        // mixed alpha afterwards, so transparent corners do not tint the result.
                        int tmpUp = A[0] * crTopLft[i];
                        int tmpDn = A[2] * crBotLft[i];
                        m = tmpUp + x * (crTopRt[i] * A[1] - tmpUp);
                        n = tmpDn + x * (crBotRt[i] * A[3] - tmpDn);
                        o = m + y * (n - m);
                        switch (i)
                        {
                            case 0:
                                of_B = (byte)(o / dA);
                                break;
                            case 1:
                                of_G = (byte)(o / dA);
                                break;
                            case 2:
                                of_R = (byte)(o / dA);
                                break;
                        }
                    }
                    crPixelOut = Color.FromArgb(of_A, of_R, of_G, of_B);
                }
                else
                    crPixelOut = Color.FromArgb(0, of_R, of_G, of_B);
            }
            return crPixelOut;
        }
        // Copy destination pixel.
        private unsafe byte* CopyPixel(byte* pPixel, Color cr)
        {
            *(pPixel) = cr.B;
            *(pPixel + 1) = cr.G;
            *(pPixel + 2) = cr.R;
            *(pPixel + 3) = cr.A;
            return pPixel;
        }
        // Copy pixel color.
        private unsafe Color CopyColor(Color cr, byte* pPixel, int count)
        {
            if (count == 4)
                cr = Color.FromArgb(*(pPixel + 3), *(pPixel + 2), *(pPixel + 1), *(pPixel + 0));
            else if (count == 3)
                cr = Color.FromArgb(255, *(pPixel + 2), *(pPixel + 1), *(pPixel + 0));
            return cr;
        }
        // Wrap a float within a given range.
        /// <summary>
        /// Wrap a float within a given range.
        /// </summary>
        /// <param name="t">This is the return value.</param>
        /// <param name="tLow">The low value.</param>
        /// <param name="tHigh">The high value.</param>
        /// <returns>The return value.</returns>
        protected double FClamp( double t, double tLow, double tHigh )
        {
            return Math.Max( tLow, Math.Min( tHigh, t ) );
        }
        /// <summary>
        /// Get byte offset relative with the base address of memory bytes to the pixel position.
        /// </summary>
        /// <param name="x">Index in width.</param>
        /// <param name="y">Index in height.</param>
        /// <returns>Byte offset relative with the base address.</returns>
        protected int GetBits( int x, int y )
        {
            // Assumes tightly packed 4-byte pixels; x and y must first pass IsInside.
            return ( bwidth * y + x ) * 4;
        }
        /// <summary>
        /// whether the pixel position is in the image.
        /// </summary>
        /// <param name="x">Index in width.</param>
        /// <param name="y">Index in height.</param>
        /// <returns>True: in the backup image region.</returns>
        private bool IsInside( int x, int y )
        {
            return ( x >= 0 && x < bwidth &&
                y >= 0 && y < bheight );
        }
        // Check whether two pixel is equal, with RGB comparison.
        private unsafe bool IsRGBEqual( byte* p1, byte* p2 )
        {
            return ( *p1 == *p2 && *( p1 + 1 ) == *( p2 + 1 ) && *( p1 + 2 ) == *( p2 + 2 ) );
        }
        #endregion
    }
}

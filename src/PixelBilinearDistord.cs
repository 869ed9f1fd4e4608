/*
 * Base for distortions that compute each output pixel by mapping it back to a source position and
 * sampling the source there with bilinear interpolation. Apply checks for 32bpp ARGB, keeps an
 * unchanged copy of the source in backupImage and starts the output as a byte copy of the source.
 * ProcessFilter stores the image size in bwidth and bheight, which GetBits and IsInside use, then
 * calls OnEnterProcess before walking every pixel row by row. For each pixel the subclass's
 * calc_undistorted_coord gives the source position, and returning false leaves the copied pixel.
 * The four neighbours around that position are blended, and neighbours outside the image count as
 * transparent white.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public abstract class PixelBilinearDistord
    {
        /// <summary>
        /// Maps output pixel (x, y) to the source position to sample; returning false leaves the
        /// pixel as copied from the source.
        /// </summary>
        protected abstract bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y);

        protected const double		FLT_EPSILON = 1.1920928955078125e-07;

        /// <summary>
        /// Called once per Apply with the locked backup pixels, after bwidth and bheight are set
        /// and before any pixel is mapped.
        /// </summary>
        protected unsafe abstract void OnEnterProcess(byte* basicPtr);

        public PixelBilinearDistord()
        {
        }

        private unsafe void ProcessPixel(int x, int y, byte* pPixel, byte* basicPtr)
        {
            double		un_x = 0;
            double		un_y = 0;

            if (!calc_undistorted_coord(x, y, ref un_x, ref un_y))
                return;

            // Clamping keeps the floors, and the floors plus one, inside the int range for the
            // casts below.
            un_x		= FClamp(un_x, -2147483392.0f, 2147483392.0f);
            un_y		= FClamp(un_y, -2147483392.0f, 2147483392.0f);

            Color	crBackgrnd	= Color.FromArgb(0, 255, 255, 255);
            // Rounds down on both axes, so the later (int) cast is exact. For example, -0.3
            // gives -1.
            double		ix_floor	= Math.Floor(un_x);
            double		iy_floor	= Math.Floor(un_y);
            double		ix_floor_inc= ix_floor + 1.0f;
            double		iy_floor_inc= iy_floor + 1.0f;

            // Each entry points into the backup image, or at outside when the neighbour is
            // outside. In that case the transparent-white background is written into outside.
            byte*	outside	= stackalloc byte[4];
            byte*[]	crPixel	= new byte*[]{	outside, outside, outside, outside };

            // Neighbour order is top-left, top-right, bottom-left, bottom-right, which
            // Get_Bilinear_Pixel relies on.
            crPixel[0]	= IsInside((int)ix_floor, (int)iy_floor) ? 
                (basicPtr + GetBits((int)ix_floor, (int)iy_floor)) : CopyPixel(crPixel[0], crBackgrnd);
            crPixel[1]	= IsInside((int)ix_floor_inc, (int)iy_floor) ? 
                (basicPtr + GetBits((int)ix_floor_inc, (int)iy_floor)) : CopyPixel(crPixel[1], crBackgrnd);
            crPixel[2]	= IsInside((int)ix_floor, (int)iy_floor_inc) ? 
                (basicPtr + GetBits((int)ix_floor, (int)iy_floor_inc)) : CopyPixel(crPixel[2], crBackgrnd);
            crPixel[3]	= IsInside((int)ix_floor_inc, (int)iy_floor_inc) ? 
                (basicPtr + GetBits((int)ix_floor_inc, (int)iy_floor_inc)) : CopyPixel(crPixel[3], crBackgrnd);

            // Passes the fractional offsets, each from 0 up to 1; for un_x = 3.25 the right
            // neighbour gets weight 0.25.
            Color crA = Get_Bilinear_Pixel(un_x - ix_floor, un_y - iy_floor, true, crPixel);			

            // Writes the blend over the output pixel in place, replacing the copied source value.
            CopyPixel(pPixel, crA);
        }

        private unsafe byte* CopyPixel(byte* pPixel, Color cr)
        {
            *(pPixel + 0)	= cr.B;
            *(pPixel + 1)	= cr.G;
            *(pPixel + 2)	= cr.R;
            *(pPixel + 3)	= cr.A;

            return pPixel;
        }

        /// <summary>
        /// Builds a Color from 4 bytes (B, G, R, A) or from 3 bytes with alpha 255; any other count
        /// returns cr unchanged.
        /// </summary>
        private unsafe Color CopyColor(Color cr, byte* pPixel, int count)
        {
            if(count == 4)
                cr = Color.FromArgb((int)*(pPixel + 3), (int)*(pPixel + 2), (int)*(pPixel + 1), (int)*(pPixel + 0));
            else if (count == 3)
                cr = Color.FromArgb((int)*(pPixel + 2), (int)*(pPixel + 1), (int)*(pPixel + 0));

            return cr;
        }

        protected double FClamp(double t, double tLow, double tHigh)
        {
            return (Math.Max(tLow,Math.Min(tHigh,t)));
        }

        /// <summary>
        /// Image size in pixels used by GetBits and IsInside; ProcessFilter overwrites the 120
        /// defaults with the current image's size.
        /// </summary>
        protected int bwidth = 120;

        protected int bheight = 120;

        /// <summary>
        /// Offset into the backup pixels, taking each row as exactly bwidth * 4 bytes, which is the
        /// stride of a 32bpp image.
        /// </summary>
        protected int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }

        private bool IsInside(int x, int y)
        {
            return	x >= 0 && x < bwidth && y >= 0 && y < bheight ;
        }

        private unsafe bool IsRGBEqual(byte* p1, byte* p2)
        {
            return *(p1 + 0) == *(p2 + 0) && *(p1 + 1) == *(p2 + 1) && *(p1 + 2) == *(p2 + 2);
        }

        /// <summary>
        /// Unchanged copy of the last source, read while the output is written so every sample sees
        /// original pixels and never ones already distorted; it is disposed and replaced on each
        /// Apply.
        /// </summary>
        private Bitmap backupImage;

        public Bitmap Apply(Bitmap srcImg)
        {
            if(srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            if (backupImage != null)
                backupImage.Dispose();
            backupImage = new Bitmap(srcImg);

            int wid = srcImg.Width;
            int hei = srcImg.Height;

            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, wid, hei),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );

            Bitmap dstImg = new Bitmap( wid, hei, PixelFormat.Format32bppArgb );

            BitmapData dstData = dstImg.LockBits(
                new Rectangle( 0, 0, wid, hei ),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );

            // Starts the output as a byte-for-byte copy of the source, so pixels a subclass skips
            // keep their values.
            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * hei);

            ProcessFilter(dstData);

            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            return dstImg;
        }

        private unsafe void ProcessFilter( BitmapData data )
        {
            // Set before OnEnterProcess so subclasses see the current size.
            bwidth = data.Width;
            bheight= data.Height;
            BitmapData bkupData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            byte*	basicPtr = (byte*) (bkupData.Scan0.ToPointer());
            byte*	pPixel	 = (byte*) data.Scan0.ToPointer();

            OnEnterProcess(basicPtr);

            for (int y = 0; y < bheight; y ++)
            {
                // The output pointer advances 4 bytes per pixel with no row padding, matching the
                // 32bpp stride.
                for (int x = 0; x < bwidth; x ++, pPixel += 4)
                {
                    ProcessPixel(x, y, pPixel, basicPtr);
                }
            }

            backupImage.UnlockBits(bkupData);
        }

        /// <summary>
        /// x and y are the fractions toward the right and lower neighbours. With bHasAlpha, four
        /// identical neighbours return that pixel; x and y both near zero return the top-left
        /// pixel; four opaque neighbours are blended per channel and give an opaque result;
        /// otherwise the alpha-weighted blend below applies.
        /// </summary>
        private unsafe Color Get_Bilinear_Pixel(double x, double y, bool bHasAlpha, byte*[] crPixel)
        {		
            byte* pa = crPixel[0];
            byte* pb = crPixel[1];
            byte* pc = crPixel[2];
            byte* pd = crPixel[3];

            Color		crBackgrnd	= Color.FromArgb(255, 255, 255, 255);
            Color		crFinal		= crBackgrnd;

            try
            {
                // Reads 4 bytes through an int pointer, so it compares one whole pixel at once.
                if(bHasAlpha &&
                    *(int*)pa == *(int*)pb && *(int*)pa == *(int*)pc && *(int*)pa == *(int*)pd )
                {
                    return Color.FromArgb((int)*(pa + 3), (int)*(pa + 2), (int)*(pa + 1), (int)*(pa + 0));
                }
            }
            catch(Exception)
            {
            }

            if(x < FLT_EPSILON && y < FLT_EPSILON)
            {
                return CopyColor(crFinal, pa, bHasAlpha ? 4 : 3);
            }

            if(!bHasAlpha || (*(pa + 3) == 255 & *(pb + 3) == 255 & *(pc + 3) == 255 & *(pd + 3) == 255))
            {
                byte		bR	= crFinal.R;
                byte		bG = crFinal.G;
                byte		bB = crFinal.B;

                double			du = 0, dv = 0, dm;

                for (int n = 0; n < 3; n ++)
                {	
                    // Blends along x on the top and bottom rows, then along y; for example x =
                    // 0.25, y = 0 with blues 100 and 200 gives 125.
                    du = *(pa + n) + x * (*(pb + n) - *(pa + n));				
                    dv = *(pc + n) + x * (*(pd + n) - *(pc + n));
                    dm = du + y * (dv - du);

                    switch(n)
                    {
                        case 0:		bB = (byte) dm;	break;
                        case 1:		bG = (byte) dm;	break;
                        case 2:		bR = (byte) dm;	break;
                    }
                }

                // The three-argument FromArgb makes the result fully opaque.
                crFinal = Color.FromArgb(bR, bG, bB);
            }
            else
            {
                // Otherwise the colours are alpha-weighted: each channel is blended as
                // value*alpha, then divided by the blended alpha. When the blended alpha is 0, the
                // result is transparent white.
                int[]		bAs	= new int[]{*(pa + 3), *(pb + 3), *(pc + 3), *(pd + 3)};

                double du = bAs[0] + x * (bAs[1] - bAs[0]);				
                double dv = bAs[2] + x * (bAs[3] - bAs[2]);
                double df = du + y * (dv - du);

                byte	bA = crFinal.A;
                byte	bR = crFinal.R;
                byte	bG = crFinal.G;
                byte	bB = crFinal.B;

                // Truncation makes any blended alpha below 1 count as 0, which takes the
                // transparent branch.
                bA	= (byte)df;
                double dA = df;

                if(bA != 0)
                {
                    for (int n = 0; n < 3; n ++)
                    {	
                        // Premultiplies each corner's channel by its alpha before blending;
                        // dividing by the unrounded blended alpha dA undoes it.
                        int lA = bAs[0] * *(pa + n);
                        int rA = bAs[2] * *(pc + n);

                        du = lA + x * (*(pb + n) * bAs[1] - lA);
                        dv = rA + x * (*(pd + n) * bAs[3] - rA);
                        df = du + y * (dv - du);

                        switch(n)
                        {
                            case 0:		bB = (byte)(df / dA);	break;
                            case 1:		bG = (byte)(df / dA);	break;
                            case 2:		bR = (byte)(df / dA);	break;
                        }
                    }

                    crFinal = Color.FromArgb((int)bA, (int)bR, (int)bG, (int)bB);
                }
                else
                    crFinal = Color.FromArgb(0, bR, bG, bB);
            }

            return crFinal;
        }

        private unsafe Color Get_Bil(double x, double y, bool bHasAlpha, byte*[] crPixel)
        {		
            byte* pa = crPixel[0];
            byte* pb = crPixel[1];
            byte* pc = crPixel[2];
            byte* pd = crPixel[3];

            Color		crBackgrnd	= Color.FromArgb(255, 255, 255, 255);
            Color		crFinal		= crBackgrnd;

            int[]		bAs	= new int[]{ *(pa + 3), *(pb + 3), *(pc + 3), *(pd + 3)};

            double du = bAs[0] + x * (bAs[1] - bAs[0]);				
            double dv = bAs[2] + x * (bAs[3] - bAs[2]);
            double df = du + y * (dv - du);

            byte	bA = crFinal.A;
            byte	bR = crFinal.R;
            byte	bG = crFinal.G;
            byte	bB = crFinal.B;

            bA	= (byte)df;

            if(bA >= 0)
            {
                for (int n = 0; n < 3; n ++)
                {	
                    int lA = bAs[0] * *(pa + n);
                    int rA = bAs[2] * *(pc + n);

                    du = lA + x * (*(pb + n) * bAs[1] - lA);
                    dv = rA + x * (*(pd + n) * bAs[3] - rA);
                    df = du + y * (dv - du);

                    switch(n)
                    {
                        case 0:		bB = (byte)(df / bA);	break;
                        case 1:		bG = (byte)(df / bA);	break;
                        case 2:		bR = (byte)(df / bA);	break;
                    }
                }

                crFinal = Color.FromArgb((int)bA, (int)bR, (int)bG, (int)bB);
            }
            return crFinal;
        }
    }
}

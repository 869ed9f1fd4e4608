/*
 * Blurs a 32-bit ARGB bitmap by replacing each pixel with the alpha-weighted average of an m-by-m
 * block of neighbours, where m is the block length raised to at least 2. Apply first copies the
 * source at its own size to serve as the output. It then builds a second copy enlarged by m/2
 * pixels on every side with the image centred, and fills that border from the image's outer rows,
 * columns and corner pixels. ProcessFilter keeps running sums of alpha-premultiplied channels and
 * of alpha, sliding the block down one row at a time and, from each row's first sum, across one
 * column at a time, so each step adds and removes m pixels instead of re-reading m*m. The border
 * size lives in nLeftTop and nRightDown, which OnEnterProcess sets before the border fill and the
 * sums read them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    [CLSCompliant(false)]
    /// <summary>
    /// Summary description for BlurBox.
    /// </summary>
    public class BlurBox
    {
        public BlurBox(int iBlockLen, bool bCopyEdge)
        {
            // The block length is at least 2, so 1 or less still averages a 2-by-2 block; the
            // border per side is m/2, for example 2 for both m = 4 and m = 5.
            m_iBlock		= Math.Max(2, iBlockLen);
            m_bCopyEdge		= bCopyEdge;
        }

        /// <summary>
        /// Byte offset of pixel (x, y) in a 4-bytes-per-pixel buffer whose rows are exactly width
        /// pixels long; for width 10, pixel (3, 2) gives (20 + 3) * 4 = 92.
        /// </summary>
        private int GetBits(int width, int x, int y)
        {
            return (width * y + x) * 4;
        }

        private int m_iBlock;

        private bool m_bCopyEdge;

        private int nLeftTop;
        private int nRightDown;

        /// <summary>
        /// Moves one window edge: adds pixel pAdd and removes pixel pSub, each colour weighted by
        /// that pixel's own alpha, and adjusts the alpha sum by the same pair; byte order is B, G,
        /// R, A.
        /// </summary>
        private unsafe void in_UpdateSum(ref int R, ref int G, ref int B, ref int A, byte* pAdd, byte* pSub)
        {
            int			mA	= *(pAdd + 3);
            int			sA	= *(pSub + 3);

            B	= B + *(pAdd + 0) * mA - *(pSub + 0) * sA;
            G	= G + *(pAdd + 1) * mA - *(pSub + 1) * sA;
            R	= R + *(pAdd + 2) * mA - *(pSub + 2) * sA;
            A	= A + mA - sA;
        }

        /// <summary>
        /// Each colour becomes its alpha-weighted mean and alpha becomes the plain mean over the
        /// m*m block, so a window whose alpha sum is 0 gives transparent black. For m = 2 with
        /// alphas 255, 255, 0, 0 and blues 100, 200: B = 76500 / 510 = 150 and alpha = 510 / 4 =
        /// 127.
        /// </summary>
        private unsafe void in_SetPixel(int R, int G, int B, int A, byte* pPixel)
        {
            *(pPixel + 0) = (byte) (A != 0 ? B / A : 0);
            *(pPixel + 1) = (byte) (A != 0 ? G / A : 0);
            *(pPixel + 2) = (byte) (A != 0 ? R / A : 0);
            *(pPixel + 3) = (byte) (A / (m_iBlock * m_iBlock));
        }

        /// <summary>
        /// pImgData is the unpadded output and BackupImgData the padded source; output pixel (j, i)
        /// averages padded columns j to j+m-1 and rows i to i+m-1. Each sum is at most m*m*255*255,
        /// which fits an int for m up to 181.
        /// </summary>
        private unsafe void ProcessFilter(BitmapData pImgData, BitmapData BackupImgData)
        {
            // The border must be filled before any sum reads it; at this point pImgData still
            // holds an unchanged copy of the image, and that copy supplies the border pixels.
            FillSrcImageEdges(BackupImgData, pImgData);

            byte*	pdPixel	= (byte*) pImgData.Scan0.ToPointer();
            byte*	psPixel	= (byte*) BackupImgData.Scan0.ToPointer();
            int		R		= 0;
            int		G		= 0;
            int		B		= 0;
            int		A		= 0;


            // R, G, B and A carry the sum of the window at column 0 from one row to the next.
            for (int i = 0; i < pImgData.Height; i ++)
            {
                // Only the first row sums the whole m*m block; every later row updates the
                // previous row's sum.
                if(i == 0)
                {
                    for (int j = 0; j < m_iBlock; j ++)
                    {
                        for (int k = 0; k < m_iBlock; k ++)
                        {
                            byte* pSrc = psPixel + GetBits(BackupImgData.Width, k, j);

                            int bA = *(pSrc + 3);

                            B += *(pSrc + 0) * bA;
                            G += *(pSrc + 1) * bA;
                            R += *(pSrc + 2) * bA;
                            A += bA;
                        }
                    }
                }
                else
                {
                    // Slides the column-0 window down one row by adding padded row i-1+m and
                    // dropping row i-1, m pixels each.
                    for (int h = 0; h < m_iBlock; h ++)
                        in_UpdateSum(ref R, ref G, ref B, ref A, 
                            psPixel + GetBits(BackupImgData.Width, h, i - 1 + m_iBlock),
                            psPixel + GetBits(BackupImgData.Width, h, i - 1));
                }

                in_SetPixel(R, G, B, A, pdPixel + GetBits(pImgData.Width, 0, i));

                // The horizontal slide works on copies so that R, G, B and A still hold the
                // column-0 sum when the next row starts from it.
                int			tR	= R;
                int			tG	= G;
                int			tB	= B;
                int			tA	= A;

                for (int j = 1; j < pImgData.Width; j ++)
                {
                    // Slides one column right by adding padded column j-1+m and dropping column
                    // j-1, over rows i to i+m-1.
                    for (int h = 0; h < m_iBlock; h ++)
                        in_UpdateSum(ref tR, ref tG, ref tB, ref tA, 
                            psPixel + GetBits(BackupImgData.Width, j - 1 + m_iBlock, i + h),
                            psPixel + GetBits(BackupImgData.Width, j - 1, i + h));

                    in_SetPixel(tR, tG, tB, tA, pdPixel + GetBits(pImgData.Width, j, i));
                }
            }
        }

        /// <summary>
        /// Writes the padding of dstData, the padded image, from srcData, the unpadded one. Each
        /// corner square gets the matching corner pixel, and each side strip gets the nLeftTop rows
        /// or columns nearest that edge, copied outward in the same order rather than mirrored. For
        /// m = 5 the top two padded rows hold image rows 0 and 1.
        /// </summary>
        private unsafe void FillSrcImageEdges(BitmapData dstData, BitmapData srcData)
        {
            byte*	psPixel	= (byte*) srcData.Scan0.ToPointer();
            byte*	pdPixel	= (byte*) dstData.Scan0.ToPointer();
            byte*	pSrc;
            byte*	pDst;

            for (int i = 0; i < nLeftTop; i ++)
            {
                for (int j = 0; j < nRightDown; j ++)
                {
                    pSrc = psPixel + GetBits(srcData.Width, 0, 0);
                    pDst = pdPixel + GetBits(dstData.Width, j, i);

                    CopyPixel(pDst, pSrc);

                    pSrc = psPixel + GetBits(srcData.Width, srcData.Width - 1, 0);
                    pDst = pdPixel + GetBits(dstData.Width, dstData.Width - nRightDown + j, i);

                    CopyPixel(pDst, pSrc);

                    pSrc = psPixel + GetBits(srcData.Width, 0, srcData.Height - 1);
                    pDst = pdPixel + GetBits(dstData.Width, j, dstData.Height - nLeftTop + i);

                    CopyPixel(pDst, pSrc);

                    pSrc = psPixel + GetBits(srcData.Width, srcData.Width - 1, srcData.Height - 1);
                    pDst = pdPixel + GetBits(dstData.Width, dstData.Width - nRightDown + j, dstData.Height - nLeftTop + i);

                    CopyPixel(pDst, pSrc);
                }				
            }

            for (int i = 0; i < nLeftTop; i ++)
            {
                for (int j = 0; j < srcData.Width; j ++)
                {
                    pSrc = psPixel + GetBits(srcData.Width, j, i);
                    pDst = pdPixel + GetBits(dstData.Width, nLeftTop + j, i);

                    CopyPixel(pDst, pSrc);
                }
            }

            for (int i = 0; i < srcData.Height; i ++)
            {
                for (int j = 0; j < nLeftTop; j ++)
                {
                    pSrc = psPixel + GetBits(srcData.Width, j, i);
                    pDst = pdPixel + GetBits(dstData.Width, j, nLeftTop + i);

                    CopyPixel(pDst, pSrc);
                }
            }

            for (int i = 0; i < srcData.Height; i ++)
            {
                for (int j = 0; j < nLeftTop; j ++)
                {
                    pSrc = psPixel + GetBits(srcData.Width, srcData.Width - nLeftTop + j, i);
                    pDst = pdPixel + GetBits(dstData.Width, srcData.Width + nLeftTop + j, nLeftTop + i);

                    CopyPixel(pDst, pSrc);
                }
            }

            for (int i = 0; i < nLeftTop; i ++)
            {
                for (int j = 0; j < srcData.Width; j ++)
                {
                    pSrc = psPixel + GetBits(srcData.Width, j, srcData.Height - nLeftTop + i);
                    pDst = pdPixel + GetBits(dstData.Width, nLeftTop + j, srcData.Height + nLeftTop + i);

                    CopyPixel(pDst, pSrc);
                }
            }

        }

        private unsafe void CopyPixel(byte* dstPtr, byte* srcPtr)
        {
            *(dstPtr + 0) = *(srcPtr + 0);
            *(dstPtr + 1) = *(srcPtr + 1);
            *(dstPtr + 2) = *(srcPtr + 2);
            *(dstPtr + 3) = *(srcPtr + 3);
        }

        /// <summary>
        /// Returns a new bitmap of the source's size and leaves the caller's bitmap unchanged,
        /// because OnEnterProcess replaces only the local reference with the padded copy. Throws
        /// ArgumentException for any pixel format other than 32bpp ARGB.
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            if( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
                throw new ArgumentException();

            // Made before padding, so it holds the unpadded image; it is both the source of the
            // border and, after ProcessFilter, the blurred result.
            Bitmap	backupImg	= new Bitmap(srcImg, srcImg.Width, srcImg.Height);

            OnEnterProcess(ref srcImg);

            BitmapData srcData = srcImg.LockBits (
                new Rectangle( 0, 0, srcImg.Width, srcImg.Height ),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );

            BitmapData backData = backupImg.LockBits (
                new Rectangle( 0, 0, backupImg.Width, backupImg.Height ),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );

            // Writes into backData and reads from the padded srcData.
            ProcessFilter(backData, srcData);

            backupImg.UnlockBits(backData);
            srcImg.UnlockBits(srcData);

            return backupImg;
        }

        private unsafe void ExpandFrame(ref Bitmap BackupImg, bool bCopyEdge, 
            int iLeft, int iTop, int iRight, int iBottom)
        {
            if( iLeft < 0 || iTop < 0 || iRight < 0 || iBottom < 0 )
                return;
            if(iLeft == 0 && iTop == 0 && iRight == 0 && iBottom == 0) return;

            Bitmap sourceImg = new Bitmap(BackupImg);

            BackupImg	= new Bitmap(sourceImg.Width + iLeft + iRight, 
                sourceImg.Height + iTop + iBottom, sourceImg.PixelFormat);

            using(Graphics g = Graphics.FromImage(BackupImg))	
            {
                g.DrawImage(sourceImg, new Point((BackupImg.Width - sourceImg.Width) / 2, (BackupImg.Height - sourceImg.Height) / 2));
            }

            if(!bCopyEdge) return;

            Rectangle	rcLT	= new Rectangle(0, 0, iLeft, iTop);
            Rectangle	rcRT	= new Rectangle(BackupImg.Width - iRight, 0, iRight, iTop);
            Rectangle	rcLD	= new Rectangle(0, BackupImg.Height - iBottom, iLeft, iBottom);
            Rectangle	rcRD	= new Rectangle(BackupImg.Width - iRight, BackupImg.Height - iBottom, 
                iRight, iBottom);

            BitmapData	dstData	= BackupImg.LockBits(
                new Rectangle(0, 0, BackupImg.Width, BackupImg.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            BitmapData	srcData	= sourceImg.LockBits(
                new Rectangle(0, 0, sourceImg.Width, sourceImg.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            byte*		dstPtr	= (byte*) dstData.Scan0.ToPointer();
            byte*		srcPtr	= (byte*) srcData.Scan0.ToPointer();

            __FillImageRect(dstData, rcLT, srcPtr + GetBits(srcData.Width, 0, 0));
            __FillImageRect(dstData, rcRT, srcPtr + GetBits(srcData.Width, srcData.Width - 1, 0));
            __FillImageRect(dstData, rcLD, srcPtr + GetBits(srcData.Width, 0, srcData.Height - 1));
            __FillImageRect(dstData, rcRD, srcPtr + GetBits(srcData.Width, srcData.Width - 1, srcData.Height - 1));

            int			Pitch		= GetPitch(dstData.Width);
            int			bPixeBytes	= 4;
            int			iCopyBytes	= srcData.Width * bPixeBytes;

            //top
            byte*		lpSrc	= dstPtr + GetBits(dstData.Width, iLeft, iTop);
            byte*		lpDst	= lpSrc + Pitch;
            for (int i = 0; i < iTop; i ++, lpDst += Pitch)
                AForge.Imaging.Win32.memcpy(lpDst, lpSrc, iCopyBytes);

            //bottom
            lpSrc	= dstPtr + GetBits(dstData.Width, iLeft, dstData.Height + iTop - 1);
            lpDst	= lpSrc - Pitch;
            for (int i = 0; i < iBottom; i ++, lpDst -= Pitch)
                AForge.Imaging.Win32.memcpy(lpDst, lpSrc, iCopyBytes);

            //left
            lpSrc	= dstPtr + GetBits(dstData.Width, iLeft, iTop);
            lpDst	= dstPtr + GetBits(dstData.Width, 0, iTop);
            for (int i = 0; i < srcData.Height; i ++, lpDst -= Pitch, lpSrc -= Pitch)
            {
                byte*	lpsTmp	= lpDst;
                for (int j = 0; j < iLeft; j ++, lpsTmp += bPixeBytes)
                    AForge.Imaging.Win32.memcpy(lpsTmp, lpSrc, bPixeBytes);
            }

            //right
            lpSrc	= dstPtr + GetBits(dstData.Width, iLeft + srcData.Width - 1, iTop);
            lpDst	= lpSrc + bPixeBytes;
            for (int i = 0; i < srcData.Height; i ++, lpDst -= Pitch, lpSrc -= Pitch)
            {
                byte*	lpsTmp	= lpDst;
                for (int j = 0; j < iRight; j ++, lpsTmp += bPixeBytes)
                    AForge.Imaging.Win32.memcpy(lpsTmp, lpSrc, bPixeBytes);
            }

            BackupImg.UnlockBits(dstData);
            sourceImg.UnlockBits(srcData);

        }

        /// <summary>
        /// Row length in bytes for 32 bits per pixel, rounded up to whole 4-byte units; because 32
        /// bits already fill 4 bytes this equals width * 4, for example 12 for width 3.
        /// </summary>
        private int GetPitch(int width)
        {
            return (4 * ((width * 32 + 31) / 32)); 
        }

        /// <summary>
        /// Fills the part of rcBlock that lies inside the image with the 4-byte pixel at pSrc; a
        /// rectangle wholly outside the image returns without writing anything.
        /// </summary>
        private unsafe void __FillImageRect(BitmapData imgData, Rectangle rcBlock, byte* pSrc)
        {		
            // Clipping
            Rectangle		rcClip	= new Rectangle(0, 0, imgData.Width, imgData.Height);

            byte*			lpszDest= (byte*) imgData.Scan0.ToPointer();

            rcClip	= Rectangle.Intersect(rcClip, rcBlock);
            if(rcClip.IsEmpty)
                return;

            const int		iPixeBytes	= 4;
            for (int row = rcClip.Top; row < rcClip.Bottom; row ++)
            {
                byte*		lpTemp	= lpszDest + GetBits(imgData.Width, rcClip.Left, row);

                for (int column = rcClip.Left; column < rcClip.Right; column ++, lpTemp += iPixeBytes)
                    AForge.Imaging.Win32.memcpy(lpTemp, pSrc, iPixeBytes);
            }
        }

        private void OnEnterProcess(ref Bitmap BackupImg)
        {		
            // The border per side is half the block, rounded down, and nRightDown equals it, so
            // the padded size is width + 2 * (m / 2).
            nLeftTop		= m_iBlock/2;
            nRightDown		= nLeftTop;

            Bitmap copyImage = new Bitmap(BackupImg.Width + nLeftTop + nRightDown, BackupImg.Height + nLeftTop + nRightDown);

            using(Graphics g = Graphics.FromImage(copyImage) )
            {
                // Draws the image at offset (nLeftTop, nLeftTop), centred in the padded bitmap.
                g.DrawImage(BackupImg,new Point((copyImage.Width - BackupImg.Width) / 2, (copyImage.Height - BackupImg.Height) / 2));
            }

            BackupImg = new Bitmap(copyImage);
        }
    }
}

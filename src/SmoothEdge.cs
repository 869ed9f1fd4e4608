/*
 * Softens the alpha edge of a 32-bit ARGB image while leaving its colors alone. Apply copies the
 * image and copies its alpha into 8-bit buffers. RecordHaloPoint finds the lower side of every
 * alpha step between 4-neighbours. DrawHalo stamps a radial ramp from CreateHalo around each point
 * it found, lowering a working alpha copy, and AppendAlphaChannel writes that copy back into the
 * output's alpha bytes. The output alpha never exceeds the original, and m_iBlock sets how far the
 * softening reaches.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using AForge.Imaging;

namespace Bradavan
{
    public class SmoothEdge
    {
        /// <summary>
        /// CreateHalo adds 1, so the halo radius is m_iBlock + 1 pixels.
        /// </summary>
        int m_iBlock;
        public SmoothEdge(int iBlock)
        {
            m_iBlock = System.Math.Max(1, iBlock);
        }

        /// <summary>
        /// Reads srcImg as 32bpp ARGB and returns a new bitmap of the same size; srcImg is only
        /// read.
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            int nWidth = srcImg.Width;
            int nHeight = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                 ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Bitmap dstImg = new Bitmap(nWidth, nHeight, PixelFormat.Format32bppArgb);

            // Reference alpha, one byte per pixel; it stays unchanged while halos read it.
            Bitmap BlurMaskImg8 = new Bitmap(nWidth, nHeight, PixelFormat.Format8bppIndexed);
            // Working alpha that DrawHalo only lowers; it becomes the output alpha.
            Bitmap alphaImg = new Bitmap(nWidth, nHeight, PixelFormat.Format8bppIndexed);
            Bitmap haloImg = new Bitmap(nWidth, nHeight, PixelFormat.Format8bppIndexed);

            // Two pixels wider and taller so every image pixel has four neighbours; the image sits
            // at offset (1,1).
            Bitmap lmBuf = new Bitmap(BlurMaskImg8.Width + 2, BlurMaskImg8.Height + 2, BlurMaskImg8.PixelFormat);

            // Marker map the size of the search buffer; edge pixels get 0xff.
            Bitmap rmBuf = new Bitmap(lmBuf.Width, lmBuf.Height, PixelFormat.Format8bppIndexed);


            BitmapData lpdst = dstImg.LockBits(new Rectangle(0, 0, dstImg.Width, dstImg.Height),
                                    ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            AForge.Imaging.Win32.memcpy(lpdst.Scan0, srcData.Scan0, srcData.Stride * nHeight);

            BitmapData lpmask = BlurMaskImg8.LockBits(new Rectangle(0, 0, BlurMaskImg8.Width, BlurMaskImg8.Height),
                                        ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);


            GetAlphaChannel(srcData, lpmask);

            BitmapData lpalpha = alphaImg.LockBits(new Rectangle(0, 0, alphaImg.Width, alphaImg.Height),
                                        ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);

            // Both alpha buffers start equal, so output alpha can only fall from the original.
            AForge.Imaging.Win32.memcpy(lpalpha.Scan0, lpmask.Scan0, lpmask.Stride * nHeight);


            // Center 0 and edge 255 give a ramp that suppresses alpha fully at an edge point and
            // not at all at the rim.
            CreateHalo lpHalo = new CreateHalo(m_iBlock, 0, 255);
            // The bitmap passed in is replaced by a new square of side 2*(m_iBlock+1)+1, for
            // example 9 for m_iBlock 3.
            haloImg = lpHalo.Apply(haloImg);
            BitmapData lphalo = haloImg.LockBits(new Rectangle(0, 0, haloImg.Width, haloImg.Height),
                                    ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);


            BitmapData lpsearch = lmBuf.LockBits(new Rectangle(0, 0, lmBuf.Width, lmBuf.Height),
                                        ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);


            BitmapData lprecord = rmBuf.LockBits(new Rectangle(0, 0, rmBuf.Width, rmBuf.Height),
                                        ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            // Order matters: lpmask is the reference alpha and lpalpha the working copy.
            ProcessFilter(lpdst, lpmask, lpalpha, lphalo, lpsearch, lprecord);


            dstImg.UnlockBits(lpdst);
            srcImg.UnlockBits(srcData);
            BlurMaskImg8.UnlockBits(lpmask);
            haloImg.UnlockBits(lphalo);
            alphaImg.UnlockBits(lpalpha);
            lmBuf.UnlockBits(lpsearch);
            rmBuf.UnlockBits(lprecord);


            return dstImg;
        }


        private unsafe void ProcessFilter(BitmapData dstData, BitmapData alphaData,
                             BitmapData dstAlphaData, BitmapData haloData,
                             BitmapData searchData, BitmapData recordData)
        {
            List<Point> listHalo = new List<Point>();


            RecordHaloPoint(alphaData, listHalo, searchData, recordData);

            // With no alpha steps found, dstData keeps the copied alpha.
            if (listHalo.Count == 0) return;


            // Each value written depends only on the reference alpha and the halo, and the minimum
            // is kept, so point order does not change the result.
            for (uint i = 0; i < listHalo.Count; i++)
                DrawHalo(dstAlphaData, alphaData, haloData, listHalo[(int)i]);

            AppendAlphaChannel(dstData, dstAlphaData);
        }


        private unsafe void RecordHaloPoint(BitmapData alphaData,
          List<Point> listHalo,
          BitmapData searchData, BitmapData recordData)
        {
            // Copies the alpha into the search buffer at (1,1); the outer ring keeps whatever the
            // new buffer holds.
            CoverBlock(searchData, alphaData, 1, 1);


            byte* lpsearchBits = (byte*)searchData.Scan0.ToPointer();
            byte* lprecordBits = (byte*)recordData.Scan0.ToPointer();
            Point[] ptDirect = new Point[4] {
						new Point(0, -1),
						new Point(0, 1),
						new Point(-1, 0),
						new Point(1, 0)
					};


            // Interior search pixels are exactly the image pixels, so every neighbour index stays
            // inside the buffer.
            for (int j = 1; j < searchData.Height - 1; j++)
                for (int i = 1; i < searchData.Width - 1; i++)
                {
                    byte* lpCenter = lpsearchBits +
                                (GetBits(searchData.Width, i, j, 1));

                    for (int dt = 0; dt < 4; dt++)
                    {
                        int row = i + ptDirect[dt].X;
                        int col = j + ptDirect[dt].Y;
                        byte* lpTemp = lpsearchBits + (GetBits(searchData.Width, row, col, 1));
                        if (lpTemp[0] == lpCenter[0]) continue;

                        Point ptTemp = new Point(0, 0);
                        // The lower-alpha side is marked. Alpha 255 at image (5,5) next to 0 at
                        // (6,5) marks search (7,6), which is listed as image point (6,5).
                        if (lpTemp[0] < lpCenter[0]) { ptTemp.X = row; ptTemp.Y = col; }
                        else { ptTemp.X = i; ptTemp.Y = j; }
                        // Several neighbours may mark the same pixel; it stays one mark.
                        lprecordBits[(GetBits(recordData.Width, ptTemp.X, ptTemp.Y, 1))] = 0xff;

                    }
                }


            listHalo.Clear();
            // Includes the border ring, so listed points may be -1 or equal the image width or
            // height; DrawHalo clips them.
            for (int j = 0; j < recordData.Height; j++)
                for (int i = 0; i < recordData.Width; i++)
                    if (lprecordBits[(GetBits(recordData.Width, i, j, 1))] == 0xff)
                        listHalo.Add(new Point(i - 1, j - 1));
        }


        private unsafe void DrawHalo(BitmapData dstAlphaData, BitmapData alphaData,
                        BitmapData haloData, Point ptCenter)
        {

            byte* lpAlphaBits = (byte*)alphaData.Scan0.ToPointer();
            byte* lpDstAlphaBits = (byte*)dstAlphaData.Scan0.ToPointer();
            byte* lphaloBits = (byte*)haloData.Scan0.ToPointer();




            // Halo side is 2r+1, so r is the distance from its centre to its edge.
            int nRadius = (haloData.Width - 1) / 2;

            // The +1 on right and bottom makes a (2r+1) square centred on the point.
            System.Drawing.Rectangle rcSrc = Rectangle.FromLTRB(ptCenter.X - nRadius,
                      ptCenter.Y - nRadius, ptCenter.X + nRadius + 1, ptCenter.Y + nRadius + 1);

            System.Drawing.Rectangle rcDst = new Rectangle(0, 0, alphaData.Width, alphaData.Height);

            System.Drawing.Rectangle rcCommon = Rectangle.Intersect(rcSrc, rcDst);

            // Nothing to draw when the square lies wholly outside the image.
            if (rcCommon.IsEmpty) return;


            // The point's own reference alpha sets a floor; points outside the image use 0.
            int backColor = 0;
            if (IsInside(ptCenter.X, ptCenter.Y, alphaData.Width, alphaData.Height))
                backColor = lpAlphaBits[(GetBits(alphaData.Width, ptCenter.X, ptCenter.Y, 1))];

            for (int j = rcCommon.Top; j < rcCommon.Bottom; j++)
                for (int i = rcCommon.Left; i < rcCommon.Right; i++)
                {
                    byte* lpDstalpha = lpDstAlphaBits +
                                (GetBits(dstAlphaData.Width, i, j, 1));
                    byte* pSrcAlpha = lpAlphaBits +
                                (GetBits(alphaData.Width, i, j, 1)); ;
                    // Indexed from the unclipped corner, so clipping does not shift the ramp.
                    byte* pHalo = lphaloBits +
                                (GetBits(haloData.Width, i - rcSrc.Left, j - rcSrc.Top, 1));


                    // A halo byte of 128 turns source alpha 255 into 128, unless backColor is
                    // higher.
                    int alpha = System.Math.Max(backColor, (int)(*pSrcAlpha * *pHalo / 255.0)); ;



                    // Only lowers, keeping the minimum over every halo covering the pixel.
                    if (alpha < (*lpDstalpha)) (*lpDstalpha) = (byte)alpha;
                }
        }






        /// <summary>
        /// Copies alphaData row by row into searchData at (x, y), clipped to searchData; returns
        /// false with no overlap, which RecordHaloPoint ignores.
        /// </summary>
        private unsafe bool CoverBlock(BitmapData searchData, BitmapData alphaData,
                 int x, int y)
        {
            byte* lpsearchBits = (byte*)searchData.Scan0.ToPointer();
            byte* lpAlphaBits = (byte*)alphaData.Scan0.ToPointer();

            System.Drawing.Rectangle rcSearch = new Rectangle(0, 0, searchData.Width, searchData.Height);
            System.Drawing.Rectangle rcDstiny = Rectangle.FromLTRB(x, y, x + alphaData.Width, y + alphaData.Height);

            System.Drawing.Rectangle rcCommon = Rectangle.Intersect(rcSearch, rcDstiny);

            if (rcCommon.IsEmpty) return false;




            // One byte per pixel, so the overlap width is the byte count per row.
            int tmpstride = RECTWIDTH(rcCommon);
            for (int i = rcCommon.Top; i < rcCommon.Bottom; i++)
            {
                byte* lpTemp = lpAlphaBits +
                            (GetBits(alphaData.Width, rcCommon.Left - x, i - y, 1));
                byte* lpDst = lpsearchBits +
                            (GetBits(searchData.Width, rcCommon.Left, i, 1));

                AForge.Imaging.Win32.memcpy(lpDst, lpTemp, tmpstride);

            }


            return true;
        }
        private int RECTWIDTH(System.Drawing.Rectangle rc)
        {
            return (rc.Right - rc.Left);
        }


        /// <summary>
        /// Copies byte 3 of each 32bpp source pixel into one byte of the 8-bit buffer, in the same
        /// order.
        /// </summary>
        private unsafe void GetAlphaChannel(BitmapData srcData, BitmapData alphaData)
        {

            int srcWidth = alphaData.Width;
            int srcHeight = alphaData.Height;

            byte* lpalpahBits = (byte*)alphaData.Scan0.ToPointer();
            byte* lpsrcBits = (byte*)srcData.Scan0.ToPointer();

            for (int j = 0; j < srcHeight; j++)
                for (int i = 0; i < srcWidth; i++, lpalpahBits++, lpsrcBits += 4)
                {
                    (*lpalpahBits) = *(lpsrcBits + 3);
                }
        }

        /// <summary>
        /// Writes each 8-bit value into byte 3 of the matching 32bpp pixel; color bytes are
        /// unchanged.
        /// </summary>
        private unsafe void AppendAlphaChannel(BitmapData dstData, BitmapData dstAlphaData)
        {

            int srcWidth = dstData.Width;
            int srcHeight = dstData.Height;

            byte* lpdstBits = (byte*)dstData.Scan0.ToPointer();
            byte* lpdstAlphaBits = (byte*)dstAlphaData.Scan0.ToPointer();

            for (int j = 0; j < srcHeight; j++)
                for (int i = 0; i < srcWidth; i++, lpdstAlphaBits += 1, lpdstBits += 4)
                {
                    *(lpdstBits + 3) = (*lpdstAlphaBits);
                }
        }


        private bool IsInside(int x, int y, int width, int height)
        {
            return ((x >= 0) && (x < width) && (y >= 0) && (y < height));
        }

        /// <summary>
        /// Linear offset with rows of width*bits bytes; every call here passes bits 1.
        /// </summary>
        private int GetBits(int width, int x, int y, int bits)
        {
            return (width * y + x) * bits;
        }





        /// <summary>
        /// Builds an 8-bit square whose bytes ramp from crCenter at the middle to crEdge at the
        /// radius and stay crEdge beyond it.
        /// </summary>
        class CreateHalo
        {
            double m_fRadius;
            int m_crCenter;
            int m_crEdge;
            Point m_ptCenter;
            public CreateHalo(int nRadius, int crCenter, int crEdge)
            {
                m_crCenter = crCenter;
                m_crEdge = crEdge;
                m_fRadius = System.Math.Max(1, nRadius);
                // nRadius 3 gives m_fRadius 4, centre (4,4) and side 9; nRadius 0 is first raised
                // to 1, giving side 5.
                m_fRadius += 1;
                m_ptCenter.X = (int)m_fRadius;
                m_ptCenter.Y = (int)m_fRadius;
            }
            /// <summary>
            /// Replaces whatever image Apply received, so the input's size and content do not
            /// matter.
            /// </summary>
            void OnEnterProcess(ref Bitmap pImg)
            {
                int size = (int)(2.0 * m_fRadius + 1.0);


                pImg = new Bitmap(size, size, PixelFormat.Format8bppIndexed);
            }
            unsafe void ProcessPixel(int x, int y, byte* pPixel)
            {
                // fLength is SharedFunctions.FHypot of the offset from the centre.
                double fLength = SharedFunctions.FHypot((x - m_ptCenter.X), (y - m_ptCenter.Y));


                // Linear ramp rounded to a byte: with 0 to 255 and radius 4, fLength 2 gives
                // Math.Round(127.5) = 128.
                if (fLength <= m_fRadius) (*(pPixel)) = (byte)System.Math.Round(m_crCenter + ((m_crEdge - m_crCenter) * fLength / m_fRadius));
                else (*(pPixel)) = (byte)m_crEdge;

            }
            public Bitmap Apply(Bitmap srcImg)
            {
                OnEnterProcess(ref srcImg);

                int nWidth = srcImg.Width;
                int nHeight = srcImg.Height;

                BitmapData lpsrc = srcImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                     ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
                Bitmap dstImg = new Bitmap(nWidth, nHeight, PixelFormat.Format8bppIndexed);

                BitmapData lpdst = dstImg.LockBits(new Rectangle(0, 0, nWidth, nHeight),
                                        ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);

                // The copied values are never read; ProcessFilter computes each pixel from its
                // coordinates alone.
                AForge.Imaging.Win32.memcpy(lpdst.Scan0, lpsrc.Scan0, lpsrc.Stride * nHeight);

                ProcessFilter(lpdst);


                dstImg.UnlockBits(lpdst);
                srcImg.UnlockBits(lpsrc);

                return dstImg;
            }

            

            unsafe void ProcessFilter(BitmapData data)
            {
                int width = data.Width;
                int height = data.Height;
                byte* pixel = (byte*)data.Scan0.ToPointer();



                // One byte per pixel in row order, with (x, y) driving the ramp.
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++, pixel++)
                    {

                        ProcessPixel(x, y, pixel);
                    }
            }
        }
    }
}

/*
 * Sharpens a 32bpp ARGB bitmap with a 3x3 convolution. The constructor builds a kernel of -1s
 * around a centre weight of 8+nStep and divides by max(1, nStep). Apply keeps a copy of the source
 * in backupImage, copies the source bytes into a new bitmap, then runs ProcessFilter.
 * ProcessFilter sets bwidth and bheight, which GetBits and ProcessPixel rely on. It then convolves
 * every pixel, reading from the unchanged backup and writing into the new bitmap, so results never
 * feed later pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging;
using AForge.Imaging.Filters;

namespace Bradavan
{
	
	
	public class PixelSharp
	{
		// MaskImage
		private int[]	m_pElement;
		// MaskLength
		private int m_iBlock;
		// Divisor
		private int m_iDivisor;
		
		private Bitmap backupImage;
		
		/// <summary>
		/// The 120 defaults only hold until ProcessFilter replaces them with the real image size.
		/// </summary>
		private int bwidth=120;
		private int bheight=120;
		
		// offset
		private int m_nOffset=0;
		
		
		public PixelSharp(int nStep)
		{
			int[]	nElementsCopy;
			int		iBlockLemCopy;
			int		iDivisorCopy;
			int		nOffsetCopy = 0;
			
			// The weights sum to nStep, which equals the divisor when nStep is at least 1, so a
			// flat area stays unchanged. For example, with nStep 2 the centre is 10, the sum is 2
			// and the divisor is 2. With nStep 0 the sum is 0 and the divisor is 1, so flat areas
			// drop to 0.
			int[] nElements = new int[]{-1,-1,-1,-1,0,-1,-1,-1,-1};
			nElements[4] = (8 + nStep);
			
			nElementsCopy = nElements;
			iBlockLemCopy = 3;
			iDivisorCopy = Math.Max(1,nStep);
			nOffsetCopy = 0;
			
			SetKernel( nElementsCopy, iBlockLemCopy, iDivisorCopy, nOffsetCopy );
		}
		
		
		/// <summary>
		/// nElements must hold at least iBlockLen*iBlockLen values. The divisor is forced to be at
		/// least 1 so the per-pixel division cannot be by zero.
		/// </summary>
		private void SetKernel( int[] nElements, int iBlockLen, int iDivisor, int nOffset )
		{
			//Allocate the kernel memory
			
			m_pElement = new int[iBlockLen * iBlockLen];
			for( int i=0; i < iBlockLen * iBlockLen; i++ )
			{
			    m_pElement[i] = nElements[i];
			}
			
			m_iBlock		= iBlockLen;
			m_iDivisor	= Math.Max(1, iDivisor);	// >= 1
			m_nOffset		= nOffset;
		}

		
		
		
		
        /// <summary>
        /// The first three bytes of the pixel are convolved separately from the backup pointer.
        /// Each result is written back to the same byte position after integer division and
        /// FClamp0255. Byte 3, alpha, is left with the value memcpy placed there.
        /// </summary>
        private unsafe void ProcessPixel(int x, int y, byte *pPixel, byte *basicPtr)
        {
            int gfloat = 0, bfloat = 0, rfloat = 0;
            int i = 0;
            // for each line
            for(int yy = 0; yy < m_iBlock; yy++)
            {
                // for each pixel
                for(int xx = 0; xx < m_iBlock; xx++, i++)
                {
                	
                	// Sample coordinates are clamped to the image, so border pixels reuse the
                	// edge. For example, at x=0 with xx=0 the column is 0+0-1 = -1, which clamps
                	// to 0.
                	int pixelOffset = GetBits(Math.Min(Math.Max(x+xx-m_iBlock/2,0),bwidth-1),Math.Min(Math.Max(y+yy-m_iBlock/2,0),bheight-1));
                	// layer pointer
	    			byte* pLayer = basicPtr +pixelOffset;
	    			
	    			
	    			rfloat	+= *(pLayer) * m_pElement[i];
	    			bfloat	+= *(pLayer+1) * m_pElement[i];
	    			gfloat	+= *(pLayer+2) * m_pElement[i];
                }
            }
            
            
            // output pixel
            (*pPixel)		= (byte)SharedFunctions.FClamp0255( m_nOffset + (rfloat / m_iDivisor) );
            *(pPixel+1)		= (byte)SharedFunctions.FClamp0255( m_nOffset + (bfloat / m_iDivisor) );
            *(pPixel+2)		= (byte)SharedFunctions.FClamp0255( m_nOffset + (gfloat / m_iDivisor) );
            
        }
        
        

		/// <summary>
		/// This uses bwidth*4 as the row length, which matches 32bpp rows. It is only correct once
		/// ProcessFilter has set bwidth.
		/// </summary>
		private int GetBits(int x,int y)
		{
			return ((bwidth*y+x)*4);
		}
		
		
		
		
		
		
		
		
		
		// Apply the filter
		public Bitmap Apply(Bitmap srcImg)
		{
			// check pixel format
			if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
				throw new System.ArgumentException();
			
			// backup the original image
			backupImage = new Bitmap( srcImg);

			// get source image size
			int width	= srcImg.Width;
			int height	= srcImg.Height;

			BitmapData srcData = srcImg.LockBits(
				new Rectangle( 0, 0, width, height ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
			
			// create new image
			Bitmap dstImg = new Bitmap(width, height,PixelFormat.Format32bppArgb);
			// lock destination bitmap data
			BitmapData dstData = dstImg.LockBits(
				new Rectangle( 0, 0, width, height ),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );

			// Copying Stride*height bytes brings over every row including alpha, so untouched
			// bytes match the source.
			AForge.Imaging.Win32.memcpy(dstData.Scan0,srcData.Scan0,srcData.Stride * height);

			// do job
			ProcessFilter( dstData );

			// unlock destination image
			dstImg.UnlockBits( dstData );

			// unlock source image
			srcImg.UnlockBits( srcData );
			return dstImg;
		}

		
		// Sharpen filter
		private unsafe void ProcessFilter( BitmapData data )
		{
			// These must be set before the loop because ProcessPixel clamps and addresses with
			// them.
			bwidth=data.Width;
			bheight=data.Height;
			
			
			// The backup stays locked for the whole pass and is released at the end of
			// ProcessFilter.
			BitmapData bb = backupImage.LockBits(
				new Rectangle( 0, 0, bwidth, bheight ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
			byte* dstrgb;
			// destination pointer
			byte* dst = (byte*) data.Scan0.ToPointer();
			dstrgb = (byte*) bb.Scan0.ToPointer();
			
			
			
			// do the job
			for ( int y = 0; y < bheight; y++ )
			{
				for ( int x = 0; x < bwidth; x ++, dst += 4 )
				{
						this.ProcessPixel(x,y,dst,dstrgb);
				}
			}
			backupImage.UnlockBits( bb );
		}

	}
}

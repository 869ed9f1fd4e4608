/*
 * Produces an edge-style image from a 32bpp ARGB bitmap. Apply copies the source, locks both
 * bitmaps and lets ProcessFilter overwrite the copy's colour bytes. Each output channel is 255
 * minus the largest amount by which any pixel in the surrounding 3x3 block is brighter than the
 * centre in that channel. Flat or locally brightest areas therefore come out white, and pixels
 * next to brighter neighbours darken. The alpha of the copy is kept.
 */
using System.Drawing;
using System.Drawing.Imaging;
namespace Bradavan
{
	/// <summary>
	/// Summary description for Contour.
	/// </summary>
	internal class Contour
	{
		/// constructor
		public Contour()
		{}
		
		
		
	
		public Bitmap Apply( Bitmap srcImg)
		{
			// create destination image
			Bitmap	dstImg = new Bitmap( ( Image )srcImg );
			// lock both images
			BitmapData	srcData = srcImg.LockBits(
				new Rectangle( 0, 0, srcImg.Width, srcImg.Height ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
			// The destination starts as a full copy of the source, so any byte the filter does not
			// write, such as alpha, keeps its source value.
			BitmapData	dstData = dstImg.LockBits(
				new Rectangle( 0, 0, dstImg.Width, dstImg.Height ),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );
			// do processing job
			ProcessFilter( srcData, dstData );
			// unlock images
			srcImg.UnlockBits( srcData );
			dstImg.UnlockBits( dstData );
			
			
			return dstImg;
		}
		
		
		
		
		// process image
		public unsafe void ProcessFilter( BitmapData srcData, BitmapData dstData )
		{
			// With maskSize 3, halfOfElement is 1 and halfOfElementPlusOne is 2, so i and j run
			// over -1, 0 and 1.
			long maskSize=3;
			long halfOfElement = maskSize / 2;
			long halfOfElementPlusOne = maskSize - halfOfElement;
			
			// destination pointer
			byte * src = (byte *) srcData.Scan0.ToPointer( );
			byte * src2 = (byte *) srcData.Scan0.ToPointer( );
			byte * dst = (byte *) dstData.Scan0.ToPointer( );
			byte * dst2 = (byte *) dstData.Scan0.ToPointer( );
			
			// do the processing job
			long startPosX = 0;
			long endPosX = srcData.Width;
			long startPosY = 0;
			long endPosY = srcData.Height;
			
			Color srcPixel;
			
			for( long y=startPosY; y < endPosY; y++ )
			{
				for( long x=startPosX; x < endPosX; x++ )
				{
					src = src2;
					// GetBits treats each row as Width*4 bytes, which is the row length at 32 bits
					// per pixel. Bytes sit in memory in B, G, R, A order.
					src += GetBits( srcData.Width , x , y );
					
					srcPixel = Color.FromArgb( src[ 3 ] , src[ 2 ] , src[ 1 ] , src[ 0 ] );
					
					// Starting at 0 means only neighbours brighter than the centre count. The
					// centre itself contributes 0.
					int RForUse = 0;
					int GForUse = 0;
					int BForUse = 0;
					
					for( long i=-halfOfElement; i < halfOfElementPlusOne; i++ )
					{
						
						
						for( long j=-halfOfElement; j < halfOfElementPlusOne; j++ )
						{
							
							// Neighbours outside the image are skipped, so border pixels compare
							// against fewer samples.
							if( !SharedFunctions.IsInside( (int)(x+i) , (int)(y+j) , dstData.Width , dstData.Height ) )
								continue;
							
							src = src2;
							src += GetBits( srcData.Width , x+i , y+j );
							
							Color currPixel = Color.FromArgb( src[ 3 ] , src[ 2 ] , src[ 1 ] , src[ 0 ] );
							
							
							if( currPixel.B-srcPixel.B > BForUse )
							{
								BForUse = currPixel.B-srcPixel.B;
							}
							if( currPixel.G-srcPixel.G > GForUse )
							{
								GForUse = currPixel.G-srcPixel.G;
							}
							if( currPixel.R-srcPixel.R > RForUse )
							{
								RForUse = currPixel.R-srcPixel.R;
							}
							
						}
						
					}
					
					dst = dst2;
					dst += GetBits( dstData.Width , x , y );
					// For example, with a centre red of 100 and the brightest neighbour red at
					// 160, RForUse is 60 and the output red is 195.
					dst[ 0 ] = (byte)(255 - BForUse );
					dst[ 1 ] = (byte)(255 - GForUse );
					dst[ 2 ] = (byte)(255 - RForUse );
					
				}
			}
			
		}
		
		
		private int GetBits( int width , long x , long y )
		{
			return ((int)((( width ) * y + x ) * 4));
		}	
		
	}
}

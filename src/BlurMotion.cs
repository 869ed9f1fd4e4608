/*
 * Smears each row of a 32-bit ARGB bitmap sideways by replacing every pixel with the mean of
 * itself and the next pixels in the chosen direction. Apply copies the source pixels into a new
 * bitmap. ProcessFilter then runs a sliding-window sum in place over each row of that copy. It
 * sets bwidth before any GetBits call, because GetBits uses bwidth as the row width.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{

	public class BlurMotion
	{
		private DIRECT_SYS m_Direct;
		/// <summary>
		/// Window length in pixels. ProcessFilter overwrites it with the FClamp result for the
		/// range 2 to bwidth - 2, so the narrowed value carries over to later calls.
		/// </summary>
		private int m_nStep;
		private Bitmap backupImage;
		private int bwidth = 0;
		private int bheight = 0;

		public BlurMotion(int nStep , DIRECT_SYS Direct )
		{
			m_nStep = nStep;
			m_Direct = Direct;
		}

		/// <summary>
		/// Reads bytes in memory order B, G, R, A, which is how Format32bppArgb pixels are laid
		/// out. Any count other than 3 or 4 returns cr unchanged.
		/// </summary>
		unsafe private Color CopyColor( Color cr , byte* pPixel , int count )
		{
			if ( count == 4 )
				cr = Color.FromArgb( *(pPixel+3),*(pPixel+2),*(pPixel+1),*(pPixel+0) );
			else if ( count == 3 )
				cr = Color.FromArgb( *(pPixel+2),*(pPixel+1),*(pPixel+0) );

			return cr;
		}

		/// <summary>
		/// Byte offset of pixel (x, y). It takes the row length as bwidth * 4 with no padding,
		/// which holds for 32 bits per pixel.
		/// </summary>
		private int GetBits( int x , int y )
		{
			return ( ( bwidth * y + x ) * 4 );
		}

		public Bitmap Apply(  Bitmap srcImg )
		{
			if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
				throw new ArgumentException();
			backupImage = new Bitmap( srcImg );
			
			int width = srcImg.Width;
			int height = srcImg.Height;
			BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
			ProcessFilter(dstData);
			dstImg.UnlockBits(dstData);
			srcImg.UnlockBits(srcData);
			return dstImg;
		}
		unsafe private void ProcessFilter( BitmapData data )
		{
			bwidth  = data.Width;
			bheight = data.Height;
			BitmapData backupData = backupImage.LockBits(new Rectangle(0, 0, bwidth,bheight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			byte *pPixel;
			byte* pPixel2 = (byte*)data.Scan0.ToPointer();
			pPixel = (byte*)backupData.Scan0.ToPointer();
			if ( bwidth < 5 ) return;
			
			m_nStep = SharedFunctions.FClamp( m_nStep, 2, (bwidth - 2) );
			int y = 0;
			int x,i;
			Color Col;
			int b = 0;
			int g = 0;
			int r = 0;
			int a = 0;
			byte *pPixel1,pPixel_end;
			int bv,gv,rv,av;
			for ( ; y < bheight; ++y )
			{
				x = 0;
				i = 1;
				Col =  Color.FromArgb( 255,255,255,255 );
				// Col is the pixel at the far end of the walk, read before the row is written. It
				// pads the window once the window runs past the row end. Any other direction keeps
				// white and walks left to right.
				switch( m_Direct )
				{
				case DIRECT_SYS.DIRECT_LEFT:
					Col = CopyColor( Col , pPixel2 + GetBits( bwidth - 1, y ),4 );
					x = 0;
					i = 1;
					break;
				case DIRECT_SYS.DIRECT_RIGHT:
					Col = CopyColor( Col , pPixel2 + GetBits( 0, y ),4 );
					x = bwidth-1;
					i = -1;
					break;
				}
				b = 0;
				g = 0;
				r = 0;
				a = 0;
				int z = 0;
				// Seeds the sum with the first m_nStep pixels along the walk.
				for ( z = 0 ; z < m_nStep ; ++z )
				{
					pPixel1 = pPixel2 + GetBits( x + z * i , y );
					b+= *pPixel1;
					g+= *(pPixel1+1);
					r+= *(pPixel1+2);
					a+= *(pPixel1+3);
				}

				
				z = 0;
				// Writing in place works because the window only reaches ahead of x, into pixels
				// not yet overwritten.
				for ( ; z < bwidth ; ++z,x+=i )
				{
					bv = SharedFunctions.FClamp0255( b/m_nStep );
						
					gv = SharedFunctions.FClamp0255( g/m_nStep );

					rv = SharedFunctions.FClamp0255( r/m_nStep );

					av = SharedFunctions.FClamp0255( a/m_nStep );
					pPixel1 = pPixel2 + GetBits( x,y);

					// Example: width 6, m_nStep 3, walking left, so Col is p5. The outputs run
					// (p0+p1+p2)/3 up to (p3+p4+p5)/3, then (p4+p5+p5)/3 and (p5+p5+p5)/3.
					if ( z >= (bwidth - m_nStep) )
					{
						b = b - *pPixel1 + Col.B;
						g = g - *(pPixel1+1) + Col.G;
						r = r - *(pPixel1+2) + Col.R;
						a = a - *(pPixel1+3) + Col.A;
					}
					else
					{
						
						pPixel_end = pPixel2 + GetBits( x + i * m_nStep,y);
						b = b - *pPixel1 + *pPixel_end;
						g = g - *(pPixel1+1) + *(pPixel_end+1);
						r = r - *(pPixel1+2) + *(pPixel_end+2);
						a = a - *(pPixel1+3) + *(pPixel_end+3);
					}
					
					*pPixel1 = (byte)bv;
					*(pPixel1+1) = (byte)gv;
					*(pPixel1+2) = (byte)rv;
					*(pPixel1+3) = (byte)av;
				}
			}
			backupImage.UnlockBits( backupData );
		}
	}
}

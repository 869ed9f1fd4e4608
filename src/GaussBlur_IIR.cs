/*
 * Blurs a 32-bit bitmap by setting every pixel, alpha included, to the plain mean of the pixels in
 * a square window around it. Apply copies the source into a new bitmap. ProcessFilter snapshots
 * that buffer into a managed array, has Average compute each mean from the snapshot, and writes
 * the result into the bitmap. bwidth, set in ProcessFilter, drives GetBits addressing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Bradavan
{

	public class GaussBlur_IIR
	{
		private int bwidth = 0;
		private int bheight = 0;
		private int BlurSize = 0;
		public GaussBlur_IIR( int BlurSize )
		{
			this.BlurSize = BlurSize;
		}
		public Bitmap Apply(Bitmap srcImg  )
		{
			if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
				throw new ArgumentException( );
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

		unsafe private void ProcessFilter(BitmapData data )
		{
			bwidth  = data.Width;
			bheight = data.Height;
			byte *pPixel = (byte*)data.Scan0.ToPointer( );
			// Reads come from a copy of the buffer taken before any pixel is written.
			byte[] original = new byte[data.Stride * bheight];
			Marshal.Copy( data.Scan0, original, 0, original.Length );
			Color Col = Color.FromArgb( 0,0,0,0 );
			// Pins the snapshot so Average can address it through a raw pointer for the whole
			// loop.
			fixed ( byte *pPixelOri = original )
			for ( int y = 0 ; y < bheight ; ++y )
				for ( int x = 0 ; x < bwidth ; ++x,pPixel += 4 ) 
				{
					Col = Average( pPixelOri,new Size(BlurSize,BlurSize),new Size(bwidth,bheight),x,y );
					*(pPixel)     = Col.B;
					*(pPixel + 1) = Col.G;
					*(pPixel + 2) = Col.R;
					*(pPixel + 3) = Col.A;
				}
		}

		unsafe private Color Average( byte* basicPtr , Size size , Size imageSize , int PixelX , int PixelY )
		{
			
			System.Collections.ArrayList Clrs = new System.Collections.ArrayList(  );
			int i,j;
			byte * pSize = basicPtr ;
			// The window spans BlurSize / 2 pixels on each side, using integer division. BlurSize
			// 4 and 5 both give 5 by 5, and 0 or 1 gives the pixel alone.
			for ( i = PixelX - size.Width/2 ; i <= PixelX + size.Width/2 ; ++i )
				for ( j = PixelY - size.Height/2 ; j <= PixelY + size.Height/2 ; ++j )
					if ( (i >= 0&i<imageSize.Width) & (j >= 0 & j<imageSize.Height) )
					{
						pSize = basicPtr  + GetBits( i, j );
						Clrs.Add( Color.FromArgb( *(pSize+3),*(pSize+2),*(pSize+1),*pSize ) );
					}
			int ta = 0,tr=0,tg=0,tb=0;

			for ( int i1  = 0 ; i1 < Clrs.Count ; i1++ )
			{
				ta+= ((Color)Clrs[i1]).A;
				tr+= ((Color)Clrs[i1]).R;
				tg+= ((Color)Clrs[i1]).G;
				tb+= ((Color)Clrs[i1]).B;
			}

			// Integer division truncates each channel mean. For non-negative BlurSize the count
			// includes at least the centre pixel.
			return Color.FromArgb( ta/Clrs.Count,tr/Clrs.Count,tg/Clrs.Count,tb/Clrs.Count );
		}

		private int GetBits( int x , int y )
		{
			return ( ( bwidth * y + x ) * 4 );
		}
	}

}

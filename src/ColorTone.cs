/*
 * Turns a 32-bit bitmap into a tinted monochrome. Each pixel is reduced to a gray level and split
 * into channels by different gamma curves. Its hue is then replaced by the hue of the colour given
 * to the constructor, and its saturation is raised. Apply copies the source into a new bitmap, and
 * ProcessFilter walks every pixel of that copy. Alpha bytes keep their values.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
	
	public class ColorTone
	{
		private double		m_nHue = 0;
	
		public ColorTone( Color crTone )
		{
			double Lum = 0 , Sat = 0;
			// Only the hue is kept. Lum and Sat are discarded.
			SharedFunctions.RGBtoHLS( crTone ,ref m_nHue , ref Lum , ref Sat); 
		}

		unsafe private void ProcessPixel( int x , int y, byte *pPixel )
		{
			double dGray = SharedFunctions.GetGrayscale(pPixel);
			// Do the tone map.
			*pPixel     = (byte)(255.0*(Math.Pow((dGray/255.0), 1.2)));
			*(pPixel + 1) = (byte)(255.0*(Math.Pow((dGray/255.0), 1.0)));
			*(pPixel + 2) = (byte)(255.0*(Math.Pow((dGray/255.0), 0.8)));
			double h = 0 , l = 0 , s = 0;
			SharedFunctions.RGBtoHLS( pPixel , ref h , ref l , ref s );
			// Keeps the lightness of the gamma-split gray, forces the stored hue and multiplies
			// saturation by 1.5.
			Color crResult = SharedFunctions.HLStoRGB( m_nHue ,l , s*150.0/100.0 );

			*pPixel = crResult.B;
			*(pPixel+1) = crResult.G;
			*(pPixel+2) = crResult.R;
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
			int width  = data.Width;
			int height = data.Height;

			// processing start pos
			byte * pPixel = (byte*)data.Scan0.ToPointer();

			// for each line
			int y = 0;
			for ( ; y < height; ++y)
			{
				// for each point
				int x = 0;
				for ( ; x < width; ++x, pPixel += 4 )
					ProcessPixel( x , y , pPixel );
			}
		}
	}

}

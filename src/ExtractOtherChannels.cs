/*
 * Extracts one channel of a chosen colour space from a 32bpp ARGB bitmap into an 8bpp grayscale
 * image. Apply checks the format and locks both bitmaps. It gives the output AForge's grayscale
 * palette, then ProcessFilters walks the pixels in step. The SharedFunctions conversions return a
 * Color whose components carry the converted channels, and the channel index picks which component
 * becomes the gray byte.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging.Filters;
using AForge.Imaging;
namespace Bradavan
{
	internal class ExtractOtherChannels
	{
		/// <summary>
		/// channels selects the colour space, and channel selects the component within it.
		/// </summary>
		private OtherChannels channels= OtherChannels.RGB;
		private int channel = 0;
		
		/// constructor
		public ExtractOtherChannels(OtherChannels _channels , int _channel)
		{
			this.channels = _channels;
			this.channel = _channel;
		}

		public Bitmap Apply( Bitmap srcImg)
		{
			// check pixel format
			if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
				throw new System.ArgumentException( );

			// get source image size
			int width	= srcImg.Width;
			int height	= srcImg.Height;

			BitmapData srcData = srcImg.LockBits(
				new Rectangle( 0, 0, width, height ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
			
			// create new image
			Bitmap	dstImg = new Bitmap( width, height, PixelFormat.Format8bppIndexed);
			
			// set palette to grayscale
			AForge.Imaging.Image.SetGrayscalePalette( dstImg );

			// lock destination bitmap data
			BitmapData	dstData = dstImg.LockBits(
				new Rectangle( 0, 0, width, height ),
				ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed );

			// do job
			ProcessFilters( srcData , dstData );
			
			// unlock destination image
			dstImg.UnlockBits( dstData );

			// unlock source image
			srcImg.UnlockBits( srcData );
			
			return dstImg;
		}
		
		
		private unsafe void ProcessFilters( BitmapData srcData, BitmapData dstData )
		{
			
			Color color = new Color();
			color = Color.Empty;
			
			// source pointer
			byte * src = (byte*) srcData.Scan0.ToPointer();
			// destination pointer
			byte * dst = (byte*) dstData.Scan0.ToPointer();

			// offsets
			int srcOffset = srcData.Stride - srcData.Width * 4;
			// The source rows are Width*4 bytes, so srcOffset is normally 0. 8bpp rows are padded
			// to a multiple of 4 bytes: a width of 10 gives a stride of 12, so dstOffset is 2.
			int dstOffset = dstData.Stride - dstData.Width;

			// do the job
			for ( int y = 0; y < srcData.Height; y++ )
			{
				// The source moves 4 bytes per pixel and the destination 1 byte, so the two stay
				// on the same pixel.
				for ( int x = 0; x < srcData.Width; x++, src += 4, dst ++)
				{
					if(channels == OtherChannels.CMYK)
					{
						// CMYK has four components, so index 3 maps to A, 2 to R, 1 to G and 0 to
						// B. Any other index leaves the byte unwritten.
						color = SharedFunctions.RGBtoCMYK( Color.FromArgb( src[ 2 ] , src[ 1 ] , src[ 0 ] ) );
						
						if(channel == 3)
							dst[0] = color.A;
						else if(channel == 2)
							dst[0] = color.R;
						else if(channel == 1)
							dst[0] = color.G;
						else if(channel == 0)
							dst[0] = color.B;
						
					}
					else
					{
						// For the three-component spaces, index 0 reads B, 1 reads G and 2 reads
						// R. With plain RGB, channel 0 therefore yields blue. Index 3 or higher
						// writes nothing.
						if(channels == OtherChannels.HSL)
							color = SharedFunctions.RGBtoHSL( Color.FromArgb( src[ 2 ] , src[ 1 ] , src[ 0 ] ) );
						else if(channels == OtherChannels.XYZ)
							color = SharedFunctions.RGBtoXYZ( Color.FromArgb( src[ 2 ] , src[ 1 ] , src[ 0 ] ) );
						else if(channels == OtherChannels.YIQ)
							color = SharedFunctions.RGBtoYIQ( Color.FromArgb( src[ 2 ] , src[ 1 ] , src[ 0 ] ) );
						else if(channels == OtherChannels.YUV)
							color = SharedFunctions.RGBtoYUV( Color.FromArgb( src[ 2 ] , src[ 1 ] , src[ 0 ] ) );
						else
							color = Color.FromArgb(  src[ 2 ] , src[ 1 ] , src[ 0 ] );
						
						if(channel == 0)
							dst[0] = color.B;
						else if(channel == 1)
							dst[0] = color.G;
						else if(channel == 2)
							dst[0] = color.R;
					}
				
				}
				// The padding is skipped after each row so the next row starts at the correct
				// offset.
				src += srcOffset;
				dst += dstOffset;
			}
			
		}
		
		
		/// <summary>
		/// This is the byte offset of (x, y) in rows packed with bitCount bytes per pixel. For
		/// example, width 100, x 5, y 2 and bitCount 4 give (200+5)*4 = 820.
		/// </summary>
		private int GetBits( long width , long x , long y , long bitCount )
		{
			return (int) ( ( width * y + x ) * bitCount );
		}
		
	}
}

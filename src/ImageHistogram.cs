/*
 * Builds per-channel value histograms of a bitmap. Apply locks the image as 32-bit ARGB and hands
 * it to ProcessFilter. ProcessFilter walks every pixel, optionally converts it through a
 * SharedFunctions colour-space routine chosen by colorspace, and increments the red, green, blue
 * and gray bin arrays whose enable flag is set. It then returns the largest bin count among the
 * enabled channels, while the caller keeps and reads the filled arrays.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
	internal class ImageHistogram
	{
		private long[] red;
		private long[] green;
		private long[] blue;
		private long[] gray;
		private long colorspace;
		private bool redEnable;
		private bool greenEnable;
		private bool blueEnable;
		private bool grayEnable;
		#region Constructors
		/// <summary>
		/// Stores the caller's arrays by reference. Counts are added to whatever they already hold,
		/// so a fresh histogram needs zeroed arrays. Each enabled array needs at least 256 entries.
		/// </summary>
		public ImageHistogram(bool _redEnable,long[] _red,bool _greenEnable,long[] _green,bool _blueEnable,long[] _blue,bool _grayEnable,long[] _gray,int _colorspace)
		{
			red = _red;
			redEnable = _redEnable;
			green = _green;
			greenEnable = _greenEnable;
			blue = _blue;
			blueEnable = _blueEnable;
			gray = _gray;
			grayEnable = _grayEnable;
			colorspace = _colorspace;
		}
		#endregion

		#region Raster Processing Call
		public int Apply(System.Drawing.Bitmap srcImg)
		{
			BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, srcImg.Width, srcImg.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int outRes = ProcessFilter(srcData);
			// unlock source image
			srcImg.UnlockBits(srcData);
			return outRes;
		}
		#endregion
		#region Raster Image Processing
		public unsafe int ProcessFilter(BitmapData srcData)
		{
			
			byte*
				src = (byte*)srcData.Scan0.ToPointer();
			Color pixelColor;
			// processing start and stop X,Y positions
			long
				startX = 0,
				startY = 0,
				stopX = srcData.Width,
				stopY = srcData.Height;
			// for each line
			for (long y = startY; y < stopY; y++)
			{
				// for each pixel
				for (long x = startX; x < stopX; x++)
				{
					// Values 1 to 4 select a SharedFunctions conversion of the raw pixel. Any
					// other value histograms the raw RGB bytes.
					switch (colorspace)
					{
						case 1:
							pixelColor = SharedFunctions.HSLtoRGB( BlindGetPixelColor( src, srcData.Width, x, y ) );
							break;
						case 2:
							pixelColor = SharedFunctions.YUVtoRGB( BlindGetPixelColor( src, srcData.Width, x, y ) );
							break;
						case 3:
							pixelColor = SharedFunctions.YIQtoRGB( BlindGetPixelColor( src, srcData.Width, x, y ) );
							break;
						case 4:
							pixelColor = SharedFunctions.XYZtoRGB( BlindGetPixelColor( src, srcData.Width, x, y ) );
							break;
						default:
							pixelColor = BlindGetPixelColor( src, srcData.Width, x, y );
							break;
					}					
					// intances...
					if (redEnable)
						red[ (int) pixelColor.R ]++;
					if (greenEnable)
						green[ (int) pixelColor.G ]++;
					if (blueEnable)
						blue[ (int) pixelColor.B ]++;
					if (grayEnable)
						gray[ (int) SharedFunctions.RGB2GRAY(pixelColor.R,pixelColor.G,pixelColor.B ) ]++;
				}
			}
			// Peak count across bins 0 to 255 of the enabled channels only. It stays 0 when no
			// channel is enabled.
			long
				maxColor = 0;
			// find maximum value
			for (int _y = 0; _y < 256; _y++)
			{
				if (redEnable)
					if (red[ _y ] > maxColor)
						maxColor = red[ _y ];
				if (greenEnable)
					if (green[ _y ] > maxColor)
						maxColor = green[ _y ];
				if (blueEnable)
					if (blue[ _y ] > maxColor)
						maxColor = blue[ _y ];
				if (grayEnable)
					if (gray[ _y ] > maxColor)
						maxColor = gray[ _y ];
			}
			return (int)maxColor;
		}
		#endregion
		#region Blind Image Processing
		#region BlindGetPixelColor
		unsafe Color BlindGetPixelColor( byte* ptr, int width, long x, long y )
		{
			// Pixel bytes lie in memory as B, G, R, A, so offset plus 3 is alpha and offset plus 0
			// is blue.
			return Color.FromArgb( ptr[ GetBits( width, x, y, 4 ) + 3 ], ptr[ GetBits( width, x, y, 4 ) + 2 ], ptr[ GetBits( width, x, y, 4 ) + 1 ], ptr[ GetBits( width, x, y, 4 ) ] );
		}
		#endregion
		#region BlindSetPixelColor
		unsafe void BlindSetPixelColor( byte* dstPtr, Color c )
		{
			* dstPtr = c.B;
			* ( dstPtr + 1 ) = c.G;
			* ( dstPtr + 2 ) = c.R;
			* ( dstPtr + 3 ) = c.A;
		}
		#endregion
		#region GetBits
		/// <summary>
		/// Byte offset of pixel (x, y) in a packed buffer. With width 10, x 3, y 2 and 4 bytes per
		/// pixel it gives (20 + 3) * 4 = 92.
		/// </summary>
		int GetBits(long width, long x, long y, long bitCount) { return (int)((width * y + x) * bitCount); }
		#endregion
		#endregion
	}
}

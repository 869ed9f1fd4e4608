/*
 * Shifts the red, green and blue levels of a 32-bit bitmap within one tone range, using
 * per-channel lookup tables built once in the constructor. Apply copies the source into a new
 * bitmap, and ProcessFilter hands every pixel of that copy to ProcessPixel. ProcessPixel maps each
 * channel through its table and can put back the original lightness. The alpha byte is not
 * written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{

	public class ColorBalance
	{
		private byte[]	m_pLookupR = new byte[256];
		private byte[]	m_pLookupG = new byte[256];
		private byte[]	m_pLookupB = new byte[256];

		private bool	m_bPreserveLuminosity;
	
		public ColorBalance(bool bPreLum , TONE_REGION ToneRgn, int cyan_red,int magenta_green,int yellow_blue )
		{
			m_bPreserveLuminosity = bPreLum;

			int [] cyan_one = new int[3];
			int [] magenta_green_two = new int[3];
			int [] yellow_blue_two = new int[3];
			// Only the slot for ToneRgn receives the amounts. The other two slots stay zero, so
			// their stages below add nothing.
			cyan_one[(int)ToneRgn] = cyan_red;
			magenta_green_two[(int)ToneRgn] = magenta_green;
			yellow_blue_two[(int)ToneRgn] = yellow_blue;

			double [] highlights_add = new double[256] , midtones_add = new double[256] , shadows_add = new double[256]; 
			double [] highlights_sub = new double[256] , midtones_sub = new double[256] , shadows_sub = new double[256]; 
		
			double	interval;
			int		i;
		
			for (i = 0; i < 256; i++)
			{
				
				// The highlight curve is 0.075 at i = 0 and about 1.016 at 255. shadows_sub holds
				// the same curve reversed. interval is only an intermediate in the chained
				// assignment.
				highlights_add[i] = shadows_sub[255 - i] = (interval = 1.075 - 1 / (((double)i / 16.0) + 1));
				midtones_add[i] = midtones_sub[i] = 
					interval = 0.667 * (1 - SharedFunctions.Square (((double) i - 127) / 127));
				shadows_add[i] = highlights_sub[i] = 
					interval = 0.667 * (1 - SharedFunctions.Square (((double) i - 127) / 127));
				
			}
			
			double [][] cyans = new double[3][] , magentagreens = new double[3][], yellowblues = new double[3][];
			// A positive amount picks the _add curve, and zero or a negative amount picks the _sub
			// curve. With a negative amount the product below is negative and lowers the level.
			cyans[0]	=	cyan_one[0]		>0	?	shadows_add			:	shadows_sub;
			cyans[1]	=	cyan_one[1]		>0	?	midtones_add		:	midtones_sub;
			cyans[2]	=	cyan_one[2]		>0	?	highlights_add		:	highlights_sub;

			magentagreens[0]		=	magenta_green_two[0]		>0 ?	shadows_add		:	shadows_sub;
			magentagreens[1]		=	magenta_green_two[1]		>0 ?	midtones_add	:	midtones_sub;
			magentagreens[2]		=	magenta_green_two[2]		>0 ?	highlights_add	:	highlights_sub;

			yellowblues[0]		=	yellow_blue_two[0]			>0 ?	shadows_add		:	shadows_sub;
			yellowblues[1]		=	yellow_blue_two[1]			>0 ?	midtones_add	:	midtones_sub;
			yellowblues[2]		=	yellow_blue_two[2]			>0 ?	highlights_add	:	highlights_sub;

			int index_of_r;
			int index_of_g;
			int index_of_b;

			// Each entry passes through the shadow, midtone and highlight stages in that order.
			// Each stage reads its curve at the already adjusted index and is clamped afterwards.
			// Example: highlights, cyan_red 100, i = 128. The first two stages add 0,
			// highlights_add[128] is 1.075 - 1/9 ≈ 0.964, so 96 is added and m_pLookupR[128] =
			// 224.
			for ( i = 0 ; i < 256 ; ++i )
			{
				index_of_r = index_of_g = index_of_b = i ;

				index_of_r += (int) (cyan_one[0] * cyans[0][index_of_r]);

				index_of_r = SharedFunctions.FClamp0255( index_of_r );

				index_of_r +=  (int)(cyan_one[1] * cyans[1][index_of_r]);

				index_of_r = SharedFunctions.FClamp0255( index_of_r );

				index_of_r +=  (int)(cyan_one[2] * cyans[2][index_of_r]);

				index_of_r = SharedFunctions.FClamp0255( index_of_r );

				
				index_of_g +=  (int)( magenta_green_two[0] * magentagreens[0][index_of_g]);

				index_of_g= SharedFunctions.FClamp0255( index_of_g );

				index_of_g +=  (int)(magenta_green_two[1] * magentagreens[1][index_of_g]);

				index_of_g = SharedFunctions.FClamp0255( index_of_g );

				index_of_g +=  (int)(magenta_green_two[2] * magentagreens[2][index_of_g]);

				index_of_g = SharedFunctions.FClamp0255( index_of_g );

				
				index_of_b +=  (int)( yellow_blue_two[0] * yellowblues[0][index_of_b]);

				index_of_b = SharedFunctions.FClamp0255( index_of_b );

				index_of_b +=  (int)(yellow_blue_two[1] * yellowblues[1][index_of_b]);

				index_of_b = SharedFunctions.FClamp0255( index_of_b );

				index_of_b +=  (int)(yellow_blue_two[2] * yellowblues[2][index_of_b]);

				index_of_b = SharedFunctions.FClamp0255( index_of_b );


				m_pLookupR[i] = (byte)(index_of_r);
				m_pLookupG[i] = (byte)(index_of_g);
				m_pLookupB[i] = (byte)(index_of_b);
			}
		}

		unsafe private void ProcessPixel( byte * pPixel )
		{
			// Pixel bytes are B, G, R, A, so byte 2 indexes the red table and byte 0 the blue
			// table.
			Color cr = Color.FromArgb( m_pLookupR[*(pPixel + 2)], m_pLookupG[*(pPixel + 1)],m_pLookupB[*pPixel] );
		
			if ( m_bPreserveLuminosity ) 
			{
				double srcH = 0,srcS = 0, srcL = 0;
				SharedFunctions.RGBtoHLS(cr, ref srcH, ref srcL, ref srcS);
				// Lightness is recomputed from the unmapped pixel as (max + min) / 2, scaled to
				// 0..1. It is then combined with the mapped hue and saturation, so the colour
				// shifts while the original lightness is kept.
				int Max = Math.Max(*(pPixel+2),Math.Max( *(pPixel+1),*(pPixel)) );
				int Min = Math.Min(*(pPixel+2),Math.Min( *(pPixel+1),*(pPixel)) );
				srcL = (Max+Min)/2.0/255.0;
				cr = SharedFunctions.HLStoRGB(srcH,srcL,srcS);
			}

			*pPixel = cr.B;
			*(pPixel+1) =cr.G;
			*(pPixel+2) = cr.R ;
		}

		public Bitmap Apply(Bitmap srcImg)
		{
			if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
				throw new ArgumentException();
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
		
		unsafe private void ProcessFilter(BitmapData data)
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
				// Steps 4 bytes per pixel straight across rows without using Stride. This works
				// because 32-bit rows carry no padding.
				for ( ; x < width; ++x, pPixel += 4 )
					ProcessPixel( pPixel );
			}
		}
	}

}

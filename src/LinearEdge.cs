/// <summary>
/// Kernel Convolution Image Processor
/// </summary>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Bradavan
{
	/// <summary>
	/// Edge Approximation
	/// </summary>
	internal class LinearEdge
	{
		/// <summary>
		/// Ksize by Ksize weights stored row by row. Kfactor divides the weighted sum, and Koffset
		/// is added afterwards.
		/// </summary>
		private long[] Kernel;
		private long Ksize,Kfactor,Koffset;

		#region Constructors
		public LinearEdge(long[] kernel,long ksize,long kfactor,long koffset)
		{
			Kernel = kernel;
			Ksize = ksize;
			Kfactor = kfactor;
			Koffset = koffset;
		}
		#endregion

		#region Raster Processing Call
		/// <summary>
		/// Filters into a copy of srcImg so every tap reads unmodified source pixels. The copy also
		/// keeps the source alpha, since ProcessFilter writes only B, G and R.
		/// </summary>
		public Bitmap Apply(Bitmap srcImg)
		{
			// result image
			Bitmap dstImg = new Bitmap( srcImg );
			
			// lock source and destination images
			BitmapData
				srcData = srcImg.LockBits(
				new Rectangle( 0, 0, srcImg.Width, srcImg.Height ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb ),
				dstData = dstImg.LockBits(
				new Rectangle( 0, 0, dstImg.Width, dstImg.Height ),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb );

			// process the filter
			ProcessFilter( srcData, dstData );

			// unlock both images
			srcImg.UnlockBits( srcData );
			dstImg.UnlockBits( dstData );

			return dstImg;
		}
		#endregion

		#region Raster Image Processing
		public unsafe void ProcessFilter(BitmapData srcData,BitmapData dstData)
		{
			long
				kfsq, kfsq2;
			byte*
				src = (byte*)srcData.Scan0.ToPointer(),
				srcscan = (byte*)srcData.Scan0.ToPointer(),
				dst = (byte*)dstData.Scan0.ToPointer(),
				dstscan = (byte*)dstData.Scan0.ToPointer();

			// set some variables...
			kfsq=Ksize/2;
			// Taps run from -kfsq to kfsq2 - 1, Ksize taps in all: Ksize 3 gives -1..1, and Ksize
			// 4 gives -2..1.
			kfsq2=Ksize-kfsq;
			long
				kcount;
			Color pixelColor;

			// processing start and stop X,Y positions
			long
				startX = 0,
				startY = 0,
				stopX = srcData.Width,
				stopY = srcData.Height;

			// find sum of factors
			kcount=0;
			for (long y = -kfsq; y < kfsq2; y++)
			{
				for (long x = -kfsq; x < kfsq2; x++)
				{
					// kcount is the sum of every kernel weight. The index order does not matter
					// for a full sum.
					kcount += Kernel[ y + kfsq + Ksize * ( x + kfsq ) ];
				}
			}
			// for each line
			for (long y = startY; y < stopY; y++)
			{
				// for each pixel
				for (long x = startX; x < stopX; x++)
				{
					long
						summ=0,
						sumb=0,
						sumr=0,
						sumg=0,
						fb;

					// convolve the kernel                    
					for (long y1 = -kfsq; y1 < kfsq2; y1++)
					{
						for (long x1 = -kfsq; x1 < kfsq2; x1++)
						{
							// find out pixel relativeness to image, start X,Y stop X,Y
							if (SharedFunctions.IsInside((int)(x + x1), (int)(y + y1), srcData.Width, srcData.Height) == false)
								continue;

							// Neighbours where IsInside returns false were skipped above, so summ
							// holds only the weights actually applied.
							src = srcscan + GetBits(srcData.Width, x + x1, y + y1);

							pixelColor = Color.FromArgb( src[ 3 ], src[ 2 ], src[ 1 ], src[ 0 ] );

							fb = Kernel[ x1 + kfsq + Ksize * ( y1 + kfsq ) ];
							sumr += pixelColor.R*fb;
							sumg += pixelColor.G*fb;
							sumb += pixelColor.B*fb;
							summ += fb;
						}
					}

					// With no divisor or zero applied weight, the raw sum is used. With all taps
					// applied, the sum is divided by Kfactor. At borders it is scaled by
					// kcount/summ to make up for missing taps: for a 3x3 kernel of ones, Kfactor 9
					// and red 100 at a corner, 4 taps give sumr 400, and 400*9/(4*9) = 100.
					// Results are clamped to 0..255.
					if ((Kfactor==0) || (summ==0))
						pixelColor=Color.FromArgb((byte)Math.Min(255,Math.Max(0,sumr+Koffset)),(byte)Math.Min(255,Math.Max(0,sumg+Koffset)),(byte)Math.Min(255,Math.Max(0,sumb+Koffset)));
					else
						if (kcount==summ)
						pixelColor=Color.FromArgb((byte)Math.Min(255,Math.Max(0,sumr/Kfactor+Koffset)),(byte)Math.Min(255,Math.Max(0,sumg/Kfactor+Koffset)),(byte)Math.Min(255,Math.Max(0,sumb/Kfactor+Koffset)));
						else
						pixelColor=Color.FromArgb((byte)Math.Min(255,Math.Max(0,sumr*kcount/(summ*Kfactor)+Koffset)),(byte)Math.Min(255,Math.Max(0,sumg*kcount/(summ*Kfactor)+Koffset)),(byte)Math.Min(255,Math.Max(0,sumb*kcount/(summ*Kfactor)+Koffset)));

					// Only blue, green and red are written, so the alpha byte keeps the value
					// copied from the source.
					dst = dstscan + GetBits( dstData.Width, x, y );
					*dst = pixelColor.B;
					*( dst + 1 ) = pixelColor.G;
					*( dst + 2 ) = pixelColor.R;
				}
			}
		}
		#endregion

		#region Blind Image Processing
		/// <summary>
		/// Shifting by 2 multiplies by 4 bytes per pixel, so width 10, x 3, y 2 gives 92. Using
		/// width instead of Stride works because 4-byte pixels leave no row padding.
		/// </summary>
		int GetBits(int width, long x, long y) { return (int)((width * y + x) << 2); }
		#endregion
	}
}

/*
 * Blurs 32-bit ARGB bitmaps with a 3x3 convolution kernel. Subclass constructors fill the shared
 * kernel and a pass count. Apply copies the source into a new bitmap, and ProcessFilter then
 * convolves that copy in place. Each pass reads from a snapshot of the current pixels and writes
 * only the interior pixels, so the one-pixel border keeps its original colours.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge.Imaging.Filters;

namespace Bradavan
{
	/// <summary>
	///		已知卷积矩阵(核)进行计算.
	/// </summary>
	public class MatricesFilters
	{
		/// <summary>
		/// The outer index is the horizontal offset and the inner index is the vertical offset,
		/// matching how Convolve reads it. Each instance gets its own array, which subclass
		/// constructors overwrite.
		/// </summary>
		protected float[][] m_kernel = new float[][]
		{
			new float[] {0, 0, 0} ,
			new float[] {0, 0, 0} ,
			new float[] {0, 0, 0} ,
		};
		/// <summary>
		/// ProcessFilter treats this as a pass count, so a value of n runs n+1 blur passes;
		/// Convolve itself is given a bias of 0.
		/// </summary>
		protected int m_nBias;
		protected int bwidth = 0;
		protected int bheight = 0;

		public MatricesFilters()
		{
		}

		private int GetBits(int x, int y)
		{
			// The offset assumes 4 bytes per pixel and rows exactly bwidth*4 bytes long.
			return ((bwidth * y + x) << 2);	// 也就是 4*(宽度*y + x)
		}

		private unsafe Color Convolve(byte* pDC, int sourcex, int sourcey, float[][] kernel, int nBias, bool bGrayscale)
		{
			float red=0.0f,green=0.0f,blue=0.0f,kernelsun=0.0f;
			Color color=Color.FromArgb(0, 0, 0, 0);
			byte* conpointer;

			int i=0,j=0;

			//进行卷积计算.
			//位置偏移量: r, g, b.
			for (i = 0; i <= 2; i++)
			{
				for (j = 0; j <= 2; j++)
				{
					// An i or j of 0..2 maps to a neighbour offset of -1..+1 around the source
					// pixel.
					conpointer = pDC + GetBits(sourcex + (i - 1), sourcey + (j - 1));
					float fTemp = kernel[i][j];
					// Pixels are stored in B, G, R, A byte order, so byte 2 is red and byte 0 is
					// blue.
					red += conpointer[2] * fTemp;
					green += conpointer[1] * fTemp;
					blue += conpointer[0] * fTemp;

					kernelsun += fTemp;
				}
			}
			
			//进行标准化.
			if (kernelsun <=0)
				kernelsun = 1;
			// Dividing by the kernel sum keeps brightness unchanged. The Gaussian kernel sums to
			// 16, while the box kernel sums to 0.999, so a flat 100 stays 100.
			red /= kernelsun;
			green /= kernelsun;
			blue /= kernelsun;


			//进行加权处理.
			red += nBias;
			green += nBias;
			blue += nBias;

			//减低噪点.
			if (red > 255)
				red = 255;
			else if (red < 0)
				red = 0;
			if (green > 255)
				green = 255;
			else if (green < 0)
				green = 0;
			if (blue > 255)
				blue = 255;
			else if (blue < 0)
				blue = 0;

			//处理灰度.
			if (bGrayscale)
			{
				float Gray = (float)(0.299 * red + 0.587 * green + 0.114 * blue);
				red = Gray;
				green = Gray;
				blue = Gray;
			}

			color = Color.FromArgb((int)red, (int)green, (int)blue);
			return color;
		}
		// Process the filter
		private unsafe void ProcessFilter(BitmapData data)
		{
			bwidth = data.Width;
			bheight = data.Height;
			byte* src = (byte*)data.Scan0.ToPointer();
			byte* dst = (byte*)data.Scan0.ToPointer();
			byte[] copy = new byte[bwidth * bheight * 4];

			// 运算大量的浮点数, 一次计算9个(3x3空间) , 怎能不慢 !!!
			fixed (byte* pCopy = copy)
			for (int b = 0; b <= m_nBias; b++)
			{
				// Each pass re-snapshots the image, so passes compound; reading neighbours from
				// the copy keeps this pass's writes out of its own inputs.
				System.Runtime.InteropServices.Marshal.Copy(data.Scan0, copy, 0, copy.Length);
				// Starts at row 1, skipping the top border row.
				dst = (byte*)((int*)src + bwidth);
				for (int y = 1; y < bheight - 1; y++)
				{
					dst += 4; //pointers are addresed in bytes so +4 to move to the next pixel
					for (int x = 1; x < bwidth - 1; x++, dst += 4)
					{
						Color c = Convolve(pCopy, x, y, m_kernel, 0, false);
						//这破名字写的竟然是按 BGR 顺序 !!!
						*(dst + 0) = c.B;
						*(dst + 1) = c.G;
						*(dst + 2) = c.R;
					}
					// Steps past the last column and the first column of the next row.
					dst += 4;
				}
			}
		}

		public Bitmap Apply(Bitmap srcImg )
		{
			if ( srcImg.PixelFormat != PixelFormat.Format32bppArgb )
				throw new System.ArgumentException();
			int width = srcImg.Width;
			int height = srcImg.Height;
			// lock source bitmap data
			BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			Bitmap dstImg = new Bitmap(width,height,PixelFormat.Format32bppArgb);
			BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			// Working on a copy leaves the caller's bitmap unchanged.
			AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
			ProcessFilter(dstData);
			// unlock image
			dstImg.UnlockBits(dstData);
			srcImg.UnlockBits(srcData);
			return dstImg;
		}
	}//class

	/// <summary>
	/// 方框模糊.
	/// 算法说明: 
	///		方框模糊(Box Blur )将新吸取的像素作为自己和周围像素的加权平均值。
	///		方框模糊滤镜同时还应用在减少杂点。但应用的权重要对算法进行修正。
	/// </summary>
	public class MatrixBoxBlur : MatricesFilters
	{
		public MatrixBoxBlur(int nBias)
		{
			m_nBias = nBias;
			m_kernel[0][0] = 0.111f;
			m_kernel[0][1] = 0.111f;
			m_kernel[0][2] = 0.111f;
			m_kernel[1][0] = 0.111f;
			m_kernel[1][1] = 0.111f;
			m_kernel[1][2] = 0.111f;
			m_kernel[2][0] = 0.111f;
			m_kernel[2][1] = 0.111f;
			m_kernel[2][2] = 0.111f;
		}
	}

	public class MatrixGausBlur: MatricesFilters
	{
		public MatrixGausBlur(int nBias)
		{
			m_nBias = nBias;
			//生成高斯卷积核.
			m_kernel[0][0] = 1;
			m_kernel[0][1] = 2;
			m_kernel[0][2] = 1;
			m_kernel[1][0] = 2;
			m_kernel[1][1] = 4;
			m_kernel[1][2] = 2;
			m_kernel[2][0] = 1;
			m_kernel[2][1] = 2;
			m_kernel[2][2] = 1;
		}
	}
}

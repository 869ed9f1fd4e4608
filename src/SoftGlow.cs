/*
 * Produces a glow effect on a 32-bit ARGB bitmap. It keeps an unmodified copy of the source, then
 * blurs, brightens and contrast-adjusts the source. ProcessFilter screen-blends the processed
 * image onto the copy, pixel by pixel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

using System.Drawing;

namespace Bradavan
{
	public class SoftGlow
	{
		private int m_nRadius;
		private int m_nBrightness;
		private int m_nContrast;
		private int bwidth = 0;
		private int bheight = 0;

		/// <summary>
		/// 进行发光效果计算.
		/// </summary>
		/// <param name="nRadius">半径[0~255].</param>
		/// <param name="nBrightness">高光[0~255],大于128的部分被高亮.</param>
		/// <param name="nContrast">亮度[0~255].</param>
		public SoftGlow(int nRadius, int nBrightness, int nContrast)
		{
			m_nRadius = nRadius;
			m_nBrightness = nBrightness;
			m_nContrast = nContrast;
		}

		/// <summary>
		/// Rounded approximation of a*b/255 in integers; for example, 255*255 gives t=65153, then
		/// (254+65153)&gt;&gt;8 = 255. The passed t is overwritten.
		/// </summary>
		private int INT_MULT(int a, int b, int t)
		{
			t = a * b + 0x80;
			return ((t >> 8) + t) >> 8;
		}
		private int GetBits(int x, int y)
		{
			return ((bwidth * y + x) << 2);
		}

		public Bitmap Apply(Bitmap srcImg)
		{
			if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
				throw new System.ArgumentException();
			int width = srcImg.Width;
			int height = srcImg.Height;

			// Taken before any filter runs, so it holds the original pixels that the glow is
			// blended onto.
			Bitmap dstImg = new Bitmap(srcImg);
			//进行高斯模糊.
			BitmapFilter.GaussianBlur(srcImg, m_nRadius);
			//处理高亮滤镜.
			PixelBrightness pb = new PixelBrightness(m_nBrightness, ColorChannel.RGB);
			srcImg = pb.Apply(srcImg);
			//处理亮度滤镜.
			PixelContrast pc = new PixelContrast(m_nContrast, ColorChannel.RGB);
			srcImg = pc.Apply(srcImg);
			
			BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			BitmapData dstData = dstImg.LockBits(new Rectangle(0, 0, width, height),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			// process
			ProcessFilter(srcData, dstData);
			// unlock image
			dstImg.UnlockBits(dstData);
			srcImg.UnlockBits(srcData);
			return dstImg;
		}

		// Process the filter
		private unsafe void ProcessFilter(BitmapData srcData, BitmapData dstData)
		{
			bwidth = srcData.Width;
			bheight = srcData.Height;
			byte* src = (byte*)srcData.Scan0.ToPointer();
			byte* dst = (byte*)dstData.Scan0.ToPointer();


			for (int y = 0; y < bheight; y++)
			{
				for (int x = 0; x < bwidth; x++)
				{
					byte* srcPixel = src + GetBits(x, y);
					byte* dstPixel = dst + GetBits(x, y);
					for (int i = 0; i < 3; i++)
					{
						int t = 0;
						// Screen blend: 255-(255-a)(255-b)/255 only brightens. Only bytes 0 to 2
						// (B, G, R) are blended; alpha keeps the original value.
						dstPixel[i] = (byte)(255 - INT_MULT(255 - dstPixel[i], 255 - srcPixel[i], t));
					}
				}
			}
		}
	}
}

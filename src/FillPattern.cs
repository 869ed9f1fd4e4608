using System;
using System.Drawing;
using System.Drawing.Imaging;
using AForge;
using AForge.Imaging;
using AForge.Imaging.Filters;

namespace Bradavan {
	/// <summary>
	/// Texture semitransparenta(alpha composote)
	/// </summary>
	public class FillPattern {
	
		int bwidth = 0;
		int bheight = 0;
		int m_nAlpha;
		bool m_bOnlyTexture;
		Bitmap m_pPattern;
		Bitmap backupImage;



		#region  constructors

		public FillPattern() {
			m_nAlpha = 255;				// !< Alpha.
			m_bOnlyTexture = true;
		}		
		
		public FillPattern(Bitmap pPattern, int nAlpha, Boolean bOnlyTexture) {
			// Alpha is clamped to 0..255, e.g. 300 becomes 255 and -5 becomes 0.
			m_nAlpha = FClamp0255(nAlpha);							// !< Alpha.
			m_bOnlyTexture = bOnlyTexture;
			m_pPattern = pPattern;
		}
		
		#endregion 
		
		#region image functions
		

		private byte FClamp0255(int n) {
			return FClamp(n, 0, 255);
		}
		
		private byte FClamp(int t, int tLow, int tHigh) {
			return (byte)Math.Max(tLow, Math.Min(tHigh, t));
		}

		/// <summary>
		/// The texture is sampled with x % bwidth and y % bheight; the pattern has been tiled to
		/// the full image size, so these stay in range.
		/// </summary>
		private  unsafe void ProcessPixel(int x, int y, byte *pPixel, byte *basicPtr) {
			//	Gets color of an overlapped texture.
			byte *cSrcPix = basicPtr + GetBits(x % bwidth, y % bheight);

			// Texture-only mode darkens or lightens by how far the texture's mean brightness is
			// from 128. Example: texture 228,228,228 at alpha 255 gives (684-384)*255/768 = 99, so
			// 99 is subtracted from each channel and clamped to 0..255.
			if (m_bOnlyTexture) {
				//	Percentage of a texture pixel by luminance.
				//	As for color difference apply multiplied blend mode.
				int nTerm = (cSrcPix[0] + cSrcPix[1] + cSrcPix[2] - 3*128)*m_nAlpha/(256*3);

				//	Apply blend mode - Darken
				pPixel[0] = FClamp0255(pPixel[0] - nTerm);
				pPixel[1] = FClamp0255(pPixel[1] - nTerm);
				pPixel[2] = FClamp0255(pPixel[2] - nTerm);
			}
			else {
				CombineAlphaPixel(pPixel, Color.FromArgb(pPixel[3], pPixel[2], pPixel[1], pPixel[0]), cSrcPix, (byte)m_nAlpha);
			}
		}
		
		unsafe byte* getImageBasicPtr(Bitmap bm)
		{
			// lock bitmap data	
			BitmapData data = bm.LockBits(
				new Rectangle( 0, 0, bm.Width, bm.Height ),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb );
			
			return (byte*) data.Scan0.ToPointer( );
		}
		
		private int GetBits(int x, int y) {
			// Byte offset for 4 bytes per pixel with rows bwidth pixels wide; this assumes the
			// stride equals width*4.
			return (bwidth*y + x)*4;
		}

		private  unsafe void CombineAlphaPixel(byte *pDest, Color cr1, byte *cr2, byte nAlpha2) {
			
			//  if rgb = 0 => cr1 = 0 => alpha = 0
			//	if alpha = 0 => all combined picture must to be fixed before.
			if (cr1.A != 0 || nAlpha2 != 0) {
				if (nAlpha2 == 0) {
					pDest[0] = cr1.B;
				}
				else if (cr1.A == 0 || nAlpha2 == 255) {
					//	You must fix transparent source color: (000 -> corresponding color with full transparency)
					//	dst.alpha = src.alpha * weight.alpha
					//	dst.rgb = src.rgb
					pDest[0] = cr2[0];
					pDest[1] = cr2[1];
					pDest[2] = cr2[2];
					pDest[3] = nAlpha2;
				}
				else {
					// Weighted "over" blend in integer math. Example: cr1.A=255, nAlpha2=128 gives
					// nFull=65025, nFull2=32640, nAND=32640, nDiv=65025, result alpha 255.
					int nFull = 255*cr1.A;
					int nFull2 = 255*nAlpha2;
					int nAND = cr1.A*nAlpha2;
					int nDiv = nFull + nFull2 - nAND;//It means that 0 <= nDiv <= 255*Alpha*255
					
					//	dst.rgb = ((alpha(src)*src.rgb + alpha(weight)*weight.rgb - min*(min,src.rgb,weight.rgb)))/dst.alpha*255;
					//  min = min(dst.alpha*255, src.alpha*weight.alpha)
					//	dst.alpha = src.alpha*weight.alpha
					//  These rules mean blend mode - Lighten(clip_if_bigger_src + min(,src,weight)) through and 
					//	Multiplied For Fully opaque weight : (255 * dst.alpha*255 / dst.alpha*255 = dst.alpha*255)
					pDest[0] = (byte)((nFull2*cr2[0] + (nFull - nAND)*cr1.B)/nDiv);
					pDest[1] = (byte)((nFull2*cr2[1] + (nFull - nAND)*cr1.G)/nDiv);
					pDest[2] = (byte)((nFull2*cr2[2] + (nFull - nAND)*cr1.R)/nDiv);
					pDest[3] = (byte)((nDiv)/255);	// alpha = [dst.alpha*255 / 255] - 255 here always positive (use: cr1.A >= 1 && nAlpha2 >= 1)
				}
			}
			else {
				// Both alphas zero: output is fully transparent white.
				pDest[0] = (byte)255;
				pDest[1] = (byte)255;
				pDest[2] = (byte)255;
				pDest[3] = (byte)0;
			}
		}

		#endregion image functions		
		
		#region ImageAplying
		public Bitmap Apply(Bitmap srcImg)
		{
			// check pixel format
			if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
				throw new ArgumentException();
			
			// The copy is taken before srcImg is locked below, because ProcessFilter locks this
			// copy separately.
			backupImage = new Bitmap(srcImg);
			// get source image size
			int width = srcImg.Width;
			int height = srcImg.Height;
			
			// lock source bitmap data
			BitmapData srcData = srcImg.LockBits(
				new Rectangle(0, 0, width, height),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			
			// create new image
			Bitmap dstImg = new Bitmap(width, height, PixelFormat.Format32bppArgb);
			// lock destination bitmap data
			BitmapData dstData = dstImg.LockBits(
				new Rectangle(0, 0, width, height),
				ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			
			// copy image to destination
			Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
			
			// process the filter
			ProcessFilter(dstData);
			
			dstImg.UnlockBits(dstData);
			
			// unlock source images
			srcImg.UnlockBits(srcData);
			

			return dstImg;
		}
		#endregion
		#region Process
		private unsafe void ProcessFilter(BitmapData data)
		{
			// The image size becomes the tile area, and DrawBitmap replaces tiledPattern with a
			// tiled bitmap of this size.
			bwidth = data.Width;
			bheight = data.Height;
			
			Bitmap tiledPattern = m_pPattern;
			DrawBitmap(ref tiledPattern);
			BitmapData patternData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight),
			                                              ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

			//pointers
			byte *ptrBck =(byte *) data.Scan0;
			byte *ptrTextura = (byte *) patternData.Scan0.ToPointer();

			// lock pattern data
			BitmapData dataPtrn = tiledPattern.LockBits(
				new Rectangle(0, 0, bwidth, bheight),
				ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

			// basic pointers
			ptrTextura = (byte*) dataPtrn.Scan0.ToPointer( );
			ptrBck = (byte *)data.Scan0.ToPointer( );
			// Advances 4 bytes per pixel without using Stride, so it relies on 32bpp rows having
			// no padding.
			for (int y = 0; y < bheight; y++)
			{
				// for each pixel
				for (int x = 0; x < bwidth; x++, ptrBck += 4)
				{
					//iau valoarea de cf
					ProcessPixel(x, y, ptrBck, ptrTextura);
				}
			}
             
            //aici pun imaginea la loc
			tiledPattern.UnlockBits(dataPtrn);
			backupImage.UnlockBits(patternData);
		}
		#endregion
		
		//Tiles a smaller image over the girth of the background image
		private void DrawBitmap(ref Bitmap m_pPattern)
		{
			//create background
			Bitmap bimap = new Bitmap(bwidth, bheight); 
			// Tiles the pattern from the top-left corner; the last row and column are clipped at
			// the image edge.
			Graphics G = Graphics.FromImage( bimap );  
			int i = 0;
			int j = 0;
			
			while (bheight > j)
			{
				while (bwidth > i)
				{
					G.DrawImage(m_pPattern, new Point(i, j)); 
					i = i + m_pPattern.Width;
				}
				j = j + m_pPattern.Height;
				i = 0;	
			}
			
			// The passed pattern reference is replaced with the tiled bitmap.
			m_pPattern = bimap;
		}
	}
}

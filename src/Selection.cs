/*
 * Holds a selection mask as a 24-bit bitmap that Clear fills black and the select methods paint
 * white with antialiasing, so shape edges get grey partial values.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Bradavan {
	internal class Selection {
		internal FastBitmap _bitmap;
		public Selection(int width, int height) {
			_bitmap = new FastBitmap(width, height, PixelFormat.Format24bppRgb);
			Clear();
		}

		public void SelectRectangle(int x, int y, int width, int height) {
			// A rectangle always replaces the previous selection.
			Clear();
			Graphics g = Graphics.FromImage(_bitmap._bitmap);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			SolidBrush sb = new SolidBrush(Color.White);
			g.FillRectangle(sb, x, y, width, height);
			sb.Dispose();
			g.Dispose();
		}

		public void SelectEllipse(int x, int y, int width, int height, SelectionMode mode) {
			if(mode == SelectionMode.Replace)
				Clear();
			Graphics g = Graphics.FromImage(_bitmap._bitmap);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Subtract paints black; any other mode paints white, and only Replace clears first,
			// so other modes add to the current mask.
			SolidBrush sb = new SolidBrush((mode == SelectionMode.Subtract)?Color.Black:Color.White);
			g.FillEllipse(sb, x, y, width, height);
			sb.Dispose();
			g.Dispose();
		}

		public void Clear() {
			try {
				_bitmap.Lock();
				for(int y=0; y<_bitmap.Height; y++)
					for(int x=0; x<_bitmap.Width;x++)
						_bitmap.SetPixel(x,y,Color.Black);
			}
			finally {
				_bitmap.Unlock();
			}
		}

		public void Feather(int radius) {
			// Blurs the mask with the same radius in both directions to soften its edges.
			Blur.ApplyTo(_bitmap,radius,radius);
		}
	}
}

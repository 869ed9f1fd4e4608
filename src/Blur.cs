/*
 * Blurs a FastBitmap in place with a separable kernel: a horizontal pass reads the bitmap and
 * writes into a clone, then a vertical pass reads the clone and writes back into the bitmap.
 * Kernel weights come from a piecewise quadratic S-curve. Each result is divided by the sum of the
 * weights actually used, so pixels near an edge are not darkened. With alpha, colours are averaged
 * premultiplied and then divided by the averaged alpha.
 */
using System;

namespace Bradavan {
	internal class Blur {
		public Blur() { }

		/// <summary>
		/// Piecewise quadratic ramp from 0 at alpha to 1 at gamma, with the two halves meeting at
		/// beta; inputs at or below alpha give 0 and inputs above gamma give 1.
		/// </summary>
		private static float Sigmoid(float x, float alpha, float beta, float gamma) {
			if(x <= alpha) return 0;
			else if(x >= alpha && x <= beta) return 2 * ((x - alpha) / (gamma - alpha) * ((x - alpha) / (gamma - alpha)));
			else if(x >= beta && x <= gamma) return 1 - 2 * ((x - gamma) / (gamma - alpha) * ((x - gamma) / (gamma - alpha)));
			else return 1;
		}

		public static void ApplyTo(FastBitmap bitmap, int horz, int vert) {
			FastBitmap tmp = (FastBitmap)bitmap.Clone();

			bitmap.Lock();
			tmp.Lock();

			int w = bitmap.Width;
			int h = bitmap.Height;
			int n;
			double r = 0, g = 0, b = 0, a = 0;
			int c, tc;
			float mul, weight;
			bool alpha = bitmap.HasAlpha;

			// Symmetric kernel of length 2*horz+1 with the centre fixed at 1. For horz = 2, beta
			// is 1 by integer division and gamma is 3, giving weights 0, 2/9, 1, 2/9, 0; the
			// outermost weights are 0 because Sigmoid returns 0 at m = 0.
			float[] gauss = new float[horz * 2 + 1];
			gauss[horz] = 1;
			int m = 0;
			float x;

			for(; m < horz; m++) {
				x = Sigmoid(m, 0, (horz + 1) / 2, (horz + 1));
				gauss[m] = x;
				gauss[horz * 2 - m] = x;
			}
			for(int y = 0; y < bitmap.Height; y++) {
				for(int x1 = 0; x1 < bitmap.Width; x1++) {
					r = 0;
					g = 0;
					b = 0;
					a = 0;
					mul = 0;
					m = 0;
					for(; m < horz * 2 + 1; m++) {
						int mx = x1 - horz + m;
						// Left of the image, the kernel index jumps to the first in-range column
						// so gauss[m] still matches that column's offset; past the right edge the
						// remaining taps are dropped.
						if(mx < 0) { m += -mx; mx = 0; }
						if(mx > w - 1) break;
						c = bitmap.GetPixelInt32(mx, y);
						weight = gauss[m];
						r += ((c >> 16) & 0xff) * weight;
						g += ((c >> 8) & 0xff) * weight;
						b += (c & 0xff) * weight;
						if(alpha) {
							n = ((c >> 24) & 0xff);
							// Subtracting the transparent share leaves each channel weighted by
							// n/255, that is, premultiplied by alpha.
							r -= ((c >> 16) & 0xff) * weight * (255 - n) / 255.0;
							g -= ((c >> 8) & 0xff) * weight * (255 - n) / 255.0;
							b -= (c & 0xff) * weight * (255 - n) / 255.0;
							a += n * weight;
						}
						mul += weight;
					}
					r /= mul;
					g /= mul;
					b /= mul;
					a /= mul;
					// Undoes the premultiplication; a fully transparent result keeps its zero
					// colour.
					if(alpha && a > 0) {
						r *= 255 / a;
						g *= 255 / a;
						b *= 255 / a;
					}

					byte nr = (byte)Math.Round(r);
					byte ng = (byte)Math.Round(g);
					byte nb = (byte)Math.Round(b);
					byte na = (byte)Math.Round(a);
					if(nr > 255) nr = 255;
					if(ng > 255) ng = 255;
					if(nb > 255) nb = 255;
					if(na > 255) na = 255;

					// Packs the channels as ARGB, with alpha in the top byte and blue in the
					// lowest.
					tc = na;
					tc <<= 8;
					tc |= nr;
					tc <<= 8;
					tc |= ng;
					tc <<= 8;
					tc |= nb;
					tmp.SetPixelInt32(x1, y, tc);
				}
			}

			gauss = new float[vert * 2 + 1];
			gauss[vert] = 1;
			m = 0;
			for(; m < vert; m++) {
				x = Sigmoid(m, 0, (vert + 1) / 2, (vert + 1));
				gauss[m] = x;
				gauss[vert * 2 - m] = x;
			}
			for(int x1 = 0; x1 < bitmap.Width; x1++) {
				for(int y = 0; y < bitmap.Height; y++) {
					r = 0;
					g = 0;
					b = 0;
					a = 0;
					mul = 0;
					m = 0;
					for(; m < vert * 2 + 1; m++) {
						int my = y - vert + m;
						if(my < 0) { m += -my; my = 0; }
						if(my > h - 1) break;
						c = tmp.GetPixelInt32(x1, my);
						weight = gauss[m];
						r += ((c >> 16) & 0xff) * weight;
						g += ((c >> 8) & 0xff) * weight;
						b += (c & 0xff) * weight;
						if(alpha) {
							n = ((c >> 24) & 0xff);
							r -= ((c >> 16) & 0xff) * weight * (255 - n) / 255.0;
							g -= ((c >> 8) & 0xff) * weight * (255 - n) / 255.0;
							b -= (c & 0xff) * weight * (255 - n) / 255.0;
							a += n * weight;
						}
						mul += weight;
					}
					r /= mul;
					g /= mul;
					b /= mul;
					a /= mul;
					if(alpha && a > 0) {
						r *= 255 / a;
						g *= 255 / a;
						b *= 255 / a;
					}

					byte nr = (byte)Math.Round(r);
					byte ng = (byte)Math.Round(g);
					byte nb = (byte)Math.Round(b);
					byte na = (byte)Math.Round(a);
					if(nr > 255) nr = 255;
					if(ng > 255) ng = 255;
					if(nb > 255) nb = 255;
					if(na > 255) na = 255;

					tc = na;
					tc <<= 8;
					tc |= nr;
					tc <<= 8;
					tc |= ng;
					tc <<= 8;
					tc |= nb;
					bitmap.SetPixelInt32(x1, y, tc);
				}
			}
			tmp.Dispose();
			bitmap.Unlock();
		}
	}
}

/*
 * Blurs a 32bpp ARGB bitmap along arcs around its center. Apply copies the input into a new output
 * bitmap. ProcessFilter then replaces each pixel with an alpha-weighted average of source pixels
 * found by rotating it about the center through a range of angles. The rotation angles go into
 * sine and cosine tables once per call, and pixels nearer the center step through those tables
 * more coarsely. Reads come from backupImage, so averages never include already-blurred pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public class RadialBlur
    {
        private int m_nAngle;
        private Bitmap backupImage;
        private int bwidth = 120;
        private int bheight = 120;

        public RadialBlur(int nAngle)
        {
            // Total blur span in degrees; the sign is dropped, so -400 becomes 40.
            m_nAngle = Math.Abs(nAngle) % 360;
        }

        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new ArgumentException();
            }
            backupImage = new Bitmap(srcImg);
            int width = srcImg.Width;
            int height = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly,
                PixelFormat.Format32bppArgb);
            Bitmap dstImage = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData dstData = dstImage.LockBits(new Rectangle(0, 0, width, height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            AForge.Imaging.Win32.memcpy(dstData.Scan0, srcData.Scan0, srcData.Stride * height);
            ProcessFilter(dstData);
            dstImage.UnlockBits(dstData);
            srcImg.UnlockBits(srcData); 
            return dstImage;
        }

        unsafe private void ProcessFilter(BitmapData dstData)
        {
            bwidth = dstData.Width;
            bheight = dstData.Height;

            BitmapData srcData = backupImage.LockBits(new Rectangle(0, 0, bwidth, bheight),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte* src = (byte*)srcData.Scan0.ToPointer();
            byte* dst = (byte*)dstData.Scan0.ToPointer();
            int centerX = bwidth / 2;
            int centerY = bheight / 2;
            // Distance from the center to the farthest corner, the largest radius any pixel has.
            int hypot = (int)(FHypot(Math.Max(centerX, bwidth - centerX), Math.Max(centerY, bheight - centerY)));
            // Number of sample angles, which grows with the span and the image size: 30 degrees
            // (0.5236 rad) with hypot 100 gives (int)(20.94 + 2) = 22.
            int size = (int)(4 * AngleToRadian(m_nAngle) * Math.Sqrt(hypot) + 2);
            System.Collections.Generic.List<double> sintable = new System.Collections.Generic.List<double>();
            System.Collections.Generic.List<double> costable = new System.Collections.Generic.List<double>();
            double dw = (double)(AngleToRadian(m_nAngle) / (size - 1));
            // Table angles run evenly from -beginAngle to +beginAngle, so the blur is centered on
            // each pixel. An angle of 0 gives size 2 with both entries at 0, so each pixel is
            // averaged with itself.
            double beginAngle = (double)(dw * (size - 1) / 2);

            for (int i = 0; i < size; i++)
            {
                costable.Add(Math.Cos(dw * i - beginAngle));
                sintable.Add(Math.Sin(dw * i - beginAngle));
            }
            for (int y = 0; y < bheight; ++y)
            {
                for (int x = 0; x < bwidth; ++x)
                {
                    int xt = x - centerX;
                    int yt = y - centerY;
                    int s = (int)Math.Sqrt(xt * xt + yt * yt);
                    int indent;
                    // indent is the step through the tables: hypot 100 gives 10 at radius 10 and 1
                    // at radius 100. The center pixel gets 1 to avoid dividing by zero, and the
                    // cap of size-1 still keeps samples i=0 and i=size-1.
                    if (s == 0)
                    {
                        indent = 1;
                    }
                    else
                    {
                        indent = hypot / s;
                        if (indent == 0) indent = 1;
                        else if (indent > size - 1) indent = size - 1;
                    }
                    double acumRed = 0;
                    double acumGreen = 0;
                    double acumBlue = 0;
                    double acumAlpha = 0;
                    int numBoxel = 0;
                    for (int i = 0; i < size; i += indent)
                    {
                        int tx = (int)(centerX + xt * costable[i] - yt * sintable[i]);
                        int ty = (int)(centerY + xt * sintable[i] + yt * costable[i]);
                        // Rotated points that land outside the image are skipped and not counted.
                        if (!IsInside(tx, ty)) continue;
                        numBoxel++;
                        byte* p = src + GetBits(tx, ty);
                        int alpha = *(p + 3);
                        acumAlpha += alpha;
                        // Channels 0 to 2 are weighted by the alpha byte at offset 3, so
                        // transparent samples add nothing to the color.
                        acumRed += alpha * *(p);
                        acumGreen += alpha * *(p + 1);
                        acumBlue += alpha * *(p + 2);
                    }
                    byte* dstPixel = dst + GetBits(x, y);
                    // With zero total alpha, the color bytes keep the values copied from the
                    // source; alpha is averaged over the counted samples only.
                    if (acumAlpha != 0)
                    {
                        *dstPixel = (byte)(acumRed / acumAlpha);
                        *(dstPixel + 1) = (byte)(acumGreen / acumAlpha);
                        *(dstPixel + 2) = (byte)(acumBlue / acumAlpha);
                    }
                    if (numBoxel != 0)
                        *(dstPixel + 3) = (byte)(acumAlpha / numBoxel);

                }
            }
            backupImage.UnlockBits(srcData);
        }
        private double FHypot(double x, double y)
        {
            return Math.Sqrt(x * x + y * y);
        }

        private int GetBits(int x, int y)
        {
            return (bwidth * y + x) * 4;
        }

        private double AngleToRadian(int nAngle)
        {
            return Math.PI * (double)nAngle / 180;
        }

        private bool IsInside(int x, int y)
        {
            return x >= 0 && x < bwidth && y >= 0 && y < bheight;
        }
    }
}

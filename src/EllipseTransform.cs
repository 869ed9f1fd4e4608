/*
 * Warps a bitmap so that its whole rectangle is squeezed into the ellipse inscribed in it. Apply
 * makes a same-sized copy, locks both bitmaps as 32bpp ARGB and passes them to ProcessFilter.
 * ProcessFilter maps each destination pixel back to a source point through ComputePixel and
 * samples that point with GetPixelColorInterpolated. The sampler blends four neighbours with 8-bit
 * fixed-point weights inside the image and with float weights near its edge.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// Summary description for EllipseTransform.
    /// </summary>
    internal class EllipseTransform
    {
       #region Constructor

       public EllipseTransform()
       { }

       #endregion

       #region Public Function

       public Bitmap  Apply(Bitmap srcImg)
       {
        // The copy only sets the size, because ProcessFilter overwrites every destination pixel.
        Bitmap dstImg = new Bitmap(srcImg);

        BitmapData srcData = srcImg.LockBits(
           new Rectangle(0, 0, srcImg.Width, srcImg.Height),
           ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb
           );

           BitmapData dstData = dstImg.LockBits(
           new Rectangle(0, 0, dstImg.Width, dstImg.Height),
           ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

           // do processing
           ProcessFilter(srcData, dstData);
    
           srcImg.UnlockBits(srcData);
           dstImg.UnlockBits(dstData);

         return dstImg;
       }

       #endregion


       #region Private Function

       /// Processing
       public unsafe void ProcessFilter(
                 BitmapData srcData,      // Source Image
                 BitmapData dstData       // Destination Image
                 )
       {
        byte *src = (byte *) srcData.Scan0.ToPointer();
        byte *srcBasic = (byte *) srcData.Scan0.ToPointer();
        byte *dst = (byte *) dstData.Scan0.ToPointer();
        byte *dstBasic = (byte *) dstData.Scan0.ToPointer();
        
        float ratio;
               
        long  px, py;         // index
        float ex, ey;         // Distorted pixel coordinate
        float bx, by;         // Base coordinate
               
        float   numerator;    // numerator
        float   denominator;  // denominator

        // ratio scales horizontal offsets into vertical units so the ellipse can be handled as a
        // circle, and numerator and denominator hold the image centre. For a 200×100 image, ratio
        // is 0.5 and the centre is (100, 50).
        ratio = (float)srcData.Height / (float)srcData.Width;
        bx = 0;
        by = 0;

        numerator   = (float)(srcData.Width / 2d);  // X-axis Circle radius
        denominator = (float)(srcData.Height / 2d);  // Y-axis Circle radius

        for (py = 0; py < srcData.Height; ++py)
        {
         for (px = 0; px < srcData.Width; ++px)
         {
          // For example, in a 200×100 image the pixel (150, 75) has offsets (25, 25), which map to
          // (35.36, 35.36) and give the source point (170.7, 85.4). Pixels near the ellipse edge
          // therefore sample near the rectangle edge.
          ComputePixel(ratio * (px - numerator), py - denominator, ref bx, ref by);

          ex = numerator + (float)(bx / ratio);
          ey = denominator + by;

          Color c = GetPixelColorInterpolated(ex,ey,srcData.Width, srcData.Height,srcBasic);

          dst = dstBasic + GetBits(srcData.Width,px,py);
          *(dst + Pixel.B) = c.B;
          *(dst + Pixel.G) = c.G;
          *(dst + Pixel.R) = c.R;
          *(dst + Pixel.A) = c.A;
         }
        }
       }

       /// <summary>
       /// Pushes the point outward along its own direction, t1 = r / max(|x|, |y|), so a point at
       /// distance r lands on the square of half-side r. For (3, 4), r = 5 and t1 = 1.25, giving
       /// (3.75, 5). The origin is returned unchanged to avoid dividing by zero, and the return
       /// value is always 1.
       /// </summary>
       private int ComputePixel(float x, float y, ref float x1, ref float y1)
       {
        if(x == 0 && y == 0)
        {
         x1 = x;
         y1 = y;
         return 1;
        }

        double t1;

        double t2 = System.Math.Sqrt((double)(x * x + y * y)); 
        t1 = (System.Math.Abs(x) > System.Math.Abs(y)) ? System.Math.Abs(t2 / x) : System.Math.Abs(t2 / y);

        x1 = (float)(t1 * x);
        y1 = (float)(t1 * y);

        return 1;
       }

       private int GetBits(int width, long x, long y)
       {
        // Gives the byte offset of (x, y) for rows of width pixels at 4 bytes each, with no
        // padding.
        return (int)((width * y + x) * 4);
       }

       private unsafe Color GetPixelColorInterpolated(float x, float y, int width, int height, byte* basicSrcPtr)
       {
        // Truncating and then decrementing negative values gives an integer part at or below x, so
        // points just left of or above the image get -1.
        int xIntPart = (int)x;
        if (x < 0) xIntPart--;
        int yIntPart = (int)y;
        if (y < 0) yIntPart--;

        // Points beyond this range go to GetPixelColorWithOverflow with (-999, -999) and fully
        // transparent black as the replacement colour.
        if (xIntPart < -1 || xIntPart >= width || yIntPart < -1 || yIntPart >= height)
        {
         return GetPixelColorWithOverflow(-999, -999, width, height, Color.FromArgb(0, 0, 0 , 0));
        }


        if (xIntPart + 1 < width && xIntPart >= 0 &&
         yIntPart + 1 < height && yIntPart >= 0)
        {
         // all function values are multiplied by 256 and converted to int!
         Int16 fpx = (Int16)((x - xIntPart) * 256);
         Int16 fpy = (Int16)((y - yIntPart) * 256);

         // The weights are in 1/256ths. For dx 0.5 and dy 0.25, fpx 128 and fpy 64 give 32
         // bottom-right, 96 top-right, 32 bottom-left and 96 top-left, which sum to 256.
         Int16 fpxy = (Int16)((fpx * fpy) >> 8);
         Int16 fpxy1 = (Int16)(fpx - fpxy);
         Int16 fpx1y = (Int16)(fpy - fpxy);
         Int16 fpx1y1 = (Int16)(256 - fpx - fpx1y); // 1-dx-dy+dx*dy

         Int16 red, green, blue, alpha;
         byte* p;
         Color c;

         p = basicSrcPtr + GetBits(width, xIntPart, yIntPart);
         red   = (Int16)(fpx1y1 * *(p + Pixel.R));
         green = (Int16)(fpx1y1 * *(p + Pixel.G));
         blue  = (Int16)(fpx1y1 * *(p + Pixel.B));
         alpha  = (Int16)(fpx1y1 * *(p + Pixel.A));

         red   +=  (Int16)(fpxy1 * *(p + Pixel.Size + Pixel.R));
         green += (Int16)(fpxy1 * *(p + Pixel.Size + Pixel.G));
         blue  += (Int16)(fpxy1 * *(p + Pixel.Size + Pixel.B));
         alpha  += (Int16)(fpxy1 * *(p + Pixel.Size + Pixel.A));


         // Adding width to x moves the offset down one row, so this addresses (x, y + 1), and
         // adding Pixel.Size then reaches (x + 1, y + 1).
         p = basicSrcPtr + GetBits(width, xIntPart + width, yIntPart);
         red   += (Int16)(fpx1y * *(p + Pixel.R));
         green += (Int16)(fpx1y * *(p + Pixel.G));
         blue  += (Int16)(fpx1y * *(p + Pixel.B));
         alpha  += (Int16)(fpx1y * *(p + Pixel.A));

         red   += (Int16)(fpxy * *(p + Pixel.Size + Pixel.R));
         green += (Int16)(fpxy * *(p + Pixel.Size + Pixel.G));
         blue  += (Int16)(fpxy * *(p + Pixel.Size + Pixel.B));
         alpha  += (Int16)(fpxy * *(p + Pixel.Size + Pixel.A));

         c = Color.FromArgb((byte)(alpha >> 8), (byte)(red >> 8), (byte)(green >> 8), (byte)(blue >> 8));

         return c;
        }


        // points is near to the border
        float dx = x - xIntPart;
        float dy = y - yIntPart;
        float f = dx * dy;
        float f1 = dx - f;
        float f2 = dy - f;
        // These are the same weights in float, with f3 equal to (1 - dx)(1 - dy). Neighbours that
        // GetSourcePixelColor finds outside the image come back as transparent black.
        float f3 = 1 - dx - f2;

        Color clrTL = GetSourcePixelColor(xIntPart, yIntPart, width, height, Color.FromArgb(0, 0, 0, 0), basicSrcPtr);
        Color clrTR = GetSourcePixelColor(xIntPart + 1, yIntPart, width, height, Color.FromArgb(0, 0, 0, 0), basicSrcPtr);
        Color clrBL = GetSourcePixelColor(xIntPart, yIntPart + 1, width, height, Color.FromArgb(0, 0, 0, 0), basicSrcPtr);
        Color clrBR = GetSourcePixelColor(xIntPart + 1, yIntPart + 1, width, height, Color.FromArgb(0, 0, 0, 0), basicSrcPtr);

        return Color.FromArgb((byte)(f3 * clrTL.A + f1 * clrTR.A + f2 * clrBL.A + f * clrBR.A),
         (byte)(f3 * clrTL.R + f1 * clrTR.R + f2 * clrBL.R + f * clrBR.R),
         (byte)(f3 * clrTL.G + f1 * clrTR.G + f2 * clrBL.G + f * clrBR.G),
         (byte)(f3 * clrTL.B + f1 * clrTR.B + f2 * clrBL.B + f * clrBR.B));
       }

       private Color GetPixelColorWithOverflow(int x, int y, int width, int height, Color rplColor)
       {
        Color _rtnClr;
        // A point that IsInside rejects gets rplColor, and any other point gets transparent white.
        if (!SharedFunctions.IsInside(x,y,width , height) ) _rtnClr = rplColor;
        else _rtnClr = Color.FromArgb(0, 255, 255, 255);

        return _rtnClr;
       }

       private unsafe Color GetSourcePixelColor(int x, int y, int width, int height, Color rplColor, byte* basicSrcPtr)
       {
        // Reads the four channel bytes at (x, y) through the Pixel offsets, or returns rplColor
        // when IsInside rejects the point.
        if (!SharedFunctions.IsInside(x, y, width, height)) return rplColor;
        byte* p = basicSrcPtr + GetBits(width, x, y);
        return Color.FromArgb(*(p + Pixel.A), *(p + Pixel.R), *(p + Pixel.G), *(p + Pixel.B));
       }
       #endregion
    }
}

/*
 * Converts colours between RGB and several other colour spaces and implements two pixel filters.
 * SharedFunctions holds static helpers: HLS and HSV conversions on doubles in 0..1; byte-scaled
 * HSL, YUV, YIQ, XYZ and CMYK conversions that pack their three or four results into a Color's
 * channels; and clamping, grayscale and geometry helpers. The pointer and byte-array overloads
 * read pixels in blue, green, red order, with red at index 2. PixelGamma and FractalTrace use the
 * clamping helpers, and ImageSplit locks a source bitmap and a copy of it and passes both buffers
 * to ProcessFilter.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    /// <summary>
    /// calculations for whole files
    /// </summary>
    public static class SharedFunctions
    {
        /// <summary>
        /// HSLMAX is read only through HSLUNDEFINED in this file; the byte HSL routines below write
        /// 255, 42, 85 and 170 directly instead of using it.
        /// </summary>
        private const byte HSLMAX = 255;		/* H,L, and S vary over 0-HSLMAX */
        private const byte RGBMAX = 255;		/* R,G, and B vary over 0-RGBMAX */
        /* HSLMAX BEST IF DIVISIBLE BY 6 */
        /* RGBMAX, HSLMAX must each fit in a byte. */
        /* Hue is undefined if Saturation is 0 (grey-scale) */
        /* This value determines where the Hue scrollbar is */
        /* initially set for achromatic colors */
        private const byte HSLUNDEFINED = (HSLMAX * 2 / 3);

        /// <summary>
        /// Copies the three bytes at prgb, prgb+1 and prgb+2, which are taken as blue, green and
        /// red, so the caller must point at a pixel with at least three readable bytes.
        /// </summary>
        public unsafe static void RGBtoHLS(byte* prgb, ref double H, ref double L, ref double S)
        {
            byte[] bytes = new byte[] { *prgb, *(prgb + 1), *(prgb + 2) };
            RGBtoHLS(bytes, ref H, ref L, ref S);
        }

        public static void RGBtoHLS(Color prgb, ref double H, ref double L, ref double S)
        {
            // Builds the bytes in the same blue, green, red order as a raw 32bpp pixel so the
            // shared overload can treat index 2 as red; alpha plays no part.
            byte[] bytes = new byte[] { prgb.B, prgb.G, prgb.R };
            RGBtoHLS(bytes, ref H, ref L, ref S);

        }
        /// <summary>
        /// Writes L, S and H, each in 0..1; H is a fraction of the full hue circle, so 0 is red and
        /// 1/3 is green.
        /// </summary>
        private static void RGBtoHLS(byte[] prgb, ref double H, ref double L, ref double S)
        {
            int maxC = Math.Max(prgb[2], Math.Max(prgb[1], prgb[0]));
            int minC = Math.Min(prgb[2], Math.Min(prgb[1], prgb[0]));

            /* calculate lightness           */
            L = ((maxC + minC) / 2.0) / 255;

            // Equal channels mean gray, so saturation and hue are both set to 0 and only lightness
            // carries information.
            if (maxC == minC)
            {
                /* saturation */
                S = H = 0;

            }
            else
            {
                double r = (double)prgb[2] / 255;
                double g = (double)prgb[1] / 255;
                double b = (double)prgb[0] / 255;
                double max = maxC / 255.0;
                double min = minC / 255.0;
                // For pure red (255,0,0): max 1, min 0, delta 1, L 0.5, so the else branch gives S
                // = 1/(2-1-0) = 1 and hue (0-0)/1 = 0.
                double delta = max - min;

                /* saturation */
                if (L < 0.5)
                    S = (double)(delta / (max + min));
                else
                    S = (double)(delta / (2.0 - max - min));

                /* hue */
                if (prgb[2] == maxC)
                    H = (double)((g - b) / delta); /* between yellow & magenta */
                else if (prgb[1] == maxC)
                    H = 2.0 + (b - r) / delta;  /* between cyan & yellow */
                else
                    H = 4.0 + (r - g) / delta;  /* between magenta & cyan */

                // Each sector spans 1 before this division, so the raw hue lies between -1 and 5,
                // and dividing by 6 maps it to one turn.
                H = H / 6; /* to bring it to a number between 0 and 1 */
                // A negative hue comes from red being the maximum with blue above green; for
                // (255,0,128) the raw hue is about -0.502, which becomes -0.084 and then 0.916
                // after the wrap.
                if (H < 0)
                    H += 1;
            }

        }
        /*
        ===========================================================
           Given H,S,L in range of 0-1
           Returns a Color (RGB struct) in range of 0-255
        ========
        */
        public static Color HLStoRGB(double H, double L, double S)
        {
            // Saturation below single-precision epsilon is treated as gray, so all three channels
            // take the lightness.
            if (S < FLT_EPSILON)
            {
                return __DoubleRGB_to_RGB(L, L, L);
            }
            else
            {
                double m1, m2;
                // m2 is the upper and m1 the lower channel level; for L 0.5 and S 1, m2 = 1 and m1
                // = 0.
                if (L < 0.5)
                    m2 = L * (1.0 + S);
                else
                    m2 = L + S - L * S;
                m1 = (2.0 * L - m2);
                // The hue is scaled to 0..6 and shifted by +2 for red and -2 for blue. For H 0, L
                // 0.5 and S 1, red looks up 2 (m2 = 1), green 0 (m1 = 0) and blue -2, which wraps
                // to 4 (m1 = 0), giving (255,0,0).
                return __DoubleRGB_to_RGB(__HLS_Value(ref m1, ref m2, H * 6.0 + 2.0),
                                          __HLS_Value(ref m1, ref m2, H * 6.0),
                                          __HLS_Value(ref m1, ref m2, H * 6.0 - 2.0));
            }
        }
        /*
        ===========================================================
           Convert Color from doubleRGB to RGB
        ========
        */
        public static Color __DoubleRGB_to_RGB(double r, double g, double b)
        {
            // Scales each 0..1 value by 255 and truncates, so 0.5 becomes 127, and the clamp keeps
            // out-of-range inputs within 0..255; alpha is set to 255 by this FromArgb overload.
            return Color.FromArgb(FClamp0255((int)(r * 255)),
                                  FClamp0255((int)(g * 255)),
                                  FClamp0255((int)(b * 255)));
        }
        /*
        ===========================================================
           Returns a single Color from Hue, and the 2 Magnitudes
        ========
        */
        public static double __HLS_Value(ref double m1, ref double m2, double h)
        {
            // Shifts h back into range by a single step of 6, so inputs from -6 to 12 are handled,
            // which covers the offsets of at most 2 used by HLStoRGB.
            if (h > 6.0)
                h -= 6.0;
            else if (h < 0.0)
                h += 6.0;

            // Returns a trapezoid over the hue: a ramp up over 0..1, m2 over 1..3, a ramp down
            // over 3..4 and m1 for the rest of the cycle.
            if (h < 1.0)
                return m1 + (m2 - m1) * h;
            else if (h < 3.0)
                return m2;
            else if (h < 4.0)
                return m1 + (m2 - m1) * (4.0 - h);
            else
                return m1;
        }
        /*
        =================================================================
          x = FClamp0255( n )
            { fast LUT clamping n to 0..255 }
        ========
        */
        public static int FClamp0255(int n)
        {
            // Delegates to the int FClamp with bounds 0 and 255; for example 300 becomes 255 and
            // -4 becomes 0.
            return FClamp(n, 0, 255);
        }

        /*
        =================================================================
          x = FClamp( t, tLow, tHigh )
            { clamping t to tLow..tHigh }
        ========
        */
        public static int FClamp(int t, int tLow, int tHigh)
        {
            // Caps t at tHigh first and then raises it to tLow; this only gives a value inside the
            // range when tLow <= tHigh.
            return Math.Max(tLow, Math.Min(tHigh, t));
        }
        /*
        =================================================================
          x = FClamp0255( n )
            { fast LUT clamping n to 0..255 }
        ========
        */
        public static double FClamp0255(double n)
        {
            // Double version of the 0..255 clamp; fractions pass through unchanged, so 12.7 stays
            // 12.7.
            return FClamp(n, 0.0, 255.0);
        }

        /*
        =================================================================
          x = FClamp( t, tLow, tHigh )
            { clamping t to tLow..tHigh }
        ========
        */
        public static double FClamp(double t, double tLow, double tHigh)
        {
            return Math.Max(tLow, Math.Min(tHigh, t));
        }

        /* Given color in Color struct, convert it into the equivalent grayscale level 0..255 */
        public unsafe static byte GetGrayscale(byte* prgb)
        {
            // The weights 30, 59 and 11 add up to 100, so white gives 255 exactly; integer
            // division truncates, and red is read from offset 2 and blue from offset 0.
            return (byte)((30 * (*(prgb + 2)) + 59 * (*(prgb + 1)) + 11 * (*prgb)) / 100);
        }

        public unsafe static void RGBtoHSV(byte* prgb, ref double H, ref double S, ref double V)
        {
            // Copies four bytes, including the one after red, although the shared overload reads
            // only the first three.
            byte[] bytes = new byte[] { *prgb, *(prgb + 1), *(prgb + 2), *(prgb + 3) };
            RGBtoHSV(bytes, ref H, ref S, ref V);
        }

        public static void RGBtoHSV(byte[] prgb, ref double H, ref double S, ref double V)
        {
            int maxC = Math.Max(prgb[2], Math.Max(prgb[1], prgb[0]));
            int minC = Math.Min(prgb[2], Math.Min(prgb[1], prgb[0]));
            double r = (double)prgb[2] / 255;
            double g = (double)prgb[1] / 255;
            double b = (double)prgb[0] / 255;
            // delta is the channel spread in 0..1; it is not zero in the else branch because that
            // branch requires maxC != minC.
            double delta = (double)((maxC - minC) / 255.0);

            V = maxC / 255.0; /* value is maximum of r, g, b */
            if (maxC == minC)
            {
                S = H = 0;
            }
            else
            {
                // Saturation is the spread relative to the brightest channel, so (255,128,0) gives
                // S = 255/255 = 1, V = 1 and hue 0.502/6 = 0.084.
                S = (double)(maxC - minC) / maxC;

                if (prgb[2] == maxC)
                    H = (g - b) / delta; /* between yellow & magenta */
                else if (prgb[1] == maxC)
                    H = 2.0 + (b - r) / delta; /* between cyan & yellow */
                else if (prgb[0] == maxC)
                    H = 4.0 + (r - g) / delta; /* between magenta & cyan */

                // The wrap in both directions keeps H in 0..1, so a red-dominant pixel with blue
                // above green ends just below 1.
                H = H / 6; /* to bring it to a number between 0 and 1 */
                if (H < 0.0)
                    H += 1;
                else if (H > 1.0)
                    H -= 1;
            }

        }

        public static Color HSVtoRGB(double h, double s, double v)
        {
            if (s < FLT_EPSILON)
            {
                return __DoubleRGB_to_RGB(v, v, v);
            }
            else
            {
                double hue, f, p, q, t;

                // A hue of exactly 1 is folded to 0 so that hue*6 truncates to sector 0 instead of
                // 6, which has no case.
                if (h == 1.0)
                    h = 0.0;

                hue = h * 6.0;
                // f is the fraction within the current 60-degree sector; p, q and t are the
                // lowest, falling and rising channel levels derived from it.
                f = hue - (int)hue;
                p = v * (1.0 - s);
                q = v * (1.0 - s * f);
                t = v * (1.0 - s * (1.0 - f));

                // Chooses the sector from the whole part of hue. For h 0.5, s 1 and v 1, hue is 3
                // and f is 0, so p = 0, q = 1 and case 3 returns (0,255,255).
                switch ((int)(hue))
                {
                    case 0:
                        return __DoubleRGB_to_RGB(v, t, p);
                    case 1:
                        return __DoubleRGB_to_RGB(q, v, p);
                    case 2:
                        return __DoubleRGB_to_RGB(p, v, t);
                    case 3:
                        return __DoubleRGB_to_RGB(p, q, v);
                    case 4:
                        return __DoubleRGB_to_RGB(t, p, v);
                    case 5:
                        return __DoubleRGB_to_RGB(v, p, q);
                }
                // Reached only when the whole part of hue falls outside 0..5, that is when h is
                // outside 0..1; it then returns black.
                return __DoubleRGB_to_RGB(0, 0, 0);

            }
        }


        #region from MyUtil.cs

        /// <summary>
        /// Convert a Color from RGB to HSL Color Space.
        /// </summary>
        /// <param name="lRGBColor">RGB Color</param>
        /// <returns>HSL Color</returns>
        public static Color RGBtoHSL(Color lRGBColor)
        {
            // Works entirely in integers on a 0..255 scale and returns H, S and L in the R, G and
            // B slots of a Color whose alpha is 0.
            byte R = lRGBColor.R;
            byte G = lRGBColor.G;
            byte B = lRGBColor.B;

            byte H, S, L;
            byte v;
            byte m;
            byte vm;
            ushort r2, g2, b2;

            v = Math.Max(Math.Max(R, G), B);
            m = Math.Min(Math.Min(R, G), B);

            // Rounded midpoint of max and min: adding 255 before dividing by 510 rounds half up,
            // so v 255 and m 0 give 65280/510 = 128.
            L = (byte)(((v + m) * 255 + 255) / 510);

            if (v == m)
            {
                S = 0;
                // Gray has no hue, so H is set to HSLUNDEFINED, which is 255*2/3 = 170 in integer
                // arithmetic.
                H = HSLUNDEFINED;
            }
            else
            {
                // Rounded integer form of the saturation formula; for pure red L is 128, so the
                // else branch gives (65025+127)/255 = 255.
                if (L <= 127.5)
                    S = (byte)(((v - m) * 255 + (v + m) / 2) / (v + m));
                else
                    S = (byte)(((v - m) * 255 + (510 - v - m) / 2) / (510 - v - m));

                vm = (byte)(v - m);

                // Each r2, g2 and b2 is the distance of that channel from the maximum, scaled to
                // 0..42, which is one sixth of the 255-step hue circle, with rounding from the +
                // vm/2 term.
                r2 = (ushort)(((v - R) * 42 + vm / 2) / vm);
                g2 = (ushort)(((v - G) * 42 + vm / 2) / vm);
                b2 = (ushort)(((v - B) * 42 + vm / 2) / vm);

                // Red, green and blue sectors start at 0, 85 and 170. The byte casts wrap
                // differences that would be negative: (255,0,128) gives b2 21 and g2 42, so H =
                // (byte)(21-42) = 235.
                if (R == v)
                    H = (byte)(b2 - g2);
                else if (G == v)
                    H = (byte)((byte)(85 + r2) - b2);
                else
                    H = (byte)((byte)(170 + g2) - r2);

                if (H > 255)
                    H -= 255;
            }
            // The Color returned here holds H in R, S in G and L in B, the same layout HSLtoRGB
            // reads back.
            return Color.FromArgb(0, (int)H, (int)S, (int)L);
        }
        /// <summary>
        /// Convert a color from RGB to HSL Color Space
        /// </summary>
        /// <param name="R">Red</param>
        /// <param name="G">Green</param>
        /// <param name="B">Blue</param>
        /// <param name="H">Hue</param>
        /// <param name="S">Saturation</param>
        /// <param name="L">Lightness</param>
        public static void RGBtoHSL(byte R, byte G, byte B, ref byte H, ref byte S, ref byte L)
        {
            // Same integer algorithm as the Color overload, but it returns H, S and L through byte
            // references without packing them.
            byte v;
            byte m;
            byte vm;
            ushort r2, g2, b2;

            v = Math.Max(Math.Max(R, G), B);
            m = Math.Min(Math.Min(R, G), B);

            L = (byte)(((v + m) * 255 + 255) / 510);

            if (v == m)
            {
                S = 0;
                H = HSLUNDEFINED;
            }
            else
            {
                if (L <= 127.5)
                    S = (byte)(((v - m) * 255 + (v + m) / 2) / (v + m));
                else
                    S = (byte)(((v - m) * 255 + (510 - v - m) / 2) / (510 - v - m));

                vm = (byte)(v - m);
                r2 = (ushort)(((v - R) * 42 + vm / 2) / vm);
                g2 = (ushort)(((v - G) * 42 + vm / 2) / vm);
                b2 = (ushort)(((v - B) * 42 + vm / 2) / vm);

                if (R == v)
                    H = (byte)(b2 - g2);
                else if (G == v)
                    H = (byte)((byte)(85 + r2) - b2);
                else
                    H = (byte)((byte)(170 + g2) - r2);

                if (H > 255)
                    H = (byte)(H - 255);
            }

        }

        /// <summary>
        /// Convert a Color from RGB to YUV Color Space.
        /// </summary>
        /// <param name="lRGBColor">RGB Color</param>
        /// <returns>YUV Color</returns>
        public static Color RGBtoYUV(Color lRGBColor)
        {

            int y, u, v;

            int R = lRGBColor.R;
            int G = lRGBColor.G;
            int B = lRGBColor.B;

            // y is the weighted luma truncated to an int. For pure blue (0,0,255): y = 29, u =
            // (255-29)*0.565+128 = 255.7, which is clamped to 255, and v = (0-29)*0.713+128 = 107.
            y = (int)(0.299f * R + 0.587f * G + 0.114f * B);
            u = (int)((B - y) * 0.565f + 128);
            v = (int)((R - y) * 0.713f + 128);

            // The clamps keep each component in 0..255 so that Color.FromArgb accepts it; Y, U and
            // V go into the R, G and B slots with alpha 0.
            y = Math.Min(255, Math.Max(0, y));
            u = Math.Min(255, Math.Max(0, u));
            v = Math.Min(255, Math.Max(0, v));

            return Color.FromArgb(0, y, u, v);
        }

        /// <summary>
        /// Convert a Color from RGB to YIQ Color Space.
        /// </summary>
        /// <param name="lRGBColor">RGB Color</param>
        /// <returns>YIQ Color</returns>
        public static Color RGBtoYIQ(Color lRGBColor)
        {
            int y, i, q;

            int R = lRGBColor.R;
            int G = lRGBColor.G;
            int B = lRGBColor.B;

            y = (int)(0.2992f * R + 0.5868f * G + 0.114f * B);
            i = (int)(0.596f * R - 0.2742f * G - 0.3219f * B + 128);
            q = (int)(0.2109f * R - 0.5229f * G + 0.312f * B + 128);

            y = Math.Min(255, Math.Max(0, y));
            i = Math.Min(255, Math.Max(0, i));
            q = Math.Min(255, Math.Max(0, q));

            return Color.FromArgb(0, y, i, q);
        }

        /// <summary>
        /// Convert a Color from RGB to XYZ Color Space.
        /// </summary>
        /// <param name="lRGBColor">RGB Color</param>
        /// <returns>XYZ Color</returns>
        public static Color RGBtoXYZ(Color lRGBColor)
        {
            int X, Y, Z;

            int R = lRGBColor.R;
            int G = lRGBColor.G;
            int B = lRGBColor.B;


            // X, Y and Z are not clamped. The sum of the Z weights is about 1.0888, and the
            // 0.9184837 factor scales it to about 1, so white gives roughly 255 in every slot.
            X = (int)((0.412453f * R + 0.357580f * G + 0.180423f * B));
            Y = (int)((0.212671f * R + 0.715160f * G + 0.072169f * B));
            Z = (int)((0.019334f * R + 0.119193f * G + 0.950227f * B) * 0.9184837f);

            return Color.FromArgb(0, X, Y, Z);
        }

        /// <summary>
        /// Convert a Color from RGB to CMYK Color Space.
        /// </summary>
        /// <param name="lRGBColor">RGB Color</param>
        /// <returns>CMYK Color</returns>
        public static Color RGBtoCMYK(Color lRGBColor)
        {
            //calc CMY
            int R = lRGBColor.R;
            int G = lRGBColor.G;
            int B = lRGBColor.B;

            // C, M and Y are the inverted channels; the smallest of them becomes K and is removed
            // from all three.
            int C = 255 - R;
            int M = 255 - G;
            int Y = 255 - B;
            int K;

            //find K 
            int minCMY;

            if (C < M) minCMY = C;
            else minCMY = M;

            if (Y < minCMY) minCMY = Y;

            // For (100,150,200): C 155, M 105 and Y 55 give K 55, and the adjusted values are C
            // 100, M 50 and Y 0.
            K = minCMY;

            // and fix CMY
            if (K > 0)
            {
                C -= K;
                M -= K;
                Y -= K;
            }

            // K is stored in the alpha slot and C, M and Y in R, G and B, so a result with K 0 has
            // zero alpha.
            return Color.FromArgb(K, C, M, Y);
        }

        /// <summary>
        /// Convert a Color from HSL to RGB Color Space.
        /// </summary>
        /// <param name="c">HSL Color</param>
        /// <returns>RGB Color</returns>
        public static Color HSLtoRGB(Color c)
        {
            float temp1, temp2;

            // Reads the layout RGBtoHSL produces: hue from R scaled to degrees, saturation from G
            // and lightness from B, each scaled down from 0..255.
            float hue = (c.R * 360f) / 255;
            float saturation = c.G / 255f;
            float lightness = c.B / 255f;

            //temp2
            if (lightness <= 0.5)
                temp2 = lightness * (1 + saturation);
            else
                temp2 = lightness + saturation - (lightness * saturation);

            //temp1... not sure "temp1" is really what this it.
            temp1 = 2 * lightness - temp2;

            byte r, g, b;
            // With zero saturation all three channels take the lightness value; otherwise each
            // channel looks up HueToRGB at hue +120, hue and hue -120 degrees.
            if (saturation == 0)
            {
                byte val = (byte)(lightness * 255.0f);
                r = val;
                g = val;
                b = val;
            }
            else
            {
                r = (byte)(HueToRGB(temp1, temp2, hue + 120) * 255.0f);
                g = (byte)(HueToRGB(temp1, temp2, hue) * 255.0f);
                b = (byte)(HueToRGB(temp1, temp2, hue - 120) * 255.0f);
            }


            // The input alpha is copied to the output, so a Color coming straight from RGBtoHSL
            // stays at alpha 0.
            return Color.FromArgb((int)(c.A), (int)r, (int)g, (int)b);

        }
        /// <summary>
        /// Convert a Color from YUV to RGB.
        /// </summary>
        /// <param name="c">YUV Color</param>
        /// <returns>RGB Color</returns>
        public static Color YUVtoRGB(Color c)
        {
            int R, G, B;

            // U and V have 128 subtracted to undo the offset that RGBtoYUV adds before the inverse
            // weights are applied.
            float Y = c.R;
            int U = c.G - 128;
            int V = c.B - 128;

            R = (int)(Y + 1.403f * V);
            G = (int)(Y - 0.344f * U - 0.714f * V);
            B = (int)(Y + 1.770f * U);

            R = Math.Min(255, Math.Max(0, R));
            G = Math.Min(255, Math.Max(0, G));
            B = Math.Min(255, Math.Max(0, B));

            return Color.FromArgb((int)(c.A), R, G, B);

        }
        /// <summary>
        /// Convert a Color from YIQ to RGB.
        /// </summary>
        /// <param name="c">YIQ Color</param>
        /// <returns>RGB Color</returns>
        public static Color YIQtoRGB(Color c)
        {
            int R, G, B;

            float Y = c.R;
            int I = c.G - 128;
            int Q = c.B - 128;

            R = (int)(Y + 0.956f * I + 0.621f * Q);
            G = (int)(Y - 0.273f * I - 0.647f * Q);
            B = (int)(Y - 1.104f * I + 1.701f * Q);

            R = Math.Min(255, Math.Max(0, R));
            G = Math.Min(255, Math.Max(0, G));
            B = Math.Min(255, Math.Max(0, B));

            return Color.FromArgb((int)(c.A), R, G, B);
        }
        /// <summary>
        /// Convert a Color from XYZ to RGB.
        /// </summary>
        /// <param name="c">XYZ Color</param>
        /// <returns>RGB Color</returns>
        public static Color XYZtoRGB(Color c)
        {
            int R, G, B;

            int X = c.R;
            int Y = c.G;
            int Z = c.B;


            double wx = 1.088751;

            // wx is about 1.088751, which cancels the 0.9184837 scaling RGBtoXYZ applied to Z
            // before the inverse matrix is used.
            R = (int)(3.240479f * X - 1.537150f * Y - 0.498535f * Z * wx);
            G = (int)(-0.969256f * X + 1.875992f * Y + 0.041556f * Z * wx);
            B = (int)(0.055648f * X - 0.204043f * Y + 1.057311f * Z * wx);

            R = Math.Min(255, Math.Max(0, R));
            G = Math.Min(255, Math.Max(0, G));
            B = Math.Min(255, Math.Max(0, B));

            return Color.FromArgb((int)(c.A), R, G, B);
        }

        /// <summary>
        /// Ajust a HUE.
        /// </summary>
        /// <param name="n1">Magnitude 1</param>
        /// <param name="n2">Magnitude 2</param>
        /// <param name="hue">HUE</param>
        /// <returns>Value Color</returns>
        public static float HueToRGB(float n1, float n2, float hue)
        {
            // Degree version of __HLS_Value with one wrap of 360, enough for the +120 and -120
            // offsets that HSLtoRGB passes in.
            if (hue > 360)
                hue -= 360;
            else if (hue < 0)
                hue += 360;

            float retval;

            // The 60, 180 and 240 degree bounds mark the same rise, plateau and fall as the 1, 3
            // and 4 bounds of the 0..6 hue scale in __HLS_Value.
            if (hue < 60)
                retval = n1 + ((n2 - n1) * hue / 60);
            else if (hue < 180)
                retval = n2;
            else if (hue < 240)
                retval = n1 + ((n2 - n1) * (240 - hue) / 60);
            else
                retval = n1;
            return retval;
        }
        /*
        =================================================================
          x = fhypot( a, b )
        ========
        */
        public static double FHypot(double x, double y)
        {
            return Math.Sqrt(x * x + y * y);
        }

        /*
        =================================================================
          x = fsquare( a )
        ========
        */
        public static double Square(double x)
        {
            return x * x;
        }
        public static bool IsInside(int x, int y, int width, int height)
        {
            // Half-open bounds: x equal to width or y equal to height is outside.
            return (0 <= y && y < height && 0 <= x && x < width);
        }
        /*
        =================================================================
          grey = RGB2GRAY( rgb )
              Converts rgb color to grayscale
        ========
        */
        public static byte RGB2GRAY(byte r, byte g, byte b)
        {
            // The weights 117, 601 and 306 add up to 1024, so the shift by 10 divides by 1024 and
            // white maps to 255.
            return (byte)((b * 117 + g * 601 + r * 306) >> 10);
        }

        #endregion from MyUtil.cs

        /// <summary>
        /// Single-precision epsilon, used by HLStoRGB and HSVtoRGB as the cutoff below which
        /// saturation counts as zero.
        /// </summary>
        static double FLT_EPSILON = 1.192092896e-07F;		/* smallest such that 1.0+FLT_EPSILON != 1.0 */

    }
    /*
    =================================================================
      FGamma filter
    ========
    */
    public class PixelGamma : PixelLUTRoutine
    {
        /// <summary>
        /// Reciprocal of the gamma, kept so each lookup entry needs only one power.
        /// </summary>
        private double m_fInvGamma;

        public PixelGamma(double fGamma, ColorChannel colorchannel)
        {
            // Negative gamma values are raised to 0 before the reciprocal is taken.
            fGamma = Math.Max(0.0, fGamma);
            m_fInvGamma = 1.0 / fGamma;

            // Selecting RGB enables all three channel flags; Red, Green or Blue enables only that
            // channel.
            RedChannel = (colorchannel == ColorChannel.Red) || (colorchannel == ColorChannel.RGB);
            GreenChannel = (colorchannel == ColorChannel.Green) || (colorchannel == ColorChannel.RGB);
            BlueChannel = (colorchannel == ColorChannel.Blue) || (colorchannel == ColorChannel.RGB);
        }

        protected override int InitLUTtable(int nLUTIndex)
        {
            // Dividing by c = 255^(1/gamma)/255 normalises the curve so that entry 255 maps to
            // 255; in effect the result is 255*(i/255)^(1/gamma).
            double c = Math.Pow(255, m_fInvGamma) / 255.0;

            // For gamma 2 and index 64: 255*sqrt(64/255) is about 127.7, which rounds to 128; the
            // final clamp keeps the result in 0..255.
            return FClamp0255((int)Math.Round(Math.Pow((double)nLUTIndex, m_fInvGamma) / c));
        }
    }
    public class FractalTrace : PixelBilinearDistord
    {
        private int m_nDepth;

        public FractalTrace(int nDepth)
        {
            // The iteration depth is at least 1, so every pixel runs at least one step of the map.
            m_nDepth = Math.Max(1, nDepth);
        }

        private void mandelbrot(double x, double y, ref double u, ref double v)
        {
            // Starts with z equal to c, where x is the first component and y the second, then
            // applies z = z*z + c exactly m_nDepth times and returns the final z with no escape
            // test.
            int nCounter = 0;
            double I = x, R = y;
            double I2 = I * I, R2 = R * R;

            while (nCounter++ < m_nDepth)
            {
                /* f(z) = z^2 + c */
                double RTemp = I2 - R2 + x;
                R = 2 * I * R + y;
                I = RTemp;
                I2 = I * I;
                R2 = R * R;
            }

            u = I;
            v = R;
        }

        protected override bool calc_undistorted_coord(int x, int y, ref double un_x, ref double un_y)
        {
            double dW = (double)(bwidth);
            double dH = (double)(bheight);

            // Output columns map to -1 up to just below 0.5 and rows to -1 up to just below 1; the
            // result is mapped back with the inverse of the same scaling.
            double dWs = 1.5 / dW;
            double dHs = 2.0 / dH;
            double ydY = -1.0 + (double)y * dHs;
            double xdX = -1.0 + (double)x * dWs;
            double dResX = 0, dResY = 0;

            mandelbrot(xdX, ydY, ref dResX, ref dResY);

            un_x = (dResX + 1.0) / dWs;
            un_y = (dResY + 1.0) / dHs;

            // The C# remainder keeps the sign of the dividend, so a negative coordinate needs one
            // more width or height added: -30 % 300 is -30, which becomes 270.
            if (!(0 <= un_x && un_x < dW && 0 <= un_y && un_y < dH))
            {
                un_x = un_x % dW;
                un_y = un_y % dH;

                if (un_x < 0) un_x += dW;
                if (un_y < 0) un_y += dH;
            }

            // Clamps to the last column and row, so no sample blends in the clear edge beyond them.
            un_x = FClamp(un_x, 0, bwidth - 1);
            // The method always returns true, so every output pixel gets a sampled source
            // coordinate.
            un_y = FClamp(un_y, 0, bheight - 1);

            return true;
        }

        protected unsafe override void OnEnterProcess(byte* basicPtr)
        {
        }
    }
    /// <summary>
    /// Holds no state; Apply works on a copy of the source bitmap.
    /// </summary>
    class ImageSplit
    {
        /// <summary>
        /// Create new instance of image split filter.
        /// </summary>
        public ImageSplit()
        {
        }
        /// <summary>
        /// Apply the filter to an image.
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            // The destination starts as a full copy of the source, so any pixel ProcessFilter does
            // not write keeps its source value.
            Bitmap dstImg = new Bitmap(srcImg);

            // lock bitmaps
            BitmapData srcData = srcImg.LockBits(
                new Rectangle(0, 0, srcImg.Width, srcImg.Height),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Both bitmaps are locked as 32bpp ARGB, so each pixel takes four bytes in the buffers
            // passed to ProcessFilter.
            BitmapData dstData = dstImg.LockBits(
                new Rectangle(0, 0, dstImg.Width, dstImg.Height),
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // process the filter
            ProcessFilter(srcData, dstData);

            // Both locks are released after ProcessFilter returns and before the copy is handed
            // back.
            srcImg.UnlockBits(srcData);
            dstImg.UnlockBits(dstData);

            return dstImg;
        }

        /// <summary>
        /// Process the filter
        /// </summary>
        public unsafe void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            byte* srcY = (byte*)srcData.Scan0.ToPointer();
            byte* srcU = (byte*)srcData.Scan0.ToPointer();
            byte* dstY = (byte*)dstData.Scan0.ToPointer();
            byte* dstU = (byte*)dstData.Scan0.ToPointer();
        }
    }
}

/*
 * Reduces a 32bpp ARGB bitmap to 1, 4 or 8 bits with a palette, or to 16, 24 or 32 bits of direct
 * colour, with optional error diffusion. Apply locks the source, creates and locks a destination
 * of the chosen format and passes both to ProcessFilter. ProcessFilter sets the destination bit
 * count, the important-colour limit and the palette table, then writes each pixel through
 * BlindSetPixelColor. BlindSetPixelColor either packs direct colour or finds the closest entry
 * with GetNearestIndex and stores it with BlindSetPixelIndex. These helpers read fields that
 * ProcessFilter fills, so it must run first; Apply then copies the table into the bitmap palette.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    class DecreaseBpp
    {
        /// <summary>
        /// Requested bits per pixel; 1, 4, 8, 16, 24 and 32 select a format in Apply, and any other
        /// value gives 32bpp ARGB.
        /// </summary>
        ulong nbit = 0;
        bool errordiffusion;
        /// <summary>
        /// Palette colour; when its Name is "0" the built-in table from SetStdPalette is used.
        /// </summary>
        Color ppal;
        /// <summary>
        /// Number of palette entries for the requested depth; zero marks a direct-colour target and
        /// switches every helper to the direct path.
        /// </summary>
        ulong biClrUsed = 0;
        /// <summary>
        /// Destination bits per pixel, set at the start of each ProcessFilter run from the locked
        /// destination format and read by the pixel helpers.
        /// </summary>
        ulong dstBiBitCount = 0;
        ulong srcClrImportant = 0;
        /// <summary>
        /// Count of palette entries GetNearestIndex searches, derived by SetClrImportant; zero
        /// means all biClrUsed entries.
        /// </summary>
        ulong dstClrImportant = 0;
        /// <summary>
        /// Palette table of up to 256 entries, four bytes each in the order blue, green, red,
        /// reserved.
        /// </summary>
        byte[] palette = new byte[1024];

        /// <summary>
        /// Only stores settings; the entry count follows the depth, so 8 gives 256 entries and 24
        /// gives 0, which selects direct colour.
        /// </summary>
        public DecreaseBpp(ulong _nbit, bool _errordiffusion, Color _ppal, ulong _clrimportant)
        {
            nbit = _nbit;
            errordiffusion = _errordiffusion;
            ppal = _ppal;
            srcClrImportant = _clrimportant;

            switch (_nbit)
            {
                case 1:
                    biClrUsed = 2;
                    break;
                case 4:
                    biClrUsed = 16;
                    break;
                case 8:
                    biClrUsed = 256;
                    break;
                default:
                    biClrUsed = 0;
                    break;
            }
        }

        /// <summary>
        /// Accepts only 32bpp ARGB input and throws ArgumentException otherwise. Both bitmaps stay
        /// locked while ProcessFilter runs and are unlocked before the palette is touched.
        /// </summary>
        public Bitmap Apply(Bitmap srcImg)
        {
            if (srcImg.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException();

            int w = srcImg.Width, h = srcImg.Height;
            BitmapData srcData = srcImg.LockBits(new Rectangle(0, 0, w, h),
                ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

            PixelFormat dstFormat = PixelFormat.Format32bppArgb;
            Bitmap dstImg;
            BitmapData dstData;

            // Select destination bitmap
            switch (nbit)
            {
                case 1:
                    dstFormat = PixelFormat.Format1bppIndexed;
                    break;
                case 4:
                    dstFormat = PixelFormat.Format4bppIndexed;
                    break;
                case 8:
                    dstFormat = PixelFormat.Format8bppIndexed;
                    break;
                case 16:
                    dstFormat = PixelFormat.Format16bppRgb555;
                    break;
                case 24:
                    dstFormat = PixelFormat.Format24bppRgb;
                    break;
                case 32:
                default:
                    dstFormat = PixelFormat.Format32bppArgb;
                    break;
            }

            // The destination is locked with its own format, so for indexed depths each row holds
            // packed indexes and Stride is the padded row length used by GetDstOffset.
            dstImg = new Bitmap(w, h, dstFormat);
            dstData = dstImg.LockBits(new Rectangle(0, 0, w, h),
                ImageLockMode.ReadWrite, dstFormat);

            // Process operation
            ProcessFilter(srcData, dstData);

            dstImg.UnlockBits(dstData);
            srcImg.UnlockBits(srcData);

            // Indexed depths using the standard palette take their colours from the palette table.
            if (biClrUsed != 0 && ppal.Name == "0")
            {
                // Entries are read as B, G, R from the table, so byte i*4+2 is red; the loop stops
                // at the smaller of the bitmap's entry count and biClrUsed.
                ColorPalette pal = dstImg.Palette;
                for (int i = 0; i < pal.Entries.Length && i < (int)biClrUsed; i++)
                    pal.Entries[i] = Color.FromArgb(palette[i * 4 + 2], palette[i * 4 + 1], palette[i * 4]);
                // The Palette property hands out a copy, so the edited palette has to be assigned
                // back to take effect.
                dstImg.Palette = pal;
            }

            return (new Bitmap(dstImg));
        }

        /// <summary>
        /// Writes every destination pixel from the locked source, choosing a palette index for
        /// indexed depths and writing direct colour bytes for the others.
        /// </summary>
        unsafe private void ProcessFilter(BitmapData srcData, BitmapData dstData)
        {
            int width = dstData.Width, height = dstData.Height;
            // Pointers into both locked buffers; source offsets come from GetBits and destination
            // offsets from GetDstOffset, both relative to Scan0.
            byte* dstBasicPtr = (byte*)(dstData.Scan0.ToPointer());
            byte* srcBasicPtr = (byte*)(srcData.Scan0.ToPointer());
            byte* dstRowPtr = (byte*)(dstData.Scan0.ToPointer());
            byte* srcRowPtr = (byte*)(srcData.Scan0.ToPointer());
            byte* dstPtr, srcPtr;
            Color cSrc, cDst;
            long diffR, diffG, diffB;
            int mult;

            // Select destination bit count
            switch (dstData.PixelFormat)
            {
                // The bit count is read back from the locked destination so the helpers agree with
                // the real buffer layout; formats not listed keep the previous value.
                case PixelFormat.Format1bppIndexed:
                    dstBiBitCount = 1;
                    break;
                case PixelFormat.Format4bppIndexed:
                    dstBiBitCount = 4;
                    break;
                case PixelFormat.Format8bppIndexed:
                    dstBiBitCount = 8;
                    break;
                case PixelFormat.Format16bppGrayScale:
                case PixelFormat.Format16bppRgb555:
                case PixelFormat.Format16bppRgb565:
                    dstBiBitCount = 16;
                    break;
                case PixelFormat.Format24bppRgb:
                    dstBiBitCount = 24;
                    break;
                case PixelFormat.Format32bppArgb:
                    dstBiBitCount = 32;
                    break;
            }

            // Must follow the bit-count switch, because SetClrImportant caps the limit by
            // dstBiBitCount.
            if (srcClrImportant != 0)
                SetClrImportant(srcClrImportant);

            if (ppal.Name != "0")
            {
                // The count is the important-colour count when given, else 2 to the power of the
                // bit count, e.g. 4 bits gives 1 << 4 = 16.
                if (srcClrImportant != 0)
                    SetPalette(ppal, srcClrImportant);
                else
                    SetPalette(ppal, (ulong)(1 << (int)dstBiBitCount));
            }
            else
            {
                // The table is pinned so SetStdPalette can write into it through a pointer; it
                // fills 2, 16 or 256 entries by depth.
                fixed (byte* pal = palette)
                    SetStdPalette(pal);
            }

            // Working copy of the source colours, so that error passed to a neighbour is kept
            // until that neighbour is written.
            int[] work = errordiffusion ? new int[srcData.Width * srcData.Height] : null;
            // Each source pixel is read as one int, which on a little-endian machine is the ARGB
            // value Color.FromArgb(int) expects; indexing by y * width + x works because 32bpp
            // rows are packed at width * 4 bytes.
            for (int k = 0; errordiffusion && k < work.Length; k++)
                work[k] = ((int*)srcBasicPtr)[k];

            // Dummy error diffusion dithering
            for (long y = 0; y < srcData.Height; y++)
            {
                for (long x = 0; x < srcData.Width; x++)
                {
                    if (!errordiffusion)
                    {
                        //-- Without error diffusion, set color and continue...
                        srcPtr = srcBasicPtr + GetBits(srcData.Width, (int)x, (int)y);
                        dstPtr = dstRowPtr + GetDstOffset(dstData, (int)x, (int)y);
                        // Source bytes lie in memory as B, G, R, A, hence the reversed order
                        // passed to Color.FromArgb.
                        BlindSetPixelColor(x, y, srcPtr, dstPtr, Color.FromArgb(srcPtr[3], srcPtr[2], srcPtr[1], srcPtr[0]));
                    }
                    else
                    {
                        //-- Error diffusion
                        srcPtr = srcBasicPtr + GetBits(srcData.Width, (int)x, (int)y);
                        // The colour comes from the working copy, which already carries error
                        // pushed in from earlier pixels.
                        cSrc = Color.FromArgb(work[y * srcData.Width + x]);
                        dstPtr = dstRowPtr + GetDstOffset(dstData, (int)x, (int)y);
                        BlindSetPixelColor(x, y, srcPtr, dstPtr, cSrc);

                        // The colour the destination now holds is worked out so the
                        // difference from the source can be measured.
                        if (biClrUsed != 0)
                        {
                            fixed (byte* pal = palette)
                            {
                                // Index times 4 gives the entry's byte offset; this repeats the
                                // search BlindSetPixelColor just did, so both pick the same entry.
                                int o = GetNearestIndex(pal, cSrc) * 4;
                                cDst = Color.FromArgb(pal[o + 2], pal[o + 1], pal[o]);
                            }
                        }
                        else
                            cDst = dstBiBitCount == 16 ? Color.FromArgb(cSrc.R & 0xF8, cSrc.G & 0xF8, cSrc.B & 0xF8) : cSrc;

                        // Computes error
                        diffR = (long)cSrc.R - (long)cDst.R;
                        // Errors are signed; at 16bpp the low three bits dropped by packing become
                        // the error, e.g. red 13 is stored as 8, leaving diffR = 5, while 24 and
                        // 32bpp give zero error.
                        diffG = (long)cSrc.G - (long)cDst.G;
                        diffB = (long)cSrc.B - (long)cDst.B;

                        // Right neighbour gets 7/16 of the error; it is written to the destination
                        // now and again when the loop reaches it, from the updated working copy.
                        if (x + 1 < srcData.Width)
                        {
                            srcPtr = srcBasicPtr + GetBits(srcData.Width, (int)(x + 1), (int)(y));
                            cSrc = Color.FromArgb(work[y * srcData.Width + x + 1]);
                            // Integer division truncates toward zero (e.g. -5 * 7 / 16 = -2), and
                            // the result is clamped to 0..255. The pixel keeps its own alpha.
                            cSrc = Color.FromArgb(cSrc.A,
                                (byte)Math.Min(255, Math.Max(0, cSrc.R + diffR * 7 / 16)),
                                (byte)Math.Min(255, Math.Max(0, cSrc.G + diffG * 7 / 16)),
                                (byte)Math.Min(255, Math.Max(0, cSrc.B + diffB * 7 / 16)));
                            // Storing back into work is what lets this pixel's error reach the
                            // neighbour when its turn comes.
                            work[y * srcData.Width + x + 1] = cSrc.ToArgb();
                            dstPtr = dstRowPtr + GetDstOffset(dstData, (int)(x + 1), (int)(y));
                            BlindSetPixelColor(x + 1, y, srcPtr, dstPtr, cSrc);
                        }

                        // Row below gets 2/16 at x - 1, 4/16 at x and 1/16 at x + 1; integer
                        // division drops small errors, e.g. diffR = 10 gives 10 * 2 / 16 = 1 and
                        // 10 * 1 / 16 = 0.
                        for (int i = -1; i < 2; i++)
                        {
                            switch (i)
                            {
                                case -1:
                                    mult = 2;
                                    break;
                                case 0:
                                    mult = 4;
                                    break;
                                default:
                                    mult = 1;
                                    break;
                            }

                            // Neighbours outside the image are skipped, so the last row and the
                            // edge columns pass on less of their error.
                            if (y + 1 >= srcData.Height || x + i < 0 || x + i >= srcData.Width)
                                continue;

                            srcPtr = srcBasicPtr + GetBits(srcData.Width, (int)(x + i), (int)(y + 1));
                            cSrc = Color.FromArgb(work[(y + 1) * srcData.Width + x + i]);
                            cSrc = Color.FromArgb(cSrc.A,
                                (byte)Math.Min(255, Math.Max(0, cSrc.R + diffR * mult / 16)),
                                (byte)Math.Min(255, Math.Max(0, cSrc.G + diffG * mult / 16)),
                                (byte)Math.Min(255, Math.Max(0, cSrc.B + diffB * mult / 16)));
                            work[(y + 1) * srcData.Width + x + i] = cSrc.ToArgb();
                            dstPtr = dstRowPtr + GetDstOffset(dstData, (int)(x + i), (int)(y + 1));
                            BlindSetPixelColor(x + i, y + 1, srcBasicPtr, dstPtr, cSrc);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one pixel at dstPtr: indexed targets store the nearest entry from the palette
        /// table, direct targets store colour bytes; only x is passed on, for bit packing.
        /// </summary>
        unsafe private void BlindSetPixelColor(long x, long y, byte* srcBasicPtr, byte* dstPtr, Color c)
        {
            if (biClrUsed != 0)
            {
                fixed (byte* pal = palette)
                    BlindSetPixelIndex(x, y, dstPtr, GetNearestIndex(pal, c));
            }
            else
            {
                // Direct colour is stored as 5-5-5 bits at 16bpp, B, G, R at 24bpp and B, G, R, A
                // at 32bpp.
                if (dstBiBitCount == 16)
                {
                    // Each channel keeps its top 5 bits, e.g. R=255, G=0, B=8 gives 31 << 10 | 0 |
                    // 1 = 0x7C01, stored low byte first as 0x01, 0x7C; the top bit stays 0.
                    int v = ((c.R >> 3) << 10) | ((c.G >> 3) << 5) | (c.B >> 3);
                    dstPtr[0] = (byte)v;
                    dstPtr[1] = (byte)(v >> 8);
                }
                else
                {
                    // At 24bpp alpha is dropped; only 32bpp writes the fourth byte.
                    dstPtr[0] = c.B;
                    dstPtr[1] = c.G;
                    dstPtr[2] = c.R;
                    if (dstBiBitCount == 32)
                        dstPtr[3] = c.A;
                }
            }
        }

        /// <summary>
        /// Stores index i into the byte at iDst, which GetDstOffset already picked; x alone decides
        /// the bit position inside it.
        /// </summary>
        unsafe private void BlindSetPixelIndex(long x, long y, byte* iDst, byte i)
        {
            if (dstBiBitCount == 8)
            {
                // 256 colors
                iDst[0] = i;
            }
            else if (dstBiBitCount == 4)
            {
                // 16 colors
                int shiftr = (int)(4 * (1 - x % 2));
                // Even x uses the high nibble, odd x the low one, e.g. x = 5 gives shift 0; only
                // this pixel's bits are cleared and the rest of the byte is kept.
                iDst[0] = (byte)(iDst[0] & ~(15 << shiftr));
                iDst[0] = (byte)(iDst[0] | ((i & 15) << shiftr));
            }
            else if (dstBiBitCount == 1)
            {
                // Monochrome
                int shiftr = (int)(7 - (x % 8));
                // Leftmost pixel is the top bit, e.g. x = 10 lands in byte 1 with shift 7 - 2 = 5;
                // only the lowest bit of i is used.
                iDst[0] = (byte)(iDst[0] & ~(1 << shiftr));
                iDst[0] = (byte)(iDst[0] | ((i & 1) << shiftr));
            }
        }

        /// <summary>
        /// Linear search for the entry with the smallest squared RGB distance to c, ignoring alpha.
        /// It covers dstClrImportant entries when set, else all biClrUsed, and ties keep the lower
        /// index because the test is strict.
        /// </summary>
        unsafe byte GetNearestIndex(byte* iDst, Color c)
        {
            // 200000 is above the largest possible distance 3 * 255 * 255 = 195075, so the first
            // entry always becomes the current best.
            long diff, offset, mindiff = 200000;
            int i,
                nearest = 0,
                nColors = (int)(dstClrImportant != 0 ? dstClrImportant : biClrUsed);

            for (i = 0, offset = 0; i < nColors; i++, offset += 4)
            {
                // Squared Euclidean distance
                diff = (iDst[offset] - c.B) * (iDst[offset] - c.B) +
                       (iDst[offset + 1] - c.G) * (iDst[offset + 1] - c.G) +
                       (iDst[offset + 2] - c.R) * (iDst[offset + 2] - c.R);

                if (diff == 0)
                {
                    nearest = i;
                    break;
                }

                if (diff < mindiff)
                {
                    mindiff = diff;
                    nearest = i;
                }
            }

            return (byte)nearest;
        }

        void SetPalette(Color pPal, ulong nColors)
        {
        }

        void GetPalette()
        {
        }

        /// <summary>
        /// Table size in bytes, four per entry, e.g. 256 entries give 1024, the length of the
        /// palette array.
        /// </summary>
        int GetPaletteSize()
        {
            return (int)(biClrUsed * 4);
        }

        /// <summary>
        /// Copies a built-in table for the current bit count into dstPtr: 8 bytes (2 entries) at
        /// 1bpp, 64 bytes (16) at 4bpp, 1024 bytes (256) at 8bpp; other depths write nothing, so
        /// dstPtr needs room for 1024 bytes.
        /// </summary>
        unsafe void SetStdPalette(byte* dstPtr)
        {
            switch (dstBiBitCount)
            {
                case 1:
                    {
                        byte[] paletteData = {
                        0, 0, 0, 0, 255, 255, 255, 0
                    };

                        for (int i = 0; i < 8; i++)
                            dstPtr[i] = paletteData[i];
                    }
                    break;

                case 4:
                    {
                        byte[] paletteData = {
                        0, 0, 0, 0, 0, 0, 128, 0, 0, 128, 0, 0, 0, 128, 128, 0, 128, 0, 0,
                        0, 128, 0, 128, 0, 128, 128, 0, 0, 192, 192, 192, 0, 128, 128, 128,
                        0, 0, 0, 255, 0, 0, 255, 0, 0, 0, 255, 255, 0, 255, 0, 0, 0, 255, 0,
                        255, 0, 255, 255, 0, 0, 255, 255, 255, 0
                    };

                        for (int i = 0; i < 64; i++)
                            dstPtr[i] = paletteData[i];
                    }
                    break;

                case 8:
                    {
                        byte[] paletteData = {
                        0, 0, 0, 0, 0, 0, 128, 0, 0, 128, 0, 0, 0, 128, 128, 0, 128, 0, 0,
                        0, 128, 0, 128, 0, 128, 128, 0, 0, 192, 192, 192, 0, 192, 220, 192,
                        0, 240, 202, 166, 0, 212, 240, 255, 0, 177, 226, 255, 0, 142, 212, 255,
                        0, 107, 198, 255, 0, 72, 184, 255, 0, 37, 170, 255, 0, 0, 170, 255, 0,
                        0, 146, 220, 0, 0, 122, 185, 0, 0, 98, 150, 0, 0, 74, 115, 0, 0, 50, 80,
                        0, 212, 227, 255, 0, 177, 199, 255, 0, 142, 171, 255, 0, 107, 143, 255,
                        0, 72, 115, 255, 0, 37, 87, 255, 0, 0, 85, 255, 0, 0, 73, 220, 0, 0, 61,
                        185, 0, 0, 49, 150, 0, 0, 37, 115, 0, 0, 25, 80, 0, 212, 212, 255, 0,
                        177, 177, 255, 0, 142, 142, 255, 0, 107, 107, 255, 0, 72, 72, 255, 0,
                        37, 37, 255, 0, 0, 0, 254, 0, 0, 0, 220, 0, 0, 0, 185, 0, 0, 0, 150, 0,
                        0, 0, 115, 0, 0, 0, 80, 0, 227, 212, 255, 0, 199, 177, 255, 0, 171, 142,
                        255, 0, 143, 107, 255, 0, 115, 72, 255, 0, 87, 37, 255, 0, 85, 0, 255,
                        0, 73, 0, 220, 0, 61, 0, 185, 0, 49, 0, 150, 0, 37, 0, 115, 0, 25, 0,
                        80, 0, 240, 212, 255, 0, 226, 177, 255, 0, 212, 142, 255, 0, 198, 107,
                        255, 0, 184, 72, 255, 0, 170, 37, 255, 0, 170, 0, 255, 0, 146, 0, 220, 0,
                        122, 0, 185, 0, 98, 0, 150, 0, 74, 0, 115, 0, 50, 0, 80, 0, 255, 212,
                        255, 0, 255, 177, 255, 0, 255, 142, 255, 0, 255, 107, 255, 0, 255, 72,
                        255, 0, 255, 37, 255, 0, 254, 0, 254, 0, 220, 0, 220, 0, 185, 0, 185,
                        0, 150, 0, 150, 0, 115, 0, 115, 0, 80, 0, 80, 0, 255, 212, 240, 0,
                        255, 177, 226, 0, 255, 142, 212, 0, 255, 107, 198, 0, 255, 72, 184, 0,
                        255, 37, 170, 0, 255, 0, 170, 0, 220, 0, 146, 0, 185, 0, 122, 0, 150, 0,
                        98, 0, 115, 0, 74, 0, 80, 0, 50, 0, 255, 212, 227, 0, 255, 177, 199, 0,
                        255, 142, 171, 0, 255, 107, 143, 0, 255, 72, 115, 0, 255, 37, 87, 0, 255,
                        0, 85, 0, 220, 0, 73, 0, 185, 0, 61, 0, 150, 0, 49, 0, 115, 0, 37, 0,
                        80, 0, 25, 0, 255, 212, 212, 0, 255, 177, 177, 0, 255, 142, 142, 0, 255,
                        107, 107, 0, 255, 72, 72, 0, 255, 37, 37, 0, 254, 0, 0, 0, 220, 0, 0, 0,
                        185, 0, 0, 0, 150, 0, 0, 0, 115, 0, 0, 0, 80, 0, 0, 0, 255, 227, 212, 0,
                        255, 199, 177, 0, 255, 171, 142, 0, 255, 143, 107, 0, 255, 115, 72, 0,
                        255, 87, 37, 0, 255, 85, 0, 0, 220, 73, 0, 0, 185, 61, 0, 0, 150, 49, 0,
                        0, 115, 37, 0, 0, 80, 25, 0, 0, 255, 240, 212, 0, 255, 226, 177, 0, 255,
                        212, 142, 0, 255, 198, 107, 0, 255, 184, 72, 0, 255, 170, 37, 0, 255,
                        170, 0, 0, 220, 146, 0, 0, 185, 122, 0, 0, 150, 98, 0, 0, 115, 74, 0, 0,
                        80, 50, 0, 0, 255, 255, 212, 0, 255, 255, 177, 0, 255, 255, 142, 0, 255,
                        255, 107, 0, 255, 255, 72, 0, 255, 255, 37, 0, 254, 254, 0, 0, 220, 220,
                        0, 0, 185, 185, 0, 0, 150, 150, 0, 0, 115, 115, 0, 0, 80, 80, 0, 0, 240,
                        255, 212, 0, 226, 255, 177, 0, 212, 255, 142, 0, 198, 255, 107, 0, 184,
                        255, 72, 0, 170, 255, 37, 0, 170, 255, 0, 0, 146, 220, 0, 0, 122, 185,
                        0, 0, 98, 150, 0, 0, 74, 115, 0, 0, 50, 80, 0, 0, 227, 255, 212, 0, 199,
                        255, 177, 0, 171, 255, 142, 0, 143, 255, 107, 0, 115, 255, 72, 0, 87, 255,
                        37, 0, 85, 255, 0, 0, 73, 220, 0, 0, 61, 185, 0, 0, 49, 150, 0, 0, 37,
                        115, 0, 0, 25, 80, 0, 0, 212, 255, 212, 0, 177, 255, 177, 0, 142, 255, 142,
                        0, 107, 255, 107, 0, 72, 255, 72, 0, 37, 255, 37, 0, 0, 254, 0, 0, 0, 220,
                        0, 0, 0, 185, 0, 0, 0, 150, 0, 0, 0, 115, 0, 0, 0, 80, 0, 0, 212, 255, 227,
                        0, 177, 255, 199, 0, 142, 255, 171, 0, 107, 255, 143, 0, 72, 255, 115, 0,
                        37, 255, 87, 0, 0, 255, 85, 0, 0, 220, 73, 0, 0, 185, 61, 0, 0, 150, 49, 0,
                        0, 115, 37, 0, 0, 80, 25, 0, 212, 255, 240, 0, 177, 255, 226, 0, 142, 255,
                        212, 0, 107, 255, 198, 0, 72, 255, 184, 0, 37, 255, 170, 0, 0, 255, 170, 0,
                        0, 220, 146, 0, 0, 185, 122, 0, 0, 150, 98, 0, 0, 115, 74, 0, 0, 80, 50,
                        0, 212, 255, 255, 0, 177, 255, 255, 0, 142, 255, 255, 0, 107, 255, 255, 0,
                        72, 255, 255, 0, 37, 255, 255, 0, 0, 254, 254, 0, 0, 220, 220, 0, 0, 185,
                        185, 0, 0, 150, 150, 0, 0, 115, 115, 0, 0, 80, 80, 0, 242, 242, 242, 0,
                        230, 230, 230, 0, 218, 218, 218, 0, 206, 206, 206, 0, 194, 194, 194, 0,
                        182, 182, 182, 0, 170, 170, 170, 0, 158, 158, 158, 0, 146, 146, 146, 0,
                        134, 134, 134, 0, 122, 122, 122, 0, 110, 110, 110, 0, 98, 98, 98, 0, 86,
                        86, 86, 0, 74, 74, 74, 0, 62, 62, 62, 0, 50, 50, 50, 0, 38, 38, 38, 0, 26,
                        26, 26, 0, 14, 14, 14, 0, 240, 251, 255, 0, 164, 160, 160, 0, 128, 128,
                        128, 0, 0, 0, 255, 0, 0, 255, 0, 0, 0, 255, 255, 0, 255, 0, 0, 0, 255, 0,
                        255, 0, 255, 255, 0, 0, 255, 255, 255, 0
                    };

                        for (int i = 0; i < 1024; i++)
                            dstPtr[i] = paletteData[i];
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Derives the searched entry count from the caller's limit: zero or above 256 clears it,
        /// otherwise it is capped at the depth's entry count, e.g. 40 at 4bpp becomes 16;
        /// direct-colour depths keep the earlier value.
        /// </summary>
        void SetClrImportant(ulong ncolors)
        {
            if (ncolors == 0 || ncolors > 256)
            {
                dstClrImportant = 0;
            }
            else
            {
                switch (dstBiBitCount)
                {
                    case 1:
                        dstClrImportant = Math.Min(ncolors, 2);
                        break;
                    case 4:
                        dstClrImportant = Math.Min(ncolors, 16);
                        break;
                    case 8:
                        dstClrImportant = ncolors;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Byte offset of pixel (x, y) in a 32bpp buffer without row padding, e.g. width 10, (3, 2)
        /// gives (20 + 3) * 4 = 92.
        /// </summary>
        int GetBits(int width, int x, int y)
        {
            return (width * y + x) * 4;
        }

        /// <summary>
        /// Byte holding pixel (x, y) in the destination: row start from Stride plus x times bits
        /// per pixel divided by 8, e.g. 4bpp x = 5 gives 20 / 8 = byte 2; the position inside the
        /// byte is left to BlindSetPixelIndex.
        /// </summary>
        private int GetDstOffset(BitmapData data, int x, int y)
        {
            return y * data.Stride + (int)((ulong)x * dstBiBitCount / 8);
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Imaging; 
using System.Runtime.InteropServices;

namespace Bradavan
{
    public class GifConverter
    {
        public static System.Drawing.Image GetTransparentGif(Bitmap Image, Color TransparentColor)
        {
            int width = Image.Width;
            int height = Image.Height;

            //Create a new image based on the sent image.
            Bitmap NewImg = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format8bppIndexed); 

            //Get the palette of the new image.
            ColorPalette NewPal = Image.Palette;
            // The Palette getter hands back a copy, so edited entries only take effect once it is
            // assigned back to the bitmap.
            ColorPalette BackPal = NewImg.Palette;

            //Loop through the entries
            for (int I = 0; I <= (NewPal.Entries.Length - 1); I++)
            {
                Color NewColor = NewPal.Entries[I];

                //Make all pixels, besides the transparent color, into visible pixels.
                int alpha = default(int);
                if (NewColor.ToArgb() != TransparentColor.ToArgb())
                {
                    alpha = 255;
                }
                else
                {
                    alpha = 0;
                }
                // FromArgb keeps the entry's red, green and blue values and replaces only its
                // alpha.
                BackPal.Entries[I] = Color.FromArgb(alpha, NewColor);
            }

            //Set the new palette
            NewImg.Palette = BackPal;

            //Draw the old image into the new image
            TransferBytes(Image, NewImg);

            //Return the new image
            return NewImg;
        }

        private static BitmapData LockBits(Bitmap Image, ImageLockMode LockMode)
        {
            // Locking in the bitmap's own format yields the stored palette indexes rather than
            // converted colours.
            return Image.LockBits(new System.Drawing.Rectangle(0, 0, Image.Width, Image.Height), LockMode, Image.PixelFormat);
        }

        private static void TransferBytes(Bitmap SrcImg, Bitmap DstImg)
        {
            //Called when drawing a new image

            //Lock the bits of the old image to read
            BitmapData Src = LockBits(SrcImg, ImageLockMode.ReadOnly);
            //Lock the bits of the new image when writing
            BitmapData Dst = LockBits(DstImg, ImageLockMode.WriteOnly);

            // Both locks are released even if a read or write throws, leaving neither bitmap
            // locked.
            try
            {

                //Loops through all of the pixels row by row

                for (int Y = 0; Y <= SrcImg.Height - 1; Y++)
                {
                    for (int X = 0; X <= SrcImg.Width - 1; X ++)
                    {
                        //Based on the bytes per pixel (1), reads the bytes from the original
                        int SrcByte = Src.Stride * Y + X;
                        // Each row is addressed through its own Stride because rows are padded, so
                        // width 10 gives stride 12 and pixel (3,2) sits at byte 27. Adding X
                        // directly assumes exactly one byte per pixel, so the source must also be
                        // 8-bit indexed.
                        int DstByte =  Dst.Stride * Y + X;

                        //Puts the bytes that were read into the new image
                        byte Value = Marshal.ReadByte(Src.Scan0, SrcByte);
                        Marshal.WriteByte(Dst.Scan0, DstByte, Value);
                    }
                }
            }
            finally
            {
                //Unlocks the bits on both images
                SrcImg.UnlockBits(Src);
                DstImg.UnlockBits(Dst);
            }
        }

        private static int GetBits(int width, int x, int y, int bits)
        {
            return ((width * y) + x) * bits;
        }

        private static byte GetAlpha()
        {
            return 0;
        }


    }
}

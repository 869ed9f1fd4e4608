/*
 * Scales and rotates a layer's image and frame bitmaps, puts a source picture behind a frame, and
 * runs an ordered chain of filters on frame bitmaps. The three resize methods read percentage
 * sizes, scale flags, insets and a rotation angle from the layer at a given index in a static
 * layer list. They hand the scaled bitmaps back through their ref parameters and store new
 * EnhancedImage objects on that layer. AddFrame centres the source on a transparent canvas the
 * size of the frame, optionally fills its background, and merges the two with Frame.AddFrame.
 * FrameAdjustment applies the filters named in lstFrameFunctions in list order, each gated by a
 * flag on the FrameLayer. Every method swallows its own exceptions and returns or keeps whatever
 * image it had reached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bradavan;
using AForge.Imaging;
using AForge.Imaging.Filters;

namespace Bradavan
{
    partial class CommonVariables
    {
        private static void CombinationsResize(ref Bitmap img, ref Bitmap bit, int index)
        {
            try
            {
                // Runs only when both bitmaps are non-null. If either is null, both ref arguments
                // come back untouched.
                if (!(img == null)&!(bit == null))
                {
                    // Target sizes are percentages of the current sizes. For example, an 800 px
                    // wide image with framedImageWidth 50 gives 400f. The later int casts
                    // truncate, so a result of 399.6 becomes 399.
                    float imgwidth = (img.Width * lstCombinationsLayer[index].framedImageWidth / 100f);
                    float imgheight = (img.Height * lstCombinationsLayer[index].framedImageHeight / 100f);
                    // The frame's target size is taken from bit before anything here changes it,
                    // so the percentages apply to the unrotated frame.
                    float bitwidth = (bit.Width * lstCombinationsLayer[index].framedFrameWidth / 100f);
                    float bitheight = (bit.Height * lstCombinationsLayer[index].framedFrameHeight / 100f);

                    // Used only on the branches that do a plain resize without insets.
                    CImage img1 = new CImage();
                    // With ImageScale set, the image is rebuilt through EnhancedImage using insets
                    // instead of a direct resize.
                    if (lstCombinationsLayer[index].ImageScale)
                    {
                        if (lstCombinationsLayer[index].eimage == null)
                            lstCombinationsLayer[index].eimage = new EnhancedImage(img, img.Width, img.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        // The layer's saved newImageInsets take priority. Otherwise insets come
                        // from a new InsetPositionAdjuster given the image as its background.
                        if (lstCombinationsLayer[index].newImageInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = img;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstCombinationsLayer[index].newImageInsets;
                        // Replaces the layer's eimage on every call, so the layer keeps the
                        // EnhancedImage built for the latest target size.
                        lstCombinationsLayer[index].eimage = new EnhancedImage(img, (int)imgwidth, (int)imgheight, insts, 1f);
                        lstCombinationsLayer[index].eimage.ProperScaling = lstCombinationsLayer[index].ImageScale;
                        // img now points at a fresh copy of RegularImage. The caller's earlier
                        // bitmap is not disposed here.
                        img = new Bitmap(lstCombinationsLayer[index].eimage.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref img, (int)imgwidth, (int)imgheight);
                    }

                    // The frame goes through the same two routes as the image, switched by
                    // FrameScale and using newFrameInsets and eframe.
                    if (lstCombinationsLayer[index].FrameScale)
                    {
                        if (lstCombinationsLayer[index].eframe == null)
                            lstCombinationsLayer[index].eframe = new EnhancedImage(bit, bit.Width, bit.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        if (lstCombinationsLayer[index].newFrameInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = bit;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstCombinationsLayer[index].newFrameInsets;
                        lstCombinationsLayer[index].eframe = new EnhancedImage(bit, (int)bitwidth, (int)bitheight, insts, 1f);
                        lstCombinationsLayer[index].eframe.ProperScaling = lstCombinationsLayer[index].FrameScale;
                        // bit now refers to a fresh copy of RegularImage, so the rotation below
                        // works on the scaled frame.
                        bit = new Bitmap(lstCombinationsLayer[index].eframe.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref bit, (int)bitwidth, (int)bitheight);
                    }

                    // Only the frame is rotated, and only after scaling. With KeepSize false,
                    // AForge enlarges the output so the whole rotated frame fits. The frame can
                    // therefore end up larger than bitwidth × bitheight.
                    AForge.Imaging.Filters.Rotate rotate = new AForge.Imaging.Filters.Rotate();
                    rotate.KeepSize = false;
                    rotate.Angle = lstCombinationsLayer[index].rotateFrame;
                    // AForge's Apply returns a new bitmap; the scaled bitmap it replaces is not
                    // disposed here.
                    bit = rotate.Apply(bit);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Does the same sizing, inset, scaling and rotation as CombinationsResize, but reads and
        /// updates the layer at index in lstMasksLayer. A change to the sizing rules in one of the
        /// three resize methods needs the same change in the others to keep layer kinds consistent.
        /// </summary>
        private static void MasksResize(ref Bitmap img, ref Bitmap bit, int index)
        {
            try
            {
                // Both bitmaps must be non-null, otherwise the ref arguments are left as passed.
                if (!(img == null) & !(bit == null))
                {
                    // Percent-of-current-size targets; a 600 px high frame with framedFrameHeight
                    // 150 becomes 900f.
                    float imgwidth = (img.Width * lstMasksLayer[index].framedImageWidth / 100f);
                    float imgheight = (img.Height * lstMasksLayer[index].framedImageHeight / 100f);
                    float bitwidth = (bit.Width * lstMasksLayer[index].framedFrameWidth / 100f);
                    float bitheight = (bit.Height * lstMasksLayer[index].framedFrameHeight / 100f);

                    CImage img1 = new CImage();
                    if (lstMasksLayer[index].ImageScale)
                    {
                        if (lstMasksLayer[index].eimage == null)
                            lstMasksLayer[index].eimage = new EnhancedImage(img, img.Width, img.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        // Saved mask-layer insets win; otherwise they come from a fresh
                        // InsetPositionAdjuster on this image.
                        if (lstMasksLayer[index].newImageInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = img;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstMasksLayer[index].newImageInsets;
                        // Overwrites the mask layer's eimage with one built at the new target
                        // size.
                        lstMasksLayer[index].eimage = new EnhancedImage(img, (int)imgwidth, (int)imgheight, insts, 1f);
                        lstMasksLayer[index].eimage.ProperScaling = lstMasksLayer[index].ImageScale;
                        img = new Bitmap(lstMasksLayer[index].eimage.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref img, (int)imgwidth, (int)imgheight);
                    }

                    // FrameScale picks between the inset-based EnhancedImage route and
                    // CImage.Resize for the frame.
                    if (lstMasksLayer[index].FrameScale)
                    {
                        if (lstMasksLayer[index].eframe == null)
                            lstMasksLayer[index].eframe = new EnhancedImage(bit, bit.Width, bit.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        if (lstMasksLayer[index].newFrameInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = bit;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstMasksLayer[index].newFrameInsets;
                        lstMasksLayer[index].eframe = new EnhancedImage(bit, (int)bitwidth, (int)bitheight, insts, 1f);
                        lstMasksLayer[index].eframe.ProperScaling = lstMasksLayer[index].FrameScale;
                        bit = new Bitmap(lstMasksLayer[index].eframe.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref bit, (int)bitwidth, (int)bitheight);
                    }

                    // Rotation comes last, with KeepSize false, so a non-zero rotateFrame can
                    // change the frame's final dimensions.
                    AForge.Imaging.Filters.Rotate rotate = new AForge.Imaging.Filters.Rotate();
                    rotate.KeepSize = false;
                    rotate.Angle = lstMasksLayer[index].rotateFrame;
                    bit = rotate.Apply(bit);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same resize-and-rotate sequence as the other two resize methods, driven by the layer at
        /// index in lstBordersLayer.
        /// </summary>
        private static void BordersResize(ref Bitmap img, ref Bitmap bit, int index)
        {
            try
            {
                // Both inputs must be non-null, otherwise the method leaves them unchanged.
                if (!(img == null) & !(bit == null))
                {
                    float imgwidth = (img.Width * lstBordersLayer[index].framedImageWidth / 100f);
                    float imgheight = (img.Height * lstBordersLayer[index].framedImageHeight / 100f);
                    float bitwidth = (bit.Width * lstBordersLayer[index].framedFrameWidth / 100f);
                    float bitheight = (bit.Height * lstBordersLayer[index].framedFrameHeight / 100f);

                    CImage img1 = new CImage();
                    if (lstBordersLayer[index].ImageScale)
                    {
                        if (lstBordersLayer[index].eimage == null)
                            lstBordersLayer[index].eimage = new EnhancedImage(img, img.Width, img.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        // Border-layer insets come from newImageInsets when present, otherwise
                        // from an InsetPositionAdjuster fed this image.
                        if (lstBordersLayer[index].newImageInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = img;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstBordersLayer[index].newImageInsets;
                        // The border layer's eimage is rebuilt at the truncated target size each
                        // call.
                        lstBordersLayer[index].eimage = new EnhancedImage(img, (int)imgwidth, (int)imgheight, insts, 1f);
                        lstBordersLayer[index].eimage.ProperScaling = lstBordersLayer[index].ImageScale;
                        img = new Bitmap(lstBordersLayer[index].eimage.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref img, (int)imgwidth, (int)imgheight);
                    }

                    if (lstBordersLayer[index].FrameScale)
                    {
                        if (lstBordersLayer[index].eframe == null)
                            lstBordersLayer[index].eframe = new EnhancedImage(bit, bit.Width, bit.Height, new Insets(0, 0, 100, 100), 1f);
                        Insets insts;
                        // Frame insets come from newFrameInsets when present, otherwise from an
                        // InsetPositionAdjuster fed this frame.
                        if (lstBordersLayer[index].newFrameInsets == null)
                        {
                            InsetPositionAdjuster insetsAdjuster = new InsetPositionAdjuster();
                            insetsAdjuster.BGImage = bit;
                            insts = insetsAdjuster.CurrentInsets;
                        }
                        else
                            insts = lstBordersLayer[index].newFrameInsets;
                        lstBordersLayer[index].eframe = new EnhancedImage(bit, (int)bitwidth, (int)bitheight, insts, 1f);
                        lstBordersLayer[index].eframe.ProperScaling = lstBordersLayer[index].FrameScale;
                        bit = new Bitmap(lstBordersLayer[index].eframe.RegularImage);
                    }
                    else
                    {
                        img1.Resize(ref bit, (int)bitwidth, (int)bitheight);
                    }

                    // The frame is rotated after scaling; KeepSize false lets the output grow to
                    // hold the rotated corners.
                    AForge.Imaging.Filters.Rotate rotate = new AForge.Imaging.Filters.Rotate();
                    rotate.KeepSize = false;
                    rotate.Angle = lstBordersLayer[index].rotateFrame;
                    bit = rotate.Apply(bit);
                }
            }
            catch (Exception)
            {

            }
        }

        //Function to add frame
        private static Bitmap AddFrame(Bitmap frameImage, Bitmap srcImage, float x, float y)
        {
            // The frame's size decides the output size. The source is cropped or padded to that
            // size, never scaled.
            try
            {
                // Copies the frame into a 32bpp ARGB bitmap of the same size, so later steps work
                // with an alpha channel whatever the frame's own pixel format.
                Bitmap bitSrc1 = new Bitmap(frameImage);
                Bitmap bltmp = new Bitmap(bitSrc1.Width, bitSrc1.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                Graphics gsrc = Graphics.FromImage(bltmp);
                gsrc.DrawImage(bitSrc1, new Point(0, 0));
                bitSrc1.Dispose();

                bitSrc1 = new Bitmap(srcImage);
                // A transparent ARGB canvas the size of the frame, onto which the source is
                // placed.
                Bitmap bitSrc = new Bitmap(bltmp.Width, bltmp.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gsrc = Graphics.FromImage(bitSrc);
                float src_x = 0, src_y = 0, dst_x = 0, dst_y = 0;
                // When the source is at least as wide as the frame, the crop starts half the
                // excess in, minus x. Example: source 1000, frame 800, x = 20 gives src_x = 100 -
                // 20 = 80, dst_x = 0. The centred crop is thus shifted so content moves 20 px
                // right. The halving is integer division before x is applied, so an odd excess of
                // 201 gives 100.
                src_x = bitSrc1.Width >= bltmp.Width ? (bitSrc1.Width - bltmp.Width) / 2 - x : 0;
                src_y = bitSrc1.Height >= bltmp.Height ? (bitSrc1.Height - bltmp.Height) / 2 - y : 0;
                // When the source is narrower than the frame, it is drawn in from the left by half
                // the gap plus x. Example: source 600, frame 800, x = 20 gives dst_x = 100 + 20 =
                // 120 and src_x = 0. The vertical offsets follow the same rule with y.
                dst_x = bitSrc1.Width < bltmp.Width ? (bltmp.Width - bitSrc1.Width) / 2 + x : 0;
                dst_y = bitSrc1.Height < bltmp.Height ? (bltmp.Height - bitSrc1.Height) / 2 + y : 0;

                // The source and destination rectangles are both frame-sized, so pixels are copied
                // 1:1 without scaling. Canvas areas the source does not reach stay transparent.
                gsrc.DrawImage(bitSrc1, new RectangleF(dst_x, dst_y, bltmp.Width, bltmp.Height), new RectangleF(src_x, src_y, bltmp.Width, bltmp.Height), GraphicsUnit.Pixel);
                bitSrc1.Dispose();

                //Check for background color
                if (backgroundEnable)
                {
                    CImage img2 = new CImage();
                    img2.makeBackgroundColor(ref bitSrc, backgroundColor);
                }
                // Frame.AddFrame receives the positioned source and the ARGB frame copy, and its
                // result is the method's return value.
                return Frame.AddFrame(bitSrc, bltmp);
            }
            catch (Exception)
            {
                // On any failure the caller gets back the same srcImage object it passed in, not a
                // copy.
                return srcImage;
            }
        }

        //To build filters with frame
        public static Bitmap FrameAdjustment(Bitmap image, FrameLayer FrameLayer, float adjuster)
        {
            // Filters run in the order their names appear in lstFrameFunctions, each taking the
            // previous one's output. A name repeated in the list runs its filter again, and a name
            // matching no case is skipped.
            try
            {
                //We need to find out which filters are selected
                for (int i = 0; i < lstFrameFunctions.Count; i++)
                {
                    // Each named method still checks its own flag on FrameLayer, so listing a name
                    // does nothing unless that filter is switched on.
                    switch (lstFrameFunctions[i])
                    {
                        case "FramePixelBrightnessFunction": image = FramePixelBrightnessFunction(image,FrameLayer); break;
                        case "FramePixelContrastFunction": image = FramePixelContrastFunction(image,FrameLayer); break;
                        case "FrameRGBFunction": image = FrameRGBFunction(image,FrameLayer); break;
                        case "FrameInvertFunction": image = FrameInvertFunction(image,FrameLayer); break;
                        case "FrameGrayscaleFunction": image = FrameGrayscaleFunction(image,FrameLayer); break;
                        case "FrameSepiaFunction": image = FrameSepiaFunction(image,FrameLayer); break;
                        case "FrameSmoothFunction": image = FrameSmoothFunction(image,FrameLayer); break;
                        case "FramePixelSharpFunction": image = FramePixelSharpFunction(image,FrameLayer); break;
                        // adjuster divides the size-type settings of the Gaussian, motion and
                        // pixelate filters only. The other filters get their values unchanged.
                        case "FrameGaussianBlurFunction": image = FrameGaussianBlurFunction(image,FrameLayer,adjuster); break;
                        case "FrameRadialBlurFunction": image = FrameRadialBlurFunction(image,FrameLayer); break;
                        case "FrameZoomBlurFunction": image = FrameZoomBlurFunction(image,FrameLayer); break;
                        case "FrameBoxBlurFunction": image = FrameBoxBlurFunction(image,FrameLayer); break;
                        case "FrameMotionBlurFunction": image = FrameMotionBlurFunction(image,FrameLayer,adjuster); break;
                        case "FrameOilPaintingFunction": image = FrameOilPaintingFunction(image,FrameLayer); break;
                        case "FramePixelateFunction": image = FramePixelateFunction(image,FrameLayer,adjuster); break;
                        case "FrameFlipFunction": image = FrameFlipFunction(image,FrameLayer); break;
                    }
                }
            }
            catch (Exception)
            {

            }
            return image;
        }

        //RGB filter
        private static Bitmap FrameRGBFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                //if selected
                if (FrameLayer.FrameRed | FrameLayer.FrameGreen | FrameLayer.FrameBlue)
                    BitmapFilter.Color(image, FrameLayer.FrameRedValue, FrameLayer.FrameGreenValue, FrameLayer.FrameBlueValue);
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Brightness filter
        private static Bitmap FramePixelBrightnessFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FramePixelBrightness)
                {
                    // Contrast is passed as 0 so this step changes brightness only. Contrast is a
                    // separate list entry, and the list order decides which runs first.
                    BrightnessAndContrast BCF = new BrightnessAndContrast(FrameLayer.FramePixelBrightnessValue,0, FrameLayer.FramePixelBrightnessChannel);
                    image = BCF.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Contrast filter
        private static Bitmap FramePixelContrastFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FramePixelContrast)
                {
                    // Brightness is passed as 0 here, the mirror of the brightness step, with its
                    // own channel setting.
                    BrightnessAndContrast BCF = new BrightnessAndContrast(0, FrameLayer.FramePixelContrastValue, FrameLayer.FramePixelContrastChannel);
                    image = BCF.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Invert filter
        private static Bitmap FrameInvertFunction(Bitmap image , FrameLayer FrameLayer)
        {
            try
            {
                //Simple Invert
                if (FrameLayer.FrameInvert)
                {
                    AForge.Imaging.Filters.Invert filter = new AForge.Imaging.Filters.Invert();
                    // AForge filters return a new bitmap from Apply. image is reassigned, and the
                    // input is left for the caller to manage.
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Grayscale filter
        private static Bitmap FrameGrayscaleFunction(Bitmap image , FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameGrayscale)
                {
                    // Works on the passed bitmap without reassigning it, like the RGB step.
                    BitmapFilter.GrayScale(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Sepia filter
        private static Bitmap FrameSepiaFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameSepia)
                {
                    AForge.Imaging.Filters.Sepia filter = new AForge.Imaging.Filters.Sepia();
                    // If AForge rejects the bitmap's pixel format it throws. The empty catch then
                    // returns the image unfiltered, and the chain continues with it.
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //Smooth filter
        private static Bitmap FrameSmoothFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameSmooth)
                {
                    // The smoothing amount comes straight from FrameSmoothValue; adjuster is not
                    // applied.
                    BitmapFilter.Smooth(image, FrameLayer.FrameSmoothValue);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Sharpen filter
        private static Bitmap FramePixelSharpFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FramePixelSharp)
                {
                    // The sharpen strength comes from FramePixelSharpStep and the result replaces
                    // image.
                    PixelSharp PSF = new PixelSharp(FrameLayer.FramePixelSharpStep);
                    image = PSF.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Gaussian Blur filter
        private static Bitmap FrameGaussianBlurFunction(Bitmap image, FrameLayer FrameLayer, float adjuster)
        {
            try
            {
                if (FrameLayer.FrameGaussianBlur)
                {
                    // The blur size is divided by adjuster and truncated. For example,
                    // FrameGaussianBlurValue 10 with adjuster 2.5 gives 4.
                    BitmapFilter.GaussianBlur(image, (int)(FrameLayer.FrameGaussianBlurValue / adjuster));
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //Radial Blur filter
        private static Bitmap FrameRadialBlurFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameRadialBlur)
                {
                    // The angle from FrameRadialBlurAngle is used as stored, unaffected by
                    // adjuster.
                    RadialBlur filter = new RadialBlur(FrameLayer.FrameRadialBlurAngle);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //Zoom Blur filter
        private static Bitmap FrameZoomBlurFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameZoomBlur)
                {
                    // The zoom length is used unscaled, unlike the motion blur length.
                    ZoomBlur filter = new ZoomBlur(FrameLayer.FrameZoomBlurLength);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Box Blur filter
        private static Bitmap FrameBoxBlurFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameBoxBlur)
                {
                    // The blur amount is FrameBoxBlurValue with a fixed second argument of true.
                    BlurBox filter = new BlurBox(FrameLayer.FrameBoxBlurValue, true);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //Motion Blur filter
        private static Bitmap FrameMotionBlurFunction(Bitmap image, FrameLayer FrameLayer, float adjuster)
        {
            try
            {
                if (FrameLayer.FrameMotionBlur)
                {
                    //zooms the image as per frame
                    BlurMotion filter = new BlurMotion((int)(FrameLayer.FrameMotionBlurValue / adjuster), FrameLayer.FrameMotionBlurDirection);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //OilPainting filter
        private static Bitmap FrameOilPaintingFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameOilPainting)
                {
                    // FrameOilPaintingValue goes to AForge's OilPainting constructor unscaled, and
                    // Apply produces a new bitmap.
                    AForge.Imaging.Filters.OilPainting filter = new AForge.Imaging.Filters.OilPainting(FrameLayer.FrameOilPaintingValue);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
        //Pixelate filter
        private static Bitmap FramePixelateFunction(Bitmap image, FrameLayer FrameLayer, float adjuster)
        {
            try
            {
                if (FrameLayer.FramePixelate)
                {
                    //zooms the image as per the frame size
                    AForge.Imaging.Filters.Pixellate filter = new AForge.Imaging.Filters.Pixellate((int)(FrameLayer.FramePixelWidth / adjuster), (int)(FrameLayer.FramePixelHeight / adjuster));
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {

            }
            return image;
        }
        //Flip filter
        private static Bitmap FrameFlipFunction(Bitmap image, FrameLayer FrameLayer)
        {
            try
            {
                if (FrameLayer.FrameFlip)
                {
                    // Values 0, 1 and 2 select the three flip argument pairs. Any other
                    // FrameFlipValue leaves the image as it is.
                    switch (FrameLayer.FrameFlipValue)
                    {
                        case 0: BitmapFilter.Flip(image, true, false); break;
                        case 1: BitmapFilter.Flip(image, false, true); break;
                        case 2: BitmapFilter.Flip(image, true, true); break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return image;
        }
    }
}

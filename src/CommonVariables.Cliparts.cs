/*
 * Composites decorative layers onto a working bitmap. There are three clipart groups (stars,
 * signs, cartoons) and four frame groups (frames, combinations, masks, borders), and each group
 * keeps its layer settings in its own shared static list. Each Add method walks its list and picks
 * the layers whose LayerIndex equals the requested index and that are enabled and either visible
 * or not in display mode. It returns the new composite. Clipart is rotated, passed through
 * ClipartsEffects and ClipartAdjustment, resized, positioned, then blended or watermarked. Frames
 * are scaled to the image, passed through FrameAdjustment, optionally resized with insets, then
 * drawn with AddFrame. Every method catches its own exceptions, so a failure leaves the image as
 * it stood at that point.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using AForge.Imaging.Filters;
using ZRLabs.Yael.BasicFilters;

namespace Bradavan
{
    partial class CommonVariables
    {

        #region Clipart section

        #region Stars
        /// <summary>
        /// Draws every stars layer assigned to z-position index onto original and returns the
        /// result. Layers are drawn in list order, so a later layer blends with the output of
        /// earlier ones. adjuster divides sizes and offsets so the settings stay proportional when
        /// the working image is scaled. An exception outside the watermark branch is caught by the
        /// outer catch, which ends the loop and returns the image built up to that point.
        /// </summary>
        private static Bitmap AddStars(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstStarsLayer.Count; i++)
                {
                    // Layers at any other index are skipped in this call.
                    if (lstStarsLayer[i].LayerIndex == index)
                    {
                        // A disabled layer is never drawn. A layer with view false is skipped only
                        // while Display is true, so with Display false every enabled layer is
                        // drawn regardless of view.
                        if (lstStarsLayer[i].clipartEnable && (lstStarsLayer[i].view || !Display))
                        {
                            // When the layer has no clipart bitmap, bit stays null and both
                            // positions stay 0.
                            Bitmap bit = null;
                            CImage c = new CImage();
                            float Xpos = 0;
                            float Ypos = 0;
                            // Width and height settings are percentages: 150 gives a factor of 1.5
                            // and 100 keeps the size unchanged.
                            float scaleImageWidth = lstStarsLayer[i].clipartWidth / 100f;
                            float scaleImageHight = lstStarsLayer[i].clipartHeight / 100f;

                            if (lstStarsLayer[i].clipart != null)
                            {
                                // new Bitmap copies the stored clipart, so the rotation and
                                // filters below work on a copy and leave the layer's own clipart
                                // untouched.
                                lstStarsLayer[i].ClipartSample = lstStarsLayer[i].clipart;
                                bit = new Bitmap(lstStarsLayer[i].ClipartSample);


                                // Rotation comes first, so the effects, adjustments and resize
                                // below all work on the rotated bitmap.
                                bit = new Rotate(lstStarsLayer[i].rotateClipart, AForge.Imaging.InterpolationMethod.Bilinear, false).Apply(bit);

                                // Geometric effects run before the colour and blur steps of
                                // ClipartAdjustment, and both run before resizing, so any size
                                // change they make feeds into the scaled size.
                                ClipartsEffects(ref bit, lstStarsLayer[i], adjuster);
                                bit = ClipartAdjustment(bit, lstStarsLayer[i], adjuster);

                                // The target size is the percent factor times the current size,
                                // divided by adjuster. For example, a 200 x 100 bitmap at 150%
                                // with adjuster 2 becomes 150 x 75; the casts truncate any
                                // fraction.
                                c.Resize(ref bit, (int)(scaleImageWidth * bit.Width / adjuster), (int)(scaleImageHight * bit.Height / adjuster));
                                // JustifyImages receives the already resized bitmap, so the base
                                // position depends on the final clipart size; the user offsets
                                // below are added to it.
                                PointF XYpos = JustifyImages(original, bit);
                                // The move setting is divided by adjuster and scaled by half the
                                // width of OriginalImage, not of the original parameter. For
                                // example, xClipartMove 50, adjuster 2 and a width of 1000 give 50
                                // / 2 * 1000 / 200 = 125 pixels.
                                Xpos = (float)(lstStarsLayer[i].xClipartMove / adjuster) * OriginalImage.Width / 200;
                                // The vertical offset uses the same formula with
                                // OriginalImage.Height.
                                Ypos = (float)(lstStarsLayer[i].yClipartMove / adjuster) * OriginalImage.Height / 200;
                                Xpos += XYpos.X;
                                Ypos += XYpos.Y;
                            }

                            // The blend mode is chosen by exact string comparison. "Watermark"
                            // draws through the layer's overlay settings, and every other value
                            // goes through the two-source filters in the else branch.
                            if (lstStarsLayer[i].clipart2SourcesText == "Watermark")
                            {
                                try
                                {
                                    // The overlay receives the percentage factors rather than a
                                    // pixel size, together with the combined positions computed
                                    // above.
                                    lstStarsLayer[i].imgClipartOvl.width = scaleImageWidth;
                                    lstStarsLayer[i].imgClipartOvl.height = scaleImageHight;
                                    lstStarsLayer[i].imgClipartOvl.Xpos = Xpos;
                                    lstStarsLayer[i].imgClipartOvl.Ypos = Ypos;
                                    // original is passed by ref, so overlayClipart can replace the
                                    // bitmap that this method goes on to return.
                                    c.overlayClipart(ref original, ref bit, lstStarsLayer[i].imgClipartOvl);
                                    // The working copy is released once it has been drawn. An
                                    // exception in this block is swallowed by the inner catch, so
                                    // the loop moves on to the next layer.
                                    bit.Dispose();
                                }
                                catch (Exception) { }
                            }
                            else
                            {
                                // AForge two-source filters need the overlay to match the image in
                                // size and pixel format. So bit is first passed, with original and
                                // the computed position, to equalImages, and its result replaces
                                // bit.
                                bit = equalImages(original, bit, Xpos, Ypos);
                                // Each branch builds a filter with bit as the overlay, applies it
                                // to original and keeps the new bitmap the filter returns. A mode
                                // string that matches no branch leaves original unchanged.
                                if (lstStarsLayer[i].clipart2SourcesText == "Merge")
                                {
                                    // A null bit, from a layer without clipart or returned by
                                    // equalImages, skips the blend for this layer.
                                    if (bit != null)
                                        original = new Merge(bit).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Intersect")
                                {
                                    if (bit != null)
                                        original = new Intersect(bit).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Add")
                                {
                                    if (bit != null)
                                        original = new Add(bit).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Subtract")
                                {
                                    if (bit != null)
                                        original = new Subtract(bit).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Difference")
                                {
                                    if (bit != null) 
                                    original = new Difference(bit).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Move towards")
                                {
                                    // clipartMovetowardsValue is the step size for AForge
                                    // MoveTowards, which moves each pixel of original toward the
                                    // overlay by at most that amount.
                                    if (bit != null) 
                                    original = new MoveTowards(bit, lstStarsLayer[i].clipartMovetowardsValue).Apply(original);
                                }
                                else if (lstStarsLayer[i].clipart2SourcesText == "Morph")
                                {
                                    // clipartMorphValue is the source percent for AForge Morph,
                                    // weighting original against the overlay in the mix.
                                    if (bit != null) 
                                    original = new Morph(bit, lstStarsLayer[i].clipartMorphValue).Apply(original);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            // This is the input bitmap when no layer matched, otherwise the last composite
            // produced.
            return original;

        }

        #endregion Stars

        #region Signs
        /// <summary>
        /// Follows the same pipeline as AddStars but reads lstSignsLayer. Layers at index that are
        /// enabled and visible, or any enabled layer when Display is false, are rotated, filtered,
        /// resized, placed and blended onto original in list order.
        /// </summary>
        private static Bitmap AddSigns(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstSignsLayer.Count; i++)
                {
                    if (lstSignsLayer[i].LayerIndex == index)
                    {
                        // With Display true a layer is drawn only if both clipartEnable and view
                        // are set.
                        if (lstSignsLayer[i].clipartEnable && (lstSignsLayer[i].view || !Display))
                        {
                            Bitmap bit = null;
                            CImage c = new CImage();
                            float Xpos = 0;
                            float Ypos = 0;
                            float scaleImageWidth = lstSignsLayer[i].clipartWidth / 100f;
                            float scaleImageHight = lstSignsLayer[i].clipartHeight / 100f;

                            // When the sign layer has no clipart, nothing is prepared: bit stays
                            // null and the offsets stay 0.
                            if (lstSignsLayer[i].clipart != null)
                            {
                                lstSignsLayer[i].ClipartSample = lstSignsLayer[i].clipart;
                                // The copy keeps the stored clipart unchanged by the rotation and
                                // filters that follow.
                                bit = new Bitmap(lstSignsLayer[i].ClipartSample);


                                bit = new Rotate(lstSignsLayer[i].rotateClipart, AForge.Imaging.InterpolationMethod.Bilinear, false).Apply(bit);

                                ClipartsEffects(ref bit, lstSignsLayer[i], adjuster);
                                bit = ClipartAdjustment(bit, lstSignsLayer[i], adjuster);

                                // For example, clipartWidth 50 gives a factor of 0.5, so a
                                // 400-pixel-wide bitmap with adjuster 1 shrinks to 200 pixels.
                                c.Resize(ref bit, (int)(scaleImageWidth * bit.Width / adjuster), (int)(scaleImageHight * bit.Height / adjuster));
                                PointF XYpos = JustifyImages(original, bit);
                                // For example, xClipartMove -100, adjuster 1 and an OriginalImage
                                // width of 800 give -100 * 800 / 200 = -400, which is half the
                                // width to the left of the justified position.
                                Xpos = (float)(lstSignsLayer[i].xClipartMove / adjuster) * OriginalImage.Width / 200;
                                Ypos = (float)(lstSignsLayer[i].yClipartMove / adjuster) * OriginalImage.Height / 200;
                                Xpos += XYpos.X;
                                Ypos += XYpos.Y;
                            }

                            if (lstSignsLayer[i].clipart2SourcesText == "Watermark")
                            {
                                try
                                {
                                    lstSignsLayer[i].imgClipartOvl.width = scaleImageWidth;
                                    lstSignsLayer[i].imgClipartOvl.height = scaleImageHight;
                                    lstSignsLayer[i].imgClipartOvl.Xpos = Xpos;
                                    lstSignsLayer[i].imgClipartOvl.Ypos = Ypos;
                                    // original may be replaced through the ref argument.
                                    c.overlayClipart(ref original, ref bit, lstSignsLayer[i].imgClipartOvl);
                                    bit.Dispose();
                                }
                                catch (Exception) { }
                            }
                            else
                            {
                                // The overlay is passed through equalImages before any AForge
                                // two-source filter sees it.
                                bit = equalImages(original, bit, Xpos, Ypos);
                                if (lstSignsLayer[i].clipart2SourcesText == "Merge")
                                {
                                    if (bit != null)
                                        original = new Merge(bit).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Intersect")
                                {
                                    if (bit != null)
                                        original = new Intersect(bit).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Add")
                                {
                                    if (bit != null)
                                        original = new Add(bit).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Subtract")
                                {
                                    if (bit != null)
                                        original = new Subtract(bit).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Difference")
                                {
                                    if (bit != null) 
                                    original = new Difference(bit).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Move towards")
                                {
                                    if (bit != null) 
                                    original = new MoveTowards(bit, lstSignsLayer[i].clipartMovetowardsValue).Apply(original);
                                }
                                else if (lstSignsLayer[i].clipart2SourcesText == "Morph")
                                {
                                    if (bit != null) 
                                    original = new Morph(bit, lstSignsLayer[i].clipartMorphValue).Apply(original);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            // Returns the last successful composite, or the input when nothing was drawn.
            return original;

        }


        #endregion Signs

        #region Cartoons
        /// <summary>
        /// Follows the same pipeline as AddStars and AddSigns but reads lstCartoonsLayer. Only
        /// layers at index that are enabled, and visible while Display is true, are drawn, one
        /// after another, onto the running composite.
        /// </summary>
        private static Bitmap AddCartoons(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstCartoonsLayer.Count; i++)
                {
                    if (lstCartoonsLayer[i].LayerIndex == index)
                    {
                        if (lstCartoonsLayer[i].clipartEnable && (lstCartoonsLayer[i].view || !Display))
                        {
                            Bitmap bit = null;
                            CImage c = new CImage();
                            float Xpos = 0;
                            float Ypos = 0;
                            float scaleImageWidth = lstCartoonsLayer[i].clipartWidth / 100f;
                            float scaleImageHight = lstCartoonsLayer[i].clipartHeight / 100f;

                            if (lstCartoonsLayer[i].clipart != null)
                            {
                                // Assigns the clipart to ClipartSample; new Bitmap then copies it,
                                // so the layer's stored bitmap is never filtered directly.
                                lstCartoonsLayer[i].ClipartSample = lstCartoonsLayer[i].clipart;
                                bit = new Bitmap(lstCartoonsLayer[i].ClipartSample);


                                // Rotation happens before effects and resizing, so the later steps
                                // see the rotated bitmap.
                                bit = new Rotate(lstCartoonsLayer[i].rotateClipart, AForge.Imaging.InterpolationMethod.Bilinear, false).Apply(bit);

                                ClipartsEffects(ref bit, lstCartoonsLayer[i], adjuster);
                                bit = ClipartAdjustment(bit, lstCartoonsLayer[i], adjuster);

                                // For example, clipartHeight 80 gives 0.8, so a 300-pixel-high
                                // bitmap with adjuster 1.5 becomes 0.8 * 300 / 1.5 = 160 pixels
                                // high.
                                c.Resize(ref bit, (int)(scaleImageWidth * bit.Width / adjuster), (int)(scaleImageHight * bit.Height / adjuster));
                                PointF XYpos = JustifyImages(original, bit);
                                // The offsets are relative to the justified position and scale
                                // with half the OriginalImage dimensions.
                                Xpos = (float)(lstCartoonsLayer[i].xClipartMove / adjuster) * OriginalImage.Width / 200;
                                Ypos = (float)(lstCartoonsLayer[i].yClipartMove / adjuster) * OriginalImage.Height / 200;
                                Xpos += XYpos.X;
                                Ypos += XYpos.Y;
                            }

                            if (lstCartoonsLayer[i].clipart2SourcesText == "Watermark")
                            {
                                try
                                {
                                    lstCartoonsLayer[i].imgClipartOvl.width = scaleImageWidth;
                                    lstCartoonsLayer[i].imgClipartOvl.height = scaleImageHight;
                                    lstCartoonsLayer[i].imgClipartOvl.Xpos = Xpos;
                                    lstCartoonsLayer[i].imgClipartOvl.Ypos = Ypos;
                                    // The watermark path uses the percentage factors and positions
                                    // written onto imgClipartOvl just above.
                                    c.overlayClipart(ref original, ref bit, lstCartoonsLayer[i].imgClipartOvl);
                                    bit.Dispose();
                                }
                                catch (Exception) { }
                            }
                            else
                            {
                                // Every non-watermark mode first passes the overlay through
                                // equalImages.
                                bit = equalImages(original, bit, Xpos, Ypos);
                                if (lstCartoonsLayer[i].clipart2SourcesText == "Merge")
                                {
                                    if (bit != null)
                                        original = new Merge(bit).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Intersect")
                                {
                                    if (bit != null)
                                        original = new Intersect(bit).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Add")
                                {
                                    if (bit != null)
                                        original = new Add(bit).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Subtract")
                                {
                                    if (bit != null)
                                        original = new Subtract(bit).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Difference")
                                {
                                    if (bit != null) 
                                    original = new Difference(bit).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Move towards")
                                {
                                    if (bit != null) 
                                    original = new MoveTowards(bit, lstCartoonsLayer[i].clipartMovetowardsValue).Apply(original);
                                }
                                else if (lstCartoonsLayer[i].clipart2SourcesText == "Morph")
                                {
                                    if (bit != null) 
                                    original = new Morph(bit, lstCartoonsLayer[i].clipartMorphValue).Apply(original);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            // Returns the running composite after all matching cartoon layers.
            return original;

        }


        #endregion Cartoons


        #region clipart effects
        /// <summary>
        /// Applies the layer's geometric effects to image in a fixed order: skew, reproduce, floor
        /// reflection, flip, then box. Each filter's output replaces image through the ref
        /// parameter, so each enabled effect works on the result of the one before. An exception
        /// stops the remaining effects, but image keeps whatever the completed ones produced.
        /// </summary>
        private static void ClipartsEffects(ref Bitmap image, ClipartLayer clipartLayer, float adjuster)
        {
            try
            {
                if (clipartLayer.skewEnabled)//Skew
                {
                    // SkewFilter takes its horizontal and vertical shifts from SkewX and SkewY.
                    // Its result is an Image and is cast back to Bitmap.
                    SkewFilter bf = new SkewFilter();
                    bf.RightShift = clipartLayer.SkewX;
                    bf.UpShift = clipartLayer.SkewY;

                    // execute filter
                    System.Drawing.Image resImage = ((BasicFilter)bf).ExecuteFilter(image);
                    image = (Bitmap)resImage;

                }

                // Reproduce is given the layer's reproduceWidth and reproduceHeight, and its
                // result replaces image.
                if (clipartLayer.reproduceEnabled)//Reproduce
                    image = CImage.Reproduce(image, clipartLayer.reproduceWidth, clipartLayer.reproduceHeight);

                if (clipartLayer.FloorEnabled)//Floor
                {
                    // Unlike the skew, the floor reflection is also handed adjuster, alongside
                    // FloorAlphaStart as its alpha start value.
                    FloorReflectionFilter frf = new FloorReflectionFilter();
                    frf.AlphaStartValue = clipartLayer.FloorAlphaStart;
                    frf.adjuster = adjuster;

                    // execute filter
                    Image resImage = frf.ExecuteFilter(image);
                    image = (Bitmap)resImage;
                }

                if (clipartLayer.flipEnable)//flip
                {
                    // flipValue 0 passes (true, false), 1 passes (false, true) and 2 passes both
                    // as true; any other value flips nothing. Flip is called without reassigning
                    // image.
                    switch (clipartLayer.flipValue)
                    {
                        case 0:
                            BitmapFilter.Flip(image, true, false);
                            break;
                        case 1:
                            BitmapFilter.Flip(image, false, true);
                            break;
                        case 2:
                            BitmapFilter.Flip(image, true, true);
                            break;
                    }
                }

                if (clipartLayer.BoxEnabled)//Box
                {
                    BoxFilter magicBox = new BoxFilter();
                    // The depth scales with adjuster and the current width. For example, boxDepth
                    // 10, adjuster 2 and a 400-pixel-wide image give 10 / 2 * 400 / 50 = 40. The
                    // 50d makes the division floating point before the cast truncates.
                    magicBox.BoxDepth = (int)(clipartLayer.boxDepth / adjuster * image.Width / 50d);
                    // Both panel images are the same bitmap that is being filtered.
                    magicBox.TopPanelImage = image;
                    magicBox.SidePanelImage = image;

                    // execute filter
                    image = (Bitmap)magicBox.ExecuteFilter(image);
                }

            }
            catch (Exception) { }

        }

        /// <summary>
        /// Runs the layer's colour, tone and blur steps in the order their names appear in the
        /// shared lstClipartFunctions list, feeding each result into the next. Names that match no
        /// case are ignored, and a name listed twice runs twice. Listing a name does not switch it
        /// on: each helper checks its own flag on clipartLayer and returns image unchanged when the
        /// flag is off.
        /// </summary>
        public static Bitmap ClipartAdjustment(Bitmap image, ClipartLayer clipartLayer, float adjuster)
        {
            try
            {
                for (int i = 0; i < lstClipartFunctions.Count; i++)
                {
                    // Only the Gaussian blur, motion blur and pixelate steps receive adjuster; the
                    // other steps use the layer values as they are.
                    switch (lstClipartFunctions[i])
                    {
                        case "ClipartPixelBrightnessFunction":
                            image = ClipartPixelBrightnessFunction(image, clipartLayer);
                            break;

                        case "ClipartPixelContrastFunction":
                            image = ClipartPixelContrastFunction(image, clipartLayer);
                            break;

                        case "ClipartRGBFunction":
                            image = ClipartRGBFunction(image, clipartLayer);
                            break;



                        case "ClipartInvertFunction":
                            image = ClipartInvertFunction(image, clipartLayer);
                            break;

                        case "ClipartGrayscaleFunction":
                            image = ClipartGrayscaleFunction(image, clipartLayer);
                            break;

                        case "ClipartSepiaFunction":
                            image = ClipartSepiaFunction(image, clipartLayer);
                            break;



                        case "ClipartSmoothFunction":
                            image = ClipartSmoothFunction(image, clipartLayer);
                            break;

                        case "ClipartPixelSharpFunction":
                            image = ClipartPixelSharpFunction(image, clipartLayer);
                            break;

                        case "ClipartGaussianBlurFunction":
                            image = ClipartGaussianBlurFunction(image, clipartLayer, adjuster);
                            break;

                        case "ClipartRadialBlurFunction":
                            image = ClipartRadialBlurFunction(image, clipartLayer);
                            break;

                        case "ClipartZoomBlurFunction":
                            image = ClipartZoomBlurFunction(image, clipartLayer);
                            break;

                        case "ClipartBoxBlurFunction":
                            image = ClipartBoxBlurFunction(image, clipartLayer);
                            break;

                        case "ClipartMotionBlurFunction":
                            image = ClipartMotionBlurFunction(image, clipartLayer, adjuster);
                            break;

                        case "ClipartOilPaintingFunction":
                            image = ClipartOilPaintingFunction(image, clipartLayer);
                            break;

                        case "ClipartPixelateFunction":
                            image = ClipartPixelateFunction(image, clipartLayer, adjuster);
                            break;


                    }

                }
            }
            catch (Exception exception)
            {
            }
            // Each helper catches its own exceptions and returns the image it last held, so a
            // failing step leaves its input unchanged and the loop continues.
            return image;
        }

        /// <summary>
        /// Colours the image only when at least one channel flag is set. It then passes all three
        /// channel values, including those whose flag is off, and image is returned without being
        /// reassigned.
        /// </summary>
        private static Bitmap ClipartRGBFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartRed || clipartLayer.ClipartGreen || clipartLayer.ClipartBlue)
                BitmapFilter.Color(image, clipartLayer.ClipartRedValue, clipartLayer.ClipartGreenValue, clipartLayer.ClipartBlueValue);
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Adjusts brightness only: the brightness value and channel are passed with 0 in the
        /// second argument, the slot that the contrast helper fills instead.
        /// </summary>
        private static Bitmap ClipartPixelBrightnessFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartPixelBrightness)
                {
                    BrightnessAndContrast bp = new BrightnessAndContrast(clipartLayer.ClipartPixelBrightnessValue, 0, clipartLayer.ClipartPixelBrightnessChannel);
                    image = bp.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Mirrors the brightness helper: 0 goes in the first argument, followed by the contrast
        /// value and channel.
        /// </summary>
        private static Bitmap ClipartPixelContrastFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartPixelContrast)
                {
                    BrightnessAndContrast bp = new BrightnessAndContrast(0, (clipartLayer.ClipartPixelContrastValue), clipartLayer.ClipartPixelContrastChannel);
                    image = bp.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Uses AForge Invert when ClipartInvert is set; Apply returns a new bitmap, which replaces
        /// image.
        /// </summary>
        private static Bitmap ClipartInvertFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartInvert)
                    image = new Invert().Apply(image);
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// BitmapFilter.GrayScale is called without reassigning image, so the returned reference is
        /// the one that was passed in.
        /// </summary>
        private static Bitmap ClipartGrayscaleFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartGrayscale)
                    BitmapFilter.GrayScale(image);
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Uses AForge Sepia when ClipartSepia is set; the new bitmap returned by Apply replaces
        /// image.
        /// </summary>
        private static Bitmap ClipartSepiaFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartSepia)
                    image = new Sepia().Apply(image);
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Smooths with ClipartSmoothValue through BitmapFilter.Smooth, again without reassigning
        /// image.
        /// </summary>
        private static Bitmap ClipartSmoothFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartSmooth)
                {
                    BitmapFilter.Smooth(image, clipartLayer.ClipartSmoothValue);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Sharpens with ClipartPixelSharpStep as its constructor argument; the filter's output
        /// replaces image.
        /// </summary>
        private static Bitmap ClipartPixelSharpFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartPixelSharp)
                {
                    PixelSharp ps = new PixelSharp(clipartLayer.ClipartPixelSharpStep);
                    image = ps.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// The blur amount is divided by adjuster and truncated: a value of 5 gives 2 with adjuster
        /// 2 and 10 with adjuster 0.5.
        /// </summary>
        private static Bitmap ClipartGaussianBlurFunction(Bitmap image, ClipartLayer clipartLayer, float adjuster)
        {
            try
            {
                if (clipartLayer.ClipartGaussianBlur)
                {
                    BitmapFilter.GaussianBlur(image, (int)(clipartLayer.ClipartGaussianBlurValue / adjuster));
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Applies a radial blur at ClipartRadialBlurAngle when the flag is set; the output
        /// replaces image.
        /// </summary>
        private static Bitmap ClipartRadialBlurFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartRadialBlur)
                {
                    RadialBlur rb = new RadialBlur(clipartLayer.ClipartRadialBlurAngle);
                    image = rb.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Applies a zoom blur of ClipartZoomBlurLength when the flag is set; the output replaces
        /// image.
        /// </summary>
        private static Bitmap ClipartZoomBlurFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartZoomBlur)
                {
                    ZoomBlur zb = new ZoomBlur(clipartLayer.ClipartZoomBlurLength);
                    image = zb.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Applies a box blur with ClipartBoxBlurValue and a constant true second argument; the
        /// output replaces image.
        /// </summary>
        private static Bitmap ClipartBoxBlurFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartBoxBlur)
                {
                    BlurBox bb = new BlurBox(clipartLayer.ClipartBoxBlurValue, true);
                    image = bb.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// The length is divided by adjuster and truncated, while the direction is passed as it is.
        /// For example, a value of 9 with adjuster 3 gives a length of 3.
        /// </summary>
        private static Bitmap ClipartMotionBlurFunction(Bitmap image, ClipartLayer clipartLayer, float adjuster)
        {
            try
            {
                if (clipartLayer.ClipartMotionBlur)
                {
                    BlurMotion bm = new BlurMotion((int)(clipartLayer.ClipartMotionBlurValue / adjuster), clipartLayer.ClipartMotionBlurDirection);
                    image = bm.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;

        }

        /// <summary>
        /// Passes ClipartOilPaintingValue as the brush size of the AForge OilPainting filter.
        /// </summary>
        private static Bitmap ClipartOilPaintingFunction(Bitmap image, ClipartLayer clipartLayer)
        {
            try
            {
                if (clipartLayer.ClipartOilPainting)
                {
                    image = new AForge.Imaging.Filters.OilPainting(clipartLayer.ClipartOilPaintingValue).Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;
        }

        /// <summary>
        /// Cell width and height are each divided by adjuster and truncated, so 10 x 6 with
        /// adjuster 2 gives 5 x 3 cells for AForge Pixellate.
        /// </summary>
        private static Bitmap ClipartPixelateFunction(Bitmap image, ClipartLayer clipartLayer, float adjuster)
        {
            try
            {
                if (clipartLayer.ClipartPixelate)
                {
                    Pixellate pix = new Pixellate((int)(clipartLayer.ClipartPixelWidth / adjuster), (int)(clipartLayer.ClipartPixelHeight / adjuster));
                    image = pix.Apply(image);
                }
            }
            catch (Exception exception)
            {
            }

            return image;

        }

        #endregion clipart effects

        #endregion  Clipart section

        #region Frame section

        #region Frames
        /// <summary>
        /// Draws each enabled frame layer at index onto a copy of original and returns the last
        /// composite. The adjuster argument is overwritten with bm.Width / ImageAdjuster for each
        /// layer, so the offsets and adjustments follow the current image width rather than the
        /// caller's value.
        /// </summary>
        private static Bitmap AddFrames(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstFramesLayer.Count; i++)
                {
                    if (lstFramesLayer[i].LayerIndex == index)
                    {
                        if (lstFramesLayer[i].frameenable && (lstFramesLayer[i].view || !Display))
                        {
                            // Work happens on copies of both the image and the frame bitmap, so
                            // the filters below leave original and the stored Frame untouched.
                            Bitmap bm = new Bitmap(original);
                            Bitmap bit = new Bitmap(lstFramesLayer[i].Frame);

                            float x, y;
                            // With autoFit the frame is stretched to exactly the image size.
                            // Otherwise it keeps its aspect ratio, and its width scales with the
                            // ratio of the current image width to originalImageWidth.
                            if (lstFramesLayer[i].autoFit)
                            {
                                x = bm.Width;
                                y = bm.Height;
                            }
                            else
                            {
                                // For example, an 800 x 600 frame, a 500-pixel-wide image and
                                // originalImageWidth 1000 give x = 400 and y = 600 * 400 / 800 =
                                // 300.
                                x = bit.Width * bm.Width / originalImageWidth;
                                y = (bit.Height * x / bit.Width);
                            }

                            // The Bitmap(Image, int, int) constructor redraws the frame at the
                            // computed size; the casts truncate any fraction.
                            bit = new Bitmap(bit, (int)x, (int)y);
                            // framedframe and settingFrame both point to the same unadjusted copy,
                            // taken before FrameAdjustment. framedframe's size is later used for
                            // the offsets.
                            lstFramesLayer[i].settingFrame = lstFramesLayer[i].framedframe = new Bitmap(bit);
                            // The new adjuster is the current width over ImageAdjuster, so a
                            // 1000-pixel image with ImageAdjuster 500 gives 2.
                            adjuster = (float)bm.Width / ImageAdjuster;
                            try
                            {
                                bit = FrameAdjustment(bit, lstFramesLayer[i], adjuster);
                                // The inset resize runs only without autoFit. It can replace bm
                                // and bit through ref, and it receives i, the list position, which
                                // FramesResize uses to read this same layer.
                                if (!lstFramesLayer[i].autoFit)
                                    FramesResize(ref bm, ref bit, i);

                                // Each offset is the move setting divided by adjuster times half
                                // the framedframe size. For example, xFrameMove 40, adjuster 2 and
                                // a 400-pixel-wide framedframe give 40 / 2 * 400 / 200 = 40.
                                bm = AddFrame(bit, bm, (float)(lstFramesLayer[i].xFrameMove / adjuster * lstFramesLayer[i].framedframe.Width / 200), (float)(lstFramesLayer[i].yFrameMove / adjuster * lstFramesLayer[i].framedframe.Height / 200));

                                // original advances only when the whole step succeeds; a failure
                                // inside this try leaves original as it was and the loop moves on.
                                original = bm;
                            }
                            catch (Exception) { }
                            // This branch is reached only when frameenable is true, so it stores
                            // true in the shared framesenable field whenever a frame layer is
                            // processed.
                            framesenable = lstFramesLayer[i].frameenable;
                        }
                    }
                }
            }
            catch (Exception) { }
            return original;
        }
        #endregion

        #region Combinations

    
       

        /// <summary>
        /// Follows the same steps as AddFrames for lstCombinationsLayer, ignoring the incoming
        /// adjuster in favour of the current width over ImageAdjuster.
        /// </summary>
        private static Bitmap AddCombinations(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstCombinationsLayer.Count; i++)
                {
                    if (lstCombinationsLayer[i].LayerIndex == index)
                    {
                        if (lstCombinationsLayer[i].frameenable && (lstCombinationsLayer[i].view || !Display))
                        {
                            // Copies of the image and the combination bitmap keep the stored
                            // sources unchanged.
                            Bitmap bm = new Bitmap(original);
                            Bitmap bit = new Bitmap(lstCombinationsLayer[i].Frame);

                            float x, y;
                            if (lstCombinationsLayer[i].autoFit)
                            {
                                x = bm.Width;
                                y = bm.Height;
                            }
                            else
                            {
                                // Without autoFit the width follows the current-to-original width
                                // ratio and the height keeps the aspect ratio. For example, a 600
                                // x 300 source on an image half the original width becomes 300 x
                                // 150.
                                x = bit.Width * bm.Width / originalImageWidth;
                                y = (bit.Height * x / bit.Width);
                            }
                            bit = new Bitmap(bit, (int)x, (int)y);
                            lstCombinationsLayer[i].settingFrame = lstCombinationsLayer[i].framedframe = new Bitmap(bit);
                            adjuster = (float)bm.Width / ImageAdjuster;
                            try
                            {
                                bit = FrameAdjustment(bit, lstCombinationsLayer[i], adjuster);
                                // CombinationsResize is given the list position i, not the
                                // LayerIndex.
                                if (!lstCombinationsLayer[i].autoFit)
                                    CombinationsResize(ref bm, ref bit, i);

                                // The offsets are measured against framedframe, the copy taken
                                // before adjustment and inset resizing.
                                bm = AddFrame(bit, bm, (float)(lstCombinationsLayer[i].xFrameMove / adjuster * lstCombinationsLayer[i].framedframe.Width / 200), (float)(lstCombinationsLayer[i].yFrameMove / adjuster * lstCombinationsLayer[i].framedframe.Height / 200));

                                original = bm;
                            }
                            catch (Exception) { }
                            // Always stores true here, because the branch requires frameenable.
                            combinationsenable = lstCombinationsLayer[i].frameenable;
                        }
                    }
                }
            }
            catch (Exception) { }
            return original;
        }
        #endregion

        #region Masks
        /// <summary>
        /// Follows the same steps as AddFrames for lstMasksLayer, drawing every matching mask onto
        /// the running composite with AddFrame.
        /// </summary>
        private static Bitmap AddMasks(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstMasksLayer.Count; i++)
                {
                    if (lstMasksLayer[i].LayerIndex == index)
                    {
                        if (lstMasksLayer[i].frameenable && (lstMasksLayer[i].view || !Display))
                        {
                            // Filtering works on these copies, not on original or the stored mask
                            // bitmap.
                            Bitmap bm = new Bitmap(original);
                            Bitmap bit = new Bitmap(lstMasksLayer[i].Frame);

                            float x, y;
                            if (lstMasksLayer[i].autoFit)
                            {
                                x = bm.Width;
                                y = bm.Height;
                            }
                            else
                            {
                                x = bit.Width * bm.Width / originalImageWidth;
                                y = (bit.Height * x / bit.Width);
                            }
                            // Scales the mask to the size computed above before the copies for
                            // framedframe and settingFrame are taken.
                            bit = new Bitmap(bit, (int)x, (int)y);
                            lstMasksLayer[i].settingFrame = lstMasksLayer[i].framedframe = new Bitmap(bit);
                            adjuster = (float)bm.Width / ImageAdjuster;
                            try
                            {
                                bit = FrameAdjustment(bit, lstMasksLayer[i], adjuster);
                                // MasksResize runs only when autoFit is off, with the list
                                // position i.
                                if (!lstMasksLayer[i].autoFit)
                                    MasksResize(ref bm, ref bit, i);

                                bm = AddFrame(bit, bm, (float)(lstMasksLayer[i].xFrameMove / adjuster * lstMasksLayer[i].framedframe.Width / 200), (float)(lstMasksLayer[i].yFrameMove / adjuster * lstMasksLayer[i].framedframe.Height / 200));

                                original = bm;
                            }
                            catch (Exception) { }
                            // Records true in masksenable whenever a mask layer is processed.
                            masksenable = lstMasksLayer[i].frameenable;
                        }
                    }
                }
            }
            catch (Exception) { }
            return original;
        }
        #endregion

        #region Borders
        /// <summary>
        /// Follows the same steps as AddFrames for lstBordersLayer, scaling each border to the
        /// image and drawing it at its adjusted offset.
        /// </summary>
        private static Bitmap AddBorders(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstBordersLayer.Count; i++)
                {
                    if (lstBordersLayer[i].LayerIndex == index)
                    {
                        if (lstBordersLayer[i].frameenable && (lstBordersLayer[i].view || !Display))
                        {
                            // Copies keep the input image and the stored border bitmap unchanged.
                            Bitmap bm = new Bitmap(original);
                            Bitmap bit = new Bitmap(lstBordersLayer[i].Frame);

                            float x, y;
                            if (lstBordersLayer[i].autoFit)
                            {
                                x = bm.Width;
                                y = bm.Height;
                            }
                            else
                            {
                                // The width follows the ratio of the current image width to
                                // originalImageWidth, and the height follows from the border's own
                                // aspect ratio.
                                x = bit.Width * bm.Width / originalImageWidth;
                                y = (bit.Height * x / bit.Width);
                            }
                            bit = new Bitmap(bit, (int)x, (int)y);
                            lstBordersLayer[i].settingFrame = lstBordersLayer[i].framedframe = new Bitmap(bit);
                            adjuster = (float)bm.Width / ImageAdjuster;
                            try
                            {
                                bit = FrameAdjustment(bit, lstBordersLayer[i], adjuster);
                                // BordersResize runs only when autoFit is off, with the list
                                // position i.
                                if (!lstBordersLayer[i].autoFit)
                                    BordersResize(ref bm, ref bit, i);

                                bm = AddFrame(bit, bm, (float)(lstBordersLayer[i].xFrameMove / adjuster * lstBordersLayer[i].framedframe.Width / 200), (float)(lstBordersLayer[i].yFrameMove / adjuster * lstBordersLayer[i].framedframe.Height / 200));

                                original = bm;
                            }
                            catch (Exception) { }
                            // Records true in bordersenable whenever a border layer is processed.
                            bordersenable = lstBordersLayer[i].frameenable;
                        }
                    }
                }
            }
            catch (Exception) { }
            return original;
        }


        #endregion
        #endregion

        /// <summary>
        /// Resizes both the image and the frame of the frame layer at list position index,
        /// replacing img and bit through their ref parameters. Target sizes are percentages of the
        /// current dimensions. When ImageScale or FrameScale is set, that bitmap goes through an
        /// EnhancedImage with insets instead of a plain resize. Only the frame is then rotated, by
        /// rotateFrame.
        /// </summary>
        static void FramesResize(ref Bitmap img, ref Bitmap bit, int index)
        {
            try
            {
                // A null image or frame leaves both unchanged.
                if (img != null && bit != null)
                {

                    #region old
                    // For example, a 500 x 400 image with framedImageWidth 80 and
                    // framedImageHeight 50 targets 400 x 200.
                    float width = img.Width * lstFramesLayer[index].framedImageWidth / 100f;
                    float height = img.Height * lstFramesLayer[index].framedImageHeight / 100f;
                    // The frame's target size uses its own percentages of the current frame size.
                    float fwidth = bit.Width * lstFramesLayer[index].framedFrameWidth / 100f;
                    float fheight = bit.Height * lstFramesLayer[index].framedFrameHeight / 100f;
                    CImage crs = new CImage();
                    Insets ims;
                    InsetPositionAdjuster ipa;
                    if (lstFramesLayer[index].ImageScale)
                    {
                        if (lstFramesLayer[index].eimage == null)
                            lstFramesLayer[index].eimage = new EnhancedImage(img, img.Width, img.Height, new Insets(0, 0, 100, 100), 1f);
                        // Stored newImageInsets take precedence. Without them, a new
                        // InsetPositionAdjuster is given the image as BGImage and its
                        // CurrentInsets are used.
                        if (lstFramesLayer[index].newImageInsets == null)
                        {
                            ipa = new InsetPositionAdjuster();
                            ipa.BGImage = img;
                            ims = ipa.CurrentInsets;
                        }
                        else
                            ims = lstFramesLayer[index].newImageInsets;

                        // The EnhancedImage built at the target size is kept on the layer, and img
                        // becomes a copy of its RegularImage.
                        lstFramesLayer[index].eimage = new EnhancedImage(img, (int)width, (int)height, ims, 1);
                        lstFramesLayer[index].eimage.ProperScaling = lstFramesLayer[index].ImageScale;
                        img = new Bitmap(lstFramesLayer[index].eimage.RegularImage);
                    }
                    else
                        crs.Resize(ref img, (int)width, (int)height);

                    Insets inset;
                    // The frame follows the same choice: inset scaling through an EnhancedImage
                    // when FrameScale is set, otherwise a plain resize.
                    if (lstFramesLayer[index].FrameScale)
                    {
                        if (lstFramesLayer[index].eframe == null)
                            lstFramesLayer[index].eframe = new EnhancedImage(bit, bit.Width, bit.Height, new Insets(0, 0, 100, 100), 1f);
                        // newFrameInsets, when set, override the insets an InsetPositionAdjuster
                        // would compute for the frame.
                        if (lstFramesLayer[index].newFrameInsets == null)
                        {
                            ipa = new InsetPositionAdjuster();
                            ipa.BGImage = bit;
                            inset = ipa.CurrentInsets;
                        }
                        else
                            inset = lstFramesLayer[index].newFrameInsets;
                        lstFramesLayer[index].eframe = new EnhancedImage(bit, (int)fwidth, (int)fheight, inset, 1);
                        lstFramesLayer[index].eframe.ProperScaling = lstFramesLayer[index].FrameScale;
                        // bit is replaced by a copy of the EnhancedImage's RegularImage, while
                        // eframe stays on the layer.
                        bit = new Bitmap(lstFramesLayer[index].eframe.RegularImage);
                    }
                    else
                        crs.Resize(ref bit, (int)fwidth, (int)fheight);

                    // Rotation is applied last, to the resized frame, with KeepSize set to false.
                    Rotate rot = new Rotate();
                    rot.KeepSize = false;
                    rot.Angle = lstFramesLayer[index].rotateFrame;
                    bit = rot.Apply(bit);
                    #endregion
                }
            }
            catch (Exception) { }
        }





    }
}

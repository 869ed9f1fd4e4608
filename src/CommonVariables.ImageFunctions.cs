/*
 * Provides the image editing steps for the selected UImage: three region edits (transparency,
 * colour fill, red-eye removal), a crop to the current selection, and a long set of optional
 * whole-image filters. The region edits and the crop all use GetSelectedImagePart to cut out the
 * selection. The region edits process that cut-out, draw it back onto the image, and then copy the
 * result into the shared OriginalImage. Finally they push it to the selected UImage through
 * SetPictureBoxImage and loadimage, in that order. Each private filter step reads its own static
 * enable flag and settings, applies one AForge or BitmapFilter operation, and returns the bitmap
 * the caller must keep using. Some steps replace the reference and others pass it to BitmapFilter
 * without using a return value. Every method swallows exceptions and returns whatever image
 * reference it holds at that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// ------- AForge Namespaces ------
using AForge.Imaging;
using AForge.Imaging.Filters;
using AForge.Imaging.Textures;
using System.Drawing;
namespace Bradavan
{
    internal partial class CommonVariables
    {
        /// <summary>
        /// Makes the flood-filled part of selection i transparent. It cuts out the selection, fills
        /// from the stored seed point with Color.Transparent, clears the region's old pixels from
        /// the full image with a Difference pass, and then draws the filled patch back over that
        /// spot.
        /// </summary>
        public static Bitmap SetTransparencyFunction(Bitmap image, UImage uimg, int i)
        {
            try
            {
                // A zero or negative width or height skips the edit, but the refresh of
                // OriginalImage and the UImage below still runs.
                if (uimg.TransparencySelectedRectangle[i].Width > 0 & uimg.TransparencySelectedRectangle[i].Height > 0)
                {
                    Bitmap selectedBitmap = GetSelectedImagePart(image, uimg.TransparencySelectedRectangle[i], uimg.TransparencySelectedSelection[i], uimg.TransparencySelectedPoints[i], uimg.TransparencySelectedPoint[i]);
                    // Holds an unfilled copy of the cut-out, taken before the fill. The Difference
                    // pass below needs the region's old pixels after the fill has changed
                    // selectedBitmap.
                    Bitmap binaryPicutre = new Bitmap(selectedBitmap);
                    Rectangle rectangle = new Rectangle(0, 0, selectedBitmap.Width, selectedBitmap.Height);
                    // Converts the seed point from image space into the cut-out's own space. For
                    // example, a seed at (130, 90) with the rectangle at (100, 60) starts the fill
                    // at (30, 30).
                    Point startingPoint = new Point((int)(uimg.TransparencySelectedPoint[i].X - uimg.TransparencySelectedRectangle[i].X), (int)(uimg.TransparencySelectedPoint[i].Y - uimg.TransparencySelectedRectangle[i].Y));
                    // The fill region covers the whole cut-out. Tolerance and opacity come from
                    // entry i of the UImage lists, so all the Transparency lists must hold at
                    // least i + 1 entries.
                    FillSelected fillSelection = new FillSelected(startingPoint, rectangle, Color.Transparent, uimg.TransparencySelectedTolerance[i], uimg.TransparencySelectedOpacity[i]);
                    selectedBitmap = fillSelection.Apply(selectedBitmap);

                    // Builds a canvas the size of the image that is empty apart from the old
                    // region pixels. Difference then takes the per-pixel absolute difference,
                    // which drives matching pixels toward zero and leaves everything outside the
                    // region as it was.
                    Bitmap filterArea = new Bitmap(image.Width, image.Height);
                    Graphics filterAreaGraphics = Graphics.FromImage(filterArea);
                    // The rectangle origin is scaled by the ratio of the working image size to
                    // OriginalImage. For example, X 50 with widths 400 and 800 places the patch at
                    // 25.
                    filterAreaGraphics.DrawImage(binaryPicutre, new PointF(uimg.TransparencySelectedRectangle[i].X * filterArea.Width / OriginalImage.Width, uimg.TransparencySelectedRectangle[i].Y * filterArea.Height / OriginalImage.Height));
                    image = new Difference(filterArea).Apply(image);

                    // Add Selected Area
                    Graphics test = Graphics.FromImage(image);
                    // Draws the transparent-filled patch over the cleared area, using the same
                    // scaled origin as the Difference canvas so that the two line up.
                    test.DrawImage(selectedBitmap, new PointF(uimg.TransparencySelectedRectangle[i].X * image.Width / OriginalImage.Width, uimg.TransparencySelectedRectangle[i].Y * image.Height / OriginalImage.Height));
                }

                // Stores a copy of the result as both the static OriginalImage and the selected
                // UImage's OriginalImage. The picture box is then set from that copy before
                // loadimage runs.
                getSelectedUImage().OriginalImage = OriginalImage = new Bitmap(image);
                getSelectedUImage().SetPictureBoxImage(getSelectedUImage().OriginalImage);
                getSelectedUImage().loadimage();
            }
            catch (Exception)
            {
            }
            // The returned reference is the same bitmap that was drawn on, or the input if an
            // exception occurred.
            return image;
        }

        /// <summary>
        /// Flood-fills part of selection i with FillSelectedColor[i]. It follows the same path as
        /// the transparency edit but skips the Difference pass, so the filled patch is simply
        /// painted over the image.
        /// </summary>
        public static Bitmap FillSelectedFunction(Bitmap image, UImage uimg, int i)
        {
            try
            {
                if (uimg.FillSelectedRectangle[i].Width > 0 & uimg.FillSelectedRectangle[i].Height > 0)
                {
                    Bitmap selectedBitmap = GetSelectedImagePart(image, uimg.FillSelectedRectangle[i], uimg.FillSelectedSelection[i], uimg.FillSelectedPoints[i], uimg.FillSelectedPoint[i]);
                    Rectangle rectangle = new Rectangle(0, 0, selectedBitmap.Width, selectedBitmap.Height);
                    // The seed point is made relative to the cut-out, as in the transparency edit.
                    // A seed outside the rectangle produces a negative or out-of-range start point
                    // for FillSelected.
                    Point startingPoint = new Point((int)(uimg.FillSelectedPoint[i].X - uimg.FillSelectedRectangle[i].X), (int)(uimg.FillSelectedPoint[i].Y - uimg.FillSelectedRectangle[i].Y));
                    FillSelected fillSelection = new FillSelected(startingPoint, rectangle, uimg.FillSelectedColor[i], uimg.FillSelectedTolerance[i], uimg.FillSelectedOpacity[i]);
                    selectedBitmap = fillSelection.Apply(selectedBitmap);
                    Graphics test = Graphics.FromImage(image);
                    // The patch origin is scaled by the image to OriginalImage size ratio. If that
                    // ratio is 1:1, the patch lands exactly at the rectangle's X and Y.
                    test.DrawImage(selectedBitmap, new PointF(uimg.FillSelectedRectangle[i].X * image.Width / OriginalImage.Width, uimg.FillSelectedRectangle[i].Y * image.Height / OriginalImage.Height));
                }

                // The refresh runs whether or not a fill took place, so it always replaces
                // OriginalImage with a copy of the current image.
                getSelectedUImage().OriginalImage = OriginalImage = new Bitmap(image);
                getSelectedUImage().SetPictureBoxImage(getSelectedUImage().OriginalImage);
                getSelectedUImage().loadimage();
            }
            catch (Exception)
            {
            }
            return image;
        }

        /// <summary>
        /// Runs RemoveRedEye over selection i with the fixed arguments 0.8 and true. This edit has
        /// no size check, so an empty rectangle ends in an exception that the catch swallows.
        /// </summary>
        public static Bitmap RedEyeRemovalFunction(Bitmap image, UImage uimg, int i)
        {
            try
            {
                Bitmap selectedBitmap = GetSelectedImagePart(image, uimg.RedEyeRemovalRectangleList[i], uimg.RedEyeRemovalSelection[i], uimg.RedEyeRemovalPoints[i], uimg.RedEyeRemovalSelectionPoint[i]);
                Rectangle rectangle = new Rectangle(0, 0, selectedBitmap.Width, selectedBitmap.Height);
                // The filter's rectangle spans the whole cut-out, so every pixel of the selection
                // is passed to RemoveRedEye.
                RemoveRedEye redEyeFilter = new RemoveRedEye((float)0.8, true, rectangle);
                selectedBitmap = redEyeFilter.Apply(selectedBitmap);
                Graphics test = Graphics.FromImage(image);
                // The patch is placed at the rectangle's own X and Y with no scaling against
                // OriginalImage. This differs from the two fill edits.
                test.DrawImage(selectedBitmap, new PointF(uimg.RedEyeRemovalRectangleList[i].X, uimg.RedEyeRemovalRectangleList[i].Y));
                getSelectedUImage().OriginalImage = OriginalImage = new Bitmap(image);
                getSelectedUImage().SetPictureBoxImage(getSelectedUImage().OriginalImage);
                getSelectedUImage().loadimage();
            }
            catch (Exception)
            {

            }
            return image;
        }

        /// <summary>
        /// Returns the part of the image covered by a selection. A rectangle selection gives a
        /// plain crop. Ellipse and free selections first draw an outline mask and then pass the
        /// mask, the bounding rectangle and a seed point to Frame.SelectPart. When nothing applies,
        /// the input image is returned unchanged.
        /// </summary>
        public static Bitmap GetSelectedImagePart(Bitmap image, RectangleF rectangle, SelectionType sType, List<PointF> list, PointF freeSelectionPoint)
        {
            try
            {
                // The bounding rectangle is kept in floating point here. Each use below truncates
                // it to int, so fractional edges are dropped: 10.7 wide becomes 10.
                RectangleF currentRectangle = new RectangleF(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                if (sType == SelectionType.Rectangle)
                {
                    // A zero-size rectangle selection returns the whole input image instead of an
                    // empty bitmap.
                    if (rectangle.Width > 0 & rectangle.Height > 0)
                    {
                        Bitmap returnBitmap = new Bitmap((int)currentRectangle.Width, (int)currentRectangle.Height);
                        Graphics returnBitmapGraphics = Graphics.FromImage(returnBitmap);
                        // Copies the source rectangle, given in pixels, onto a bitmap of the same
                        // size. The result is an unscaled crop.
                        returnBitmapGraphics.DrawImage(image, new Rectangle(0, 0, returnBitmap.Width, returnBitmap.Height), currentRectangle, GraphicsUnit.Pixel);
                        // Copies the crop, so the caller does not receive the bitmap the Graphics
                        // object drew on.
                        image = new Bitmap(returnBitmap);
                    }
                }
                else if (sType == SelectionType.Ellipse)
                {
                    // For a zero width or height, the Bitmap constructor throws. The catch then
                    // returns the original image.
                    Bitmap map = new Bitmap((int)currentRectangle.Width, (int)currentRectangle.Height);
                    Graphics graph = Graphics.FromImage(map);
                    // The mask is an ellipse outline drawn with a 10-pixel black pen, inscribed in
                    // the bounding rectangle.
                    graph.DrawEllipse(new Pen(Brushes.Black, 10), new RectangleF(0, 0, currentRectangle.Width, currentRectangle.Height));
                    // The seed handed to SelectPart is the mask's centre. For a 200 by 100
                    // selection that is (100, 50).
                    image = Frame.SelectPart(image, map, new Rectangle((int)currentRectangle.X, (int)currentRectangle.Y, (int)currentRectangle.Width, (int)currentRectangle.Height), new Point((int)(currentRectangle.Width / 2), (int)(currentRectangle.Height / 2)));
                }
                else if (sType == SelectionType.FreeSelection)
                {
                    List<PointF> freeSelection = new List<PointF>();
                    // Shifts every path point into mask coordinates by subtracting the rectangle's
                    // origin.
                    for (int i = 0; i < list.Count; i++) freeSelection.Add(new PointF(list[i].X - currentRectangle.X, list[i].Y - currentRectangle.Y));
                    PointF currentFreeSelectionPoint = new PointF(freeSelectionPoint.X - currentRectangle.X, freeSelectionPoint.Y - currentRectangle.Y);
                    // A seed that lands exactly on a path point would sit on the drawn outline, so
                    // it is moved to the mask centre instead.
                    if (freeSelection.Contains(currentFreeSelectionPoint)) currentFreeSelectionPoint = new PointF(currentRectangle.Width / 2, currentRectangle.Height / 2);
                    // Clamps the seed to at most Width - 2 and Height - 2, so it stays inside the
                    // mask. For example, X 99.5 in a 100-wide mask becomes 98.
                    if (currentFreeSelectionPoint.X >= currentRectangle.Width - 1) currentFreeSelectionPoint = new PointF(currentRectangle.Width - 2, currentFreeSelectionPoint.Y);
                    if (currentFreeSelectionPoint.Y >= currentRectangle.Height - 1) currentFreeSelectionPoint = new PointF(currentFreeSelectionPoint.X, currentRectangle.Height - 2);

                    // This zero-size check comes after the seed adjustments but before the Bitmap
                    // constructor, which would throw on a zero dimension.
                    if (currentRectangle.Width == 0 | currentRectangle.Height == 0) return image;
                    Bitmap map = new Bitmap((int)currentRectangle.Width, (int)currentRectangle.Height);
                    Graphics graph = Graphics.FromImage(map);
                    // A path needs at least two points for DrawLines. With fewer, no mask is used
                    // and the full input image is returned.
                    if (freeSelection.Count > 1)
                    {
                        // The 5-pixel black pen draws the path as an open polyline through the
                        // points in list order.
                        graph.DrawLines(new Pen(Brushes.Black, 5), freeSelection.ToArray());
                        image = Frame.SelectPart(image, map, new Rectangle((int)currentRectangle.X, (int)currentRectangle.Y, (int)currentRectangle.Width, (int)currentRectangle.Height), new Point((int)currentFreeSelectionPoint.X, (int)currentFreeSelectionPoint.Y));
                    }
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        /// <summary>
        /// Crops the working image to the UImage's apply-for selection. It keeps the full image in
        /// OriginalImageBackup and makes the crop the new OriginalImage, so later processing works
        /// on the selected area only.
        /// </summary>
        public static Bitmap ApplyFunctions(Bitmap image, UImage uimg)
        {
            try
            {
                Bitmap processingImage = GetSelectedImagePart(image, uimg.ApplyForSelectedRectangle, uimg.ApplyForSelectedSelectionType, uimg.ApplyForSelectedPoints, uimg.ApplyForSelectedSelectionPoint);
                // The backup is taken from the uncropped input before image is reassigned.
                OriginalImageBackup = new Bitmap(image);
                image = new Bitmap(processingImage);
                // The stored original dimensions now describe the crop, not the full picture.
                originalImageWidth = image.Width;
                originalImageHeight = image.Height;
                getSelectedUImage().OriginalImage = OriginalImage = new Bitmap(processingImage);
                getSelectedUImage().SetPictureBoxImage(getSelectedUImage().OriginalImage);
                getSelectedUImage().loadimage();
                // Returns the cropped bitmap itself. The shared OriginalImage and the local image
                // each hold separate copies of it.
                return processingImage;
            }
            catch (Exception) { }

            // This is reached only after an exception. Depending on where the exception happened,
            // image may already be the cropped copy.
            return image;
        }

        private static Bitmap InvertFunction(Bitmap image)
        {
            try
            {
                // Invert returns a new bitmap, which replaces the reference that is returned.
                if (invertenable) image = new Invert().Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap GrayscaleFunction(Bitmap image)
        {
            try
            {
                // BitmapFilter.GrayScale's return value is not used. The same image reference is
                // returned whether or not the call changed it.
                if (grayscaleenable) BitmapFilter.GrayScale(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap BrightnessFunction(Bitmap image)
        {
            try
            {
                if (brightnessenable) image = new BrightnessCorrection(brightnessvalue).Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ContrastFunction(Bitmap image)
        {
            try
            {
                if (contrastenable) image = new ContrastCorrection(contrastvalue).Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap RGBFunction(Bitmap image)
        {
            try
            {
                // Turning on any one of the three flags applies all three values together. The
                // disabled channels still pass their current values.
                if (redenable || greenenable || blueenable) BitmapFilter.Color(image, redvalue, greenvalue, bluevalue);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap HueFunction(Bitmap image)
        {
            try
            {
                if (hueenable) image = new HueModifier((int)huevalue).Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap GammaFunction(Bitmap image)
        {
            try
            {
                if (gammaenable) image = new GammaCorrection(gammavalue).Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap SepiaFunction(Bitmap image)
        {
            try
            {
                if (sepiaEnable) image = new Sepia().Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ReplaceChannelsFunction(Bitmap image)
        {
            try
            {
                if (replaceRedEnable || replaceGreenEnable || replaceBlueEnable)
                {
                    // Prepares the replacement source: a copy of the static replacedImage, resized
                    // to the target's size and converted to 8-bit grayscale. AForge's
                    // ReplaceChannel takes that single-channel form and matching dimensions.
                    CImage cImage = new CImage();
                    Bitmap replaceImage = new Bitmap(replacedImage);
                    // Resize takes the bitmap by ref, so replaceImage may point to a different
                    // bitmap after this call.
                    cImage.Resize(ref replaceImage, image.Width, image.Height);
                    replaceImage = new GrayscaleBT709().Apply(replaceImage);

                    // Each channel replacement has its own try, so a failure on red still lets
                    // green and blue run on the current image.
                    if (replaceRedEnable) try { image = new ReplaceChannel(replaceImage, RGB.R).Apply(image); }
                        catch (Exception) { }
                    if (replaceGreenEnable) try { image = new ReplaceChannel(replaceImage, RGB.G).Apply(image); }
                        catch (Exception) { }
                    if (replaceBlueEnable) try { image = new ReplaceChannel(replaceImage, RGB.B).Apply(image); }
                        catch (Exception) { }
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractRedFunction(Bitmap image)
        {
            try
            {
                // The extracted result is wrapped in new Bitmap, which produces a 32bpp ARGB copy
                // that later steps receive.
                if (extractRedEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.RGB, RGB.R).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractGreenFunction(Bitmap image)
        {
            try
            {
                // Same path as red: ExtractOtherChannels in RGB mode selecting G, with the result
                // copied into a new 32bpp ARGB bitmap.
                if (extractGreenEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.RGB, RGB.G).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractBlueFunction(Bitmap image)
        {
            try
            {
                if (extractBlueEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.RGB, RGB.B).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractHSL_HFunction(Bitmap image)
        {
            try
            {
                // Uses HSL mode with the H component. The copy step matches the RGB extractions.
                if (extractHSL_HEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.HSL, HSL.H).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractHSL_SFunction(Bitmap image)
        {
            try
            {
                if (extractHSL_SEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.HSL, HSL.S).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractHSL_LFunction(Bitmap image)
        {
            try
            {
                if (extractHSL_LEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.HSL, HSL.L).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYUV_YFunction(Bitmap image)
        {
            try
            {
                // Uses YUV mode with the Y component. The pattern is the same as the other
                // extractions.
                if (extractYUV_YEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YUV, YUV.Y).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYUV_UFunction(Bitmap image)
        {
            try
            {
                if (extractYUV_UEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YUV, YUV.U).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYUV_VFunction(Bitmap image)
        {
            try
            {
                if (extractYUV_VEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YUV, YUV.V).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYIQ_YFunction(Bitmap image)
        {
            try
            {
                // Uses YIQ mode with the Y component. Note that YIQ.Y and YUV.Y are separate enum
                // members passed in different modes.
                if (extractYIQ_YEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YIQ, YIQ.Y).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYIQ_IFunction(Bitmap image)
        {
            try
            {
                if (extractYIQ_IEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YIQ, YIQ.I).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractYIQ_QFunction(Bitmap image)
        {
            try
            {
                if (extractYIQ_QEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.YIQ, YIQ.Q).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractXYZ_XFunction(Bitmap image)
        {
            try
            {
                // Uses XYZ mode with the X component, following the same pattern.
                if (extractXYZ_XEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.XYZ, XYZ.X).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractXYZ_YFunction(Bitmap image)
        {
            try
            {
                if (extractXYZ_YEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.XYZ, XYZ.Y).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractXYZ_ZFunction(Bitmap image)
        {
            try
            {
                if (extractXYZ_ZEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.XYZ, XYZ.Z).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractCMYK_CFunction(Bitmap image)
        {
            try
            {
                // Uses CMYK mode with the C component, following the same pattern.
                if (extractCMYK_CEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.CMYK, CMYK.C).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractCMYK_MFunction(Bitmap image)
        {
            try
            {
                if (extractCMYK_MEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.CMYK, CMYK.M).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractCMYK_YFunction(Bitmap image)
        {
            try
            {
                if (extractCMYK_YEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.CMYK, CMYK.Y).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ExtractCMYK_KFunction(Bitmap image)
        {
            try
            {
                if (extractCMYK_KEnable) image = new Bitmap(new ExtractOtherChannels(OtherChannels.CMYK, CMYK.K).Apply(image));
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap RotateColorsFunction(Bitmap image)
        {
            try
            {
                if (rotateColorsEnable)
                {
                    // The loop runs rotateColorsValue - 1 times. A value of 1 or less changes
                    // nothing, and 3 gives two rotations. RotateChannels moves red to green, green
                    // to blue and blue to red, so every three rotations return to the start.
                    for (int i = 0; i < (rotateColorsValue - 1); i++) image = new RotateChannels().Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap CMYFunction(Bitmap image)
        {
            try
            {
                // cyanValue bounds the red channel, magentaValue the green and blueValue's
                // counterpart yellowValue the blue, each as a range from 0 to the value. If any
                // flag is set, all three ranges are applied, and the values are truncated to int.
                if (cyanEnable || magentaEnable || yellowEnable) image = new ChannelFiltering(new Range(0, (int)cyanValue), new Range(0, (int)magentaValue), new Range(0, (int)yellowValue)).Apply(image);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap FlipFunction(Bitmap image)
        {
            try
            {
                if (flipEnable)
                {
                    // Only flipValue 0, 1 and 2 do anything; any other value leaves the image as
                    // it was. The value picks which of the two flags BitmapFilter.Flip receives as
                    // true, with 2 setting both.
                    switch (flipValue)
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
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap RotateFunction(Bitmap image)
        {
            try
            {
                if (rotateEnable)
                {
                    Rotate filter = new Rotate(rotateValue);
                    // KeepSize is switched off before Apply, so the output bitmap's size is left
                    // to the Rotate filter.
                    filter.KeepSize = false;
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap SwirlFunction(Bitmap image)
        {
            try
            {
                if (swirlEnable)
                {
                    // The swirl amount is divided by the shared adjuster before use, and
                    // swirlAlgorithm is passed through unchanged.
                    BitmapFilter.Swirl(image, swirlValue / adjuster, swirlAlgorithm);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap SphereFunction(Bitmap image)
        {
            try
            {
                if (sphereEnable)
                {
                    BitmapFilter.Sphere(image, sphereValue);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap TimeWrapFunction(Bitmap image)
        {
            try
            {
                if (timewrapEnable)
                {
                    // The quotient of timeWrapValue and adjuster is narrowed to byte, so it must
                    // stay within 0 to 255 to keep its meaning.
                    BitmapFilter.TimeWarp(image, (byte)(timeWrapValue / adjuster), timewrapAlgorithm);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap MoireFunction(Bitmap image)
        {
            try
            {
                if (moireEnable)
                {
                    // Like swirl, the moire strength is divided by adjuster, and the image is
                    // passed to BitmapFilter to be worked on.
                    BitmapFilter.Moire(image, moireValue / adjuster);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap WaterFunction(Bitmap image)
        {
            try
            {
                // The quotient is narrowed to short, so it must stay within the short range.
                if (waterEnable) BitmapFilter.Water(image, (short)(waterValue / adjuster), waterAlgorithm);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap WaterDropsFunction(Bitmap image)
        {
            try
            {
                if (waterDropsEnable)
                {
                    // Starts from a fresh copy of the embedded WaterDrops resource each time, so
                    // earlier runs never alter the pattern.
                    Bitmap waterPicture = new Bitmap(Bradavan.Properties.Resources.WaterDrops);
                    // Brightness is passed negated: a setting of 20 darkens the pattern by 20.
                    waterPicture = new BrightnessAndContrast(waterDropsBrightness * -1, waterDropsContrast, ColorChannel.RGB).Apply(waterPicture);
                    // waterDropsResize is a percentage of the resource's size, using integer
                    // division. For example, 50 turns a 300-pixel-wide pattern into 150. A result
                    // of zero width or height makes the Bitmap constructor throw, and the image is
                    // left unchanged.
                    waterPicture = new Bitmap(waterPicture, waterPicture.Width * waterDropsResize / 100, waterPicture.Height * waterDropsResize / 100);
                    FillPattern fillPattern = new FillPattern(waterPicture, 255, true);
                    image = fillPattern.Apply(image);
                    return image;
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap JitterFunction(Bitmap image)
        {
            try
            {
                if (JitterEnable)
                {
                    // The jitter radius is the value divided by adjuster, with any fraction
                    // truncated by the int cast.
                    image = new Jitter((int)(jitterValue / adjuster)).Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap OilPaintingFunction(Bitmap image)
        {
            try
            {
                if (OilPainting)
                {
                    // OilPaintingValue is passed directly, without dividing by adjuster.
                    image = new OilPainting(OilPaintingValue).Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ReproduceFunction(Bitmap image)
        {
            try
            {
                // Reproduce returns a new bitmap built from the image with the given width and
                // height settings, and that bitmap replaces the reference.
                if (reproduceEnabled) image = CImage.Reproduce(image, reproduceWidth, reproduceHeight);
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap GrayscaleNoiseFunction(Bitmap image)
        {
            try
            {
                if (defaultGrayscaleNoise)
                {
                    // The second constructor argument is true here and false in
                    // ColorNoiseFunction. The amount in both cases is the value divided by
                    // adjuster.
                    Noise noise = new Noise(defaultGrayscaleNoiseValue / adjuster, true);
                    image = noise.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap ColorNoiseFunction(Bitmap image)
        {
            try
            {
                if (defaultColorNoise)
                {
                    Noise noise = new Noise(defaultColorNoiseValue / adjuster, false);
                    image = noise.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinMarbleTextureFunction(Bitmap image)
        {
            try
            {
                if (perlinMarbleTextureEnable)
                {
                    // The division happens before the cast to double. With integer operands the
                    // remainder is lost, so an 850-pixel width over 100 gives 8, and a zero
                    // divisor throws and leaves the image unchanged.
                    IFilter filter = new Texturer(new MarbleTexture((double)(image.Width / perlinMarbleTextureWidth), (double)(image.Height / perlinMarbleTextureHeight)), perlinMarblePreservelLevel, perlinMarbleFilterLevel);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinWoodTextureFunction(Bitmap image)
        {
            try
            {
                if (perlinWoodTextureEnable)
                {
                    // The wood texture filter is applied twice in a row with the same settings.
                    IFilter filter = new Texturer(new WoodTexture(perlinWoodTextureValue), perlinWoodTexturePreservelLevel, perlinWoodTextureFilterLevel);
                    image = filter.Apply(image);
                    image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinCloudsFunction(Bitmap image)
        {
            try
            {
                if (perlinCloudsEnable)
                {
                    IFilter filter = new Texturer(new CloudsTexture(), perlinCloudsPreservelLevel, perlinCloudsFilterLevel);
                    // The clouds texturer runs perlinCloudsTimes times on the previous result. A
                    // count of zero or less leaves the image unchanged.
                    for (int i = 0; i < perlinCloudsTimes; i++) image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinLabyrianthFunction(Bitmap image)
        {
            try
            {
                if (perlinLabyrianthEnable)
                {
                    IFilter filter = new Texturer(new LabyrinthTexture(), perlinLabyrianthPreservelLevel, perlinLabyrianthFilterLevel);
                    // The labyrinth texture follows the same repeat pattern as clouds, with its
                    // own count and levels.
                    for (int i = 0; i < perlinLabyrianthTimes; i++) image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinTextileFunction(Bitmap image)
        {
            try
            {
                if (perlinTextileEnable)
                {
                    IFilter filter = new Texturer(new TextileTexture(), perlinTextilePreservelLevel, perlinTextileFilterLevel);
                    // The textile texture follows the same repeat pattern, driven by
                    // perlinTextileTimes.
                    for (int i = 0; i < perlinTextileTimes; i++) image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinDirtyFunction(Bitmap image)
        {
            try
            {
                if (perlinDirtyEnable)
                {
                    // Mixes Sepia into the image through a clouds texture. The preserve and filter
                    // levels are fixed at 0.3 and 0.9 rather than read from settings.
                    IFilter filter = new TexturedFilter(new CloudsTexture(), new Sepia())
                    {
                        PreserveLevel = 0.3f,
                        FilterLevel = 0.9f
                    };
                    for (int i = 0; i < perlinDirtyTimes; i++) image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PerlinRustyFunction(Bitmap image)
        {
            try
            {
                if (perlinRustyEnable)
                {
                    // Uses the clouds texture to blend the outputs of two filters, Sepia and
                    // GrayscaleBT709, in place of blending a filter with the original. The step is
                    // repeated perlinRustyTimes times.
                    IFilter filter = new TexturedFilter(new CloudsTexture(), new Sepia(), new GrayscaleBT709());
                    for (int i = 0; i < perlinRustyTimes; i++) image = filter.Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap PixelateFunction(Bitmap image)
        {
            try
            {
                if (pixelateEnable)
                {
                    // Both block sizes are divided by adjuster and truncated to int before
                    // Pixellate gets them.
                    image = new Pixellate((int)(PixelWidth / adjuster), (int)(PixelHeight / adjuster)).Apply(image);
                }
            }
            catch (Exception)
            {
            }
            return image;
        }

        private static Bitmap EdgeDetectionFunction(Bitmap image)
        {
            try
            {
                // The switch chooses an operation by exact, case-sensitive string. Any other text,
                // including a different spelling of a name, leaves the image unchanged.
                if (EdgeDetectionEnable)
                    switch (EdgeDetectionAlgorithm)
                    {
                        case "Kirsch":
                            // Kirsch, Prewitt and "Sober" share one convolution call and differ
                            // only by the codes 1, 2 and 3. EdgeDetectionValue is passed to all
                            // three.
                            BitmapFilter.EdgeDetectConvolution(image, 1, EdgeDetectionValue);
                            break;
                        case "Prewitt":
                            BitmapFilter.EdgeDetectConvolution(image, 2, EdgeDetectionValue);
                            break;
                        case "Sober":
                            BitmapFilter.EdgeDetectConvolution(image, 3, EdgeDetectionValue);
                            break;
                        case "Horizontal":
                            // The horizontal and vertical detectors take no strength value, so
                            // EdgeDetectionValue has no effect on them.
                            BitmapFilter.EdgeDetectHorizontal(image);
                            break;
                        case "Vertical":
                            BitmapFilter.EdgeDetectVertical(image);
                            break;
                        case "Homogeneity":
                            BitmapFilter.EdgeDetectHomogenity(image, EdgeDetectionValue);
                            break;
                        case "Difference":
                            BitmapFilter.EdgeDetectDifference(image, EdgeDetectionValue);
                            break;
                        case "Edge Enhance":
                            BitmapFilter.EdgeEnhance(image, EdgeDetectionValue);
                            break;
                        case "Canny":
                            // Canny uses its own thresholds, narrowed to byte, plus Sigma;
                            // EdgeDetectionValue is not used. The output is then copied into a
                            // 32bpp ARGB bitmap with new Bitmap.
                            image = new CannyEdgeDetector((byte)MinThreshold, (byte)MaxThreshold, Sigma)
                                .Apply(image);
                            image = new Bitmap(image);
                            break;
                    }
            }
            catch (Exception)
            {
            }
            // If an exception is thrown partway through an in-place BitmapFilter call, the same
            // reference is returned in whatever state the call left it.
            return image;
        }
    }
}

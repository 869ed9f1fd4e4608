/*
 * Static image-effect steps. Most take a Bitmap, check a static enable flag, configure a filter
 * from static settings and return the result, so a caller can chain steps by passing each output
 * into the next. Pixel sizes are divided by the shared adjuster field, and a few are also scaled
 * by the size of OriginalImage or of the current image. Every method except AllLayers runs inside
 * a try whose empty catch swallows the exception, so a failing step yields the image variable as
 * it stood when the exception was thrown. AddTexture maintains lstTextures for TexturesFunction,
 * and AddLayers walks arlLayers to dispatch overlay layers.
 */
using System;
using System.Drawing;

using AForge.Imaging.Filters;
using SISThreshold = AForge.Imaging.Filters.SISThreshold;
using Threshold = AForge.Imaging.Filters.Threshold;
using FisheyeFilter = ZRLabs.Yael.BasicFilters.FisheyeFilter;
using RoundedCornersFilter = ZRLabs.Yael.BasicFilters.RoundedCorners;
using SkewFilter = ZRLabs.Yael.BasicFilters.SkewFilter;
using DropShadowFilter = ZRLabs.Yael.BasicFilters.DropShadowFilter;

namespace Bradavan
{
    partial class CommonVariables
    {

        /// <summary>
        /// Shears the image with SkewFilter. Both offsets are sized from OriginalImage rather than
        /// from the incoming bitmap, so an image already resized or framed by an earlier step still
        /// gets shifts measured against the original dimensions.
        /// </summary>
        static private Bitmap SkewFunction(Bitmap image)
        {
            try
            {
                if (skewEnabled)
                {
                    SkewFilter filter = new SkewFilter();
                    // For SkewX = 50, adjuster = 1 and an original width of 800, RightShift is 50
                    // / 1 * 800 / 200 = 200; with adjuster = 2 it drops to 100. The int cast
                    // truncates toward zero.
                    filter.RightShift = (int)((double)SkewX / adjuster * (double)CommonVariables.OriginalImage.Width / 200.0);
                    // Same formula on the vertical axis: SkewY = 20 on an original height of 600
                    // gives 20 * 600 / 200 = 60 at adjuster 1.
                    filter.UpShift = (int)((double)SkewY / adjuster * (double)CommonVariables.OriginalImage.Height / 200.0);
                    Image framedImage = null;
                    framedImage = filter.ExecuteFilter(image);
                    // The filter returns an Image and the cast expects a Bitmap; if the cast
                    // throws, the catch returns the incoming image untouched.
                    image = (Bitmap)framedImage;
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Rounds the corners using RoundedValue as the radius exactly as stored, without the
        /// adjuster division that many other steps apply; the filter's background colour is set to
        /// white.
        /// </summary>
        static private Bitmap RoundedFunction(Bitmap image)
        {
            try
            {
                if (RoundedEnabled)
                {
                    RoundedCornersFilter filter = new RoundedCornersFilter();
                    filter.CornerRadius = RoundedValue;
                    filter.BackGroundColor = Color.White;
                    Image framedImage = null;
                    framedImage = filter.ExecuteFilter(image);
                    image = (Bitmap)framedImage;
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Fisheye distortion with fishValue passed straight through as the curvature.
        /// </summary>
        static private Bitmap FishFunction(Bitmap image)
        {
            try
            {
                if (FishEnabled)
                {
                    FisheyeFilter filter = new FisheyeFilter();
                    filter.Curvature = fishValue;
                    Image framedImage = null;
                    framedImage = filter.ExecuteFilter(image);
                    image = (Bitmap)framedImage;
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Floor reflection. Unlike the other steps, adjuster is handed to the filter itself
        /// instead of being divided into a setting here, and FloorAlphaStart is passed as the
        /// starting alpha.
        /// </summary>
        static private Bitmap FloorFunction(Bitmap image)
        {
            try
            {
                if (FloorEnabled)
                {
                    FloorReflectionFilter filter = new FloorReflectionFilter();
                    filter.AlphaStartValue = FloorAlphaStart;
                    filter.adjuster = adjuster;
                    Image framedImage = null;
                    framedImage = filter.ExecuteFilter(image);
                    image = (Bitmap)framedImage;
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Drop shadow built with the filter's default settings; apart from the enable flag, no
        /// static setting feeds this step.
        /// </summary>
        static private Bitmap DropShadowFunction(Bitmap image)
        {
            try
            {
                if (DropShadowEnabled)
                {
                    DropShadowFilter filter = new DropShadowFilter();
                    Image framedImage = null;
                    framedImage = filter.ExecuteFilter(image);
                    image = (Bitmap)framedImage;
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Border frame whose drop shadow, caption, caption colour, border colour and width all
        /// come from the PFrame settings. The result is copied through new Bitmap, which accepts
        /// any Image the filter returns, whereas SkewFunction and RoundedFunction cast the result
        /// directly.
        /// </summary>
        static private Bitmap PolaroidFrameFunction(Bitmap image)
        {
            try
            {
                if (PFrameEnabled)
                {
                    BorderFrameFilter filter = new BorderFrameFilter();
                    filter.WithDropShadow = PFrameDropShadow;
                    filter.Caption = PFrameCaption;
                    filter.CaptionColor = PFrameCaptionColor;
                    filter.BorderColor = PFrameBorderColor;
                    filter.BorderWidth = PFrameBorderWidth;
                    Image framedImage = filter.ExecuteFilter(image);
                    image = new Bitmap(framedImage);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Plain border of FrameBorderColor added through Border.Add. The width is divided by
        /// adjuster and truncated, so 15 at adjuster 2 gives 7, and any width smaller than adjuster
        /// gives 0.
        /// </summary>
        static private Bitmap FrameBorderFunction(Bitmap image)
        {
            try
            {
                if (FrameBorderEnabled)
                {
                    Border b = new Border();
                    image = b.Add(image, (int)((double)FrameBorderWidth / adjuster), FrameBorderColor);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Renders the image as a box with a top panel and a side panel. Each panel is either
        /// textured, using its own image or else the image being boxed, or coloured with a solid
        /// colour or a gradient when its colour flag is on. Color.Transparent stands for an unset
        /// colour, and in that case the filter's own panel colours are left in place.
        /// </summary>
        static private Bitmap BoxFunction(Bitmap image)
        {
            try
            {
                if (BoxEnabled)
                {
                    Image framedImage = null;
                    BoxFilter filter = new BoxFilter();
                    // Depth scales with the original width: boxDepth = 10, adjuster = 1 and a
                    // width of 500 give 10 * 500 / 50 = 100.
                    filter.BoxDepth = (int)((double)boxDepth / adjuster * (double)CommonVariables.OriginalImage.Width / 50.0);

                    if (topColorEnable == false)
                    {
                        // Without a dedicated top image, the panel reuses the bitmap passed in, so
                        // the top face shows the same picture as the image itself.
                        if (topImage != null)
                            filter.TopPanelImage = topImage;
                        else
                            filter.TopPanelImage = image;
                    }
                    else
                    {
                        // A solid colour is written to both gradient ends, so the panel gets no
                        // visible gradient. Color equality also compares the named-colour state,
                        // so only Color.Transparent itself is skipped here, not every colour whose
                        // alpha is zero.
                        if (TopSolidEnable == true)
                        {
                            if (TopSolidColor != Color.Transparent)
                                filter.BoxTopStartColor = filter.BoxTopEndColor = TopSolidColor;
                        }
                        else if (TopGradientColor1 != Color.Transparent && TopGradientColor2 != Color.Transparent)
                        {
                            // Both gradient ends must be set. If either one is Transparent,
                            // neither is applied and the filter's defaults remain.
                            filter.BoxTopStartColor = TopGradientColor1;
                            filter.BoxTopEndColor = TopGradientColor2;
                        }
                    }

                    // The side panel follows the same rules as the top panel, using the side
                    // settings.
                    if (sideColorEnable == false)
                    {
                        if (sideImage != null)
                            filter.SidePanelImage = sideImage;
                        else
                            filter.SidePanelImage = image;
                    }
                    else
                    {
                        if (SideSolidEnable == true)
                        {
                            if (SideSolidColor != Color.Transparent)
                                filter.BoxSideStartColor = filter.BoxSideEndColor = SideSolidColor;
                        }
                        else if (SideGradientColor1 != Color.Transparent && SideGradientColor2 != Color.Transparent)
                        {
                            filter.BoxSideStartColor = SideGradientColor1;
                            filter.BoxSideEndColor = SideGradientColor2;
                        }
                    }

                    // The image passed to ExecuteFilter may also be the panel texture assigned
                    // above, so the same bitmap serves as both front and panel source.
                    framedImage = filter.ExecuteFilter(image);
                    image = new Bitmap(framedImage);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Smooths the image with SmoothValue. The call's return value is not used, so the method
        /// returns the same object it received, and any visible effect depends on the call changing
        /// that bitmap in place.
        /// </summary>
        static private Bitmap SmoothFunction(Bitmap image)
        {
            try
            {
                if (SmoothEnable)
                {
                    BitmapFilter.Smooth(image, SmoothValue);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap GradientFunction(Bitmap image)
        {
            try
            {
                if (gradientEnable)
                {
                    // gradientValue and gradientSides are passed unscaled, and the filter's output
                    // replaces image.
                    Gradient cFilter = new Gradient(gradientValue, gradientSides);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Gaussian blur whose strength is divided by adjuster and truncated, so 5 at adjuster 2
        /// becomes 2. As in SmoothFunction, the call's result is discarded and the passed bitmap is
        /// the one returned.
        /// </summary>
        static private Bitmap GaussianBlurFunction(Bitmap image)
        {
            try
            {
                if (GaussianBlurEnable)
                {
                    BitmapFilter.GaussianBlur(image, (int)((double)GaussianBlurValue / adjuster));
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap RadialBlurFunction(Bitmap image)
        {
            try
            {
                if (RadialBlurEnable)
                {
                    // RadialBlurAngle is passed as stored, without adjuster scaling.
                    RadialBlur cFilter = new RadialBlur(RadialBlurAngle);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap ZoomBlurFunction(Bitmap image)
        {
            try
            {
                if (ZoomBlurEnable)
                {
                    // ZoomBlurLength is passed as stored, unlike the motion blur length below,
                    // which is divided by adjuster.
                    ZoomBlur cFilter = new ZoomBlur(ZoomBlurLength);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap BoxBlurFunction(Bitmap image)
        {
            try
            {
                if (BoxBlurEnable)
                {
                    BlurBox cFilter = new BlurBox(BoxBlurValue, true);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Only the motion blur length is divided by adjuster, while the direction passes through
        /// unchanged: a length of 30 at adjuster 1.5 gives 20.
        /// </summary>
        static private Bitmap MotionBlurFunction(Bitmap image)
        {
            try
            {
                if (MotionBlurEnable)
                {
                    BlurMotion cFilter = new BlurMotion((int)((double)MotionBlurValue / adjuster), MotionBlurDirection);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Like SmoothFunction, this discards the result of the BitmapFilter call and returns the
        /// bitmap it was given.
        /// </summary>
        static private Bitmap MeanRemovalFunction(Bitmap image)
        {
            try
            {
                if (MeanRemovalEnable)
                {
                    BitmapFilter.MeanRemoval(image, MeanRemovalValue);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap EmbossFunction(Bitmap image)
        {
            try
            {
                if (EmbossEnable)
                {
                    Emboss cFilter = new Emboss(EmbossValue);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Places the flare centre at LensFlareX and LensFlareY taken as two-hundredths of the
        /// current image's size, computed in integer arithmetic. A value of 100 on a 640-wide image
        /// gives 100 * 640 / 200 = 320, the horizontal middle. This step uses the current image
        /// size, whereas SkewFunction uses OriginalImage.
        /// </summary>
        static private Bitmap LensFlareFunction(Bitmap image)
        {
            try
            {
                if (LensFlareEnable)
                {
                    LensFlare cFilter = new LensFlare(new Point(LensFlareX * image.Width / 200, LensFlareY * image.Height / 200));
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap TileReflectionFunction(Bitmap image)
        {
            try
            {
                if (TileReflectionEnable)
                {
                    // Only the tile size is divided by adjuster; the angle and the curvature pass
                    // through unchanged.
                    TileReflection cFilter = new TileReflection(TileReflectionAngle, (int)((double)TileReflectionSize / adjuster), TileReflectionCurvature);

                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap BlindsFunction(Bitmap image)
        {
            try
            {
                if (BlindsEnable)
                {
                    // Only the blind width is divided by adjuster; the direction, the
                    // BlindsOpticity value and the colour pass through unchanged.
                    PixelBlinds cFilter = new PixelBlinds(BlindsDirection, (int)((double)BlindsWidth / adjuster), BlindsOpticity, BlindsColor);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap SoftGlowFunction(Bitmap image)
        {
            try
            {
                if (SoftGlowEnable)
                {
                    SoftGlow cFilter = new SoftGlow(SoftGlowSmooth, SoftGlowBrightness, SoftGlowContrast);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Overlays a two-colour grid. The grid is drawn into a new blank bitmap of the same size,
        /// then CImage.overlayimage places it over image at the origin at 100 percent size, with
        /// FillGridAlpha as its transparency value.
        /// </summary>
        static private Bitmap FillGridFunction(Bitmap image)
        {
            try
            {
                if (FillGridEnable)
                {
                    Bitmap drawareaBitmap = new Bitmap(image.Width, image.Height);
                    // Grid spacing scales with the current width against a base of 800:
                    // FillGridWidth = 10 on a 1600-wide image gives 10 * 1600 / 800 = 20,
                    // truncated by the int cast.
                    FillGrid cFilter2 = new FillGrid(FillGridColor1, FillGridColor2, (int)((float)FillGridWidth * (float)image.Width / 800.0));
                    drawareaBitmap = cFilter2.Apply(drawareaBitmap);
                    CImage ci1 = new CImage();
                    CImage.ImageOverlay io1 = new CImage.ImageOverlay();
                    io1.Xpos = 0;
                    io1.Ypos = 0;
                    io1.image = drawareaBitmap;
                    io1.trasp = FillGridAlpha;
                    io1.percdim = 100;

                    // image is passed by ref, so overlayimage can replace the reference this
                    // method returns.
                    ci1.overlayimage(ref image, ref drawareaBitmap, io1);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Adds, replaces or removes the lstTextures entry keyed by text. When a matching entry
        /// exists, add = true replaces it with a fresh entry and add = false removes it; only the
        /// first match is handled. A key with no match is appended when add is true and ignored
        /// when it is false, so as long as entries arrive only through this method, each key
        /// appears once.
        /// </summary>
        static public void AddTexture(Bitmap image, String text, int resize, int brightness, int contrast, bool add)
        {
            try
            {
                for (int i = 0; i < lstTextures.Count; i++)
                {
                    if (lstTextures[i].text == text)
                    {
                        if (add)
                        {
                            TexturesProperties t = new TexturesProperties();
                            // The stored bitmap is a new copy, independent of the caller's image
                            // object.
                            t.image = new Bitmap(image);
                            t.text = text;
                            t.resize = resize; t.brightness = brightness; t.contrast = contrast;

                            lstTextures[i] = t;
                        }
                        else
                            lstTextures.RemoveAt(i);

                        // Returning here prevents the append below from adding a second entry with
                        // the same key.
                        return;
                    }
                }

                if (add)
                {
                    TexturesProperties t = new TexturesProperties();
                    t.image = new Bitmap(image);
                    t.text = text;
                    t.resize = resize; t.brightness = brightness; t.contrast = contrast;

                    lstTextures.Add(t);
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Applies each stored texture to the image in list order, with each result feeding the
        /// next. There is no enable flag, so an empty lstTextures leaves the image unchanged, and
        /// entries with a null image are skipped. An exception, such as a resize that yields a zero
        /// dimension, abandons the remaining textures and returns the image with the earlier
        /// textures already applied.
        /// </summary>
        static private Bitmap TexturesFunction(Bitmap image)
        {
            try
            {
                Bitmap textureBitmap;

                for (int i = 0; i < lstTextures.Count; i++)
                {
                    if (lstTextures[i].image != null)
                    {
                        // Works on a copy, so the stored texture keeps its original pixels across
                        // repeated runs.
                        textureBitmap = new Bitmap(lstTextures[i].image);
                        // The stored brightness is negated before use, so a stored 20 is applied
                        // as -20; contrast is passed as stored on all RGB channels.
                        textureBitmap = new BrightnessAndContrast(lstTextures[i].brightness * -1, lstTextures[i].contrast, ColorChannel.RGB).Apply(textureBitmap);
                        // resize is a percentage of the texture size, computed with integer
                        // division: 50 on a 400 x 300 texture gives 200 x 150. A value small
                        // enough to give 0 in either dimension makes the Bitmap constructor throw.
                        textureBitmap = new Bitmap(textureBitmap, textureBitmap.Width * lstTextures[i].resize / 100, textureBitmap.Height * lstTextures[i].resize / 100);

                        FillPattern cFilter = new FillPattern(textureBitmap, 255, true);
                        image = cFilter.Apply(image);
                    }
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Fills the image with the VideoScreensImage pattern, using the same FillPattern arguments
        /// as the texture step; nothing happens while no pattern image is set. Unlike
        /// TexturesFunction, the pattern is passed without copying or resizing.
        /// </summary>
        static private Bitmap VideoScreensFunction(Bitmap image)
        {
            try
            {
                if (VideoScreensEnable)
                {
                    if (VideoScreensImage != null)
                    {
                        FillPattern cFilter = new FillPattern(VideoScreensImage, 255, true);
                        image = cFilter.Apply(image);
                    }
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap _3DGridFunction(Bitmap image)
        {
            try
            {
                if (_3DGridEnable)
                {
                    // Only the grid size is divided by adjuster; the depth passes through
                    // unchanged.
                    Pixel3DGrid cFilter = new Pixel3DGrid((int)((double)_3DGridSize / adjuster), _3DGridDepth);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap SolarizeFunction(Bitmap image)
        {
            try
            {
                if (SolarizeEnable)
                {
                    PixelSolarize cFilter = new PixelSolarize(SolarizeValue);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PosterizeFunction(Bitmap image)
        {
            try
            {
                if (PosterizeEnable)
                {
                    Posterize cFilter = new Posterize(PosterizeLevel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap ShiftFunction(Bitmap image)
        {
            try
            {
                if (ShiftEnable)
                {
                    // The shift amount is divided by adjuster and truncated, so values smaller
                    // than adjuster become 0.
                    Shift cFilter = new Shift((int)((double)ShiftAmount / adjuster));
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap StripeFunction(Bitmap image)
        {
            try
            {
                if (StripeEnable)
                {
                    PixelRibbon cFilter = new PixelRibbon(StripeSwing, StripeFrequency);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap WhirlePinchFunction(Bitmap image)
        {
            try
            {
                if (WhirlePinchEnable)
                {
                    // PinchValue is passed as a fraction, 50 becoming 0.5, while WhirleValue
                    // passes through unchanged.
                    WhirlPinch cFilter = new WhirlPinch(WhirleValue, PinchValue / 100.0);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap CylinderFunction(Bitmap image)
        {
            try
            {
                if (CylinderEnable)
                {
                    Cylinder cFilter = new Cylinder();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap CustomFilterFunction(Bitmap image)
        {
            try
            {
                if (CustomFilterEnable)
                {
                    // Kernel, block, divisor and CustomFilterBais are all passed exactly as
                    // stored, without adjuster scaling.
                    CustomFilter cFilter = new CustomFilter(CustomFilterKernel, CustomFilterBlock,
                                                                    CustomFilterDivisor, CustomFilterBais);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap FractaltraceFunction(Bitmap image)
        {
            try
            {
                if (FractaltraceEnable)
                {
                    FractalTrace cFilter = new FractalTrace(FractaltraceDepth);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap IllusionFunction(Bitmap image)
        {
            try
            {
                if (IllusionEnable)
                {
                    Illusion cFilter = new Illusion(IllusionAmount);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap RippleFunction(Bitmap image)
        {
            try
            {
                if (RippleEnable)
                {
                    // Wavelength and amplitude are each divided by adjuster and truncated;
                    // RippleSinType passes through unchanged.
                    Ripple cFilter = new Ripple((int)((double)RippleWaveLength / adjuster), 
                                                    (int)((double)RippleAmplitude / adjuster),
                                                    RippleSinType);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap WaveFunction(Bitmap image)
        {
            try
            {
                if (WaveEnable)
                {
                    // Both the wavelength and the amplitude are divided by adjuster, as in
                    // RippleFunction: 40 and 10 at adjuster 2 become 20 and 5.
                    Wave cFilter = new Wave((int)((double)WaveLength / adjuster), (int)((double)WaveAmplitude / adjuster));

                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap LensFunction(Bitmap image)
        {
            try
            {
                if (LensEnable)
                {
                    // LensReflection is passed as a fraction, 75 becoming 0.75; LensBackground
                    // passes through unchanged.
                    Lens cFilter = new Lens(LensReflection / 100.0, LensBackground);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap EdgeDetectQuickFunction(Bitmap image)
        {
            try
            {
                if (EdgeDetectQuickEnable)
                {
                    // Edge detection on the passed bitmap; as in SmoothFunction, the call's result
                    // is discarded.
                    BitmapFilter.EdgeDetectQuick(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap MoveFunction(Bitmap image)
        {
            try
            {
                if (moveenable)
                {
                    // MoveImage receives image by ref together with adjuster, so it can replace
                    // the bitmap this method returns.
                    MoveImage(ref image, adjuster);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Threshold binarisation between the minimum and maximum settings, each cast to byte, so
        /// the settings must lie between 0 and 255 for the cast to preserve them. AForge threshold
        /// filters accept grayscale formats, so a colour input throws and the catch returns the
        /// image unchanged. Copying the result through new Bitmap produces a 32bpp ARGB bitmap for
        /// later steps.
        /// </summary>
        static private Bitmap BinarizationThresholdFunction(Bitmap image)
        {
            try
            {
                if (BinarizationThresholdEnable)
                    image = new Bitmap(new Threshold((byte)MinBinarizationThreshold, (byte)MaxBinarizationThreshold).Apply(image));
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap BinarizationSisThresholdFunction(Bitmap image)
        {
            try
            {
                // Same pattern as the fixed threshold, but SISThreshold picks its threshold from
                // the image itself, so no settings are read.
                if (BinarizationSisThresholdEnable)
                    image = new Bitmap(new SISThreshold().Apply(image));
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap DitherFunction(Bitmap image)
        {
            try
            {
                if (DitherEnable)
                {
                    // DitherValue selects one of eight AForge dithering filters, numbered 1 to 8;
                    // any other value leaves the image untouched. These filters take 8bpp
                    // grayscale input, so a colour image raises an exception that the catch
                    // swallows, and the image comes back unchanged. Each result is copied into a
                    // new Bitmap, which gives a 32bpp ARGB image.
                    switch (DitherValue)
                    {
                        case 1: image = new Bitmap(new FloydSteinbergDithering().Apply(image)); break;
                        case 2: image = new Bitmap(new OrderedDithering().Apply(image)); break;
                        case 3: image = new Bitmap(new BurkesDithering().Apply(image)); break;
                        case 4: image = new Bitmap(new StuckiDithering().Apply(image)); break;
                        case 5: image = new Bitmap(new JarvisJudiceNinkeDithering().Apply(image)); break;
                        case 6: image = new Bitmap(new SierraDithering().Apply(image)); break;
                        case 7: image = new Bitmap(new StevensonArceDithering().Apply(image)); break;
                        case 8: image = new Bitmap(new BayerDithering().Apply(image)); break;
                    }
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap NonLinearContourFunction(Bitmap image)
        {
            try
            {
                if (NonLinearContourEnable)
                {
                    Contour cFilter = new Contour();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap NonLinearEdgeFunction(Bitmap image)
        {
            try
            {
                if (NonLinearEdgeEnable)
                {
                    // NonLinearEdgeValue is the only setting passed; the Contour step above takes
                    // none.
                    NonLinearEdge cFilter = new NonLinearEdge(NonLinearEdgeValue);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }


        static private Bitmap RepairFunction(Bitmap image)
        {
            try
            {
                if (RepairEnable)
                {
                    // Radius, iteration count and colour space are passed unscaled.
                    ImageRepair cFilter = new ImageRepair(RepairRadius, RepairIterations, RepairColorspace);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap LinearEdgeFunction(Bitmap image)
        {
            try
            {
                if (LinearEdgeEnable)
                {
                    // A fixed 3 x 3 kernel with 8 at the centre and -1 for each of the eight
                    // neighbours. The weights sum to zero, so a flat area where all nine pixels
                    // match yields 0, and only local brightness changes produce output.
                    long[] kernel = new long[] { -1, -1, -1,
                                                 -1, 8, -1,
                                                 -1, -1, -1};

                    LinearEdge cFilter = new LinearEdge(kernel, 3, -1, 255);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap EllipseTransformFunction(Bitmap image)
        {
            try
            {
                if (EllipseTransformEnable)
                {
                    EllipseTransform cFilter = new EllipseTransform();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// PunchFunction, CircleCylinderFunction and BathroomFunction share CircleTransform and
        /// differ only in its first argument: 0, 3 and 4 respectively.
        /// </summary>
        static private Bitmap PunchFunction(Bitmap image)
        {
            try
            {
                if (PunchEnable)
                {
                    CircleTransform cFilter = new CircleTransform(0, 0, 100);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap CircleCylinderFunction(Bitmap image)
        {
            try
            {
                if (CircleCylinderEnable)
                {
                    CircleTransform cFilter = new CircleTransform(3, 0, 100);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap BathroomFunction(Bitmap image)
        {
            try
            {
                if (BathroomEnable)
                {
                    CircleTransform cFilter = new CircleTransform(4, 0, 100);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelVideoFunction(Bitmap image)
        {
            try
            {
                if (PixelVideoEnable)
                {
                    // PixelVideoType is passed as stored.
                    PixelVideo cFilter = new PixelVideo(PixelVideoType);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap InnerFrameFunction(Bitmap image)
        {
            try
            {
                if (InnerFrameEnable)
                {
                    // Only the frame width is divided by adjuster; InnerFrameSmooth passes through
                    // unchanged.
                    InnerBevelFrame cFilter = new InnerBevelFrame ((int)((double)InnerFrameWidth / adjuster), InnerFrameSmooth);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Brightness only: this reuses BrightnessAndContrast with contrast 0 on the chosen
        /// channel, and PixelContrastFunction mirrors it with brightness 0. None of the colour
        /// steps from here down use adjuster.
        /// </summary>
        static private Bitmap PixelBrightnessFunction(Bitmap image)
        {
            try
            {
                if (PixelBrightnessEnable)
                {
                    BrightnessAndContrast cFilter = new BrightnessAndContrast(PixelBrightnessValue, 0, PixelBrightnessChannel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap LightBrightnessFunction(Bitmap image)
        {
            try
            {
                if (LightBrightnessEnable)
                {
                    // A separate PixelBrightness filter, taking the LightBrightness value and
                    // channel.
                    PixelBrightness cFilter = new PixelBrightness(LightBrightnessValue, LightBrightnessChannel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelContrastFunction(Bitmap image)
        {
            try
            {
                if (PixelContrastEnable)
                {
                    BrightnessAndContrast cFilter = new BrightnessAndContrast(0, PixelContrastValue, PixelContrastChannel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelGammaFunction(Bitmap image)
        {
            try
            {
                if (PixelGammaEnable)
                {
                    // Gamma value and channel are passed as stored.
                    PixelGamma cFilter = new PixelGamma(PixelGammaValue, PixelGammaChannel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap HalftoneFunction(Bitmap image)
        {
            try
            {
                if (HalftoneEnable)
                {
                    HalfTone cFilter = new HalfTone();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelHueSaturationFunction(Bitmap image)
        {
            try
            {
                if (PixelHueSaturationEnable)
                {
                    // Hue and saturation are passed together to one filter, so enabling the step
                    // applies both.
                    PixelHueSaturation cFilter = new PixelHueSaturation(PixelHueValue, PixelSaturationValue);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap ColorToneFunction(Bitmap image)
        {
            try
            {
                if (ColorToneEnable)
                {
                    // The tone colour is passed as stored.
                    ColorTone cFilter = new ColorTone(ColorToneColor);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelSharpFunction(Bitmap image)
        {
            try
            {
                if (PixelSharpEnable)
                {
                    // PixelSharpStep is passed as stored.
                    PixelSharp cFilter = new PixelSharp(PixelSharpStep);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelAutoContrastFunction(Bitmap image)
        {
            try
            {
                if (PixelAutoContrastEnable)
                {
                    PixelAutoContrast cFilter = new PixelAutoContrast();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap PixelAutoColorEnhanceFunction(Bitmap image)
        {
            try
            {
                if (PixelAutoColorEnhanceEnable)
                {
                    AutoColorEnhance cFilter = new AutoColorEnhance();
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap ColorBalanceFunction(Bitmap image)
        {
            try
            {
                if (ColorBalanceEnable)
                {
                    // Preserve-luminosity flag, tone region and the three colour-axis shifts are
                    // passed as stored.
                    ColorBalance cFilter = new ColorBalance(ColorBalancePreLum, ColorBalanceToneRegion,
                                                            ColorBalanceRedCyan, ColorBalanceGreenMagenta, ColorBalanceBlueYellow);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        static private Bitmap ColorLevelFunction(Bitmap image)
        {
            try
            {
                if (ColorLevelEnable)
                {
                    // The level range runs from ColorLevelDown to ColorLevelUp on
                    // ColorLevelChannel, with the first argument fixed to true.
                    ColorLevel cFilter = new ColorLevel(true, ColorLevelDown, ColorLevelUp, ColorLevelChannel);
                    image = cFilter.Apply(image);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Hands image by ref to CImage.makeBackgroundColor together with backgroundColor, so the
        /// returned bitmap may be a replacement.
        /// </summary>
        static private Bitmap BackgroundFunction(Bitmap image)
        {
            try
            {
                if (backgroundEnable)
                {
                    CImage ci1 = new CImage();
                    ci1.makeBackgroundColor(ref image, backgroundColor);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }

        /// <summary>
        /// Applies all overlay layers using the static adjuster. This is the only method here
        /// without its own try, so it relies on AddLayers to catch exceptions.
        /// </summary>
        static private Bitmap AllLayers(Bitmap image)
        {
            return AddLayers(image, adjuster);
        }

        /// <summary>
        /// Walks arlLayers in order. Each entry is an int array whose element 1 names the layer
        /// kind, matched against the *_VALUE constants, and whose element 0 is passed to the
        /// matching Add method. Each Add result is the input for the next layer, and entries whose
        /// kind matches no constant are skipped. The adjuster parameter shadows the static field of
        /// the same name.
        /// </summary>
        static private Bitmap AddLayers(Bitmap image, float adjuster)
        {
            try
            {
                for (int i = 0; i < arlLayers.Count; i++)
                {
                    // Pauses 10 ms and redraws the loading indicator before each layer, so ten
                    // layers add at least 100 ms. If viewerForm or its imageViewer is null, the
                    // exception abandons all remaining layers.
                    System.Threading.Thread.Sleep(10);
                    viewerForm.imageViewer.loadingCircle.Refresh();

                    // An entry that is not an int[] or has fewer than two elements throws here,
                    // and the catch returns the image with the earlier layers already applied.
                    if (CommonVariables.TEXT_VALUE == ((int[])arlLayers[i])[1])
                        image = AddTextOverlay(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.WATERMARK_VALUE == ((int[])arlLayers[i])[1])
                        image = AddWatermark(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.CLIPARTS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddCliparts(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.SHAPES_VALUE == ((int[])arlLayers[i])[1])
                        image = AddShapes(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.STARS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddStars(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.SIGNS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddSigns(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.CARTOONS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddCartoons(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.FRAMES_VALUE == ((int[])arlLayers[i])[1])
                        image = AddFrames(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.COMBINATIONS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddCombinations(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.MASKS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddMasks(image, adjuster, ((int[])arlLayers[i])[0]);
                    else if (CommonVariables.BORDERS_VALUE == ((int[])arlLayers[i])[1])
                        image = AddBorders(image, adjuster, ((int[])arlLayers[i])[0]);
                }
            }
            catch (Exception exc)
            {
            }

            return image;
        }
    }
}

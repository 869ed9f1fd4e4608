/*
 * Shared static state and helpers for an image editor. It holds the loaded image, its backup and
 * the last processed result, the output-format flags, and ordered lists of function names that
 * drive processing. ImageSetup(bool) picks a base image, ImageSetup(Bitmap, bool) can limit the
 * work to a selected part, and ImageSetup(Bitmap) shrinks the image through ImageSetupBasics, runs
 * every name in lstFunctions in list order and finishes with AllLayers. SingleImageSetup reloads
 * the selected item's file and replays its single-function history. AddScreen and EnabelBackNaxt
 * keep a browser-like back/forward history of dialogs and mirror it in the main window. Most
 * methods swallow exceptions and return their input, null or false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;


namespace Bradavan
{
    internal partial class CommonVariables
    {
        /// <summary>
        /// Main window whose back/forward menu items and toolbar buttons EnabelBackNaxt enables or
        /// disables.
        /// </summary>
        public static mainForm frmMain;
        
        /// <summary>
        /// Working source image. ImageSetup(bool) copies it as the base, and CropFunction,
        /// SingleImageSetup and the selected-part path replace it.
        /// </summary>
        public static Bitmap OriginalImage;
        /// <summary>
        /// Untouched copy that the selected-part path in ImageSetup(Bitmap, bool) uses to restore
        /// OriginalImage and to compute its scale factors.
        /// </summary>
        public static Bitmap OriginalImageBackup;
        /// <summary>
        /// Result of the last ImageSetup(bool) run; it is null only until a run with a loaded
        /// OriginalImage completes.
        /// </summary>
        public static Bitmap changedImage;
        public static SingleLayer SelectedLayer;
        public static Size TransformSize;
        public static bool iconSizeEnable;
        public static Size IconSize;
        public static Size BasicIconSize;
        public static bool StandardIconSizeEnable;
        public static bool CustomIconSizeEnable;
        public static bool IconSizeSquare;
        public static bool JPGEnable;
        public static bool GIFEnable;
        public static bool BMPEnable;
        public static bool PNGEnable;
        public static bool TIFEnable;
        public static bool TGAEnable;
        public static bool EmfEnable;
        public static bool WmfEnable;
        public static bool PPMEnable;
        public static bool PPMRAWEnable;
        public static bool PGMEnable;
        public static bool XPMEnable;
        public static bool PGMRAWEnable;
        public static bool TIFNoCompression;
        /// <summary>
        /// Width of the image before ImageSetupBasics shrank it. The selected-part path reads it to
        /// scale the processed part the same way as the whole image.
        /// </summary>
        private static int originalImageWidth;
        /// <summary>
        /// Height before shrinking; paired with originalImageWidth.
        /// </summary>
        private static int originalImageHeight;
        public static Control[] controls;


        /// <summary>
        /// Sets Active and Visible of the viewer's loading circle to the same value. If the viewer
        /// is not created yet, the exception is ignored and nothing happens.
        /// </summary>
        public static void PlayLoadingAnimation(bool play)
        {
            try
            {
                CommonVariables.viewerForm.imageViewer.loadingCircle.Active = CommonVariables.viewerForm.imageViewer.loadingCircle.Visible = play;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Records a newly shown dialog in the navigation history and returns whether it was added.
        /// The dialog is skipped if it equals the current entry, or if BackForward says the caller
        /// is moving through the history. Adding drops every entry after CurrentFormIndex first.
        /// For example, with [A, B, C] at index 1, opening D gives [A, B, D] at index 2, so C is no
        /// longer reachable by forward.
        /// </summary>
        public static bool AddScreen(TransDialog frm)
        {
            bool Add = false;
            try
            {
                // A true BackForward means the Back/Forward buttons caused this call, so the
                // history stays as it is.
                if (BackForward == false)
                {
                    // An empty history always accepts the first dialog.
                    if (lstCurrentScreens.Count == 0)
                        Add = true;
                    else
                        Add = !lstCurrentScreens[CurrentFormIndex].Equals(frm);
                    if (Add)
                    {
                        // Removes from the end toward the current index so each RemoveAt leaves
                        // the indices still to be visited unchanged.
                        for (int i = lstCurrentScreens.Count - 1; i > CurrentFormIndex; i--)
                            lstCurrentScreens.RemoveAt(i);
                        lstCurrentScreens.Add(frm);
                        CurrentFormIndex = lstCurrentScreens.Count - 1;
                    }
                }
                // Clears the flag after every call, so only the one call that directly follows a
                // back/forward move is exempt from recording.
                BackForward = false;
                // Refreshes the button states even when nothing was added, because
                // CurrentFormIndex may have been moved by the caller.
                EnabelBackNaxt();
            }
            catch (Exception) { }
            return Add;
        }
        /// <summary>
        /// Forward is enabled only when entries exist after CurrentFormIndex, and Back only when
        /// the index is not 0. With 3 entries at index 1 both are enabled; at index 2 Forward is
        /// disabled; with an empty list at index 0 both are disabled.
        /// </summary>
        public static void EnabelBackNaxt()
        {
            try
            {
                // The chained assignment gives the menu item and the toolbar button the same
                // value.
                CommonVariables.frmMain.nextToolStripMenuItem.Enabled =
                    CommonVariables.frmMain.tsbForward.Enabled = lstCurrentScreens.Count > CurrentFormIndex + 1;
                CommonVariables.frmMain.backToolStripMenuItem.Enabled =
                    CommonVariables.frmMain.tsbBack.Enabled = CurrentFormIndex != 0;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Adds a function name to lstFunctions once or removes it. Since ImageSetup(Bitmap) runs
        /// the names in list order, removing a name and adding it again moves it to the end and
        /// changes when that effect is applied.
        /// </summary>
        public static void AddFunctionInList(string FunctionName, bool add)
        {
            try
            {
                if (add)
                {
                    // The Contains check keeps each name unique, so one Remove fully disables the
                    // effect.
                    if (!lstFunctions.Contains(FunctionName))
                        lstFunctions.Add(FunctionName);
                }
                else
                    lstFunctions.Remove(FunctionName);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Same add-once / remove rule as AddFunctionInList, kept for the clipart list.
        /// </summary>
        public static void AddClipartFunctionInList(string FunctionName, bool add)
        {
            try
            {
                if (add)
                {
                    if (!lstClipartFunctions.Contains(FunctionName))
                        lstClipartFunctions.Add(FunctionName);
                }
                else
                    lstClipartFunctions.Remove(FunctionName);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Same add-once / remove rule as AddFunctionInList, kept for the watermark list.
        /// </summary>
        public static void AddWatermarkFunctionInList(string FunctionName, bool add)
        {
            try
            {
                if (add)
                {
                    if (!lstWatermarkFunctions.Contains(FunctionName))
                        lstWatermarkFunctions.Add(FunctionName);
                }
                else
                    lstWatermarkFunctions.Remove(FunctionName);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Same add-once / remove rule as AddFunctionInList, kept for the frame list.
        /// </summary>
        public static void AddFrameFunctionInList(string FunctionName, bool add)
        {
            try
            {
                if (add)
                {
                    if (!lstFrameFunctions.Contains(FunctionName))
                        lstFrameFunctions.Add(FunctionName);
                }
                else
                    lstFrameFunctions.Remove(FunctionName);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Places bit on a new blank canvas the size of image, at (xpos, ypos) truncated to whole
        /// pixels, and returns the canvas, so the result can be laid over image pixel for pixel.
        /// Only image's size is used. A null bit is returned as is. Example: image 400x300 and bit
        /// at xpos 150.7 gives a 400x300 canvas with bit drawn at x 150.
        /// </summary>
        public static Bitmap equalImages(Bitmap image, Bitmap bit, float xpos, float ypos)
        {
            try
            {
                if (bit != null)
                {

                    Bitmap backImage = new Bitmap(image.Width, image.Height);
                    CImage resize = new CImage();
                    Graphics graphic = Graphics.FromImage(backImage);
                    graphic.DrawImage(bit, new Point((int)xpos, (int)ypos));

                    // If drawing throws, the catch returns the original bit unchanged, because
                    // this assignment has not run yet.
                    bit = backImage;
                }
            }
            catch (Exception)
            {
            }
            return bit;
        }
        /// <summary>
        /// Changes NoiseValue randomly chosen pixels in place and returns the same Bitmap. The same
        /// pixel can be picked more than once, so fewer distinct pixels may change. Fully
        /// transparent pixels are skipped. A NoiseValue of 0 or less leaves the image untouched.
        /// </summary>
        public static Bitmap AddNoise(Bitmap image, int NoiseValue, bool grayscale)
        {
            try
            {
                Random random = new Random();
                for (int i = 0; i < NoiseValue; i++)
                {
                    // The upper bound of Random.Next is exclusive, so the coordinates stay inside
                    // the image.
                    int randomX = random.Next(0, image.Width);
                    int randomY = random.Next(0, image.Height);
                    Color pixelColor = image.GetPixel(randomX, randomY);

                    // Skipping alpha 0 keeps transparent regions, such as areas outside a shape,
                    // free of noise.
                    if (pixelColor.A != 0)
                    {
                        if (grayscale)
                        {
                            int colorVal1 = random.Next(0, 255);
                            // The three-argument Color.FromArgb sets alpha to 255, so a
                            // semi-transparent pixel becomes an opaque random gray.
                            image.SetPixel(randomX, randomY, Color.FromArgb(colorVal1, colorVal1, colorVal1));
                        }
                        else
                        {
                            // Color mode changes a single channel per pixel, and the channel
                            // rotates from call to call.
                            SetColorComponent(ref pixelColor);
                            image.SetPixel(randomX, randomY, pixelColor);
                        }
                    }
                }
            }
            catch (Exception) { }
            return image;
        }
        /// <summary>
        /// Replaces one channel of pixelColor with a random value and advances the static
        /// colorComponent, so successive pixels get red, then green, then blue, then red again. If
        /// colorComponent is outside 0 to 2, no case matches: the color is left as it is and the
        /// counter never moves.
        /// </summary>
        static void SetColorComponent(ref Color pixelColor)
        {
            try
            {
                Random rnd = new Random();
                int r = rnd.Next(0, 255);
                switch (colorComponent)
                {
                    case 0:
                        // The three-argument FromArgb also drops the pixel's own alpha to 255 in
                        // color mode.
                        pixelColor = Color.FromArgb(r, pixelColor.G, pixelColor.B);
                        colorComponent = 1;
                        break;
                    case 1:
                        pixelColor = Color.FromArgb(pixelColor.R, r, pixelColor.B);
                        colorComponent = 2;
                        break;
                    case 2:
                        pixelColor = Color.FromArgb(pixelColor.R, pixelColor.G, r);
                        colorComponent = 0;
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shifts the image content by an offset taken from xMove and yMove and replaces image
        /// through the ref parameter. A positive offset starts the source rectangle further right
        /// and down, so the content moves up and left. The uncovered area stays transparent on the
        /// new 32bpp ARGB canvas.
        /// </summary>
        private static void MoveImage(ref Bitmap image, float adjuster)
        {
            try
            {
                // xMove is treated as 200ths of OriginalImage's width, and the division by
                // adjuster converts it to preview pixels. Example: an 800-pixel original shown at
                // 400 (adjuster 2) with xMove 20 gives 20 / 2 * 4 = 40 pixels, which is 10% of the
                // 400-pixel preview, just as 20/200 is 10% of the original.
                float xcellSize = (float)(((double)xMove / adjuster) * ((double)OriginalImage.Width / 200.0));
                float yCellSize = (float)(((double)yMove / adjuster) * ((double)OriginalImage.Height / 200.0));

                // If anything here throws, image keeps its old reference because the ref
                // assignment below is the last step.
                Bitmap backImage = new Bitmap(image.Width, image.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                Graphics graphic = Graphics.FromImage(backImage);

                graphic.DrawImage(image, new RectangleF(0, 0, image.Width,
                    image.Height),
                    new RectangleF(xcellSize, yCellSize, image.Width, image.Height),
                    GraphicsUnit.Pixel);
                image = backImage;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Hides the docked content of every open form except the viewer, the layers panel, the
        /// dialog being shown and the main window, then shows frm. Forms that ReloadContent does
        /// not map give null and are left alone.
        /// </summary>
        public static void ShowHideLayers(TransDialog frm)
        {
            try
            {
                // The non-short-circuit & evaluates every operand, so ReloadContent runs for each
                // form even after a name check has already failed.
                for (int i = 0; i < Application.OpenForms.Count; i++)
                    if (((Application.OpenForms[i].Name != "frmViewer") &
                        (Application.OpenForms[i].Name != "frmLayersAndImages") &
                        (Application.OpenForms[i].Name != frm.Name) &
                        (Application.OpenForms[i].Name != "mainForm") &
                        (ReloadContent(Application.OpenForms[i].Name) != null)))
                        ReloadContent(Application.OpenForms[i].Name).DockHandler.Hide();
                // frm is shown after the loop, so the loop cannot hide it.
                frm.Show();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Hides every mapped docked dialog but keeps the left panel, viewer, layers panel and main
        /// window visible. Forms named "frmSplash" and forms with an empty name are skipped.
        /// Nothing is shown afterwards.
        /// </summary>
        public static void HideAllScreens()
        {
            try
            {
                for (int i = 0; i < Application.OpenForms.Count; i++)
                    if (Application.OpenForms[i].Name != "frmSplash")
                        if (((Application.OpenForms[i].Name != "LeftPanel") &
                            (Application.OpenForms[i].Name != "frmViewer") &
                            (Application.OpenForms[i].Name != "frmLayersAndImages") &
                            (Application.OpenForms[i].Name != "mainForm")) & (Application.OpenForms[i].Name != "") &
                            (ReloadContent(Application.OpenForms[i].Name) != null))
                            ReloadContent(Application.OpenForms[i].Name).DockHandler.Hide();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Maps a form name to the static dock-content instance kept for it and returns null for an
        /// unknown name. The callers rely on that null to skip the form. Both "frmPatterns" and
        /// "frmPattern" return patternForm. A mapped field that is still unset also yields null.
        /// </summary>
        private static IDockContent ReloadContent(string persistString)
        {
            try
            {
                if (persistString == "frmLayersAndImages")
                    return layersAndImagesForm;
                else if (persistString == "frmViewer")
                    return viewerForm;

                else if (persistString == "frmTextOverlay")
                    return textoverlayForm;
                else if (persistString == "frmImageOverlay")
                    return imageoverlayForm;
                else if (persistString == "frmSharpnessSoftness")
                    return SharpnessSoftnessForm;

                else if (persistString == "frmBlur")
                    return BlurForm;
                else if (persistString == "frmColors")
                    return colorsForm;
                else if (persistString == "frmExtractColors")
                    return extractColorsForm;

                else if (persistString == "frmReplaceColors")
                    return replaceColorsForm;
                else if (persistString == "frmImageEffects")
                    return imageEffectsForm;
                else if (persistString == "frmStylize")
                    return stylizeForm;

                else if (persistString == "frmDistort")
                    return distortForm;
                else if (persistString == "frmArtistic")
                    return artisticForm;
                else if (persistString == "frmNoise")
                    return noiseForm;

                else if (persistString == "frmTransform")
                    return transformForm;
                else if (persistString == "frmCustom")
                    return customForm;

                else if (persistString == "frmPolaroidFrame")
                    return polaroidFrameForm;
                else if (persistString == "frmBorderFrame")
                    return borderFrameForm;
                else if (persistString == "frmInnerFrame")
                    return innerFrameForm;

                else if (persistString == "frmFrames")
                    return framesFrom;
                else if (persistString == "frmFramesCombinations")
                    return framesCombinationsFrom;
                else if (persistString == "frmFramesMasks")
                    return framesMasksFrom;
                else if (persistString == "frmFramesBorders")
                    return framesBordersFrom;

                else if (persistString == "frmCliparts")
                    return clipartsForm;
                else if (persistString == "frmClipartsShapes")
                    return clipartsShapesForm;
                else if (persistString == "frmClipartsSigns")
                    return clipartsSignsForm;
                else if (persistString == "frmClipartsStars")
                    return clipartsStarsForm;
                else if (persistString == "frmClipartsCartoons")
                    return clipartsCartoonsForm;

                else if (persistString == "frmPatterns")
                    return patternForm;
                else if (persistString == "frmTextureEffects")
                    return textureEffectsForm;
                else if (persistString == "frmFabric")
                    return fabricForm;
                else if (persistString == "frmTiles")
                    return tilesForm;
                else if (persistString == "frmMaterials")
                    return materialsForm;
                else if (persistString == "frmShapes")
                    return shapesForm;
                else if (persistString == "frmPattern")
                    return patternForm;
                else if (persistString == "frmGeneral")
                    return generalForm;
                else if (persistString == "frmWebpages")
                    return webpageForm;
                else if (persistString == "frmLightVideo")
                    return lightvideoForm;
                else if (persistString == "frm3DBox")
                    return _3DBoxForm;
                else if (persistString == "LeftPanel")
                    return leftPanelForm;
                else if (persistString == "FramesPanel")
                    return framesPanelForm;
                else if (persistString == "ImagesPanel")
                    return imagesPanelForm;
                else if (persistString == "FiltersEffectsPanel")
                    return filtersEffectsPanelForm;
                else if (persistString == "AdjustPanel")
                    return AdjustPanelForm;
                else if (persistString == "SetupPanel")
                    return SetupPanelForm;
                else if (persistString == "TextureScreenPanel")
                    return textureScreenPanelForm;
            }
            catch (Exception) { }
            // This is reached when no name matches or a comparison throws.
            return null;
        }

        /// <summary>
        /// Returns the offset that centres bit inside image. Example: a 400x300 image and a 100x50
        /// bit give (150, 125). The offset is negative when bit is larger. There is no try block,
        /// so a null argument throws to the caller.
        /// </summary>
        public static PointF JustifyImages(Bitmap image, Bitmap bit)
        {
            // Dividing by 2f keeps half-pixel offsets for odd differences; 101 - 100 gives 0.5.
            return new PointF((image.Width - bit.Width) / 2f, (image.Height - bit.Height) / 2f);
        }
        /// <summary>
        /// Stamps a text banner on img through TrialText: Arial 7 at Ypos 16, black text on a white
        /// rectangle, with both transparencies set to 127. img is changed by ref and returned. If
        /// anything fails, the unchanged img is returned.
        /// </summary>
        public static Bitmap TrialVersion(Bitmap img)
        {
            try
            {
                CImage.TextOverlay text = new CImage.TextOverlay();
                text.font = new Font("Arial", 7);
                text.Ypos = 16;
                text.frontcolor = Color.Black;
                text.shapecolor = Color.White;
                // Shape together with ShapeRectangle asks for a filled rectangle behind the text,
                // so it stays readable on any image.
                text.Shape = true;

                text.ShapeRectangle = true;

                text.Text = ".                  http://www.photo-editor.example                  .";
                text.transparencyshape = 127;
                text.trasp = 127;
                // TrialText takes the overlay wrapped in a layer object, not the bare TextOverlay.
                TextOverlayLayer layer = new TextOverlayLayer();
                layer.textoverlay = text;
                SolleLix.CImage image = new SolleLix.CImage();
                image.TrialText(ref img, layer, 1);
            }
            catch (Exception) { }
            return img;
        }

        /// <summary>
        /// Builds the base for processing from OriginalImage and stores the processed result in
        /// changedImage. When the basic layer is hidden and the result is for display, the base is
        /// a blank bitmap of the same size, so only layers and effects appear. Returns null when no
        /// image is loaded or processing throws.
        /// </summary>
        public static Bitmap ImageSetup(bool display)
        {
            try
            {
                if (OriginalImage != null)
                {
                    Bitmap image;
                    if (!ViewBasicLayer && display)
                    {
                        image = new Bitmap(OriginalImage.Width, OriginalImage.Height);
                    }
                    else
                    {
                        // Copying keeps OriginalImage itself untouched by the effects that follow.
                        image = new Bitmap(OriginalImage);
                    }
                    changedImage = ImageSetup(image, display);
                    return changedImage;
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Runs the full pipeline, optionally only on the selected part. For export (display
        /// false), ImageAdjuster is set to the image width for the run, so ImageSetupBasics does
        /// not shrink it; the value is restored afterwards. The selected item's stored
        /// OriginalImage, when present, replaces the image that was passed in.
        /// </summary>
        public static Bitmap ImageSetup(Bitmap image, bool display)
        {
            try
            {
                // Display is kept in shared state so the effect functions can tell a preview run
                // from an export run.
                Display = display;
                int _imageadjuster = ImageAdjuster;
                ImageAdjuster = display ? ImageAdjuster : image.Width;
                if (getSelectedUImage().OriginalImage != null)
                    image = new Bitmap(getSelectedUImage().OriginalImage);
                // ApplyFunctions runs before the main pipeline, so the selected part is isolated
                // before the effects run.
                if (getSelectedUImage().EnableApplySelectedPart)
                    image = ApplyFunctions(image, getSelectedUImage());
                Bitmap applyedFunctionsImage = new Bitmap(image);
                image = ImageSetup(image);
                // Selected-part mode: the processed part is scaled to match the full image, then
                // drawn back at its rectangle onto a fresh copy of OriginalImageBackup.
                if (getSelectedUImage().EnableApplySelectedPart)
                {
                    // Example: a 1000x500 backup with ImageAdjuster 400 gives a display height of
                    // 400*500/1000 = 200. With a 300x200 part, the width is 300*400/1000 = 120 and
                    // taskHeight is 200*200/500 = 80, so the part is scaled by the same 0.4 as the
                    // whole image.
                    float multiplyNewImageHeight = ((float)ImageAdjuster * OriginalImageBackup.Height / (float)OriginalImageBackup.Width);
                    float multiplyNewImageWidth = (float)originalImageWidth * ImageAdjuster / (float)OriginalImageBackup.Width;
                    float taskHeight = (float)originalImageHeight * multiplyNewImageHeight / OriginalImageBackup.Height;
                    Bitmap applyedFunctionsSelectedImage = new Bitmap(image, (int)multiplyNewImageWidth, (int)taskHeight);

                    // OriginalImage is restored from the backup for both the selected item and the
                    // shared field, so the next run starts from the full picture again.
                    getSelectedUImage().OriginalImage = OriginalImage =
                    new Bitmap(OriginalImageBackup);
                    image = new Bitmap(OriginalImageBackup, ImageAdjuster, (int)((float)ImageAdjuster * OriginalImageBackup.Height
                                                                 / (float)OriginalImageBackup.Width));
                    // These fields now describe the restored full image, not the part.
                    originalImageWidth = OriginalImage.Width;
                    originalImageHeight = OriginalImage.Height;
                    Graphics imageGraphics = Graphics.FromImage(image);
                    // When moving or rotating, a black block the size of the part first covers the
                    // original region, so the unmoved source does not show through the transparent
                    // corners of the moved or rotated part.
                    if (moveenable || rotateEnable)
                    {
                        Bitmap backgroundImage = new Bitmap(applyedFunctionsSelectedImage.Width, applyedFunctionsSelectedImage.Height);
                        Graphics tempGraphics = Graphics.FromImage(backgroundImage);
                        tempGraphics.FillRectangle(Brushes.Black, 0, 0, backgroundImage.Width, backgroundImage.Height);
                        imageGraphics.DrawImage(backgroundImage,
                            new Point((int)getSelectedUImage().ApplyForSelectedRectangle.X * image.Width / OriginalImage.Width,
                            (int)getSelectedUImage().ApplyForSelectedRectangle.Y * image.Height / OriginalImage.Height));
                    }
                    imageGraphics.DrawImage(applyedFunctionsSelectedImage,
                        new Point((int)getSelectedUImage().ApplyForSelectedRectangle.X * image.Width / OriginalImage.Width,
                        (int)getSelectedUImage().ApplyForSelectedRectangle.Y * image.Height / OriginalImage.Height));

                }
                // Restoring ImageAdjuster here keeps later display runs at preview size after an
                // export run.
                ImageAdjuster = _imageadjuster;
                viewerForm.imageViewer.adjustImageSize();
            }
            catch (Exception) { }
            return image;
        }
        /// <summary>
        /// Runs the ordered effect list. ImageSetupBasics shrinks first, then each name in
        /// lstFunctions is applied to the previous output, and AllLayers composites the layers on
        /// top. Order matters: [Grayscale, Sepia] can differ from [Sepia, Grayscale]. Names with no
        /// case are ignored. If a step throws, the later steps and AllLayers are skipped, and the
        /// last successful result is returned.
        /// </summary>
        public static Bitmap ImageSetup(Bitmap image)
        {
            try
            {
                // Effects run on the shrunk image, so preview cost depends on ImageAdjuster, not
                // on the source size.
                image = ImageSetupBasics(image);
                for (int i = 0; i < lstFunctions.Count; i++)
                {
                    switch (lstFunctions[i])
                    {

                        case "RGBFunction": image = RGBFunction(image); break;
                        case "RotateColorsFunction": image = RotateColorsFunction(image); break;
                        case "BrightnessFunction": image = BrightnessFunction(image); break;
                        case "ContrastFunction": image = ContrastFunction(image); break;
                        case "InvertFunction": image = InvertFunction(image); break;
                        case "GrayscaleFunction": image = GrayscaleFunction(image); break;
                        case "HueFunction": image = HueFunction(image); break;
                        case "GammaFunction": image = GammaFunction(image); break;
                        case "SepiaFunction": image = SepiaFunction(image); break;
                        case "ReplaceChannelsFunction": image = ReplaceChannelsFunction(image); break;
                        case "CMYFunction": image = CMYFunction(image); break;
                        case "ExtractRedFunction": image = ExtractRedFunction(image); break;
                        case "ExtractGreenFunction": image = ExtractGreenFunction(image); break;
                        case "ExtractBlueFunction": image = ExtractBlueFunction(image); break;
                        case "ExtractHSL_HFunction": image = ExtractHSL_HFunction(image); break;
                        case "ExtractHSL_SFunction": image = ExtractHSL_SFunction(image); break;
                        case "ExtractHSL_LFunction": image = ExtractHSL_LFunction(image); break;
                        case "ExtractYUV_YFunction": image = ExtractYUV_YFunction(image); break;
                        case "ExtractYUV_UFunction": image = ExtractYUV_UFunction(image); break;
                        case "ExtractYUV_VFunction": image = ExtractYUV_VFunction(image); break;
                        case "ExtractYIQ_YFunction": image = ExtractYIQ_YFunction(image); break;
                        case "ExtractYIQ_IFunction": image = ExtractYIQ_IFunction(image); break;
                        case "ExtractYIQ_QFunction": image = ExtractYIQ_QFunction(image); break;
                        case "ExtractXYZ_XFunction": image = ExtractXYZ_XFunction(image); break;
                        case "ExtractXYZ_YFunction": image = ExtractXYZ_YFunction(image); break;
                        case "ExtractXYZ_ZFunction": image = ExtractXYZ_ZFunction(image); break;
                        case "ExtractCMYK_CFunction": image = ExtractCMYK_CFunction(image); break;
                        case "ExtractCMYK_MFunction": image = ExtractCMYK_MFunction(image); break;
                        case "ExtractCMYK_YFunction": image = ExtractCMYK_YFunction(image); break;
                        case "ExtractCMYK_KFunction": image = ExtractCMYK_KFunction(image); break;
                        case "FlipFunction": image = FlipFunction(image); break;
                        case "RotateFunction": image = RotateFunction(image); break;
                        case "SwirlFunction": image = SwirlFunction(image); break;
                        case "SphereFunction": image = SphereFunction(image); break;
                        case "TimeWrapFunction": image = TimeWrapFunction(image); break;
                        case "MoireFunction": image = MoireFunction(image); break;
                        case "WaterFunction": image = WaterFunction(image); break;
                        case "WaterDropsFunction": image = WaterDropsFunction(image); break;
                        case "JitterFunction": image = JitterFunction(image); break;
                        case "OilPaintingFunction": image = OilPaintingFunction(image); break;
                        case "ReproduceFunction": image = ReproduceFunction(image); break;
                        case "GrayscaleNoiseFunction": image = GrayscaleNoiseFunction(image); break;
                        case "ColorNoiseFunction": image = ColorNoiseFunction(image); break;
                        case "PerlinMarbleTextureFunction": image = PerlinMarbleTextureFunction(image); break;
                        case "PerlinWoodTextureFunction": image = PerlinWoodTextureFunction(image); break;
                        case "PerlinCloudsFunction": image = PerlinCloudsFunction(image); break;
                        case "PerlinLabyrianthFunction": image = PerlinLabyrianthFunction(image); break;
                        case "PerlinTextileFunction": image = PerlinTextileFunction(image); break;
                        case "PerlinDirtyFunction": image = PerlinDirtyFunction(image); break;
                        case "PerlinRustyFunction": image = PerlinRustyFunction(image); break;
                        case "PixelateFunction": image = PixelateFunction(image); break;
                        case "EdgeDetectionFunction": image = EdgeDetectionFunction(image); break;
                        case "SkewFunction": image = SkewFunction(image); break;
                        case "RoundedFunction": image = RoundedFunction(image); break;
                        case "FishFunction": image = FishFunction(image); break;
                        case "FloorFunction": image = FloorFunction(image); break;
                        case "DropShadowFunction": image = DropShadowFunction(image); break;
                        case "PolaroidFrameFunction": image = PolaroidFrameFunction(image); break;
                        case "FrameBorderFunction": image = FrameBorderFunction(image); break;
                        case "BoxFunction": image = BoxFunction(image); break;
                        case "SmoothFunction": image = SmoothFunction(image); break;
                        case "GradientFunction": image = GradientFunction(image); break;
                        case "GaussianBlurFunction": image = GaussianBlurFunction(image); break;
                        case "RadialBlurFunction": image = RadialBlurFunction(image); break;
                        case "ZoomBlurFunction": image = ZoomBlurFunction(image); break;
                        case "BoxBlurFunction": image = BoxBlurFunction(image); break;
                        case "MotionBlurFunction": image = MotionBlurFunction(image); break;
                        case "MeanRemovalFunction": image = MeanRemovalFunction(image); break;
                        case "EmbossFunction": image = EmbossFunction(image); break;
                        case "LensFlareFunction": image = LensFlareFunction(image); break;
                        case "TileReflectionFunction": image = TileReflectionFunction(image); break;
                        case "BlindsFunction": image = BlindsFunction(image); break;
                        case "SoftGlowFunction": image = SoftGlowFunction(image); break;
                        case "FillGridFunction": image = FillGridFunction(image); break;
                        case "TexturesFunction": image = TexturesFunction(image); break;
                        case "VideoScreensFunction": image = VideoScreensFunction(image); break;
                        case "_3DGridFunction": image = _3DGridFunction(image); break;
                        case "SolarizeFunction": image = SolarizeFunction(image); break;
                        case "PosterizeFunction": image = PosterizeFunction(image); break;
                        case "ShiftFunction": image = ShiftFunction(image); break;
                        case "StripeFunction": image = StripeFunction(image); break;
                        case "WhirlePinchFunction": image = WhirlePinchFunction(image); break;
                        case "CylinderFunction": image = CylinderFunction(image); break;
                        case "CustomFilterFunction": image = CustomFilterFunction(image); break;
                        case "FractaltraceFunction": image = FractaltraceFunction(image); break;
                        case "IllusionFunction": image = IllusionFunction(image); break;
                        case "RippleFunction": image = RippleFunction(image); break;
                        case "WaveFunction": image = WaveFunction(image); break;
                        case "LensFunction": image = LensFunction(image); break;
                        case "EdgeDetectQuickFunction": image = EdgeDetectQuickFunction(image); break;
                        case "MoveFunction": image = MoveFunction(image); break;
                        case "BinarizationThresholdFunction": image = BinarizationThresholdFunction(image); break;
                        case "BinarizationSisThresholdFunction": image = BinarizationSisThresholdFunction(image); break;
                        case "DitherFunction": image = DitherFunction(image); break;
                        case "NonLinearContourFunction": image = NonLinearContourFunction(image); break;
                        case "NonLinearEdgeFunction": image = NonLinearEdgeFunction(image); break;
                        case "RepairFunction": image = RepairFunction(image); break;
                        case "LinearEdgeFunction": image = LinearEdgeFunction(image); break;
                        case "EllipseTransformFunction": image = EllipseTransformFunction(image); break;
                        case "PunchFunction": image = PunchFunction(image); break;
                        case "CircleCylinderFunction": image = CircleCylinderFunction(image); break;
                        case "BathroomFunction": image = BathroomFunction(image); break;
                        case "PixelVideoFunction": image = PixelVideoFunction(image); break;
                        case "InnerFrameFunction": image = InnerFrameFunction(image); break;
                        case "PixelBrightnessFunction": image = PixelBrightnessFunction(image); break;
                        case "LightBrightnessFunction": image = LightBrightnessFunction(image); break;
                        case "PixelContrastFunction": image = PixelContrastFunction(image); break;
                        case "PixelGammaFunction": image = PixelGammaFunction(image); break;
                        case "HalftoneFunction": image = HalftoneFunction(image); break;
                        case "PixelHueSaturationFunction": image = PixelHueSaturationFunction(image); break;
                        case "ColorToneFunction": image = ColorToneFunction(image); break;
                        case "PixelSharpFunction": image = PixelSharpFunction(image); break;
                        case "PixelAutoContrastFunction": image = PixelAutoContrastFunction(image); break;
                        case "PixelAutoColorEnhanceFunction": image = PixelAutoColorEnhanceFunction(image); break;
                        case "ColorBalanceFunction": image = ColorBalanceFunction(image); break;
                        case "ColorLevelFunction": image = ColorLevelFunction(image); break;

                        case "BackgroundFunction": image = BackgroundFunction(image); break;
                    }
                }

                // Layers are added after every effect, so the effects never change layer content.
                image = AllLayers(image);
            }
            catch (Exception) { }
            return image;
        }

        /// <summary>
        /// Rebuilds the selected item from its file and replays its single-function history, from
        /// entry 0 through SingleFunctionsIndex inclusive. Lowering that index replays fewer steps
        /// and acts as undo; -1 replays none. With no Filename, the passed image is used as the
        /// base.
        /// </summary>
        public static Bitmap SingleImageSetup(Bitmap image)
        {
            try
            {
                UImage uimage = getSelectedUImage();
                if (uimage.Filename != null)
                {
                    // Files whose path contains ".ico" (case-sensitive, anywhere in the path) are
                    // loaded through Icon.ToBitmap; all others are loaded through the Bitmap
                    // constructor.
                    if (uimage.Filename.Contains(".ico"))
                    {
                        UImage uimg = getSelectedUImage();
                        Bitmap image1 =
                                new Bitmap(new Icon(uimage.Filename).ToBitmap());
                        image = image1;
                        OriginalImage = image1;
                        uimg.OriginalImage = image1;
                    }
                    else
                    {
                        UImage uimg = getSelectedUImage();
                        Bitmap image1 =
                                new Bitmap(new Bitmap(uimage.Filename));
                        image = image1;
                        OriginalImage = image1;
                        uimg.OriginalImage = image1;
                    }

                }
                // Each operation kind has its own counter, so its k-th occurrence reads the k-th
                // stored parameter set. Example: [Crop, Fill, Crop] at index 2 uses crop 0, fill
                // 0, then crop 1.
                int fillIndex = 0, erasedIndex = 0, cropIndex = 0, redEyeIndex = 0;
                // getSelectedUImage is called on each pass, so a step that replaces the selected
                // item affects the steps after it.
                for (int i = 0; i <= getSelectedUImage().SingleFunctionsIndex; i++)
                {
                    string func = getSelectedUImage().lstSingleFunctions[i];
                    switch (func)
                    {
                        case "FillSelectedFunction": image = FillSelectedFunction(image, getSelectedUImage(), fillIndex++); break;
                        case "SetTransparencyFunction": image = SetTransparencyFunction(image, getSelectedUImage(), erasedIndex++); break;
                        case "CropFunction": image = CropFunction(image, getSelectedUImage(), cropIndex++); break;
                        // An ApplyFunctions entry has no stored parameters and acts only while
                        // EnableApplySelectedPart is set.
                        case "ApplyFunctions":
                            if (getSelectedUImage().EnableApplySelectedPart)
                                image = ApplyFunctions(image, getSelectedUImage());
                            break;
                        case "RedEyeRemovalFunction": image = RedEyeRemovalFunction(image, getSelectedUImage(), redEyeIndex++); break;
                    }


                }

            }
            catch (Exception) { }
            return image;
        }
        /// <summary>
        /// Maps a single-function name to a short user label. ApplyFunctions and unknown names give
        /// an empty string.
        /// </summary>
        public static string getSingleFunctionName(string strFunction)
        {
            string name = "";
            try
            {
                switch (strFunction)
                {
                    case "FillSelectedFunction": name = "fill"; break;
                    case "SetTransparencyFunction": name = "erase"; break;
                    case "CropFunction": name = "crop"; break;
                    case "RedEyeRemovalFunction": name = "red eye"; break;
                }
            }
            catch (Exception) { }
            return name;
        }
        /// <summary>
        /// Records the pre-shrink size in BasicIconSize, originalImageWidth and
        /// originalImageHeight, sets adjuster to the ratio of the source width to the preview
        /// width, and shrinks images wider than ImageAdjuster while keeping the aspect ratio.
        /// Example: 1600x1200 with ImageAdjuster 800 gives adjuster 2 and 1200*800/1600 = 600, so
        /// 800x600.
        /// </summary>
        private static Bitmap ImageSetupBasics(Bitmap image)
        {
            try
            {

                BasicIconSize = new Size(image.Width, image.Height);
                originalImageWidth = image.Width;
                originalImageHeight = image.Height;
                adjuster = (float)image.Width / ImageAdjuster;
                if (image.Width > ImageAdjuster)
                {
                    int x = ImageAdjuster;
                    // Integer math truncates the height, so 1000x333 at 400 gives 133 instead of
                    // 133.2.
                    int size = image.Height * x / image.Width;
                    image = new Bitmap(image, new Size(x, size));
                }
                else
                {
                    // For images that are not shrunk, this branch tests OriginalImage, not the
                    // passed image. An original narrower than ImageAdjuster gets adjuster 1, so
                    // offsets such as those in MoveImage are not rescaled.
                    if (OriginalImage.Width < ImageAdjuster)
                        adjuster = 1;
                    else
                        adjuster = (float)image.Width / ImageAdjuster;
                }
            }
            catch (Exception) { }
            return image;
        }

        /// <summary>
        /// Crops with the i-th stored crop parameters (rectangle, selection type, points and
        /// selection point). The result becomes the new OriginalImage, both shared and on the
        /// selected item, so later replayed steps and later pipeline runs work on the cropped
        /// picture. An index outside the stored lists throws before image is reassigned, so the
        /// uncropped image is returned.
        /// </summary>
        public static Bitmap CropFunction(Bitmap image, UImage uimg, int i)
        {
            try
            {
                image = GetSelectedImagePart(image, uimg.CropRectangle[i], uimg.CropSelectionType[i], 
                    uimg.CropPoints[i], uimg.CropSelectionPoint[i]);
                getSelectedUImage().OriginalImage = OriginalImage =
                    new Bitmap(image);
                // The picture box and loadimage are refreshed so the item's own view shows the
                // crop at once.
                getSelectedUImage().SetPictureBoxImage(getSelectedUImage().OriginalImage);
                getSelectedUImage().loadimage();
            }
            catch (Exception) { }
            return image;
        }
    }
}

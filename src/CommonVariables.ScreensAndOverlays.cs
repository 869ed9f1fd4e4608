/*
 * Static helpers shared across the editor: finding layers and docked forms, paging image rows from
 * the database, opening links and help, and compositing overlay layers onto a bitmap. Each Add*
 * method takes the bitmap being rendered, a scale factor called adjuster and a layer index, finds
 * entries in the shared layer lists whose LayerIndex matches, and returns the bitmap with those
 * layers drawn or blended in. Watermark, clipart and shape layers share one pipeline: copy the
 * layer image, apply effects and adjustments, resize by percentage, position against the shared
 * OriginalImage size, then either draw the image with CImage.overlayClipart or blend it in with an
 * AForge two-source filter. The static Display flag decides whether hidden layers are drawn. Most
 * methods catch every exception and fall back to a default result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using System.Data;
using ZRLabs.Yael.BasicFilters;
using AForge.Imaging;
using AForge.Imaging.Filters;

namespace Bradavan
{
    partial class CommonVariables
    {
        #region Control Function
        
        /// <summary>
        /// Returns the index of the first entry, in the list chosen by type, whose LayerIndex
        /// equals the shared static LayerIndex, not a parameter. It returns -1 when nothing
        /// matches. length bounds the scan and should not exceed that list's Count; if it does, the
        /// out-of-range access is caught and -1 is returned. In the clipart, shape, star, sign and
        /// cartoon lists the entry's ClipartType must also equal TableID. In the frame,
        /// combination, mask and border lists its FrameType must. The text and watermark lists
        /// ignore TableID, and an unknown type matches nothing.
        /// </summary>
        public static int getLayerPosition(int length, int type, int TableID)
        {
            try
            {
                for (int i = 0; i < length; i++)
                {
                    if (type == TEXT_VALUE)
                    {
                        if (LayerIndex == lstTextOverlayLayer[i].LayerIndex)
                            return i;
                    }
                    else if (type == WATERMARK_VALUE)
                    {
                        if (LayerIndex == lstWatermarkLayer[i].LayerIndex)
                            return i;
                    }
                    else if (type == CLIPARTS_VALUE)
                    {
                        // Example: type CLIPARTS_VALUE, TableID 2, shared LayerIndex 5, and
                        // entries (5,1),(5,2) given as (LayerIndex, ClipartType). The result is 1,
                        // because the first entry has the right layer but the wrong table.
                        if (LayerIndex == lstClipartsLayer[i].LayerIndex)
                            if (lstClipartsLayer[i].ClipartType == TableID)
                                return i;
                    }
                    else if (type == SHAPES_VALUE)
                    {
                        if (LayerIndex == lstShapesLayer[i].LayerIndex)
                            if (lstShapesLayer[i].ClipartType == TableID)
                                return i;
                    }
                    else if (type == STARS_VALUE)
                    {
                        if (LayerIndex == lstStarsLayer[i].LayerIndex)
                            if (lstStarsLayer[i].ClipartType == TableID)
                                return i;
                    }
                    else if (type == SIGNS_VALUE)
                    {
                        if (LayerIndex == lstSignsLayer[i].LayerIndex)
                            if (lstSignsLayer[i].ClipartType == TableID)
                                return i;
                    }
                    else if (type == CARTOONS_VALUE)
                    {
                        if (LayerIndex == lstCartoonsLayer[i].LayerIndex)
                            if (lstCartoonsLayer[i].ClipartType == TableID)
                                return i;
                    }
                    else if (type == FRAMES_VALUE)
                    {
                        if (LayerIndex == lstFramesLayer[i].LayerIndex)
                            if (lstFramesLayer[i].FrameType == TableID)
                                return i;
                    }
                    else if (type == COMBINATIONS_VALUE)
                    {
                        if (LayerIndex == lstCombinationsLayer[i].LayerIndex)
                            if (lstCombinationsLayer[i].FrameType == TableID)
                                return i;
                    }
                    else if (type == MASKS_VALUE)
                    {
                        if (LayerIndex == lstMasksLayer[i].LayerIndex)
                            if (lstMasksLayer[i].FrameType == TableID)
                                return i;
                    }
                    else if (type == BORDERS_VALUE)
                    {
                        if (LayerIndex == lstBordersLayer[i].LayerIndex)
                            if (lstBordersLayer[i].FrameType == TableID)
                                return i;
                    }
                }
            }
            catch (Exception exp)
            {
            }
            // Reached both when no entry matched within length items and when an exception was
            // swallowed; the caller receives -1 in either case.
            return -1;
        }
        #endregion
   
        #region Get Form
        /// <summary>
        /// Stores the docked viewer in viewerForm only on the first call, while it is still null.
        /// Later calls leave it unchanged even if the dock panel's contents change. Because
        /// getViewer falls back to a new frmViewer, viewerForm is non-null after this call whether
        /// or not a viewer was docked.
        /// </summary>
        public static void SetupViewer(DockPanel dockPanel)
        {
            try
            {
                if (null == viewerForm)
                   viewerForm = getViewer(dockPanel);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Scans every pane and each content of that pane, and returns the first content whose
        /// runtime type name equals frmFileResize's full name. When none is docked, or the scan
        /// throws, it returns a fresh undocked frmFileResize, so every miss creates another
        /// instance. The getters below repeat this pattern for other form types.
        /// </summary>
        public static frmFileResize getFileResizeForm(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                {
                      for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        // typeof(...).ToString() yields the full type name here, so this is an
                        // exact type match: a subclass of frmFileResize has a different FullName
                        // and is skipped.
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmFileResize).ToString())
                        {
                            return (frmFileResize)dockPanel.Panes[j].Contents[i].DockHandler.Content; 
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return new frmFileResize();
        }

        /// <summary>
        /// Same pane-by-pane search as getFileResizeForm, for frmTextOverlay; a miss yields a new,
        /// undocked instance.
        /// </summary>
        public static frmTextOverlay getTextOverlayForm(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                {
                    for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmTextOverlay).ToString())
                        {
                            return (frmTextOverlay)dockPanel.Panes[j].Contents[i].DockHandler.Content; 
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return new frmTextOverlay();
        }

        /// <summary>
        /// Same search for frmImageOverlay, returning a new instance when none is docked.
        /// </summary>
        public static frmImageOverlay getImageOverlayForm(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                {
                    for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmImageOverlay).ToString())
                        {
                            return (frmImageOverlay)dockPanel.Panes[j].Contents[i].DockHandler.Content; 
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return new frmImageOverlay();
        }

        /// <summary>
        /// Same search for frmFrame, returning a new instance when none is docked.
        /// </summary>
        public static frmFrame getFramesForm(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                {
                    for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmFrame).ToString())
                        {
                            return (frmFrame)dockPanel.Panes[j].Contents[i].DockHandler.Content; 
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
            return new frmFrame();
        }

        /// <summary>
        /// Same search for frmLayersAndImages. The shared layersAndImagesForm used by the UImage
        /// helpers below is of this type.
        /// </summary>
        public static frmLayersAndImages getLayersAndImagesForm(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                    for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmLayersAndImages).ToString())
                        {
                            return (frmLayersAndImages)dockPanel.Panes[j].Contents[i].DockHandler.Content; 
                        }
                    }
            }
            catch (Exception e)
            {
            }
            return new frmLayersAndImages();
        }

        /// <summary>
        /// Same search for frmViewer. The catch here takes no exception variable, but the fallback
        /// is the same: a new frmViewer.
        /// </summary>
        public static frmViewer getViewer(DockPanel dockPanel)
        {
            try
            {
                for (int j = 0; j < dockPanel.Panes.Count; j++)
                    for (int i = 0; i < dockPanel.Panes[j].Contents.Count; i++)
                    {
                        if (dockPanel.Panes[j].Contents[i].DockHandler.Content.GetType().FullName == typeof(frmViewer).ToString())
                        {
                            return (frmViewer)dockPanel.Panes[j].Contents[i].DockHandler.Content;
                        }
                    }
            }
            catch
            {
            }
            return new frmViewer();
        }

        /// <summary>
        /// Walks the controls of the layer panel inside the shared layersAndImagesForm, casting
        /// each one to UImage, and returns the first one flagged selected. If nothing is selected,
        /// it returns a new empty UImage. A control of any other type makes the cast throw, which
        /// ends the search and gives the same empty result. An unset layersAndImagesForm is caught
        /// the same way.
        /// </summary>
        public static UImage getSelectedUImage()
        {
            try
            {
                for (int i = 0; i < layersAndImagesForm.layerManager1.panello1.Controls.Count; i++)
                    if (((UImage)layersAndImagesForm.layerManager1.panello1.Controls[i]).selected)
                        return (UImage)layersAndImagesForm.layerManager1.panello1.Controls[i];
            }
            catch (Exception e)
            {
            }
            return new UImage();
        }

        /// <summary>
        /// Makes uip the only selected UImage in the layer panel: every other control is deselected
        /// in the same pass. position receives uip's index and is left untouched when uip is not in
        /// the panel. The result is true only when uip was found and was not selected before the
        /// call.
        /// </summary>
        public static bool setSelectedUImage(UImage uip,ref int position)
        {
            bool changed = false;
            try
            {
                for (int i = 0; i < layersAndImagesForm.layerManager1.panello1.Controls.Count; i++)
                    if ((UImage)layersAndImagesForm.layerManager1.panello1.Controls[i] == uip)
                    {
                        // changed is read before selected is set to true, so it records the state
                        // prior to this call.
                        if (!((UImage)layersAndImagesForm.layerManager1.panello1.Controls[i]).selected)
                            changed = true;
                        ((UImage)layersAndImagesForm.layerManager1.panello1.Controls[i]).selected = true;
                        position = i;
                    }
                    else
                        ((UImage)layersAndImagesForm.layerManager1.panello1.Controls[i]).selected = false;

                // Runs after the loop, so the shared OriginalImage follows uip even when uip was
                // not in the panel. The Add* methods position overlays against this image. A null
                // uip throws here, after every control has already been deselected, and the
                // exception is caught.
                OriginalImage = uip.OriginalImage;
                
            }
            catch (Exception e)
            { 
            }
            return changed;
        }
        #endregion

        #region Database data source
        
        /// <summary>
        /// Returns the rows whose rank lies between no1 and no2, both ends included. A row t1's
        /// rank is the number of rows t2 with t2.ID &lt;= t1.ID that also satisfy where. Example:
        /// IDs 3, 7 and 9 rank 1, 2 and 3, so no1=2 and no2=3 return the rows with IDs 7 and 9.
        /// Unlike the other helpers here, exceptions from DBAL.ExecuteDatatable are not caught.
        /// </summary>
        public static DataTable GetDBImages(string tableName, string tableField, int no1, int no2, string where)
        {
            // where is pasted verbatim in front of the subquery and again in front of t2.ID. It
            // must therefore be empty or a condition that ends with a connective such as AND. The
            // same text filters both the outer query and the count.
            string query = 
                          "Select " + tableField +
                          " from " + tableName + " t1" +
                          " where " + where + " (select count(*) from " + tableName + " t2" +
                          " where " +  where + " t2.ID <= t1.ID) between " + no1 + " AND " + no2;

            return DBAL.ExecuteDatatable(query);
        }
        #endregion

        #region Open link
        /// <summary>
        /// Passes link straight to Process.Start and discards any exception it raises, so the
        /// caller gets no sign that nothing was opened.
        /// </summary>
        public static void OpenLink(string link)
        {
            try
            {
                Process.Start(link);
            }
            catch (Exception exp)
            {
            }
        }
        /// <summary>
        /// Opens a topic of bradavan.chm with the main form as parent. The help file is looked up by
        /// relative name.
        /// </summary>
        public static void OpenHelp(string link)
        {
            try
            {
                Help.ShowHelp(CommonVariables.frmMain, "bradavan.chm", HelpNavigator.Topic, link);
            }
            catch (Exception exp)
            {
            }
        }
        /// <summary>
        /// Same as the one-argument overload, but the given control becomes the help window's
        /// parent instead of the main form.
        /// </summary>
        public static void OpenHelp(Control parent, string link)
        {
            try
            {
                Help.ShowHelp(parent, "bradavan.chm", HelpNavigator.Topic, link);
            }
            catch (Exception exp)
            {
            }
        }
        #endregion

        #region ADD FUNCTIONS
        /// <summary>
        /// Draws the first text layer whose LayerIndex equals index, using CImage.overlaytext,
        /// which receives original by ref and may replace it. adjuster is passed through to
        /// overlaytext unchanged. If overlaytext throws, the exception is caught and original is
        /// returned as the ref argument left it.
        /// </summary>
        private static Bitmap AddTextOverlay(Bitmap original, float adjuster, int index)
        {
            CImage myImage = new CImage();
            try
            {

                for (int i = 0; i < lstTextOverlayLayer.Count; i++)
                    if (lstTextOverlayLayer[i].LayerIndex == index)
                    {
                        // Example: an enabled layer with view false is skipped while Display is
                        // true, but drawn while Display is false; a disabled layer is never drawn.
                        if (lstTextOverlayLayer[i].textoverlayenable && (lstTextOverlayLayer[i].view || !Display))
                            myImage.overlaytext(ref original, lstTextOverlayLayer[i],adjuster);
                        // The break ends the scan after the first matching layer, whether or not
                        // that layer was drawn.
                        break;
                    }
            }
            catch (Exception e)
            {
            }
            return original;
        }

        /// <summary>
        /// Renders the first watermark layer whose LayerIndex equals index. The steps are: copy the
        /// layer image, run OvrlayImageEffects, optionally rotate, run WatermarkAdjustment, resize,
        /// then position. The result is either drawn with overlayClipart in mode "Watermark" or
        /// blended into original with the AForge two-source filter named by imageoverlayetext. The
        /// blend filters return a new bitmap that replaces original, so callers must use the
        /// returned value.
        /// </summary>
        private static Bitmap AddWatermark(Bitmap original, float adjuster, int index)
        {
            for (int i = 0; i < lstWatermarkLayer.Count; i++)
                if (lstWatermarkLayer[i].LayerIndex == index)
                {
                    try{
                    // Same visibility rule as text overlays: enabled, and either visible or
                    // Display false.
                    if (lstWatermarkLayer[i].imageoverlayenable && (lstWatermarkLayer[i].view || !Display))
                    {
                        try
                        {
                            if (lstWatermarkLayer[i].imageoverlay.image != null)
                            {
                                CImage myImage = new CImage();
                                // Works on a copy, so effects, rotation and resizing never alter
                                // the layer's stored image.
                                Bitmap image = new Bitmap(lstWatermarkLayer[i].imageoverlay.image);
                                // Effects run first, before rotation and adjustment, so a skewed
                                // or reflected image is what gets rotated and colour-adjusted.
                                OvrlayImageEffects(ref image, lstWatermarkLayer[i], adjuster);
                                float h, v;

                                // watermarkWidth and watermarkHeight are percentages: a value of
                                // 50 becomes 0.5.
                                float widthMargin  = ((float)lstWatermarkLayer[i].watermarkWidth / 100);
                                float heightMargin = ((float)lstWatermarkLayer[i].watermarkHeight / 100);

                                h = 0f;
                                v = 0f;

                                if (lstWatermarkLayer[i].RotateWatermarkEnable)
                                    image = new Rotate((float)lstWatermarkLayer[i].RotateWatermarkAngle, InterpolationMethod.Bilinear, false).Apply(image);

                                image = WatermarkAdjustment(image, lstWatermarkLayer[i],adjuster);
                                // Target size is percentage × current size ÷ adjuster. Example:
                                // watermarkWidth 50, a 400 px wide image after rotation and
                                // adjustment, and adjuster 2 give 0.5 × 400 ÷ 2 = 100 px.
                                myImage.Resize(ref image, (int)(widthMargin * image.Width / adjuster),
                                   (int)(heightMargin * image.Height / adjuster));

                                PointF point = new PointF();
                                // JustifyImages supplies a base offset from original and the
                                // resized image; the user's move values are added to it below.
                                point = JustifyImages(original, image);

                                // Moves are measured against the shared OriginalImage, not against
                                // original: h = xMove ÷ adjuster × OriginalImage.Width ÷ 200.
                                // Example: xWatermarkMove 100, adjuster 1 and an 800 px wide
                                // OriginalImage give 100 × 800 ÷ 200 = 400 px.
                                h = (float)((lstWatermarkLayer[i].xWatermarkMove / adjuster) * OriginalImage.Width) / 200;
                                v = (float)((lstWatermarkLayer[i].yWatermarkMove / adjuster) * OriginalImage.Height) / 200;
                                
                                h += point.X;
                                v += point.Y;

                                // In "Watermark" mode the size fractions and the final position
                                // are written into the layer's imageoverlay. overlayClipart then
                                // reads them from there, and they stay on the layer after
                                // rendering.
                                if (lstWatermarkLayer[i].imageoverlayetext == "Watermark")
                                {
                                    lstWatermarkLayer[i].imageoverlay.width = widthMargin;
                                    lstWatermarkLayer[i].imageoverlay.height = heightMargin;
                                    lstWatermarkLayer[i].imageoverlay.Xpos = h;
                                    lstWatermarkLayer[i].imageoverlay.Ypos= v;
                                    myImage.overlayClipart(ref original, ref image, lstWatermarkLayer[i].imageoverlay);
                                }
                                else
                                {

                                    // equalImages may return a different bitmap. The earlier one
                                    // is disposed only in that case, so the bitmap handed to the
                                    // filters is never released early.
                                    Bitmap resized = image;
                                    image = equalImages(original, image, h, v);
                                    if (resized != null && resized != image)
                                        resized.Dispose();

                                    // AForge two-source filters take the overlay in their
                                    // constructor and are applied to original. They expect the
                                    // overlay to match original in size and pixel format, and the
                                    // bitmap from equalImages is what they receive. Mode strings
                                    // must match exactly; any other string blends nothing.
                                    if (lstWatermarkLayer[i].imageoverlayetext == "Merge")
                                    {
                                        if (image != null)
                                            original = new Merge(image).Apply(original);
                                    }
                                    else if (lstWatermarkLayer[i].imageoverlayetext == "Intersect")
                                    {
                                        if (image != null)
                                            original = new Intersect(image).Apply(original);
                                    }
                                    else if (lstWatermarkLayer[i].imageoverlayetext == "Add")
                                    {

                                        if (image != null)
                                            original = new Add(image).Apply(original);
                                    }
                                    else if (lstWatermarkLayer[i].imageoverlayetext == "Subtract")
                                    {
                                        if (image != null)
                                            original = new Subtract(image).Apply(original);
                                    }

                                    else if (lstWatermarkLayer[i].imageoverlayetext == "Difference")
                                    {
                                        if (image != null)
                                            original = new Difference(image).Apply(original);
                                    }

                                   else if (lstWatermarkLayer[i].imageoverlayetext == "Move towards")
                                    {
                                        // movetowardsvalue is the step size for MoveTowards, and
                                        // morphvalue below is the source percentage for Morph;
                                        // both are used without adjuster scaling.
                                        if (image != null)
                                            original = new MoveTowards(image, lstWatermarkLayer[i].movetowardsvalue).Apply(original);
                                    }

                                    else if (lstWatermarkLayer[i].imageoverlayetext == "Morph")
                                    {
                                        if (image != null)
                                            original = new Morph(image, lstWatermarkLayer[i].morphvalue).Apply(original);
                                    }
                                }
                                // The working image is released here in every mode; in "Watermark"
                                // mode overlayClipart has already drawn it onto original.
                                image.Dispose();
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    }
                    catch(Exception e){}
                    // This break sits outside the enable check, so only the first layer with this
                    // index is ever considered, even when that layer is disabled or hidden.
                    break;
                }
            return original;
        }

        /// <summary>
        /// Add Skew , floor , flip , reproduce , box 
        /// </summary>
        /// <param name="image"></param>
        private static void OvrlayImageEffects(ref Bitmap image,WatermarkLayer watermarkLayer,float adjuster)
        {
            // Applies up to five effects in a fixed order: skew, reproduce, floor reflection,
            // flip, box. Each runs only when its flag is set. image is passed by ref, so every
            // replacing effect's output becomes the caller's image at once. If one effect throws,
            // the remaining ones are skipped and the caller keeps whatever the earlier effects
            // produced.
            try
            {
                if (watermarkLayer.skewEnabled)
                {
                    SkewFilter skew = new SkewFilter();
                    skew.RightShift = watermarkLayer.SkewX;
                    skew.UpShift = watermarkLayer.SkewY;

                    // ExecuteFilter returns System.Drawing.Image, and the result is cast back to
                    // Bitmap. A failing cast ends the effect chain through the catch.
                    System.Drawing.Image imgCmp = skew.ExecuteFilter(image);
                    image = (Bitmap)imgCmp;
                }
                if (watermarkLayer.reproduceEnabled)
                    image = CImage.Reproduce(image, watermarkLayer.reproduceWidth, watermarkLayer.reproduceHeight);

                if (watermarkLayer.FloorEnabled)
                {
                    FloorReflectionFilter floorFilter = new FloorReflectionFilter();
                    floorFilter.AlphaStartValue = watermarkLayer.FloorAlphaStart;
                    // adjuster is handed to the floor filter as a property instead of being
                    // applied to FloorAlphaStart here.
                    floorFilter.adjuster = adjuster;
                    System.Drawing.Image imgCmp = floorFilter.ExecuteFilter(image);

                    image = (Bitmap)imgCmp;
                }
                if (watermarkLayer.flipEnable)
                {
                    // flipValue 0, 1 and 2 call Flip with (true,false), (false,true) and
                    // (true,true); any other value leaves the image as it is. Flip's return value
                    // is not used, so image keeps the same reference.
                    switch (watermarkLayer.flipValue)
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
                if(watermarkLayer.BoxEnabled)
                {
                    BoxFilter box = new BoxFilter();
                    // Depth = boxDepth ÷ adjuster × current width ÷ 50, truncated. Example:
                    // boxDepth 10, adjuster 1 and a 500 px wide image give 10 × 500 ÷ 50 = 100 px.
                    box.BoxDepth = (int)((watermarkLayer.boxDepth / adjuster) * image.Width / 50d);
                    // The same bitmap serves as the source, the top panel and the side panel.
                    box.TopPanelImage = image;
                    box.SidePanelImage = image;
                    System.Drawing.Image imgCmp = box.ExecuteFilter(image);

                    image = (Bitmap)imgCmp;
                }
             }
            catch (Exception e)
            {
            }
        }

        #region BITMAP ADJUSTMENT Functions
        /// <summary>
        /// Runs the adjustment steps in the order they appear in the shared lstWatermarkFunctions,
        /// so list order decides, for example, whether blur comes before or after grayscale. Each
        /// name dispatches to a function that still checks its own enable flag on the layer, so
        /// listing a disabled step has no effect. Unknown names are skipped, and a repeated name
        /// applies its step again. Each step catches its own errors, so one failing filter does not
        /// stop the rest.
        /// </summary>
        public static Bitmap WatermarkAdjustment(Bitmap image, WatermarkLayer WatermarkLayer, float adjuster)
        {
            try
            {
                for (int i = 0; i < lstWatermarkFunctions.Count; i++)
                {
                    switch (lstWatermarkFunctions[i])
                    {
                        case "WatermarkPixelBrightnessFunction":
                            image = WatermarkPixelBrightnessFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkPixelContrastFunction":
                            image = WatermarkPixelContrastFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkRGBFunction":
                            image = WatermarkRGBFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkInvertFunction":
                            image = WatermarkInvertFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkGrayscaleFunction":
                            image = WatermarkGrayscaleFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkSepiaFunction":
                            image = WatermarkSepiaFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkSmoothFunction":
                            image = WatermarkSmoothFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkPixelSharpFunction":
                            image = WatermarkPixelSharpFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkGaussianBlurFunction":
                            // Only the Gaussian blur, motion blur and pixelate steps take
                            // adjuster; each divides its pixel amount by it.
                            image = WatermarkGaussianBlurFunction(image, WatermarkLayer,adjuster);
                            break;
                        case "WatermarkRadialBlurFunction":
                            image = WatermarkRadialBlurFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkZoomBlurFunction":
                            image = WatermarkZoomBlurFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkBoxBlurFunction":
                            image = WatermarkBoxBlurFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkMotionBlurFunction":
                            image = WatermarkMotionBlurFunction(image, WatermarkLayer,adjuster);
                            break;
                        case "WatermarkOilPaintingFunction":
                            image = WatermarkOilPaintingFunction(image, WatermarkLayer);
                            break;
                        case "WatermarkPixelateFunction":
                            image = WatermarkPixelateFunction(image, WatermarkLayer,adjuster);
                            break;
                    }
                }
            }
            catch (Exception e)
            { 
            }
            return image;
        }

        private static Bitmap WatermarkRGBFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                // The flags gate the call as a whole: if any one channel flag is set, all three
                // channel values are passed. BitmapFilter.Color's return value is not used, and
                // image is returned as passed.
                if(WatermarkLayer.WatermarkRed || WatermarkLayer.WatermarkGreen || WatermarkLayer.WatermarkBlue)
                    BitmapFilter.Color(image, WatermarkLayer.WatermarkRedValue, WatermarkLayer.WatermarkGreenValue, WatermarkLayer.WatermarkBlueValue);
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkPixelBrightnessFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkPixelBrightness)
                {
                    // Brightness only: contrast is fixed at 0, and the layer's brightness channel
                    // value goes in as the third argument. Apply's result replaces image.
                    BrightnessAndContrast brightness = new BrightnessAndContrast(WatermarkLayer.WatermarkPixelBrightnessValue, 0, WatermarkLayer.WatermarkPixelBrightnessChannel);
                    image = brightness.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkPixelContrastFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkPixelContrast)
                {
                    // Mirror of the brightness step with brightness fixed at 0, so brightness and
                    // contrast are separate entries that lstWatermarkFunctions can order
                    // independently.
                    BrightnessAndContrast brightness = new BrightnessAndContrast(0, WatermarkLayer.WatermarkPixelContrastValue, WatermarkLayer.WatermarkPixelContrastChannel);
                    image = brightness.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkInvertFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                // Invert.Apply produces a new bitmap, which replaces image.
                if (WatermarkLayer.WatermarkInvert)
                    image = new Invert().Apply(image);
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkGrayscaleFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                // Grayscale goes through BitmapFilter, whose result is not assigned; image is
                // returned as passed.
                if (WatermarkLayer.WatermarkGrayscale)
                    BitmapFilter.GrayScale(image);
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkSepiaFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                // Sepia.Apply produces a new bitmap, which replaces image; on any exception the
                // incoming image is returned.
                if (WatermarkLayer.WatermarkSepia)
                    image = new Sepia().Apply(image);
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkSmoothFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkSmooth)
                {
                    // WatermarkSmoothValue is passed as is, without adjuster scaling, and the
                    // returned reference is the input image.
                    BitmapFilter.Smooth(image, WatermarkLayer.WatermarkSmoothValue);
                }
            }
            catch (Exception e)
            {
            }

            return image;
        }

        private static Bitmap WatermarkPixelSharpFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkPixelSharp)
                {
                    // PixelSharp is built from WatermarkPixelSharpStep, and its Apply result
                    // replaces image.
                    PixelSharp sharp = new PixelSharp(WatermarkLayer.WatermarkPixelSharpStep);
                    image = sharp.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkGaussianBlurFunction(Bitmap image, WatermarkLayer WatermarkLayer,float adjuster)
        {
            try
            {
                if (WatermarkLayer.WatermarkGaussianBlur)
                {
                    // The blur amount is divided by adjuster and truncated: a value of 5 with
                    // adjuster 2 gives 2, and any value below adjuster gives 0.
                    BitmapFilter.GaussianBlur(image, (int)(WatermarkLayer.WatermarkGaussianBlurValue / adjuster));
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkRadialBlurFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkRadialBlur)
                {
                    // The angle is used as is; unlike Gaussian and motion blur, it is not divided
                    // by adjuster.
                    RadialBlur filter = new RadialBlur(WatermarkLayer.WatermarkRadialBlurAngle);
                    image = filter.Apply(image);
                }
            }
            catch (Exception e)
            {
            } 
            return image;
        }

        private static Bitmap WatermarkZoomBlurFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkZoomBlur)
                {
                    // Zoom length is used without adjuster scaling, and the filter's output
                    // replaces image.
                    ZoomBlur filter = new ZoomBlur(WatermarkLayer.WatermarkZoomBlurLength);
                    image = filter.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkBoxBlurFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkBoxBlur)
                {
                    // BlurBox gets the box value and true as its second argument; its result
                    // replaces image.
                    BlurBox filter = new BlurBox(WatermarkLayer.WatermarkBoxBlurValue, true);
                    image = filter.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkMotionBlurFunction(Bitmap image, WatermarkLayer WatermarkLayer,float adjuster)
        {
            try
            {
                if (WatermarkLayer.WatermarkMotionBlur)
                {
                    // Blur length is divided by adjuster and truncated, and the direction is
                    // passed unchanged. Example: value 9 with adjuster 2 gives length 4.
                    BlurMotion filter = new BlurMotion((int)(WatermarkLayer.WatermarkMotionBlurValue / adjuster), WatermarkLayer.WatermarkMotionBlurDirection);
                    image = filter.Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkOilPaintingFunction(Bitmap image, WatermarkLayer WatermarkLayer)
        {
            try
            {
                if (WatermarkLayer.WatermarkOilPainting)
                {
                    // The oil-painting value goes to AForge's OilPainting as its brush size,
                    // without adjuster scaling.
                    image = new AForge.Imaging.Filters.OilPainting(WatermarkLayer.WatermarkOilPaintingValue).Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }

        private static Bitmap WatermarkPixelateFunction(Bitmap image, WatermarkLayer WatermarkLayer,float adjuster)
        {
            try
            {
                if (WatermarkLayer.WatermarkPixelate)
                {
                    // Cell width and height are each divided by adjuster and truncated: 10 × 6
                    // with adjuster 4 gives 2 × 1.
                    image = new AForge.Imaging.Filters.Pixellate((int)(WatermarkLayer.WatermarkPixelWidth / adjuster), (int)(WatermarkLayer.WatermarkPixelHeight / adjuster)).Apply(image);
                }
            }
            catch (Exception e)
            {
            }
            return image;
        }
        #endregion

        /// <summary>
        /// Unlike AddTextOverlay and AddWatermark there is no break, so every clipart layer whose
        /// LayerIndex equals index is rendered in list order, each onto the result of the one
        /// before. Each enabled layer is copied, rotated, put through ClipartsEffects and
        /// ClipartAdjustment, then sized and positioned the same way as a watermark. It is then
        /// drawn or blended according to clipart2SourcesText. An exception outside the "Watermark"
        /// branch ends the whole loop, so later layers with this index are skipped and the bitmap
        /// built so far is returned.
        /// </summary>
        private static Bitmap AddCliparts(Bitmap original, float adjuster, int index)
        {

            try
            {
                for (int i = 0; i < lstClipartsLayer.Count; i++)
                    if (lstClipartsLayer[i].LayerIndex == index)
                    {
                        if (lstClipartsLayer[i].clipartEnable && (lstClipartsLayer[i].view || !Display))
                        {
                            // When the layer has no clipart, image stays null and h and v stay 0.
                            Bitmap image = null;
                            CImage myImage = new CImage();
                            float h, v;

                            float widthMargin = ((float)lstClipartsLayer[i].clipartWidth / 100);
                            float heightMargin = ((float)lstClipartsLayer[i].clipartHeight / 100);

                            h = 0f;
                            v = 0f;
                    if( lstClipartsLayer[i].clipart != null )
                {
                            // ClipartSample is reset to the stored clipart before every render, so
                            // the copy below always starts from the unmodified clipart.
                            lstClipartsLayer[i].ClipartSample = lstClipartsLayer[i].clipart;
                            image = new Bitmap(lstClipartsLayer[i].ClipartSample);
                            Bitmap unrotated = image;
                            // Rotation is always applied here, before effects, using the layer's
                            // rotateClipart angle. The unrotated copy is disposed once Apply has
                            // produced the rotated one.
                            image = new Rotate(lstClipartsLayer[i].rotateClipart, InterpolationMethod.Bilinear, false).Apply(image);
                            unrotated.Dispose();

                            ClipartsEffects(ref image, lstClipartsLayer[i], adjuster);
                            image = ClipartAdjustment(image, lstClipartsLayer[i],adjuster);

                            // Same sizing rule as watermarks: clipartWidth 25 with a 200 px wide
                            // image and adjuster 1 gives 0.25 × 200 = 50 px.
                            myImage.Resize(ref image, (int)(widthMargin * image.Width / adjuster),
                                (int)(heightMargin * image.Height / adjuster));

                            PointF point = new PointF();
                            point = JustifyImages(original, image);

                            // Same offset formula as AddWatermark. Example: yClipartMove -40,
                            // adjuster 1 and a 600 px tall OriginalImage give -40 × 600 ÷ 200 =
                            // -120 px, which is then added to JustifyImages' Y.
                            h = ((float)(lstClipartsLayer[i].xClipartMove / adjuster) * OriginalImage.Width) / 200;
                            v = ((float)(lstClipartsLayer[i].yClipartMove / adjuster) * OriginalImage.Height) / 200;

                            h += point.X;
                            v += point.Y;
                          }
                            // "Watermark" mode draws through overlayClipart using the stored size
                            // and position and then disposes the working image. In the blend modes
                            // the working image is disposed after the blend.
                            if (lstClipartsLayer[i].clipart2SourcesText == "Watermark")
                            {
                                 try
                                   {
                                lstClipartsLayer[i].imgClipartOvl.width = widthMargin;
                                lstClipartsLayer[i].imgClipartOvl.height = heightMargin;
                                        lstClipartsLayer[i].imgClipartOvl.Xpos = h;
                                        lstClipartsLayer[i].imgClipartOvl.Ypos = v;
                                        myImage.overlayClipart(ref original, ref image, lstClipartsLayer[i].imgClipartOvl);
                                        image.Dispose();
                                    }catch(Exception e){}
                            }
                            else
                            {
                                Bitmap working = image;
                                // As in AddWatermark, the bitmap that existed before equalImages
                                // is disposed only if equalImages returned a different one.
                                image = equalImages(original, image, h, v);
                                if (working != null && working != image)
                                    working.Dispose();

                                // Mode strings must match exactly, including case and the space in
                                // "Move towards". Any other string leaves original unchanged and
                                // only disposes the working image.
                                if (lstClipartsLayer[i].clipart2SourcesText == "Merge")
                                {
                                    if (image != null)
                                        original = new Merge(image).Apply(original);
                                }
                                else if (lstClipartsLayer[i].clipart2SourcesText == "Intersect")
                                {
                                    if (image != null)
                                        original = new Intersect(image).Apply(original);
                                }
                                else if (lstClipartsLayer[i].clipart2SourcesText == "Add")
                                {

                                    if (image != null)
                                        original = new Add(image).Apply(original);
                                }
                                else if (lstClipartsLayer[i].clipart2SourcesText == "Subtract")
                                {
                                    if (image != null)
                                        original = new Subtract(image).Apply(original);
                                }

                                else if (lstClipartsLayer[i].clipart2SourcesText == "Difference")
                                {
                                    if (image != null)
                                        original = new Difference(image).Apply(original);
                                }

                                else if (lstClipartsLayer[i].clipart2SourcesText == "Move towards")
                                {
                                    // clipartMovetowardsValue and clipartMorphValue come from the
                                    // layer without adjuster scaling.
                                    if (image != null)
                                        original = new MoveTowards(image, lstClipartsLayer[i].clipartMovetowardsValue).Apply(original);
                                }

                                else if (lstClipartsLayer[i].clipart2SourcesText == "Morph")
                                {
                                    if (image != null)
                                        original = new Morph(image, lstClipartsLayer[i].clipartMorphValue).Apply(original);
                                }
                                if (image != null)
                                    image.Dispose();
                            }
                        }
                    }
            }
            catch (Exception e)
            {
            }
            return original;
        }
        
        /// <summary>
        /// Same pipeline as AddCliparts, applied to lstShapesLayer. Every matching layer is
        /// rendered in list order, effects and adjustments go through ClipartsEffects and
        /// ClipartAdjustment, and the mode string chooses between overlayClipart and an AForge
        /// blend. A change to one of the two methods has to be repeated in the other to keep shapes
        /// and cliparts rendering alike.
        /// </summary>
        private static Bitmap AddShapes(Bitmap original, float adjuster, int index)
        {
            try
            {
                for (int i = 0; i < lstShapesLayer.Count; i++)
                    if (lstShapesLayer[i].LayerIndex == index)
                    {
                        if (lstShapesLayer[i].clipartEnable && (lstShapesLayer[i].view || !Display))
                        {
                            Bitmap image = null;
                            CImage myImage = new CImage();
                            float h, v;

                            float widthMargin = ((float)lstShapesLayer[i].clipartWidth / 100);
                            float heightMargin = ((float)lstShapesLayer[i].clipartHeight / 100);

                            h = 0f;
                            v = 0f;
                            // Without a clipart, image stays null and h and v stay 0; in a blend
                            // mode each filter is then skipped by its null check.
                            if (lstShapesLayer[i].clipart != null)
                            {
                                lstShapesLayer[i].ClipartSample = lstShapesLayer[i].clipart;
                                image = new Bitmap(lstShapesLayer[i].ClipartSample);
                                Bitmap unrotated = image;
                                // Rotation comes before effects and adjustments, as for cliparts;
                                // watermarks are rotated only after their effects.
                                image = new Rotate(lstShapesLayer[i].rotateClipart, InterpolationMethod.Bilinear, false).Apply(image);
                                unrotated.Dispose();

                                ClipartsEffects(ref image, lstShapesLayer[i], adjuster);
                                image = ClipartAdjustment(image, lstShapesLayer[i],adjuster);
                                
                                myImage.Resize(ref image, (int)(widthMargin * image.Width / adjuster),
                                    (int)(heightMargin * image.Height / adjuster));

                                PointF point = new PointF();
                                point = JustifyImages(original, image);

                                // Offsets use the shared OriginalImage dimensions, so they depend
                                // on which image setSelectedUImage last made current.
                                h = ((float)(lstShapesLayer[i].xClipartMove / adjuster) * OriginalImage.Width) / 200;
                                v = ((float)(lstShapesLayer[i].yClipartMove / adjuster) * OriginalImage.Height) / 200;

                                h += point.X;
                                v += point.Y;
                            }

                            // In "Watermark" mode this disposes after overlayClipart has
                            // drawn onto original.
                            if (lstShapesLayer[i].clipart2SourcesText == "Watermark")
                            {
                                // Errors while drawing a single shape in "Watermark" mode are
                                // caught here, so the loop goes on to the next matching layer.
                                try
                                {
                                    lstShapesLayer[i].imgClipartOvl.width = widthMargin;
                                    lstShapesLayer[i].imgClipartOvl.height = heightMargin;
                                    lstShapesLayer[i].imgClipartOvl.Xpos = h;
                                    lstShapesLayer[i].imgClipartOvl.Ypos = v;
                                    myImage.overlayClipart(ref original, ref image, lstShapesLayer[i].imgClipartOvl);
                                    image.Dispose();
                                }
                                catch (Exception e)
                                {
                                }
                            }
                            else
                            {

                                // The pre-equalImages bitmap is released only when equalImages
                                // returned a new one, leaving the filter input intact.
                                Bitmap working = image;
                                image = equalImages(original, image, h, v);
                                if (working != null && working != image)
                                    working.Dispose();

                                // Each blend result replaces original; the returned bitmap, not
                                // the argument passed in, carries the change.
                                if (lstShapesLayer[i].clipart2SourcesText == "Merge")
                                {
                                    if (image != null)
                                        original = new Merge(image).Apply(original);
                                }
                                else if (lstShapesLayer[i].clipart2SourcesText == "Intersect")
                                {
                                    if (image != null)
                                        original = new Intersect(image).Apply(original);
                                }
                                else if (lstShapesLayer[i].clipart2SourcesText == "Add")
                                {

                                    if (image != null)
                                        original = new Add(image).Apply(original);
                                }
                                else if (lstShapesLayer[i].clipart2SourcesText == "Subtract")
                                {
                                    if (image != null)
                                        original = new Subtract(image).Apply(original);
                                }

                                else if (lstShapesLayer[i].clipart2SourcesText == "Difference")
                                {
                                    if (image != null)
                                        original = new Difference(image).Apply(original);
                                }

                                else if (lstShapesLayer[i].clipart2SourcesText == "Move towards")
                                {
                                    if (image != null)
                                        original = new MoveTowards(image, lstShapesLayer[i].clipartMovetowardsValue).Apply(original);
                                }

                                else if (lstShapesLayer[i].clipart2SourcesText == "Morph")
                                {
                                    if (image != null)
                                        original = new Morph(image, lstShapesLayer[i].clipartMorphValue).Apply(original);
                                }
                                if (image != null)
                                    image.Dispose();
                            }
                        }
                    }
            }
            catch (Exception e)
            {
            }
            // Returns the composited bitmap, which may be a different object from the one passed
            // in if any blend mode ran.
            return original;
        }

        #endregion
    }
}

/*
 * Shows the selected photo's preview in a picture box inside a panel, and runs the viewer toolbar
 * and keys: fit or pixel size, zoom, preview quality, moving to the previous or next photo,
 * comparing with the original, the single-function dialogs, slide shows, color count, histogram
 * and wallpaper. A new image goes in through SetViewerImage, which calls adjustImageSize; that
 * calls AdjustPosition and then either RestoreDefaultSize or ActualSize, and those set the size
 * buttons. Zoom, the size buttons and a resize of the control also run AdjustPosition to place the
 * picture. Most state is shared through CommonVariables: ImageAdjuster holds the preview width,
 * and OriginalImage and changedImage hold the photos. The photos come from the controls of
 * layerManager1.panello1, where a photo's index is its position among those controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EditTool;

namespace Bradavan.UserControls
{
    /// <summary>
    /// The main image window: shows the preview of the selected photo (CommonVariables.ImageSetup)
    /// and holds the viewer tools. frmViewer hosts it as imageViewer.
    /// </summary>
    public partial class ImageViewer : UserControl
    {
        // Preview widths (CommonVariables.ImageAdjuster) of the low, medium and high qualities.
        private const int LOW_QUALITY_WIDTH = 400;
        private const int MEDIUM_QUALITY_WIDTH = 800;
        private const int HIGH_QUALITY_WIDTH = 1600;

        /// <summary>
        /// Set by Zoom_MouseEnter and cleared by Zoom_MouseLeave, so OnMouseWheel zooms only while
        /// the pointer is over an element wired to those handlers.
        /// </summary>
        bool enableScrollZoom = false;

        /// <summary>
        /// When true, adjustImageSize takes the ActualSize branch even for an image larger than the
        /// panel.
        /// </summary>
        bool realSizeViewer = false;

        /// <summary>
        /// Parsed by name into Wallpaper.Style with a case-sensitive Enum.Parse, so each wallpaper
        /// menu item's Text must spell a member name. Any other text throws inside the wallpaper
        /// handler, and its catch drops the change.
        /// </summary>
        string wallpaperType = "Stretched";

        public ImageViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A real-size viewer shows its image at pixel size and has no preview quality to choose.
        /// </summary>
        public bool RealSizeViewer
        {
            get { return realSizeViewer; }
            set
            {
                realSizeViewer = value;
                // The quality drop-down is hidden for a real-size viewer and shown again when the
                // flag is cleared.
                tsbImageQuality.Visible = !value;
            }
        }

        /// <summary>
        /// Shows img (a preview built by CommonVariables.ImageSetup) in the viewer; a null image is
        /// ignored. While comparing, the original beside it follows the new photo.
        /// </summary>
        public void SetViewerImage(Bitmap img)
        {
            if (img == null)
                return;

            Image.Image = img;
            // The loading circle gets its own copy of the bitmap rather than the same object, and
            // Image_BoundsChanged keeps it over the picture.
            loadingCircle.BackgroundImage = new Bitmap(img);
            // Must follow the assignment above, because the sizing reads Image.Image's pixel size.
            adjustImageSize();
            Image.Refresh();

            // tsbExitCompare is visible only between the compare and exit-compare clicks, so
            // during a comparison this re-runs the compare step and refreshes the original picture
            // from CommonVariables.OriginalImage.
            if (tsbExitCompare.Available)
                tsbCompaireWithOriginal_Click(null, null);
        }

        /// <summary>
        /// Sizes the picture to the image shown: fitted when it is larger than the panel (unless
        /// this is a real-size viewer), otherwise at its pixel size.
        /// </summary>
        public void adjustImageSize()
        {
            // The first image shown seeds changedImage with a copy when none is set yet. Later
            // calls leave it as it is.
            if (CommonVariables.changedImage == null)
                CommonVariables.changedImage = new Bitmap(Image.Image);

            // Starts from pixel size so that AdjustPosition places the picture before any fit is
            // applied.
            Image.Width = Image.Image.Width;
            Image.Height = Image.Image.Height;

            AdjustPosition();

            // For example, with a 600x400 panel an 800x300 image is wider than the panel, so it is
            // fitted unless this is a real-size viewer. A 500x300 image fits, so it is shown at
            // pixel size.
            if (SupportDefaultSize() && !realSizeViewer)
                RestoreDefaultSize();
            else
                ActualSize();
        }

        /// <summary>
        /// Sets the preview quality: 1 low, 2 medium, 3 high. The quality is the width the preview
        /// is scaled down to (CommonVariables.ImageAdjuster); the viewer is rebuilt at that width.
        /// </summary>
        public void ViewerQuality(int quality)
        {
            try
            {
                // Any other value leaves ImageAdjuster unchanged, but the ticks and the preview
                // are still rebuilt at the current width.
                switch (quality)
                {
                    case 1: CommonVariables.ImageAdjuster = LOW_QUALITY_WIDTH; break;
                    case 2: CommonVariables.ImageAdjuster = MEDIUM_QUALITY_WIDTH; break;
                    case 3: CommonVariables.ImageAdjuster = HIGH_QUALITY_WIDTH; break;
                }

                CheckViewerQuality();

                // With no original loaded, only the ticks change. Any exception in the rebuild is
                // swallowed, and the viewer keeps its previous picture.
                if (CommonVariables.OriginalImage != null)
                    SetViewerImage(CommonVariables.ImageSetup(true));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Ticks the quality that matches the current preview width, here and in the main menu.
        /// </summary>
        public void CheckViewerQuality()
        {
            // A width that matches none of the three constants leaves all three unticked.
            tsbImageQualityLow.Checked = CommonVariables.ImageAdjuster == LOW_QUALITY_WIDTH;
            tsbImageQualityMedium.Checked = CommonVariables.ImageAdjuster == MEDIUM_QUALITY_WIDTH;
            tsbImageQualityHigh.Checked = CommonVariables.ImageAdjuster == HIGH_QUALITY_WIDTH;

            try
            {
                // The main menu mirrors the toolbar ticks, and its real-size item is unticked
                // because this viewer shows a scaled preview. If the main form or its items can't
                // be reached, the exception is swallowed and only the toolbar ticks change.
                CommonVariables.frmMain.lowToolStripMenuItem.Checked = tsbImageQualityLow.Checked;
                CommonVariables.frmMain.mediumToolStripMenuItem.Checked = tsbImageQualityMedium.Checked;
                CommonVariables.frmMain.highToolStripMenuItem.Checked = tsbImageQualityHigh.Checked;
                CommonVariables.frmMain.realSizeToolStripMenuItem.Checked = false;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reverts the selected photo: its crop, fill, erase, red-eye and selected-part edits are
        /// dropped, the photo is read again from its file and the viewer is rebuilt.
        /// </summary>
        public void RestoreDefaults()
        {
            try
            {
                UImage uimg = CommonVariables.getSelectedUImage();
                // A photo without a file name can't be read again, so nothing is reverted.
                if (uimg.Filename == null)
                    return;

                uimg.lstSingleFunctions.Clear();

                uimg.CropRectangle.Clear();
                uimg.CropPoints.Clear();
                uimg.CropSelectionType.Clear();
                uimg.CropSelectionPoint.Clear();

                uimg.FillSelectedRectangle.Clear();
                uimg.FillSelectedSelection.Clear();
                uimg.FillSelectedPoints.Clear();
                uimg.FillSelectedColor.Clear();
                uimg.FillSelectedPoint.Clear();
                uimg.FillSelectedTolerance.Clear();
                uimg.FillSelectedOpacity.Clear();

                uimg.TransparencySelectedRectangle.Clear();
                uimg.TransparencySelectedSelection.Clear();
                uimg.TransparencySelectedPoints.Clear();
                uimg.TransparencySelectedPoint.Clear();
                uimg.TransparencySelectedTolerance.Clear();
                uimg.TransparencySelectedOpacity.Clear();

                uimg.RedEyeRemovalRectangleList.Clear();
                uimg.RedEyeRemovalSelection.Clear();
                uimg.RedEyeRemovalPoints.Clear();
                uimg.RedEyeRemovalSelectionPoint.Clear();

                // -1 in each index means no recorded step of that kind.
                uimg.CropIndex = uimg.FillIndex = uimg.EreaserIndex = uimg.RedEyeIndex = uimg.SingleFunctionsIndex = -1;
                uimg.EnableApplySelectedPart = false;

                // With no edits left, this only reloads the file into the photo and OriginalImage.
                CommonVariables.SingleImageSetup(null);
                // The photo's own picture box gets a separate copy of the reloaded original.
                uimg.SetPictureBoxImage(new Bitmap(uimg.OriginalImage));

                SetViewerImage(CommonVariables.ImageSetup(true));
            }
            catch (Exception) { }
        }

        private void AdjustPosition()
        {
            // Centers along each axis where the picture fits and pins it to 0 along each axis
            // where it overflows, so the panel can scroll to it. Example: a 600x400 panel with an
            // 800x300 picture fits vertically only, giving (0, 50).
            if ((pnlViewer.Width >= Image.Width) && (pnlViewer.Height >= Image.Height))
                Image.Location = new Point((pnlViewer.Width - Image.Width) / 2, (pnlViewer.Height - Image.Height) / 2);

            else if ((pnlViewer.Width >= Image.Width) && (pnlViewer.Height < Image.Height))
                Image.Location = new Point((pnlViewer.Width - Image.Width) / 2, 0);

            else if ((pnlViewer.Width < Image.Width) && (pnlViewer.Height >= Image.Height))
                Image.Location = new Point(0, (pnlViewer.Height - Image.Height) / 2);

            else if ((pnlViewer.Width < Image.Width) && (pnlViewer.Height < Image.Height))
                Image.Location = new Point(0, 0);
        }

        private void Zoom(bool ZoomIn)
        {
            // Each step is a tenth of the current width; the height follows with the same ratio.
            float size = (float)Image.Width / 10;
            // The height step keeps the aspect. Example: 500x250 gives steps of 50 and 25, so
            // zooming in makes 550x275 and zooming out makes 450x225. The int casts truncate
            // fractional steps.
            float size1 = size * Image.Height / Image.Width;

            if (!ZoomIn)
            {
                size = -size;
                size1 = -size1;
            }

            Image.Width = Image.Width + (int)size;
            Image.Height = Image.Height + (int)size1;

            // Zoom out is disabled once a side gets within 10 pixels of zero, and zoom in once a
            // side reaches 1990. Example: from a width of 1820, zooming in gives 2002, which
            // disables zoom in.
            if ((Image.Width - 10) <= 0 || (Image.Height - 10) <= 0)
                tsbZoomOut.Enabled = false;
            else
                if ((Image.Width + 10) >= 2000 || (Image.Height + 10) >= 2000)
                    tsbZoomIn.Enabled = false;

                else
                    tsbZoomOut.Enabled = tsbZoomIn.Enabled = true;

            AdjustPosition();

            // SupportDefaultSize looks at the bitmap and not the zoomed box. For an image larger
            // than the panel, every zoom therefore enables Default size and disables Actual size.
            if (SupportDefaultSize())
            {
                tsbDefaultSize.Enabled = true;
                tsbActualSize.Enabled = false;
            }
            else
                tsbActualSize.Enabled = true;
        }

        private void ActualSize()
        {
            // Actual size is disabled on both branches because the picture is about to be at pixel
            // size. Default size is enabled only when the bitmap is larger than the panel.
            if (SupportDefaultSize())
            {
                tsbDefaultSize.Enabled = true;
                tsbActualSize.Enabled = false;
            }
            else
                tsbActualSize.Enabled = false;

            Image.Width = Image.Image.Width;
            Image.Height = Image.Image.Height;

            AdjustPosition();
        }

        private bool SupportDefaultSize()
        {
            // True when either side of the bitmap exceeds the panel. The non-short-circuit |
            // evaluates both comparisons.
            return (Image.Image.Width > pnlViewer.Width) | (Image.Image.Height > pnlViewer.Height);
        }

        private void RestoreDefaultSize()
        {
            // Fits the photo inside the panel with its aspect kept.
            int Widht = pnlViewer.Width;
            // Integer math, multiplying before dividing. Example: a 600x400 panel and a 1200x1000
            // image give a height of 500, which is over 400, so the else branch sets 400 by
            // 400*1200/1000 = 480.
            int Height = Widht * Image.Image.Height / Image.Image.Width;

            if (Height <= pnlViewer.Height)
            {
                Image.Width = Widht;
                Image.Height = Height;
            }
            else
            {
                Image.Height = pnlViewer.Height;
                Image.Width = pnlViewer.Height * Image.Image.Width / Image.Image.Height;
            }

            // After fitting, Actual size is offered only when the bitmap is larger than the panel,
            // and Default size is disabled because it is already applied.
            tsbActualSize.Enabled = SupportDefaultSize();
            tsbDefaultSize.Enabled = false;

            AdjustPosition();
        }

        public void SlideShow(bool Setup)
        {
            // Each photo is read again from its file, in panel order, so the slide show gets
            // bitmaps separate from the previews.
            List<Bitmap> LstBitmaps = new List<Bitmap>();

            for (int i = 0; i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count; ++i)
                LstBitmaps.Add(new Bitmap(((UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i]).Filename));

            // With no photos in the panel, a copy of the picture shown here becomes the only
            // slide.
            if (LstBitmaps.Count == 0)
                LstBitmaps.Add(new Bitmap(Image.Image));

            // Setup true opens the setup dialog with the list. Otherwise the list goes to
            // SlideShowProperties, which is prepared before the slide show dialog opens.
            if (Setup)
            {
                frmSlideShowSetup Form = new frmSlideShowSetup();
                Form.lstBitmaps = LstBitmaps;
                Form.ShowDialog();
            }
            else
            {
                SlideShowProperties.lstBitmaps = LstBitmaps;
                SlideShowProperties.SetupSlideShow();
                frmSlideShow Form = new frmSlideShow();
                Form.ShowDialog();
            }
        }

        /// <summary>
        /// Index of the selected photo in the image list, or -1 when none is selected.
        /// </summary>
        private int getSelectedImage()
        {
            // Returns the first selected photo in control order.
            for (int i = 0; i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count; ++i)
            {
                if (((UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i]).selected)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Chooses the photo at index as the image list does when a thumbnail is chosen: the main
        /// form selects it, loads it, shows it here and sets Previous and Next.
        /// </summary>
        private void SelectImage(int index)
        {
            Panello panello = CommonVariables.layersAndImagesForm.layerManager1.panello1;
            // Selection goes through panello.Choose instead of setting a flag directly, so the
            // main form's load path runs and shows the photo here.
            panello.Choose((UImage)panello.Controls[index]);
        }

        private void NextImage()
        {
            int i = getSelectedImage();

            // No selection, or the last photo being selected, makes this a no-op. Example: with 3
            // photos, index 2 stays put.
            if (i != -1 && i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count - 1)
                SelectImage(i + 1);
        }

        private void PreviousImage()
        {
            int i = getSelectedImage();

            // i > 0 excludes both -1 (nothing selected) and the first photo.
            if (i > 0)
                SelectImage(i - 1);
        }

        /// <summary>
        /// Opens the crop, fill, eraser and red-eye window on the given tab (0 Crop, 1 Fill, 2
        /// Remove background, 3 Red eye removal) over the main window, then shows the result.
        /// </summary>
        private void SingleFunctions(int tab)
        {
            try
            {
                frmSingleFunctions Form = new frmSingleFunctions();
                Form.tbcSingleFunctions.SelectedIndex = tab;
                // The dialog opens over the main window with the same position, size and window
                // state.
                Form.Location = CommonVariables.frmMain.Location;
                Form.Size = CommonVariables.frmMain.Size;
                Form.WindowState = CommonVariables.frmMain.WindowState;
                Form.ShowDialog();

                // OriginalImage is copied from the selected photo's original after the dialog
                // closes, so the rebuilt preview starts from that photo's current original.
                CommonVariables.OriginalImage = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);
                SetViewerImage(CommonVariables.ImageSetup(true));
            }
            catch (Exception) { }
        }

        private void getColorCount()
        {
            // ColorCount works on a copy, which is disposed after the count is shown.
            Bitmap bmp = new Bitmap(Image.Image);
            ColorCount cc = new ColorCount();
            MessageBox.Show("Image use " + cc.Apply(bmp).ToString() + " Color", "Color Count");
            bmp.Dispose();
        }

        private void Histogram()
        {
            // The cast holds for images put here by SetViewerImage, which takes a Bitmap.
            frmHistogramForm form = new frmHistogramForm((Bitmap)Image.Image);
            form.ShowDialog();
        }

        #region Events
        private void tsbPrevios_Click(object sender, EventArgs e)
        {
            // Navigation errors are swallowed so that a click can't end the program.
            try
            {
                PreviousImage();
            }
            catch (Exception) { }
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            try
            {
                NextImage();
            }
            catch (Exception) { }
        }

        private void tsbDefaultSize_Click(object sender, EventArgs e)
        {
            RestoreDefaultSize();
        }

        public void tsbActualSize_Click(object sender, EventArgs e)
        {
            ActualSize();
        }

        public void tsbZoomIn_Click(object sender, EventArgs e)
        {
            Zoom(true);
        }

        public void tsbZoomOut_Click(object sender, EventArgs e)
        {
            Zoom(false);
        }

        private void tsbSlideShowSetup_Click(object sender, EventArgs e)
        {
            SlideShow(true);
        }

        private void tsbSlideShow_Click(object sender, EventArgs e)
        {
            SlideShow(false);
        }

        private void tsbImageQualityLow_Click(object sender, EventArgs e)
        {
            ViewerQuality(1);
        }

        private void tsbImageQualityMedium_Click(object sender, EventArgs e)
        {
            ViewerQuality(2);
        }

        public void tsbImageQualityHigh_Click(object sender, EventArgs e)
        {
            ViewerQuality(3);
        }

        /// <summary>
        /// Opens the full-size viewer (frmAlphaViewer renders ImageSetup(false) at the photo's own
        /// width). The preview width is given back when it closes.
        /// </summary>
        public void tsbImageQualityRealSize_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview width in effect before the full-size viewer opens is kept here.
                int imageAdjuster = CommonVariables.ImageAdjuster;
                frmAlphaViewer Form = new frmAlphaViewer();
                Form.ShowDialog();
                CommonVariables.ImageAdjuster = imageAdjuster;
                // Rebuilds the preview at the restored width, so this viewer matches the quality
                // ticks again.
                SetViewerImage(CommonVariables.ImageSetup(true));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the unprocessed photo in place of the thumbnails, beside the processed preview.
        /// </summary>
        public void tsbCompaireWithOriginal_Click(object sender, EventArgs e)
        {
            try
            {
                LayerManager layerManager = CommonVariables.layersAndImagesForm.layerManager1;
                // A copy of the current original is shown, and selecting tab 0 and bringing the
                // picture to the front lays it over the thumbnails.
                layerManager.picCompairOriginal.Image = new Bitmap(CommonVariables.OriginalImage);
                layerManager.tbcImagesLayers.SelectedIndex = 0;
                layerManager.picCompairOriginal.BringToFront();

                tsbCompareWithOriginal.Visible = false;
                tsbExitCompare.Visible = true;
                CommonVariables.frmMain.compareToolStripMenuItem.Checked = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Ends the comparison (and an expanded thumbnail) and shows the thumbnails again.
        /// </summary>
        public void tsbExitCompair_Click(object sender, EventArgs e)
        {
            try
            {
                LayerManager layerManager = CommonVariables.layersAndImagesForm.layerManager1;
                layerManager.picCompairOriginal.SendToBack();
                layerManager.picCompairOriginal.Image = null;
                // Disposing a child control removes it from its parent's Controls, so the count
                // falls on each pass and the loop ends once auxpanel is empty.
                while (layerManager.auxpanel.Controls.Count > 0)
                    layerManager.auxpanel.Controls[0].Dispose();
                layerManager.auxpanel.SendToBack();

                tsbCompareWithOriginal.Visible = true;
                tsbExitCompare.Visible = false;
                CommonVariables.frmMain.compareToolStripMenuItem.Checked = false;
            }
            catch (Exception) { }
        }

        public void tsbRedEyeRemoval_Click(object sender, EventArgs e)
        {
            SingleFunctions(3);
        }

        public void tsbFillSelectedArea_Click(object sender, EventArgs e)
        {
            SingleFunctions(1);
        }

        public void tsbMagicEraser_Click(object sender, EventArgs e)
        {
            SingleFunctions(2);
        }

        public void tsbCrop_Click(object sender, EventArgs e)
        {
            SingleFunctions(0);
        }

        public void tsbColorCount_Click(object sender, EventArgs e)
        {
            try
            {
                getColorCount();
            }
            catch (Exception) { }
        }

        public void tsbHistogram_Click(object sender, EventArgs e)
        {
            try
            {
                Histogram();
            }
            catch (Exception) { }
        }

        public void wallpaperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer changes the desktop.
                if (MessageBox.Show("Are you sure you want to change wallpaper", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Wallpaper.Style s = (Wallpaper.Style)Enum.Parse(typeof(Wallpaper.Style), wallpaperType, false);
                    // The wallpaper is rendered by ImageSetup(false) rather than taken from the
                    // preview shown here.
                    Wallpaper.Set(CommonVariables.ImageSetup(false), s);
                }
            }
            catch (Exception) { }
        }

        public void stretchedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three style items act like radio buttons: the chosen item's text becomes the
            // style, and only that item stays checked.
            wallpaperType = stretchedToolStripMenuItem.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Checked;
            centeredToolStripMenuItem1.CheckState = CheckState.Unchecked;
            tiledToolStripMenuItem.CheckState = CheckState.Unchecked;
        }

        public void centeredToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wallpaperType = centeredToolStripMenuItem1.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Unchecked;
            centeredToolStripMenuItem1.CheckState = CheckState.Checked;
            tiledToolStripMenuItem.CheckState = CheckState.Unchecked;
        }

        public void tiledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wallpaperType = tiledToolStripMenuItem.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Unchecked;
            centeredToolStripMenuItem1.CheckState = CheckState.Unchecked;
            tiledToolStripMenuItem.CheckState = CheckState.Checked;
        }

        private void ImageViewer_SizeChanged(object sender, EventArgs e)
        {
            // A resize only moves the picture. Its size, fitted or zoomed, is kept.
            AdjustPosition();
        }

        /// <summary>
        /// The loading circle covers the picture, with a copy of it as background.
        /// </summary>
        private void Image_BoundsChanged(object sender, EventArgs e)
        {
            loadingCircle.Bounds = Image.Bounds;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (enableScrollZoom)
            {
                // The base handler runs only while the wheel zooms. A positive Delta (wheel
                // forward) zooms in, a negative one zooms out, and zero does nothing.
                base.OnMouseWheel(e);

                if (e.Delta > 0)
                    Zoom(true);

                if (e.Delta < 0)
                    Zoom(false);
            }
        }

        private void Zoom_MouseEnter(object sender, EventArgs e)
        {
            enableScrollZoom = true;
        }

        private void Zoom_MouseLeave(object sender, EventArgs e)
        {
            enableScrollZoom = false;
        }
        #endregion

        /// <summary>
        /// Left and Right step through the photos when more than one is loaded.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming Left and Right as input keys sends them to OnKeyDown instead of moving
            // focus. With zero or one photo loaded, they keep their default role.
            if ((keyData == Keys.Left || keyData == Keys.Right) &&
                CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 1)
                return true;

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Ctrl with plus or minus zooms while Ctrl is held.
        /// </summary>
        bool ctrl = false;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // ctrl follows the Control key between KeyDown and KeyUp, because the plus and minus
            // KeyDown events are checked without e.Control.
            if (e.KeyCode == Keys.ControlKey)
                ctrl = true;

            // & on two bools gives the same result as &&, evaluating both sides.
            if (ctrl & e.KeyCode == Keys.Oemplus)
                Zoom(true);

            if (ctrl & e.KeyCode == Keys.OemMinus)
                Zoom(false);

            try
            {
                // Arrow navigation runs with or without Ctrl, and its errors are swallowed like
                // the toolbar clicks.
                if (e.KeyCode == Keys.Left)
                    PreviousImage();

                if (e.KeyCode == Keys.Right)
                    NextImage();
            }
            catch (Exception) { }

            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Releasing Control ends Ctrl-zoom. Only this release clears ctrl.
            if (e.KeyCode == Keys.ControlKey)
                ctrl = false;

            base.OnKeyUp(e);
        }
    }
}

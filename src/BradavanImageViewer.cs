/*
 * A user control that shows one picture inside a scrolling panel and lets the user fit, zoom, step
 * through the loaded images, run slideshows, set the wallpaper and hand off to editing tools.
 * adjustImageSize is the central reset: it returns the picture box to the bitmap's pixel size and
 * then chooses Best Fit or Actual Size. AdjustPosition re-centres the picture after each size
 * change. Previous and Next find the selected UImage in the layer manager panel, move the
 * selection through CommonVariables, reload the picture with ImageSetup, and then call
 * adjustImageSize. Their button states are set both here and on
 * CommonVariables.viewerForm.imageViewer. Zoom comes from the toolbar buttons, from Ctrl with plus
 * or minus, and from the mouse wheel only while the pointer is over the panel or the picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EditTool;

namespace Bradavan
{
    public partial class BradavanImageViewer : UserControl
    {
        /// <summary>
        /// adjustImageSize and ActualSize set this to the bitmap's pixel width. PIC_HEIGHT is
        /// derived from it at the end of adjustImageSize, and OutputSize uses the pair as the
        /// aspect ratio.
        /// </summary>
        int PIC_WIDTH;
        int PIC_HEIGHT;

        /// <summary>
        /// This holds the picture box size recorded by adjustImageSize. Zoom later overwrites the
        /// width with the zoomed width.
        /// </summary>
        int picViewerWidth;
        int picViewerHeight;

        /// <summary>
        /// The mouse enter and leave handlers of both the panel and the picture box set this flag.
        /// OnMouseWheel ignores the wheel while it is false.
        /// </summary>
        bool enableScrollZoom = false;

        /// <summary>
        /// This holds the Text of the checked wallpaper menu item. It is parsed case-sensitively
        /// into Wallpaper.Style, so the item texts must match the enum member names exactly. The
        /// default matches the item that is checked when the control starts.
        /// </summary>
        string wallpaperType = "Stretched";

        public EventHandler mouseenter_delegate;
        public EventHandler expandimage_delegate;

        public BradavanImageViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OriginalImage is captured from the shown picture only if nothing has set it yet. With
        /// exactly one image, the Previous and Next buttons keep the disabled state they start
        /// with.
        /// </summary>
        private void BradavanImageViewer_Load(object sender, EventArgs e)
        {
            if (CommonVariables.OriginalImage == null)
                CommonVariables.OriginalImage = new Bitmap(Image.Image);

            adjustImageSize();

            AdjustToolbarMargins();

            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 1)
            {
                int s = getSelectedImage();

                if (s == 0)
                {
                    tsbNext.Enabled = true;
                    tsbPrevios.Enabled = false;
                }
                else if (s == CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count - 1)
                {
                    tsbNext.Enabled = false;
                    tsbPrevios.Enabled = true;
                }
                else
                    tsbNext.Enabled = tsbPrevios.Enabled = true;
            }
        }

        /// <summary>
        /// The picture box is resized to the bitmap's pixel size while in Normal mode, and
        /// StretchImage is then restored so later size changes stretch the bitmap. changedImage is
        /// seeded only when it is still null.
        /// </summary>
        public void adjustImageSize()
        {
            PIC_WIDTH = picViewerWidth = Image.Image.Width;

            if (CommonVariables.changedImage == null)
                CommonVariables.changedImage = new Bitmap(Image.Image);

            Image.SizeMode = PictureBoxSizeMode.Normal;
            Image.Width = Image.Image.Width;
            Image.Height = Image.Image.Height;
            Image.SizeMode = PictureBoxSizeMode.StretchImage;

            picViewerWidth = Image.Width;
            picViewerHeight = Image.Height;

            // This is called with null arguments to re-centre the picture and the toolbar items
            // without a real resize event.
            ImageViewer_SizeChanged(null, null);

            // picViewerWidth and picViewerHeight were just taken from the unzoomed box, so this
            // gives the bitmap's height. For example, an 800x600 bitmap gives 800*600/800 = 600.
            PIC_HEIGHT = PIC_WIDTH * picViewerHeight / picViewerWidth;

            AdjustPosition();

            // Best Fit is applied only when the bitmap is wider or taller than the panel.
            // Otherwise the picture is shown at its pixel size.
            if (SupportDefaultSize())
                RestoreDefaultSize();
            else
                ActualSize();
        }

        /// <summary>
        /// Centres the toolbar items by giving the first item a left margin of half the spare
        /// width. For example, a 675-pixel toolbar whose items total 475 pixels gives a margin of
        /// 100. When the items are as wide as the bar or wider, the margin is 0.
        /// </summary>
        private void AdjustToolbarMargins()
        {
            int Width = 0;

            for (int i = 0; i < tsbViewerToolBar.Items.Count; i++)
                Width += tsbViewerToolBar.Items[i].Width;

            if (Width < tsbViewerToolBar.Width)
                Width = (tsbViewerToolBar.Width - Width) / 2;
            else
                Width = 0;

            tsbViewerToolBar.Items[0].Margin = new Padding(Width,
                tsbViewerToolBar.Items[0].Margin.Top,
                tsbViewerToolBar.Items[0].Margin.Right,
                tsbViewerToolBar.Items[0].Margin.Bottom);

        }

        /// <summary>
        /// Each step adds or removes one tenth of the current width, and the height step keeps the
        /// current aspect ratio. For example, 400x300 zooms in to 440x330 or out to 360x270. The
        /// casts to int truncate the fractional part of each step.
        /// </summary>
        private void Zoom(bool ZoomIn)
        {
            float size = (float)Image.Width / 10;
            float size1 = size * Image.Height / Image.Width;

            if (!ZoomIn)
            {
                size = -size;
                size1 = -size1;
            }

            Image.Width = Image.Width + (int)size;
            Image.Height = Image.Height + (int)size1;

            // Zoom Out is disabled once either side is 10 pixels or less, and that check wins.
            // Zoom In is disabled once either side reaches 1990 pixels. Otherwise both buttons are
            // enabled again.
            if ((Image.Width - 10) <= 0 || (Image.Height - 10) <= 0)
                tsbZoomOut.Enabled = false;
            else
                if ((Image.Width + 10) >= 2000 || (Image.Height + 10) >= 2000)
                    tsbZoomIn.Enabled = false;

                else
                    tsbZoomOut.Enabled = tsbZoomIn.Enabled = true;

            AdjustPosition();

            picViewerWidth = Image.Width;

            int s = getSelectedImage();
            if (SupportDefaultSize())
            {
                tsbDefaultSize.Enabled = true;
                tsbActualSize.Enabled = false;
            }
            else
                tsbActualSize.Enabled = true;
        }

        /// <summary>
        /// Along each axis where the picture fits, it is centred. Along an axis where it overflows,
        /// it is pinned at 0 so AutoScroll can reach the whole image. For example, a 671x355 panel
        /// and a 200x150 picture give the location (235, 102).
        /// </summary>
        private void AdjustPosition()
        {
            if ((pnlViewer.Width >= Image.Width) && (pnlViewer.Height >= Image.Height))
                Image.Location = new Point((pnlViewer.Width - Image.Width) / 2, (pnlViewer.Height - Image.Height) / 2);

            else if ((pnlViewer.Width >= Image.Width) && (pnlViewer.Height < Image.Height))
                Image.Location = new Point((pnlViewer.Width - Image.Width) / 2, 0);

            else if ((pnlViewer.Width < Image.Width) && (pnlViewer.Height >= Image.Height))
                Image.Location = new Point(0, (pnlViewer.Height - Image.Height) / 2);

            else if ((pnlViewer.Width < Image.Width) && (pnlViewer.Height < Image.Height))
                Image.Location = new Point(0, 0);
        }

        /// <summary>
        /// This centres the picture on both axes with no fit check, so a picture larger than the
        /// panel gets a negative location. Callers that need the overflow handling follow it with
        /// AdjustPosition.
        /// </summary>
        private void ImageViewer_SizeChanged(object sender, EventArgs e)
        {
            Image.Location = new Point((pnlViewer.Width - Image.Width) / 2, (pnlViewer.Height - Image.Height) / 2);

            AdjustToolbarMargins();
        }

        /// <summary>
        /// A bitmap is loaded from each UImage's Filename, in panel order. A copy of the shown
        /// picture is used when the panel holds no controls. In play mode, the list is stored in
        /// SlideShowProperties before SetupSlideShow is called, and the slideshow form is then
        /// shown modally.
        /// </summary>
        public void SlideShow(bool Setup)
        {
            List<Bitmap> LstBitmaps = new List<Bitmap>();

            for (int i = 0; i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count; ++i)
                LstBitmaps.Add(new Bitmap(((UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i]).Filename));

            if (LstBitmaps.Count == 0)
                LstBitmaps.Add(new Bitmap(Image.Image));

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
        /// Actual Size ends up disabled in both branches. Best Fit is enabled only when the bitmap
        /// exceeds the panel.
        /// </summary>
        private void ActualSize()
        {
            if (SupportDefaultSize())
            {
                tsbDefaultSize.Enabled = true;
                tsbActualSize.Enabled = false;
            }
            else
                tsbActualSize.Enabled = false;

            PIC_WIDTH = Image.Width = Image.Image.Width;
            Image.Height = Image.Image.Height;

            AdjustPosition();
        }

        /// <summary>
        /// Returns true when the bitmap is wider or taller than the panel, which is when Best Fit
        /// would shrink it.
        /// </summary>
        private bool SupportDefaultSize()
        {
            if ((Image.Image.Width > pnlViewer.Width) | (Image.Image.Height > pnlViewer.Height))
                return (true);
            else
                return (false);
        }

        /// <summary>
        /// Gets the resize form for the DockPanel of the DockPane two parents up. It builds a width
        /// from the fixed, percent or maximum-width option. For example, 50 percent of a 1000x750
        /// original gives 500x375. That size is replaced by TransformSize when frames,
        /// combinations, masks or borders are enabled.
        /// </summary>
        private Size OutputSize()
        {
            frmFileResize Form = CommonVariables.getFileResizeForm(((WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent).DockPanel);

            Size s = new Size();

            if (Form.radioButton_Fixed.Checked)
            {
                s = new Size((int)Form.numericUpDown_Width.Value, (int)Form.numericUpDown_Height.Value);
            }
            else if (Form.radioButton_Percent.Checked)
            {
                s = new Size((int)(CommonVariables.OriginalImage.Width * (float)Form.numericUpDown_Perc.Value / 100), (int)(CommonVariables.OriginalImage.Height * (float)Form.numericUpDown_Perc.Value / 100));
            }
            else if (Form.radioButton_Max.Checked)
            {
                s = new Size((int)Form.numericUpDown_Max.Value, (int)((float)Form.numericUpDown_Max.Value * CommonVariables.OriginalImage.Height / CommonVariables.OriginalImage.Width));
            }
            s = CommonVariables.framesenable | CommonVariables.combinationsenable | CommonVariables.masksenable | CommonVariables.bordersenable ? CommonVariables.TransformSize : s;

            // The height is always recomputed from the width using the PIC_WIDTH to PIC_HEIGHT
            // ratio, so any height chosen on the form is replaced. If no option is checked, the
            // size is 0x0.
            s.Height = s.Width * PIC_HEIGHT / PIC_WIDTH;

            return (s);
        }

        /// <summary>
        /// First tries to fit the panel width. If the resulting height is too tall, it fits the
        /// panel height instead. For example, a 671x355 panel and a 1600x1200 bitmap give a height
        /// of 503, which is too tall, so the result is 473x355.
        /// </summary>
        public void RestoreDefaultSize()
        {
            int Widht = pnlViewer.Width;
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

            tsbActualSize.Enabled = SupportDefaultSize();
            tsbDefaultSize.Enabled = false;

            AdjustPosition();
        }

        /// <summary>
        /// Previous is enabled whenever the panel does not hold exactly one image. Next stays
        /// enabled unless the move lands on the last index, which is Count - 2 before the move.
        /// Nothing moves when the selection is already last or there is none, which returns -1.
        /// </summary>
        private void NextImage()
        {
            CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = tsbPrevios.Enabled = CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count != 1;
            int i = getSelectedImage();

            if (i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count - 1 && i != -1)
            {
                UImage newSelected = (UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i + 1];
                CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = tsbNext.Enabled = i != CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count - 2;

                CommonVariables.setSelectedUImage(newSelected, ref i);

                Image.Image = CommonVariables.ImageSetup(false);

                adjustImageSize();
            }
        }

        /// <summary>
        /// Previous stays enabled only if the new index is above 0. For example, moving from index
        /// 1 to index 0 disables it.
        /// </summary>
        private void PreviousImage()
        {
            CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = tsbNext.Enabled = CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count != 1;
            int i = getSelectedImage();

            if (i > 0)
            {
                CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = tsbPrevios.Enabled = i > 1;
                UImage newSelected = (UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i - 1];

                CommonVariables.setSelectedUImage(newSelected, ref i);

                Image.Image = CommonVariables.ImageSetup(false);

                adjustImageSize();
            }
        }

        /// <summary>
        /// Linear scan that returns the index of the first UImage whose selected flag is set, or -1
        /// when none is. The cast requires every control in the panel to be a UImage.
        /// </summary>
        private int getSelectedImage()
        {
            for (int i = 0; i < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count; ++i)
            {
                if (((UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[i]).selected)
                    return i;
            }

            return -1;
        }

        private void Print()
        {
        }

        private void Help()
        {
        }

        /// <summary>
        /// Counts the colours on a copy of the shown bitmap, and disposes the copy after the
        /// message box closes.
        /// </summary>
        private void getColorCount()
        {
            Bitmap bmp = new Bitmap(Image.Image);
            ColorCount cc = new ColorCount();
            MessageBox.Show("Image use " + cc.Apply(bmp).ToString() + " Color", "Color Count");
            bmp.Dispose();
        }

        /// <summary>
        /// Passes the shown image cast to Bitmap, not a copy, and waits modally.
        /// </summary>
        private void Histogram()
        {            
            frmHistogramForm form = new frmHistogramForm((Bitmap)Image.Image);
            form.ShowDialog();
        }

        #region Events
        private void tsbPrevios_Click(object sender, EventArgs e)
        {
            PreviousImage();
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            NextImage();
        }

        private void tsbActualSize_Click(object sender, EventArgs e)
        {
            ActualSize();
        }

        private void tsbExitActualSize_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void tsbZoomIn_Click(object sender, EventArgs e)
        {
            Zoom(true);
        }

        private void tsbZoomOut_Click(object sender, EventArgs e)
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

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void tsbDefaultSize_Click(object sender, EventArgs e)
        {
            RestoreDefaultSize();
        }

        private void tsbColorCount_Click(object sender, EventArgs e)
        {
            getColorCount();
        }

        private void tsbHistogram_Click(object sender, EventArgs e)
        {
            Histogram();
        }

        /// <summary>
        /// Runs the same handler on CommonVariables.viewerForm.imageViewer, then closes the form
        /// that hosts this control. The fill, magic eraser and crop handlers below follow the same
        /// pattern.
        /// </summary>
        public void tsbRedEyeRemoval_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbRedEyeRemoval_Click(null, null);
            ParentForm.Close();
        }

        public void tsbFillSelectedArea_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbFillSelectedArea_Click(null, null);
            ParentForm.Close();
        }

        public void tsbMagicEraser_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbMagicEraser_Click(null, null);
            ParentForm.Close();
        }

        public void tsbCrop_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbCrop_Click(null, null);
            ParentForm.Close();
        }

        /// <summary>
        /// The toolbar split button and the menu item both call this handler. The wallpaper is
        /// built from CommonVariables.ImageSetup(false), not from the zoomed picture box, and only
        /// after the user confirms.
        /// </summary>
        private void wallpaperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to change wallpaper", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Wallpaper.Style s = (Wallpaper.Style)Enum.Parse(typeof(Wallpaper.Style), wallpaperType, false);
                Wallpaper.Set(CommonVariables.ImageSetup(false), s);
            }
        }

        /// <summary>
        /// The three style items behave as radio buttons: the clicked one is checked, the other two
        /// are unchecked, and its Text becomes wallpaperType.
        /// </summary>
        private void stretchedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wallpaperType = stretchedToolStripMenuItem.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Checked;
            centeredToolStripMenuItem1.CheckState = CheckState.Unchecked;
            tiledToolStripMenuItem.CheckState = CheckState.Unchecked;
        }

        private void centeredToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wallpaperType = centeredToolStripMenuItem1.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Unchecked;
            centeredToolStripMenuItem1.CheckState = CheckState.Checked;
            tiledToolStripMenuItem.CheckState = CheckState.Unchecked;
        }

        private void tiledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wallpaperType = tiledToolStripMenuItem.Text;
            stretchedToolStripMenuItem.CheckState = CheckState.Unchecked;
            centeredToolStripMenuItem1.CheckState = CheckState.Unchecked;
            tiledToolStripMenuItem.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Each wheel event zooms one step in the direction of Delta, whatever its size.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (enableScrollZoom)
            {
                base.OnMouseWheel(e);

                if (e.Delta > 0)
                    Zoom(true);

                if (e.Delta < 0)
                    Zoom(false);
            }
        }
        #endregion

        /// <summary>
        /// Left and Right arrow navigation happens here, during the input-key check. When the panel
        /// holds one image or fewer, every key is reported as an input key.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            bool ret = true;

            if (!(CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 1))
                return ret;

            switch (keyData)
            {
                case Keys.Left:
                    PreviousImage();
                    break;
                case Keys.Right:
                    NextImage();
                    break;
                default:
                    ret = base.IsInputKey(keyData);
                    break;
            }
            return ret;

        }

        /// <summary>
        /// This is set by OnKeyDown and cleared by OnKeyUp while Control is held. Keys are compared
        /// by their enum names, where "Oemplus" and "OemMinus" are the names of Keys.Oemplus and
        /// Keys.OemMinus.
        /// </summary>
        bool ctrl = false;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == Keys.ControlKey.ToString())
                ctrl = true;

            if (ctrl & e.KeyCode.ToString() == "Oemplus")
                Zoom(true);

            if (ctrl & e.KeyCode.ToString() == "OemMinus")
                Zoom(false);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == Keys.ControlKey.ToString())
                ctrl = false;
        }

        private void Zoom_MouseEnter(object sender, EventArgs e)
        {
            enableScrollZoom = true;
        }

        private void Zoom_MouseLeave(object sender, EventArgs e)
        {
            enableScrollZoom = false;
        }

        /// <summary>
        /// Runs the main form's Home handler, then closes the form that hosts this control.
        /// </summary>
        private void tsbHome_Click(object sender, EventArgs e)
        {
            CommonVariables.frmMain.tsbHome_Click(null, null);
            ParentForm.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// Opens the help page for the real-size viewer.
        /// </summary>
        private void tsbInfo_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("real_size_viewing.htm");
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// One photo of the image list: its thumbnail and size, the full-size OriginalImage, the
    /// single edits recorded for it (crop, fill, erase, red eye) and its selected part.
    /// </summary>
    public partial class UImage : UserControl
    {
        private static readonly Color NormalColor = SystemColors.Control;
        private static readonly Color SelectedColor = Color.FromArgb(153, 180, 209);
        private static readonly Color ProcessedColor = Color.FromArgb(176, 230, 176);

        private string filename;
        private bool _selected = false;
        private bool enableApplySelectedPart = false;

        /// <summary>
        /// Set when the batch has written this photo; RemoveProcessed removes such photos.
        /// </summary>
        internal bool processed = false;
        /// <summary>
        /// Shows the processed colour until ResetOriginalColor.
        /// </summary>
        internal bool processedMark = false;

        public UImage()
        {
            InitializeComponent();
        }

        public UImage(string filename)
            : this()
        {
            this.filename = filename;
            lblFileName.Text = Path.GetFileName(filename);
            toolTip1.SetToolTip(lblFileName, filename);
            toolTip1.SetToolTip(picImage, filename);
            loadimage();
            SetPictureBoxImage(OriginalImage);
        }

        #region Properties

        public string Filename
        {
            get { return filename; }
        }

        /// <summary>
        /// The full-size photo with its single edits applied.
        /// </summary>
        public Bitmap OriginalImage { get; set; }

        /// <summary>
        /// True for the photo shown in the viewer.
        /// </summary>
        public bool selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                UpdateColor();
            }
        }

        public List<string> lstSingleFunctions { get; set; } = new List<string>();
        public int SingleFunctionsIndex { get; set; } = -1;

        public int CropIndex { get; set; } = -1;
        public List<RectangleF> CropRectangle { get; set; } = new List<RectangleF>();
        public List<List<PointF>> CropPoints { get; set; } = new List<List<PointF>>();
        public List<SelectionType> CropSelectionType { get; set; } = new List<SelectionType>();
        public List<PointF> CropSelectionPoint { get; set; } = new List<PointF>();

        public int FillIndex { get; set; } = -1;
        public List<RectangleF> FillSelectedRectangle { get; set; } = new List<RectangleF>();
        public List<List<PointF>> FillSelectedPoints { get; set; } = new List<List<PointF>>();
        public List<SelectionType> FillSelectedSelection { get; set; } = new List<SelectionType>();
        public List<PointF> FillSelectedPoint { get; set; } = new List<PointF>();
        public List<Color> FillSelectedColor { get; set; } = new List<Color>();
        public List<byte> FillSelectedTolerance { get; set; } = new List<byte>();
        public List<byte> FillSelectedOpacity { get; set; } = new List<byte>();

        public int EreaserIndex { get; set; } = -1;
        public List<RectangleF> TransparencySelectedRectangle { get; set; } = new List<RectangleF>();
        public List<List<PointF>> TransparencySelectedPoints { get; set; } = new List<List<PointF>>();
        public List<SelectionType> TransparencySelectedSelection { get; set; } = new List<SelectionType>();
        public List<PointF> TransparencySelectedPoint { get; set; } = new List<PointF>();
        public List<byte> TransparencySelectedTolerance { get; set; } = new List<byte>();
        public List<byte> TransparencySelectedOpacity { get; set; } = new List<byte>();

        public int RedEyeIndex { get; set; } = -1;
        public List<RectangleF> RedEyeRemovalRectangleList { get; set; } = new List<RectangleF>();
        public List<List<PointF>> RedEyeRemovalPoints { get; set; } = new List<List<PointF>>();
        public List<SelectionType> RedEyeRemovalSelection { get; set; } = new List<SelectionType>();
        public List<PointF> RedEyeRemovalSelectionPoint { get; set; } = new List<PointF>();

        /// <summary>
        /// True while a selected part (marquee) limits the effects to part of the photo; the
        /// Select and Deselect buttons follow it.
        /// </summary>
        public bool EnableApplySelectedPart
        {
            get { return enableApplySelectedPart; }
            set
            {
                enableApplySelectedPart = value;
                btnDeselect.Enabled = value;
                btnSelect.Enabled = !value;
            }
        }

        public RectangleF ApplyForSelectedRectangle { get; set; }
        public List<PointF> ApplyForSelectedPoints { get; set; } = new List<PointF>();
        public SelectionType ApplyForSelectedSelectionType { get; set; }
        public PointF ApplyForSelectedSelectionPoint { get; set; }

        #endregion

        #region Image

        /// <summary>
        /// Loads the file into OriginalImage when it holds none yet, and shows the size of
        /// OriginalImage.
        /// </summary>
        public void loadimage()
        {
            if (OriginalImage == null && filename != null)
                OriginalImage = LoadFile(filename);
            if (OriginalImage != null)
            {
                numericUpDown_SizeX.Value = OriginalImage.Width;
                numericUpDown_SizeY.Value = OriginalImage.Height;
            }
        }

        /// <summary>
        /// Shows a scaled copy of image as the thumbnail.
        /// </summary>
        public void SetPictureBoxImage(Bitmap image)
        {
            if (image == null)
                return;
            int boxWidth = picImage.ClientSize.Width, boxHeight = picImage.ClientSize.Height;
            int width = boxWidth, height = image.Height * boxWidth / image.Width;
            if (height > boxHeight)
            {
                height = boxHeight;
                width = image.Width * boxHeight / image.Height;
            }
            Bitmap thumb = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (Graphics g = Graphics.FromImage(thumb))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, thumb.Width, thumb.Height);
            }
            Image old = picImage.Image;
            picImage.Image = thumb;
            if (old != null)
                old.Dispose();
        }

        /// <summary>
        /// Shows the image file as the thumbnail.
        /// </summary>
        public void SetPictureBoxImage(string file)
        {
            using (Bitmap image = LoadFile(file))
                SetPictureBoxImage(image);
        }

        /// <summary>
        /// Reads an image file into a new bitmap that does not hold the file open; .ico files go
        /// through Icon.
        /// </summary>
        internal static Bitmap LoadFile(string file)
        {
            if (Path.GetExtension(file).ToLower() == ".ico")
            {
                using (Icon icon = new Icon(file))
                    return icon.ToBitmap();
            }
            using (Bitmap image = new Bitmap(file))
                return new Bitmap(image);
        }

        internal void UpdateColor()
        {
            BackColor = _selected ? SelectedColor : (processedMark ? ProcessedColor : NormalColor);
        }

        #endregion

        #region Events

        /// <summary>
        /// Makes this photo the current one and opens the selected-part screen for it.
        /// </summary>
        public void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                Panello panel = Parent as Panello;
                if (panel == null)
                    return;
                if (!selected)
                    panel.Choose(this);
                frmApplyForSelectedPart frm = new frmApplyForSelectedPart();
                frm.ShowDialog(CommonVariables.frmMain);
                SelectedPartChanged();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Drops the selected part, so effects apply to the whole photo again.
        /// </summary>
        public void btnDeselect_Click(object sender, EventArgs e)
        {
            try
            {
                EnableApplySelectedPart = false;
                SelectedPartChanged();
            }
            catch (Exception) { }
        }

        private void SelectedPartChanged()
        {
            if (!selected)
                return;
            if (CommonVariables.frmMain != null)
            {
                CommonVariables.frmMain.deselectToolStripMenuItem.Enabled = btnDeselect.Enabled;
                CommonVariables.frmMain.selectToolStripMenuItem.Enabled = btnSelect.Enabled;
            }
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        private void Thumbnail_Click(object sender, EventArgs e)
        {
            try
            {
                Panello panel = Parent as Panello;
                if (panel != null)
                    panel.Choose(this);
            }
            catch (Exception) { }
        }

        private void Thumbnail_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Panello panel = Parent as Panello;
                if (panel != null && !selected)
                    panel.Choose(this);
            }
            catch (Exception) { }
        }

        private void Thumbnail_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Panello panel = Parent as Panello;
                if (panel != null)
                    panel.Expand(this);
            }
            catch (Exception) { }
        }

        #endregion
    }
}

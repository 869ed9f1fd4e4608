/*
 * Hosts a tabbed editor that crops, fills, erases background and removes red eye on the image
 * returned by CommonVariables.getSelectedUImage(). Each applied edit appends its parameters to
 * per-tool parallel lists on that image and its name to lstSingleFunctions. Per-tool indexes and
 * SingleFunctionsIndex act as cursors, so undo and redo only move cursors, after which the
 * previews are rebuilt. Load snapshots every list and the image so that closing without Apply puts
 * them back, while Apply trims entries past the cursors. A timer fades the window in and out
 * through Opacity, and the form mirrors its position and size onto the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    public partial class frmSingleFunctions : Form
    {
        /// <summary>
        /// Copy of the image's OriginalImage taken in Load. FormClosing copies it back when the
        /// form closes without Apply, undoing every preview change made here.
        /// </summary>
        private Bitmap OriginalImageBackup;
        #region Variables

        /// <summary>
        /// Direction flag for timer1_Tick. True fades the window in toward full opacity. False
        /// fades it out and then closes it. FormClosing sets it to false to start the fade-out.
        /// </summary>
        private bool m_formShown = false;

        /// <summary>
        /// Snapshot of the operation-name list taken in Load. Each Cancel method assigns this list
        /// back to the image, so it must not be changed after Load fills it.
        /// </summary>
        public List<string> lstSingleFunctionsBackup = new List<string>();

        /// <summary>
        /// Stays false until Load has taken its snapshots. Until then, LocationChanged and
        /// SizeChanged do not push this form's bounds onto the main form, including while
        /// InitializeComponent sets the size.
        /// </summary>
        private bool enableResize = false;

        /// <summary>
        /// Set only by btnOk_Click. FormClosing reads it to choose between keeping the edits and
        /// restoring the snapshots. FormClosing resets it when a free-selection crop still lacks a
        /// center point.
        /// </summary>
        private bool okEdit = false;

        /// <summary>
        /// Set by CropPicture_Click once the crop rectangle is wider and taller than one pixel.
        /// btnOk_Click uses it to decide whether a pending crop must run through OkCrop before
        /// closing.
        /// </summary>
        private bool okCrop = false;

        /// <summary>
        /// One-shot flags, one per tab. The first visit to each tab in
        /// tbcSingleFunctions_SelectedIndexChanged chooses an initial selection mode, and later
        /// visits keep whatever mode the user picked.
        /// </summary>
        private bool firstCrop = true;
        private bool firstRedEye = true;
        private bool firstFill = true;
        private bool firstErease = true;

        /// <summary>
        /// Help page name for the active tab. The tab handler sets it and btnInformation_Click
        /// passes it to CommonVariables.OpenHelp. It is empty only until that handler first runs in
        /// Load.
        /// </summary>
        private string infoLink = "";
        #endregion

        #region Crop Variables

        /// <summary>
        /// Last crop click in image pixel coordinates. AddCropProperties stores it as the crop's
        /// selection point when the center is not placed automatically.
        /// </summary>
        PointF CropCurrentPoint = new PointF(0, 0);

        /// <summary>
        /// CropFreeSelectionPoint records whether a usable center point has been clicked.
        /// CropAutomaticFreeSelection records the automatic-center setting in force at that click.
        /// OkCrop and FormClosing compare them with the control's current setting to decide whether
        /// the click still counts.
        /// </summary>
        bool CropFreeSelectionPoint = false;
        bool CropAutomaticFreeSelection = true;

        /// <summary>
        /// Snapshots of the image's four crop lists, filled in Load. The lists run in parallel:
        /// index n of each describes the same crop.
        /// </summary>
        List<RectangleF> CropRectangleBackup = new List<RectangleF>();
        List<SelectionType> CropSelectionBackup = new List<SelectionType>();
        List<List<PointF>> CropPointsBackup = new List<List<PointF>>();
        List<PointF> CropSelectionPointBackup = new List<PointF>();

        #endregion

        #region Fill Variables

        /// <summary>
        /// Fill color picked in the color dialog, kept in step with picSelectColor.BackColor. Its
        /// black default matches the swatch's designer color.
        /// </summary>
        Color FillSelectedColor = Color.Black;
        PointF FillCurrentPoint = new PointF(0, 0);

        /// <summary>
        /// Snapshots of the image's seven fill lists, filled in Load in parallel by index and
        /// restored by CancelFill.
        /// </summary>
        List<RectangleF> FillSelectedRectangleBackup = new List<RectangleF>();
        List<SelectionType> FillSelectedSelectionBackup = new List<SelectionType>();
        List<List<PointF>> FillSelectedPointsBackup = new List<List<PointF>>();
        List<Color> FillSelectedColorBackup = new List<Color>();
        List<PointF> FillSelectedPointBackup = new List<PointF>();
        /// <summary>
        /// Tolerance and opacity are stored as bytes. The numeric boxes feeding them stop at 255,
        /// so each value fits in the 0 to 255 range.
        /// </summary>
        List<Byte> FillSelectedToleranceBackup = new List<Byte>();
        List<Byte> FillSelectedOpacityBackup = new List<Byte>();

        #endregion

        #region Eraser Variables

        /// <summary>
        /// Last eraser click in image pixel coordinates. It is shown in the X and Y labels and
        /// stored as the erase start point.
        /// </summary>
        PointF ereaserCurrentPoint = new PointF(0, 0);

        /// <summary>
        /// Snapshots of the image's six transparency lists, parallel by index, taken in Load and
        /// restored by CancelErease.
        /// </summary>
        List<RectangleF> TransparencySelectedRectangleBackup = new List<RectangleF>();
        List<SelectionType> TransparencySelectedSelectionBackup = new List<SelectionType>();
        List<List<PointF>> TransparencySelectedPointsBackup = new List<List<PointF>>();
        List<PointF> TransparencySelectedPointBackup = new List<PointF>();
        List<Byte> TransparencySelectedToleranceBackup = new List<Byte>();
        List<Byte> TransparencySelectedOpacityBackup = new List<Byte>();

        #endregion

        #region Red Eye Variables

        /// <summary>
        /// Last red-eye click in image pixel coordinates, stored as the selection point of the next
        /// red-eye entry.
        /// </summary>
        PointF RedEyeCurrentPoint = new PointF(0, 0);

        /// <summary>
        /// Snapshots of the image's four red-eye lists, parallel by index, taken in Load and
        /// restored by CancelRedEye.
        /// </summary>
        List<SelectionType> RedEyeRemovalSelectionBackup = new List<SelectionType>();
        List<List<PointF>> RedEyeRemovalPointsBackup = new List<List<PointF>>();
        List<PointF> RedEyeRemovalSelectionPointBackup = new List<PointF>();
        List<RectangleF> RedEyeRemovalRectangleListBackup = new List<RectangleF>();

        #endregion
        /// <summary>
        /// Starts fully transparent with the timer running and m_formShown set, so timer1_Tick
        /// fades the window in. Each tab's inner picture MouseClick is wired to its tool's handler,
        /// and the designer's placeholder instruction texts are replaced with real steps.
        /// </summary>
        public frmSingleFunctions()
        {
            InitializeComponent();

            this.Opacity = 0;
            timer1.Enabled = true;
            
            m_formShown = true;
            
            // The handler is attached to the control's inner picture, not the user control, so e.X
            // and e.Y are relative to the displayed picture. The click handlers rely on this when
            // they scale by picture.Width and picture.Height.
            uscRSCrop.picture.MouseClick += new MouseEventHandler(CropPicture_Click);

            uscRSCrop.EffectText1 = "Crop - to trim unwanted edges do the following steps:";

            uscRSCrop.EffectText2 = "\r\n\n1.\tSelect one of the selection buttons below " + 
                                    "\r\n\n2.\tDrag over the area you want to crop. " +
                                    "\r\n\n3.\tAdjust the crop area position and size you wish. " +
                                    "\r\n\n4.\tTo perform the crop, click apply button below.";

            uscRSFill.picture.MouseClick += new MouseEventHandler(FillPicture_Click);

            uscRSFill.EffectText1 = "To fill areas with a desired color do the following steps:";

            uscRSFill.EffectText2 = "1.\tUse tolerance box below to control the range of pixels painted. A high tolerance fills a broader range of colors.\r\n\n" +
                                    "2. Use opacity box below to define the strength of the fill. Opacity of 255 fills pixels completely. A lower opacity fills pixels partially.\r\n\n" +
                                    "3.\t(Optional) you can chose one of the selection buttons below and then drag over a specific area on your photo to fill desired color in this area only.\r\n\n" +
                                    "4.\tSelect the desired color using the color picker below.\r\n\n" +
                                    "5.\tClick on the fill button below, and then click on the color on your photo you want to fill.\r\n\n" +
                                    "6.\tYou can repeat the fill process until you adapt your photo.\r\n\n" +
                                    "7.\tTo perform the fill process, click apply button below.";

            uscRSMagicEreaser.picture.MouseClick += new MouseEventHandler(EreaserPicture_Click);
            
            uscRSMagicEreaser.EffectText1 = "To erase background from your photo do the following steps:";

            uscRSMagicEreaser.EffectText2 = "1.\tUse tolerance box below to control the range of the transparency and the sharpness of the boundaries. A high tolerance erases a broader range of colors. \r\n\n" +
                                    "2.\tUse opacity box below to define the strength of the erasure. Opacity of 255 erases pixels completely. A lower opacity erases pixels partially. \r\n\n" +
                                    "3.\t(Optional) you can chose one of the selection buttons below and then drag over a specific area on your photo to remove the background in this area only. \r\n\n" +
                                    "4.\tClick on the erase button below, and then click on the color on your photo you want to erase. \r\n\n" +
                                    "5.\tYou can repeat the erase process until you adapt your photo. \r\n\n" +
                                    "6.\tTo perform the erase process click apply button below.";

            uscRSRedEye.picture.MouseClick += new MouseEventHandler(RedEyePicture_Click);
            uscRSRedEye.EffectText1 = "To fix red eyes on your photo do the following steps:";

            uscRSRedEye.EffectText2 = "\r\n\n1.\tDrag over the eye on your photo you want to fix. \r\n\n" +
                                    "2.\t(Optional) for accurate eye selection, you can use (rectangle, ellipse, or free) selection. \r\n\n" +
                                    "3. Place on the red eye. Make sure that the spot you choose is restricted to the eye. \r\n\n" +
                                    "4.\tClick on 'Fix red eye' button below. \r\n\n" +
                                    "5.\tClick on the red eye you selected on your image. \r\n\n" +
                                    "6.\tYou can repeat these steps to remove all red eyes on your photo. \r\n\n" +
                                    "7.\tTo apply fix red eye click the apply button below.";
        }
        #region Single Functions Section

        #region General

        /// <summary>
        /// Copies the image into CommonVariables.OriginalImage, then snapshots every tool list, the
        /// name list and the image. It sets up the current tab, places every cursor on the last
        /// entry of its list and labels the undo and redo buttons. The snapshots must be taken
        /// before any edit, because CancelCrop and its siblings assign them back unchanged.
        /// </summary>
        private void frmSingleFunctions_Load(object sender, EventArgs e)
        {
            CommonVariables.OriginalImage = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);
            uscRSCrop.lblRectangleSelection_Click(null, null);

            #region Backup data

            #region Crop

            // The loop runs to CropRectangle.Count and indexes the other three lists with the same
            // n. Those lists therefore need at least as many entries as CropRectangle. The fill,
            // transparency and red-eye loops below follow the same rule with their own first list.
            for (int n = 0; n < CommonVariables.getSelectedUImage().CropRectangle.Count; n++)
            {
                CropPointsBackup.Add(CommonVariables.getSelectedUImage().CropPoints[n]);
                CropRectangleBackup.Add(CommonVariables.getSelectedUImage().CropRectangle[n]);
                CropSelectionPointBackup.Add(CommonVariables.getSelectedUImage().CropSelectionPoint[n]);
                CropSelectionBackup.Add(CommonVariables.getSelectedUImage().CropSelectionType[n]);
            }

            #endregion

            #region Fill

            for (int n = 0; n < CommonVariables.getSelectedUImage().FillSelectedRectangle.Count; n++)
            {
                FillSelectedColorBackup.Add(CommonVariables.getSelectedUImage().FillSelectedColor[n]);
                FillSelectedOpacityBackup.Add(CommonVariables.getSelectedUImage().FillSelectedOpacity[n]);
                FillSelectedPointBackup.Add(CommonVariables.getSelectedUImage().FillSelectedPoint[n]);
                FillSelectedPointsBackup.Add(CommonVariables.getSelectedUImage().FillSelectedPoints[n]);
                FillSelectedRectangleBackup.Add(CommonVariables.getSelectedUImage().FillSelectedRectangle[n]);
                FillSelectedSelectionBackup.Add(CommonVariables.getSelectedUImage().FillSelectedSelection[n]);
                FillSelectedToleranceBackup.Add(CommonVariables.getSelectedUImage().FillSelectedTolerance[n]);
            }

            #endregion

            #region Transparency

            for (int n = 0; n < CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count; n++)
            {
                TransparencySelectedOpacityBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedOpacity[n]);
                TransparencySelectedPointBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedPoint[n]);
                TransparencySelectedPointsBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedPoints[n]);
                TransparencySelectedRectangleBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedRectangle[n]);
                TransparencySelectedSelectionBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedSelection[n]);
                TransparencySelectedToleranceBackup.Add(CommonVariables.getSelectedUImage().TransparencySelectedTolerance[n]);
            }

            #endregion

            #region RedEyeRemoval

            for (int n = 0; n < CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count; n++)
            {
                RedEyeRemovalPointsBackup.Add(CommonVariables.getSelectedUImage().RedEyeRemovalPoints[n]);
                RedEyeRemovalRectangleListBackup.Add(CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList[n]);
                RedEyeRemovalSelectionBackup.Add(CommonVariables.getSelectedUImage().RedEyeRemovalSelection[n]);
                RedEyeRemovalSelectionPointBackup.Add(CommonVariables.getSelectedUImage().RedEyeRemovalSelectionPoint[n]);
            }

            #endregion

            #endregion

            // Mirroring onto the main form is switched on only here, after the snapshots, so
            // earlier layout events cannot move the main form.
            this.enableResize = true;
            this.lstSingleFunctionsBackup = new List<string>();
            for (int n = 0; n < CommonVariables.getSelectedUImage().lstSingleFunctions.Count; n++)
                lstSingleFunctionsBackup.Add(CommonVariables.getSelectedUImage().lstSingleFunctions[n]);

            // A separate bitmap is built from the image, so later changes to the image's
            // OriginalImage do not alter this restore point.
            OriginalImageBackup = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);


            // Undo starts enabled when the image already has recorded operations. Redo keeps its
            // designer-disabled state until UndoRedoText and the undo handler change it.
            btnUndo.Enabled = CommonVariables.getSelectedUImage().lstSingleFunctions.Count > 0;

            // Called directly with null arguments to configure the tab that is selected at load
            // time. The handler never reads sender or e.
            tbcSingleFunctions_SelectedIndexChanged(null, null);

            // Each cursor is set to Count - 1, so the next added entry appends without trimming.
            // For example, three recorded fills give FillIndex 2, and an empty list gives -1,
            // meaning nothing to undo.
            CommonVariables.getSelectedUImage().CropIndex = CommonVariables.getSelectedUImage().CropRectangle.Count - 1;
            CommonVariables.getSelectedUImage().FillIndex = CommonVariables.getSelectedUImage().FillSelectedRectangle.Count - 1;
            CommonVariables.getSelectedUImage().EreaserIndex = CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count - 1;
            CommonVariables.getSelectedUImage().RedEyeIndex = CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count - 1;
            CommonVariables.getSelectedUImage().SingleFunctionsIndex = CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1;

            UndoRedoText();
        }

        #endregion

        #region Single Functions

        #region Crop

        #region Crop User Events

        /// <summary>
        /// Converts the click from picture coordinates to image pixels and updates the center-point
        /// flags. Then it marks the crop ready to apply when the click falls inside the crop
        /// rectangle in Action mode.
        /// </summary>
        private void CropPicture_Click(object sender, MouseEventArgs e)
        {
            // All operands are ints, so the division truncates before the result becomes a float.
            // For example, clicking x = 3 on a 400-wide picture of a 1000-wide image gives 3 *
            // 1000 / 400 = 7, not 7.5.
            CropCurrentPoint = new PointF(e.X * CommonVariables.OriginalImage.Width / uscRSCrop.picture.Width, e.Y * CommonVariables.OriginalImage.Height / uscRSCrop.picture.Height);
            // In free-selection mode with a manual center, a click made while drawing does not
            // count as a center point. Any other combination counts, and the automatic setting at
            // that moment is remembered.
            if (uscRSCrop.sType == SelectionType.FreeSelection & uscRSCrop.AutomaticallyCenterPoint == false)
                CropFreeSelectionPoint = false;
            else
            {
                CropFreeSelectionPoint = true;
                CropAutomaticFreeSelection = uscRSCrop.AutomaticallyCenterPoint;
            }
            // In Action mode the automatic setting is captured again. A click outside
            // RectangleApply clears the center flag, so only a click inside the crop area can arm
            // ToApply.
            if (uscRSCrop.sType == SelectionType.Action)
            {
                CropAutomaticFreeSelection = uscRSCrop.AutomaticallyCenterPoint;
                if (uscRSCrop.RectangleApply.Contains(CropCurrentPoint))
                {
                    CropFreeSelectionPoint = true;
                    uscRSCrop.ToApply = true;
                }
                else CropFreeSelectionPoint = false;
            }
            // okCrop is only ever set here, never cleared. A rectangle of 1x1 or smaller leaves it
            // unchanged.
            if (uscRSCrop.RectangleApply.Width > 1 & uscRSCrop.RectangleApply.Height > 1)
                okCrop = true;
        }

        #endregion

        #region Crop Function

        /// <summary>
        /// Runs from Apply. If a marquee is active, the user is asked to deselect it, and answering
        /// No abandons the crop. A free selection with a manual center then needs a valid center
        /// point before ApplyCrop runs.
        /// </summary>
        private void OkCrop()
        {
            bool goOn = false;
            if (CommonVariables.getSelectedUImage().EnableApplySelectedPart)
            {
                
                if (MessageBox.Show("It seams that there is a marquee applied to this image. To perform crop, you must deselect selection.\r\nDo you want to deselect selection now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    goOn = true;
                    CommonVariables.getSelectedUImage().btnDeselect_Click(null, null);
                }
                else
                    goOn = false;
            }
            else goOn = true;

            if (goOn)
            {
                // The crop is refused in free-selection mode with manual centering in two cases.
                // Either no valid center point was clicked, or the automatic setting has changed
                // since that click, making the stored point stale.
                if (uscRSCrop.selectionType == SelectionType.FreeSelection & (uscRSCrop.AutomaticallyCenterPoint == false) & (!(CropFreeSelectionPoint) | !(CropAutomaticFreeSelection == uscRSCrop.AutomaticallyCenterPoint)))
                {
                    MessageBox.Show("Please select center point", "Center point");
                    return;
                }
                else
                {
                    ApplyCrop();
                }
            }
        }

        /// <summary>
        /// Does nothing while the layer manager panel holds no controls or while no click has armed
        /// ToApply. Clearing ToApply first means a second Apply without a new click adds no
        /// duplicate entry.
        /// </summary>
        private void ApplyCrop()
        {
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                return;
            if (uscRSCrop.ToApply)
            {
                uscRSCrop.ToApply = false;
                AddCropProperties();
                btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
                // SingleFunctionsIndex was just set by AddRemoveSingleFunctions to the new last
                // entry, so the label names the crop that was added. Redo is disabled because
                // adding an entry discarded any redo tail.
                btnUndo.Text = "Undo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex]);
                btnRedo.Text = "Redo";
                btnRedo.Enabled = false;
                SetupCrop();
                uscRSCrop.AdjustImageSize();
                uscRSCrop.AdjustPosition();
            }
        }

        /// <summary>
        /// Drops crop entries after CropIndex, which were undone and are no longer redoable, then
        /// appends the new crop. For example, 4 entries with CropIndex 1 lose entries 3 and 2, the
        /// new crop lands at index 2 and CropIndex becomes 2.
        /// </summary>
        private void AddCropProperties()
        {
            for (int n = CommonVariables.getSelectedUImage().CropRectangle.Count - 1; n > CommonVariables.getSelectedUImage().CropIndex; n--)
            {
                CommonVariables.getSelectedUImage().CropRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropSelectionType.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropSelectionPoint.RemoveAt(n);
            }
            CommonVariables.getSelectedUImage().CropRectangle.Add(uscRSCrop.RectangleApply);
            CommonVariables.getSelectedUImage().CropPoints.Add(uscRSCrop.lstSelectionPoints);
            CommonVariables.getSelectedUImage().CropSelectionType.Add(uscRSCrop.selectionType);
            // With automatic centering, the selection point is the middle of the crop rectangle.
            // For example, a rectangle at (100, 50) sized 200 by 80 gives (200, 90). Otherwise the
            // last clicked point is used.
            if (uscRSCrop.AutomaticallyCenterPoint)
                CommonVariables.getSelectedUImage().CropSelectionPoint.Add(new PointF(uscRSCrop.RectangleApply.Width / 2 + uscRSCrop.RectangleApply.Left, uscRSCrop.RectangleApply.Height / 2 + uscRSCrop.RectangleApply.Top));
            else
                CommonVariables.getSelectedUImage().CropSelectionPoint.Add(CropCurrentPoint);
            CommonVariables.getSelectedUImage().CropIndex = CommonVariables.getSelectedUImage().CropRectangle.Count - 1;
            // The name must match a case in SingleFunctionUndo and SingleFunctionRedo, or undo and
            // redo will skip this entry without moving the cursors.
            AddRemoveSingleFunctions("CropFunction");
        }

        /// <summary>
        /// Setup image in picture box crop after editing
        /// </summary>
        private void SetupCrop()
        {
            // CropFunction gets a fresh copy of the image's current OriginalImage and the index of
            // the newest crop. Its result becomes the new OriginalImage both on the image and in
            // CommonVariables, and the previous global image is kept first in OriginalImageBackup.
            if (CommonVariables.getSelectedUImage().OriginalImage != null)
                uscRSCrop.picture.Image = new Bitmap(CommonVariables.CropFunction(new Bitmap(new Bitmap(CommonVariables.getSelectedUImage().OriginalImage)), CommonVariables.getSelectedUImage(), CommonVariables.getSelectedUImage().CropRectangle.Count - 1));
            CommonVariables.OriginalImageBackup = new Bitmap(CommonVariables.OriginalImage);
            CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(uscRSCrop.picture.Image);
            CommonVariables.OriginalImage = new Bitmap(uscRSCrop.picture.Image);
            // Resetting the rectangles makes the next crop start from the whole new image.
            // RectangleApply then covers every pixel, so any later click on the picture falls
            // inside it.
            uscRSCrop.paintRectangle = new RectangleF(0, 0, 0, 0);
            uscRSCrop.RectangleApply = new RectangleF(0, 0, CommonVariables.getSelectedUImage().OriginalImage.Width, CommonVariables.getSelectedUImage().OriginalImage.Height);
        }

        /// <summary>
        /// Replaces the image's operation names and crop lists with the lists captured in Load.
        /// FormClosing calls it when the form closes without Apply.
        /// </summary>
        private void CancelCrop()
        {
            CommonVariables.getSelectedUImage().lstSingleFunctions = lstSingleFunctionsBackup;
            CommonVariables.getSelectedUImage().CropRectangle = CropRectangleBackup;
            CommonVariables.getSelectedUImage().CropPoints = CropPointsBackup;
            CommonVariables.getSelectedUImage().CropSelectionType = CropSelectionBackup;
            CommonVariables.getSelectedUImage().CropSelectionPoint = CropSelectionPointBackup;
        }

        /// <summary>
        /// Only moves the crop cursor and the shared cursor back by one and leaves the picture
        /// alone. btnUndo_Click rebuilds the previews through SetupSingleEditing afterwards. The
        /// catch reports any exception in a message box.
        /// </summary>
        public void UndoCrop()
        {
            try
            {
                CommonVariables.getSelectedUImage().CropIndex -= 1;
                CommonVariables.getSelectedUImage().SingleFunctionsIndex -= 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in undo crop .. " + ex.Message);
            }
        }

        /// <summary>
        /// Moves both cursors forward by one. SingleFunctionRedo calls it only when a next name
        /// exists, so the crop lists must still hold the entry past CropIndex.
        /// </summary>
        public void RedoCrop()
        {
            try
            {
                CommonVariables.getSelectedUImage().CropIndex += 1;
                CommonVariables.getSelectedUImage().SingleFunctionsIndex += 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in redo crop .. " + ex.Message);
            }
        }

        #endregion

        #endregion

        #region Fill

        #region Fill User Events

        /// <summary>
        /// Maps the click to image pixels, shows it in the X and Y labels and, in Action mode
        /// inside RectangleApply, applies a fill. As with crop, an active marquee must first be
        /// deselected with the user's consent. Declining leaves the picture unchanged.
        /// </summary>
        private void FillPicture_Click(object sender, MouseEventArgs e)
        {
            FillCurrentPoint = new PointF(e.X * CommonVariables.OriginalImage.Width / uscRSFill.picture.Width, e.Y * CommonVariables.OriginalImage.Height / uscRSFill.picture.Height);
            lblFillCurrentX.Text = FillCurrentPoint.X.ToString();
            lblFillCurrentY.Text = FillCurrentPoint.Y.ToString();
            if (uscRSFill.sType == SelectionType.Action)
            {
                if (uscRSFill.RectangleApply.Contains(FillCurrentPoint))
                {
                    uscRSFill.ToApply = true;
                    bool goOn = false;
                    if (CommonVariables.getSelectedUImage().EnableApplySelectedPart)
                    {

                        if (MessageBox.Show("It seams that there is a marquee applied to this image. To perform fill, you must deselect selection.\r\nDo you want to deselect selection now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            goOn = true;
                            CommonVariables.getSelectedUImage().btnDeselect_Click(null, null);
                        }
                        else
                            goOn = false;
                    }
                    else goOn = true;

                    if (goOn)
                        ApplyFill();
                }
            }
        }
        /// <summary>
        /// The dialog opens on the current fill color. Its result is not checked, so the swatch and
        /// FillSelectedColor always take colorDialog.Color. That value stays at the seeded color
        /// when the user picks nothing new.
        /// </summary>
        private void btnSelectFillColor_Click(object sender, EventArgs e)
        {
            picSelectColor.BackColor = colorDialog.Color = FillSelectedColor;
            colorDialog.ShowDialog();
            picSelectColor.BackColor = FillSelectedColor = colorDialog.Color;
        }
        #endregion

        #region Fill Functions

        /// <summary>
        /// Unlike ApplyCrop, the preview is rebuilt even when ToApply is false, as long as the
        /// layer manager has controls. The undo and redo labels change only when a new entry is
        /// recorded.
        /// </summary>
        private void ApplyFill()
        {
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                return;
            if (uscRSFill.ToApply)
            {
                uscRSFill.ToApply = false;
                AddFillAreaProperties();
                btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
                btnUndo.Text = "Undo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex]);
                btnRedo.Text = "Redo";
                btnRedo.Enabled = false;
            }
            SetupFillSelected();
        }

        /// <summary>
        /// Trims fill entries past FillIndex, then appends one entry to each of the seven parallel
        /// lists from the current settings. The same index across all seven lists always describes
        /// one fill.
        /// </summary>
        private void AddFillAreaProperties()
        {
            for (int n = CommonVariables.getSelectedUImage().FillSelectedRectangle.Count - 1; n > CommonVariables.getSelectedUImage().FillIndex; n--)
            {
                CommonVariables.getSelectedUImage().FillSelectedRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedPoint.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedColor.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedTolerance.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedOpacity.RemoveAt(n);
            }
            CommonVariables.getSelectedUImage().FillSelectedRectangle.Add(uscRSFill.RectangleApply);
            CommonVariables.getSelectedUImage().FillSelectedPoints.Add(uscRSFill.lstSelectionPoints);
            CommonVariables.getSelectedUImage().FillSelectedSelection.Add(uscRSFill.selectionType);
            CommonVariables.getSelectedUImage().FillSelectedPoint.Add(FillCurrentPoint);
            CommonVariables.getSelectedUImage().FillSelectedColor.Add(picSelectColor.BackColor);
            // The decimal is turned into text and parsed back as a byte. For example, the default
            // value 60 becomes "60" and then 60. The boxes show no decimal places and stop at 255,
            // so the text parses as a byte.
            CommonVariables.getSelectedUImage().FillSelectedTolerance.Add(byte.Parse(nudFillTolerance.Value.ToString()));
            CommonVariables.getSelectedUImage().FillSelectedOpacity.Add(byte.Parse(nudFillOpacity.Value.ToString()));
            CommonVariables.getSelectedUImage().FillIndex = CommonVariables.getSelectedUImage().FillSelectedRectangle.Count - 1;
            AddRemoveSingleFunctions("FillSelectedFunction");
        }

        /// <summary>
        /// Setup image in picture box fill after editing
        /// </summary>
        private void SetupFillSelected()
        {
            // FillSelectedFunction receives a copy of the current image and the index of the
            // newest fill entry. Unlike SetupCrop, neither CommonVariables.OriginalImage nor
            // CommonVariables.OriginalImageBackup is updated here.
            if (CommonVariables.getSelectedUImage().OriginalImage != null)
                uscRSFill.picture.Image = new Bitmap(CommonVariables.FillSelectedFunction(new Bitmap(new Bitmap(CommonVariables.getSelectedUImage().OriginalImage)), CommonVariables.getSelectedUImage(), CommonVariables.getSelectedUImage().FillSelectedRectangle.Count - 1));
            CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(uscRSFill.picture.Image);
            uscRSFill.paintRectangle = new RectangleF(0, 0, 0, 0);
            uscRSFill.RectangleApply = new RectangleF(0, 0, CommonVariables.getSelectedUImage().OriginalImage.Width, CommonVariables.getSelectedUImage().OriginalImage.Height);
        }

        /// <summary>
        /// Cancel fill effect and restore old fill function if exist
        /// </summary>
        private void CancelFill()
        {
            // Restores the name list and all seven fill lists from the Load snapshots. FormClosing
            // calls it when the form closes without Apply.
            CommonVariables.getSelectedUImage().lstSingleFunctions = lstSingleFunctionsBackup;
            CommonVariables.getSelectedUImage().FillSelectedRectangle = FillSelectedRectangleBackup;
            CommonVariables.getSelectedUImage().FillSelectedPoints = FillSelectedPointsBackup;
            CommonVariables.getSelectedUImage().FillSelectedSelection = FillSelectedSelectionBackup;
            CommonVariables.getSelectedUImage().FillSelectedPoint = FillSelectedPointBackup;
            CommonVariables.getSelectedUImage().FillSelectedColor = FillSelectedColorBackup;
            CommonVariables.getSelectedUImage().FillSelectedTolerance = FillSelectedToleranceBackup;
            CommonVariables.getSelectedUImage().FillSelectedOpacity = FillSelectedOpacityBackup;
        }

        /// <summary>
        /// Moves the fill cursor and the shared cursor back by one. The picture is rebuilt by the
        /// button handler, and any exception is shown in a message box.
        /// </summary>
        public void UndoFill()
        {
            try
            {
                CommonVariables.getSelectedUImage().FillIndex -= 1;
                CommonVariables.getSelectedUImage().SingleFunctionsIndex -= 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in undo fill .. " + ex.Message);
            }
        }

        /// <summary>
        /// Moves the fill cursor and the shared cursor forward by one. SingleFunctionRedo has
        /// already checked that a next name exists.
        /// </summary>
        public void RedoFill()
        {
            CommonVariables.getSelectedUImage().FillIndex += 1;
            CommonVariables.getSelectedUImage().SingleFunctionsIndex += 1;
        }

        #endregion

        #endregion

        #region Ereaser

        #region Ereaser User Events

        /// <summary>
        /// Maps the click to image pixels and shows it in the eraser labels. In Action mode, a
        /// click inside RectangleApply applies a background erase once any active marquee has been
        /// deselected with the user's consent.
        /// </summary>
        private void EreaserPicture_Click(object sender, MouseEventArgs e)
        {
            ereaserCurrentPoint = new PointF(e.X * CommonVariables.OriginalImage.Width / uscRSMagicEreaser.picture.Width, e.Y * CommonVariables.OriginalImage.Height / uscRSMagicEreaser.picture.Height);
            lblEreaserCurrentX.Text = ereaserCurrentPoint.X.ToString();
            lblEreaserCurrentY.Text = ereaserCurrentPoint.Y.ToString();
            if (uscRSMagicEreaser.sType == SelectionType.Action)
            {
                if (uscRSMagicEreaser.RectangleApply.Contains(ereaserCurrentPoint))
                {
                    uscRSMagicEreaser.ToApply = true;
                    bool goOn = false;
                    if (CommonVariables.getSelectedUImage().EnableApplySelectedPart)
                    {
                       
                        if (MessageBox.Show("It seams that there is a marquee applied to this image. To perform erase, you must deselect selection.\r\nDo you want to deselect selection now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            goOn = true;
                            CommonVariables.getSelectedUImage().btnDeselect_Click(null, null);
                        }
                        else
                            goOn = false;
                    }
                    else goOn = true;

                    if (goOn)
                        ApplyErease();
                }
            }
        }

        #endregion

        #region Ereaser Functions

        /// <summary>
        /// Returns early while the layer manager has no controls. Otherwise it records an erase
        /// only when ToApply was armed by a click, updates the undo and redo buttons, and always
        /// rebuilds the preview.
        /// </summary>
        private void ApplyErease()
        {
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                return;
            if (uscRSMagicEreaser.ToApply)
            {
                uscRSMagicEreaser.ToApply = false;
                AddEreaserProperties();
                btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
                btnUndo.Text = "Undo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex]);
                btnRedo.Text = "Redo";
                btnRedo.Enabled = false;
            }
            SetupTransparencySelected();
        }

        /// <summary>
        /// Trims transparency entries past EreaserIndex and appends one entry to each of the six
        /// parallel lists from the current control state. The recorded name is
        /// SetTransparencyFunction, which SingleFunctionUndo and SingleFunctionRedo match on.
        /// </summary>
        private void AddEreaserProperties()
        {
            for (int n = CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count - 1; n > CommonVariables.getSelectedUImage().EreaserIndex; n--)
            {
                CommonVariables.getSelectedUImage().TransparencySelectedRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedPoint.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedTolerance.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedOpacity.RemoveAt(n);
            }
            CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Add(uscRSMagicEreaser.RectangleApply);
            CommonVariables.getSelectedUImage().TransparencySelectedPoints.Add(uscRSMagicEreaser.lstSelectionPoints);
            CommonVariables.getSelectedUImage().TransparencySelectedSelection.Add(uscRSMagicEreaser.selectionType);
            CommonVariables.getSelectedUImage().TransparencySelectedPoint.Add(ereaserCurrentPoint);
            CommonVariables.getSelectedUImage().TransparencySelectedTolerance.Add(byte.Parse(nudEreaserTolerance.Value.ToString()));
            CommonVariables.getSelectedUImage().TransparencySelectedOpacity.Add(byte.Parse(nudEreaserOpacity.Value.ToString()));
            CommonVariables.getSelectedUImage().EreaserIndex = CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count - 1;
            AddRemoveSingleFunctions("SetTransparencyFunction");
        }

        /// <summary>
        /// Setup image in picture box transparency removal after editing
        /// </summary>
        private void SetupTransparencySelected()
        {
            // SetTransparencyFunction runs on a copy of the current image with the newest
            // transparency index. The result replaces the image's OriginalImage, and the selection
            // then resets to the whole image.
            if (CommonVariables.getSelectedUImage().OriginalImage != null)
                uscRSMagicEreaser.picture.Image = new Bitmap(CommonVariables.SetTransparencyFunction(new Bitmap(new Bitmap(CommonVariables.getSelectedUImage().OriginalImage)), CommonVariables.getSelectedUImage(), CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count - 1));
            CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(uscRSMagicEreaser.picture.Image);
            uscRSMagicEreaser.paintRectangle = new RectangleF(0, 0, 0, 0);
            uscRSMagicEreaser.RectangleApply = new RectangleF(0, 0, CommonVariables.getSelectedUImage().OriginalImage.Width, CommonVariables.getSelectedUImage().OriginalImage.Height);
        }


        /// <summary>
        /// Cancel Ereaser effect and restore old Erease function if exist
        /// </summary>
        private void CancelErease()
        {
            // Puts back the name list and all six transparency lists captured in Load. FormClosing
            // calls it when closing without Apply.
            CommonVariables.getSelectedUImage().lstSingleFunctions = lstSingleFunctionsBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedRectangle = TransparencySelectedRectangleBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedPoints = TransparencySelectedPointsBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedSelection = TransparencySelectedSelectionBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedPoint = TransparencySelectedPointBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedTolerance = TransparencySelectedToleranceBackup;
            CommonVariables.getSelectedUImage().TransparencySelectedOpacity = TransparencySelectedOpacityBackup;
        }

        /// <summary>
        /// Steps the eraser cursor and the shared cursor back by one. Any exception is reported in
        /// a message box, and the preview is redrawn by the caller.
        /// </summary>
        public void UndoEreaser()
        {
            try
            {
                CommonVariables.getSelectedUImage().EreaserIndex -= 1;
                CommonVariables.getSelectedUImage().SingleFunctionsIndex -= 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in undo erase .. " + ex.Message);
            }
        }

        /// <summary>
        /// Steps the eraser cursor and the shared cursor forward by one. The bounds check is left
        /// to SingleFunctionRedo.
        /// </summary>
        public void RedoEreaser()
        {
            CommonVariables.getSelectedUImage().EreaserIndex += 1;
            CommonVariables.getSelectedUImage().SingleFunctionsIndex += 1;
        }

        #endregion

        #endregion

        #region Red Eye
        #region Red Eye User Events

        /// <summary>
        /// Maps the click to image pixels. Unlike the fill and eraser handlers, it updates no
        /// coordinate labels. In Action mode, a click inside RectangleApply applies red-eye removal
        /// after any marquee has been deselected with consent.
        /// </summary>
        private void RedEyePicture_Click(object sender, MouseEventArgs e)
        {
            RedEyeCurrentPoint = new PointF(e.X * CommonVariables.OriginalImage.Width / uscRSRedEye.picture.Width, e.Y * CommonVariables.OriginalImage.Height / uscRSRedEye.picture.Height);

            if (uscRSRedEye.sType == SelectionType.Action)
            {
                if (uscRSRedEye.RectangleApply.Contains(RedEyeCurrentPoint))
                {
                    uscRSRedEye.ToApply = true;
                    bool goOn = false;
                    if (CommonVariables.getSelectedUImage().EnableApplySelectedPart)
                    {

                        if (MessageBox.Show("It seams that there is a marquee applied to this image. To perform red-eye, you must deselect selection.\r\nDo you want to deselect selection now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            goOn = true;
                            CommonVariables.getSelectedUImage().btnDeselect_Click(null, null);
                        }
                        else
                            goOn = false;
                    }
                    else goOn = true;

                    if (goOn)
                        ApplyRedEye();
                }
            }
        }
        #endregion

        #region Red Eye Functions

        /// <summary>
        /// Returns while the layer manager has no controls. It records a red-eye entry and updates
        /// the buttons only when ToApply was armed, then rebuilds the preview in either case.
        /// </summary>
        private void ApplyRedEye()
        {
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                return;
            if (uscRSRedEye.ToApply)
            {
                uscRSRedEye.ToApply = false;
                AddRedEyeProperties();
                btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
                btnUndo.Text = "Undo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex]);
                btnRedo.Text = "Redo";
                btnRedo.Enabled = false;
            }
            SetupRedEyeRemoval();
        }

        /// <summary>
        /// Trims red-eye entries past RedEyeIndex and appends one entry to each of the four
        /// parallel lists: rectangle, selection points, selection type and clicked point.
        /// </summary>
        private void AddRedEyeProperties()
        {
            for (int n = CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count - 1; n > CommonVariables.getSelectedUImage().RedEyeIndex; n--)
            {
                CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalSelectionPoint.RemoveAt(n);
            }
            CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Add(uscRSRedEye.RectangleApply);
            CommonVariables.getSelectedUImage().RedEyeRemovalPoints.Add(uscRSRedEye.lstSelectionPoints);
            CommonVariables.getSelectedUImage().RedEyeRemovalSelection.Add(uscRSRedEye.selectionType);
            CommonVariables.getSelectedUImage().RedEyeRemovalSelectionPoint.Add(RedEyeCurrentPoint);
            CommonVariables.getSelectedUImage().RedEyeIndex = CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count - 1;
            AddRemoveSingleFunctions("RedEyeRemovalFunction");
        }

        /// <summary>
        /// Setup image in picture box red eye removal after editing
        /// </summary>
        private void SetupRedEyeRemoval()
        {
            // RedEyeRemovalFunction runs on a copy of the current image with the newest red-eye
            // index. The output becomes the image's OriginalImage, and the selection resets to
            // cover it.
            if (CommonVariables.getSelectedUImage().OriginalImage != null)
                uscRSRedEye.picture.Image = new Bitmap(CommonVariables.RedEyeRemovalFunction(new Bitmap(new Bitmap(CommonVariables.getSelectedUImage().OriginalImage)), CommonVariables.getSelectedUImage(), CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count - 1));
            CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(uscRSRedEye.picture.Image);
            uscRSRedEye.paintRectangle = new RectangleF(0, 0, 0, 0);
            uscRSRedEye.RectangleApply = new RectangleF(0, 0, CommonVariables.getSelectedUImage().OriginalImage.Width, CommonVariables.getSelectedUImage().OriginalImage.Height);
        }

        /// <summary>
        /// Cancel red eye effect and restore old red eye function if exist
        /// </summary>
        private void CancelRedEye()
        {
            // Restores the name list and the four red-eye lists from the Load snapshots when the
            // form closes without Apply.
            CommonVariables.getSelectedUImage().lstSingleFunctions = lstSingleFunctionsBackup;
            CommonVariables.getSelectedUImage().RedEyeRemovalPoints = RedEyeRemovalPointsBackup;
            CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList = RedEyeRemovalRectangleListBackup;
            CommonVariables.getSelectedUImage().RedEyeRemovalSelection = RedEyeRemovalSelectionBackup;
            CommonVariables.getSelectedUImage().RedEyeRemovalSelectionPoint = RedEyeRemovalSelectionPointBackup;
        }

        /// <summary>
        /// Moves the red-eye cursor and the shared cursor back by one. Any exception is shown in a
        /// message box, and the caller refreshes the previews.
        /// </summary>
        public void UndoRedEye()
        {
            try
            {
                CommonVariables.getSelectedUImage().RedEyeIndex -= 1;
                CommonVariables.getSelectedUImage().SingleFunctionsIndex -= 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in undo red eye .. " + ex.Message);
            }
        }

        /// <summary>
        /// Moves the red-eye cursor and the shared cursor forward by one. SingleFunctionRedo has
        /// already confirmed a next entry.
        /// </summary>
        public void RedoRedEye()
        {
            CommonVariables.getSelectedUImage().RedEyeIndex += 1;
            CommonVariables.getSelectedUImage().SingleFunctionsIndex += 1;
        }

        #endregion
        #endregion

        #endregion

        /// <summary>
        /// Rebuilds every preview after undo or redo has moved the cursors. It loads the file on
        /// disk, passes it through CommonVariables.SingleImageSetup and gives each tab and both
        /// OriginalImage slots its own copy. All four viewers are then resized and repositioned.
        /// </summary>
        private void SetupSingleEditing()
        {
            Bitmap bitmp = null;

            // The test is a substring match, so any file name containing ".ico" is read through
            // Icon and converted with ToBitmap. Every other name is opened directly as a bitmap.
            if (CommonVariables.getSelectedUImage().Filename.Contains(".ico"))
                bitmp = new Bitmap(CommonVariables.SingleImageSetup(new Icon(CommonVariables.getSelectedUImage().Filename).ToBitmap()));
            else
                bitmp = new Bitmap(CommonVariables.SingleImageSetup(new Bitmap(CommonVariables.getSelectedUImage().Filename)));

            // Each picture box gets a separate bitmap, so later edits shown on one tab do not draw
            // into another tab's image.
            uscRSCrop.picture.Image = new Bitmap(bitmp);
            uscRSFill.picture.Image = new Bitmap(bitmp);
            uscRSMagicEreaser.picture.Image = new Bitmap(bitmp);
            uscRSRedEye.picture.Image = new Bitmap(bitmp);

            CommonVariables.OriginalImageBackup = new Bitmap(CommonVariables.OriginalImage);
            CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(bitmp);
            CommonVariables.OriginalImage = new Bitmap(bitmp);
            uscRSCrop.AdjustImageSize();
            uscRSCrop.AdjustPosition();
            uscRSFill.AdjustImageSize();
            uscRSFill.AdjustPosition();
            uscRSMagicEreaser.AdjustImageSize();
            uscRSMagicEreaser.AdjustPosition();
            uscRSRedEye.AdjustImageSize();
            uscRSRedEye.AdjustPosition();
        }

        #endregion

        #region Buttons Events

        #region Ok - Cancel

        /// <summary>
        /// Runs a pending crop first, because a crop becomes an entry only through OkCrop. It then
        /// marks the edit accepted and trims undone history before closing. FormClosing may still
        /// cancel the close when that crop lacks a center point.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (okCrop)
                OkCrop();
            okEdit = true;
            ClearHistiory();
            this.Close();
        }

        /// <summary>
        /// Makes undo final on Apply. Every name or tool entry past its cursor is removed. For
        /// example, five names with SingleFunctionsIndex 2 lose entries 4 and 3, and each tool's
        /// parallel lists are trimmed past that tool's own index.
        /// </summary>
        private void ClearHistiory()
        {
            int n = CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1;
            for (; n > CommonVariables.getSelectedUImage().SingleFunctionsIndex; n--)
                CommonVariables.getSelectedUImage().lstSingleFunctions.RemoveAt(n);

            n = CommonVariables.getSelectedUImage().CropRectangle.Count - 1;
            for (; n > CommonVariables.getSelectedUImage().CropIndex; n--)
            {
                CommonVariables.getSelectedUImage().CropRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropSelectionType.RemoveAt(n);
                CommonVariables.getSelectedUImage().CropSelectionPoint.RemoveAt(n);
            }

            n = CommonVariables.getSelectedUImage().FillSelectedRectangle.Count - 1;
            for (; n > CommonVariables.getSelectedUImage().FillIndex; n--)
            {
                CommonVariables.getSelectedUImage().FillSelectedRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedPoint.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedColor.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedTolerance.RemoveAt(n);
                CommonVariables.getSelectedUImage().FillSelectedOpacity.RemoveAt(n);
            }

            n = CommonVariables.getSelectedUImage().TransparencySelectedRectangle.Count - 1;
            for (; n > CommonVariables.getSelectedUImage().EreaserIndex; n--)
            {
                CommonVariables.getSelectedUImage().TransparencySelectedRectangle.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedPoint.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedTolerance.RemoveAt(n);
                CommonVariables.getSelectedUImage().TransparencySelectedOpacity.RemoveAt(n);
            }

            n = CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.Count - 1;
            for (; n > CommonVariables.getSelectedUImage().RedEyeIndex; n--)
            {
                CommonVariables.getSelectedUImage().RedEyeRemovalRectangleList.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalPoints.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalSelection.RemoveAt(n);
                CommonVariables.getSelectedUImage().RedEyeRemovalSelectionPoint.RemoveAt(n);
            }
        }

        /// <summary>
        /// Only closes the form. Because okEdit is still false, FormClosing restores every snapshot
        /// and the original image.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Zoom

        /// <summary>
        /// Sends wheel zoom to the viewer on the active tab, and only while that viewer allows
        /// scroll zoom. The base handler also runs only in that case. A positive Delta zooms in, a
        /// negative one zooms out, and zero does nothing.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (tbcSingleFunctions.SelectedIndex == 0)
            {
                if (uscRSCrop.enableScrollZoom)
                {
                    base.OnMouseWheel(e);
                    if (e.Delta > 0)
                        uscRSCrop.zoom(true);
                    if (e.Delta < 0)
                        uscRSCrop.zoom(false);
                }
            }
            if (tbcSingleFunctions.SelectedIndex == 1)
            {
                if (uscRSFill.enableScrollZoom)
                {
                    base.OnMouseWheel(e);
                    if (e.Delta > 0)
                        uscRSFill.zoom(true);
                    if (e.Delta < 0)
                        uscRSFill.zoom(false);
                }
            }
            if (tbcSingleFunctions.SelectedIndex == 2)
            {
                if (uscRSMagicEreaser.enableScrollZoom)
                {
                    base.OnMouseWheel(e);
                    if (e.Delta > 0)
                        uscRSMagicEreaser.zoom(true);
                    if (e.Delta < 0)
                        uscRSMagicEreaser.zoom(false);
                }
            }
            if (tbcSingleFunctions.SelectedIndex == 3)
            {
                if (uscRSRedEye.enableScrollZoom)
                {
                    base.OnMouseWheel(e);
                    if (e.Delta > 0)
                        uscRSRedEye.zoom(true);
                    if (e.Delta < 0)
                        uscRSRedEye.zoom(false);
                }
            }
        }

        #endregion

        #region Control misCellaneous

        /// <summary>
        /// Configures the newly selected tab. It sets the help page, action icons, cursor and
        /// tooltips, and reloads the viewer from the current OriginalImage, so edits made on one
        /// tab appear on the others. It picks the initial selection mode on the first visit and
        /// moves the button panel below that tab's settings.
        /// </summary>
        private void tbcSingleFunctions_SelectedIndexChanged(object sender, EventArgs e) {
         
            switch (tbcSingleFunctions.SelectedIndex) {
                case 0:
            
                    infoLink = "using_crop_tool.htm";
                    uscRSCrop.BmpDefault = Bradavan.Properties.Resources.CropSelection_Default;
                    uscRSCrop.BmpOver = Bradavan.Properties.Resources.CropSelection_Over;
                    uscRSCrop.BmpSelect = Bradavan.Properties.Resources.CropSelection_Select;
                    uscRSCrop.ActionCursor = new Cursor(Util.LoadCursorFromFile("cur//Crop.cur"));
                    toolTip1.SetToolTip(this.btnOk, "Apply crop");
            
                    uscRSCrop.toolTip1.SetToolTip(uscRSCrop.lblSelectionAction, "Crop");
                    uscRSCrop.chkFreeSelectionAutomatic.Visible = true;
                    uscRSCrop.CropMarque = true;
                    uscRSCrop.picture.Image = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);

                    if (firstCrop) {
                        firstCrop = false;
                        uscRSCrop.lblSelectionAction.Image = uscRSCrop.BmpDefault;
                        // The action label is disabled just before the check, so on the first crop
                        // visit the check always takes the rectangle-selection branch.
                        uscRSCrop.lblSelectionAction.Enabled = false;
                        if (uscRSCrop.lblSelectionAction.Enabled)
                            uscRSCrop.lblSelectionAction_Click(null, null);
                        else
                            uscRSCrop.lblRectangleSelection_Click(null, null);
                    }
                    // The crop and red-eye layouts place the buttons from the eraser panel's top
                    // edge without adding its height. With the designer values, that gives 37 +
                    // 459 + 30 = 526.
                    pnlButtons.Location = new Point(pnlButtons.Location.X, tbcSingleFunctions.Location.Y+ pnlEreaserSettings.Location.Y + 30);
                    uscRSCrop.AdjustImageSize();
                    uscRSCrop.AdjustPosition();
                break;

                case 1:
                
                    infoLink = "using_fill_tool.htm";
                    uscRSFill.BmpDefault = Bradavan.Properties.Resources.Fill_Default;
                    uscRSFill.BmpOver = Bradavan.Properties.Resources.Fill_Over;
                    uscRSFill.BmpSelect = Bradavan.Properties.Resources.Fill_Select;
                    uscRSFill.ActionCursor = new Cursor(Util.LoadCursorFromFile("cur//Fill.cur"));
                    toolTip1.SetToolTip(this.btnOk, "Apply fill");
                    uscRSFill.toolTip1.SetToolTip(uscRSFill.lblSelectionAction, "Fill");
                    uscRSFill.chkFreeSelectionAutomatic.Visible = false;
                    uscRSFill.lblSelectionAction.Enabled = true;
                    uscRSFill.CropMarque = false;
                    uscRSFill.picture.Image = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);

                    if (firstFill) {
                        firstFill = false;
                        if (uscRSFill.lblSelectionAction.Enabled)
                            uscRSFill.lblSelectionAction_Click(null, null);
                    }
                    // Places the buttons below the fill settings panel. With the designer values,
                    // 37 + 457 + 79 + 30 gives a Y of 603.
                    pnlButtons.Location = new Point(pnlButtons.Location.X, tbcSingleFunctions.Location.Y + pnlFillSettings.Location.Y + pnlFillSettings.Height + 30);
                    uscRSFill.AdjustImageSize();
                    uscRSFill.AdjustPosition();
                break;

                case 2:
                
                    infoLink = "using_remove_background_tool.htm";
                    uscRSMagicEreaser.BmpDefault = Bradavan.Properties.Resources.Ereaser_Default;
                    uscRSMagicEreaser.BmpOver = Bradavan.Properties.Resources.Ereaser_Over;
                    uscRSMagicEreaser.BmpSelect = Bradavan.Properties.Resources.Ereaser_Select;
                    uscRSMagicEreaser.ActionCursor = new Cursor(Util.LoadCursorFromFile("cur//Ereaser.cur"));

                    toolTip1.SetToolTip(this.btnOk, "Apply erase");
                    uscRSMagicEreaser.toolTip1.SetToolTip(uscRSMagicEreaser.lblSelectionAction, "Erase");
                    uscRSMagicEreaser.chkFreeSelectionAutomatic.Visible = false;
                    uscRSMagicEreaser.lblSelectionAction.Enabled = true;
                    uscRSMagicEreaser.CropMarque = false;
                    uscRSMagicEreaser.picture.Image = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);

                    if (firstErease) {
                        firstErease = false;
                        if (uscRSMagicEreaser.lblSelectionAction.Enabled)
                            uscRSMagicEreaser.lblSelectionAction_Click(null, null);
                    }

                    // Places the buttons below the eraser settings panel. With the designer
                    // values, 37 + 459 + 75 + 30 gives a Y of 601.
                    pnlButtons.Location = new Point(pnlButtons.Location.X, tbcSingleFunctions.Location.Y + pnlEreaserSettings.Location.Y + pnlEreaserSettings.Height + 30);
                    uscRSMagicEreaser.AdjustImageSize();
                    uscRSMagicEreaser.AdjustPosition();
                break;

                case 3:
                
                    infoLink = "using_red_eye_fix_tool.htm";
                    uscRSRedEye.BmpDefault = Bradavan.Properties.Resources.RedRemoval_Default;
                    uscRSRedEye.BmpOver = Bradavan.Properties.Resources.RedRemoval_Over;
                    uscRSRedEye.BmpSelect = Bradavan.Properties.Resources.RedRemoval_Select;
                    uscRSRedEye.ActionCursor = new Cursor(Util.LoadCursorFromFile("cur//RedEye.cur"));
                    toolTip1.SetToolTip(this.btnOk, "Apply red eye");
                    uscRSRedEye.toolTip1.SetToolTip(uscRSRedEye.lblSelectionAction, "Fix red eye");
                    uscRSRedEye.chkFreeSelectionAutomatic.Visible = false;
                    uscRSRedEye.lblSelectionAction.Enabled = true;
                    uscRSRedEye.CropMarque = false;
                    uscRSRedEye.picture.Image = new Bitmap(CommonVariables.getSelectedUImage().OriginalImage);
                    if (firstRedEye) {
                        firstRedEye = false;
                        uscRSRedEye.lblRectangleSelection_Click(null, null);
                    }

                    pnlButtons.Location = new Point(pnlButtons.Location.X, tbcSingleFunctions.Location.Y + pnlEreaserSettings.Location.Y + 30);
                    uscRSRedEye.AdjustImageSize();
                    uscRSRedEye.AdjustPosition();
                break;
            }
        }

        /// <summary>
        /// Each tick changes Opacity by 0.1. Fading in stops the timer once Opacity reaches 1,
        /// clamping any overshoot. Fading out lowers it to zero, then stops the timer and calls
        /// Close. That call re-enters FormClosing, which no longer cancels because Opacity is no
        /// longer above zero.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            double dblInc = 1;

            if (m_formShown)
            {
                if (this.Opacity < dblInc) {
                    this.Opacity += 0.1;
                    if (this.Opacity > dblInc)
                        this.Opacity = dblInc;
                } else
                    this.timer1.Stop();
            }
            else {
                if (this.Opacity > 0)
                    this.Opacity -= 0.1;
                else {
                    timer1.Stop();
                    this.Close();
                }
            }
        }

        private void frm_FormClosing(object sender, FormClosingEventArgs e) {
            // An Apply press whose crop failed the center-point check in OkCrop keeps the form
            // open. okEdit is reset so a later plain close counts as a cancel.
            if (uscRSCrop.selectionType == SelectionType.FreeSelection & (uscRSCrop.AutomaticallyCenterPoint == false) & (!(CropFreeSelectionPoint) | !(CropAutomaticFreeSelection == uscRSCrop.AutomaticallyCenterPoint)) & okEdit & okCrop) {
                this.okEdit = false;
                e.Cancel = true;
                return;
            }
            // Without Apply, every tool list and the name list go back to their Load snapshots,
            // and the image returns to the bitmap saved in Load.
            if (okEdit == false)
            {
                CancelCrop();
                CancelFill();
                CancelErease();
                CancelRedEye();
                CommonVariables.getSelectedUImage().OriginalImage = new Bitmap(OriginalImageBackup);
            }
            // The image's picture box shows the final OriginalImage whether the edits were kept or
            // restored.
            CommonVariables.getSelectedUImage().SetPictureBoxImage(new Bitmap(CommonVariables.getSelectedUImage().OriginalImage));
            // The first close request cancels itself and starts the fade-out. The timer's final
            // Close then passes through here again with Opacity at zero, so the restore and
            // display steps above run a second time.
            if (this.Opacity > 0)
            {
                m_formShown = false;
                timer1.Enabled = true;
                e.Cancel = true;
            } 
        }

        /// <summary>
        /// Asks the main form to switch to its home view, then closes this form. FormClosing treats
        /// that close as a cancel unless Apply was pressed.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {

            CommonVariables.frmMain.tsbHome_Click(null, null);
            this.Close();

        }

        private void btnGoBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #endregion

        #region Frame Events

        /// <summary>
        /// Keeps the main form at the same screen position as this form once Load has finished.
        /// </summary>
        private void frm_LocationChanged(object sender, EventArgs e)
        {
            if (enableResize)
                CommonVariables.frmMain.Location = new Point(this.Location.X, this.Location.Y);
        }

        /// <summary>
        /// Copies this form's window state and size onto the main form, so the two stay aligned
        /// while this one is in front.
        /// </summary>
        private void frm_SizeChanged(object sender, EventArgs e)
        {
            if (enableResize)
            {
                CommonVariables.frmMain.WindowState = this.WindowState;
                CommonVariables.frmMain.Size = new Size(this.Width, this.Height);
            }
        }

        #endregion

        #region Undo Redo Section

        #region Undo - Redo Events

        /// <summary>
        /// Undoes one step by moving the cursors. Undo is enabled while any entry remains at or
        /// before the cursor, and redo while any entry lies after it. The previews are then rebuilt
        /// from the file and the labels refreshed.
        /// </summary>
        private void btnUndo_Click(object sender, EventArgs e)
        {
            SingleFunctionUndo();
            btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
            btnRedo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex < CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1;
            SetupSingleEditing();
            UndoRedoText();
        }

        /// <summary>
        /// Redoes one step, then recomputes the button states, rebuilds the previews and refreshes
        /// the labels in the same way as undo.
        /// </summary>
        private void btnRedo_Click(object sender, EventArgs e)
        {
            SingleFunctionRedo();
            btnUndo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0;
            btnRedo.Enabled = CommonVariables.getSelectedUImage().SingleFunctionsIndex < CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1;
            SetupSingleEditing();
            UndoRedoText();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Reads the name at the shared cursor and calls the matching tool's undo, which moves both
        /// cursors back. A name that matches no case leaves both cursors where they are. An index
        /// below zero means nothing to undo.
        /// </summary>
        private void SingleFunctionUndo()
        {
            if (CommonVariables.getSelectedUImage().SingleFunctionsIndex < 0)
                return;
            string functionname = CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex];

            switch (functionname)
            {
                case "FillSelectedFunction":
                    UndoFill();
                    break;
                case "SetTransparencyFunction":
                    UndoEreaser();
                    break;
                case "CropFunction":
                    UndoCrop();
                    break;
                case "RedEyeRemovalFunction":
                    UndoRedEye();
                    break;
            }
        }

        /// <summary>
        /// Reads the name just after the shared cursor and calls the matching tool's redo. For
        /// example, with three names and SingleFunctionsIndex 1, it redoes the entry at index 2.
        /// With the index already at 2, it returns at once.
        /// </summary>
        private void SingleFunctionRedo()
        {
            if (CommonVariables.getSelectedUImage().SingleFunctionsIndex >= CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1)
                return;
            string functionname = CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex + 1];

            switch (functionname)
            {
                case "FillSelectedFunction":
                    RedoFill();
                    break;
                case "SetTransparencyFunction":
                    RedoEreaser();
                    break;
                case "CropFunction":
                    RedoCrop();
                    break;
                case "RedEyeRemovalFunction":
                    RedoRedEye();
                    break;
            }
        }

        /// <summary>
        /// Labels the undo button with the entry at the cursor and the redo button with the entry
        /// after it. getSingleFunctionName turns the stored name into display text, and the plain
        /// labels are used when nothing lies on that side.
        /// </summary>
        private void UndoRedoText()
        {
            if (CommonVariables.getSelectedUImage().SingleFunctionsIndex >= 0)
                btnUndo.Text = "Undo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex]);
            else
                btnUndo.Text = "Undo";

            if (CommonVariables.getSelectedUImage().SingleFunctionsIndex < CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1)
                btnRedo.Text = "Redo " + CommonVariables.getSingleFunctionName(CommonVariables.getSelectedUImage().lstSingleFunctions[CommonVariables.getSelectedUImage().SingleFunctionsIndex + 1]);
            else
                btnRedo.Text = "Redo";
        }

        /// <summary>
        /// Discards names after the shared cursor, which are undone steps, then appends the new
        /// name and moves the cursor onto it. For example, three names with the cursor at 0 lose
        /// entries 2 and 1, and the new name becomes entry 1.
        /// </summary>
        private void AddRemoveSingleFunctions(string FunctionName)
        {
            for (int n = CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1; n > CommonVariables.getSelectedUImage().SingleFunctionsIndex; n--)
                CommonVariables.getSelectedUImage().lstSingleFunctions.RemoveAt(n);

            CommonVariables.getSelectedUImage().lstSingleFunctions.Add(FunctionName);
            CommonVariables.getSelectedUImage().SingleFunctionsIndex = CommonVariables.getSelectedUImage().lstSingleFunctions.Count - 1;
        }
        #endregion

        #endregion

        /// <summary>
        /// Opens the help page chosen by the tab handler for the active tab, with this form as the
        /// owner.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp(this, infoLink);
        }
    }
}

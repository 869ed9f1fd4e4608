/*
 * Edits watermark layers kept in CommonVariables.lstWatermarkLayer, with the layer manager on the
 * layers form holding the matching SingleLayer entries. On load the form hands three handlers to
 * that manager, so clicks, view toggles and lock changes on its layers come back here. Most
 * control events go through VariablesSetup. It resolves the selected layer into objWatermarkLayer,
 * writes the one setting tied to the sender control, then rebuilds the viewer image. ShowLayer
 * works the other way, copying a layer into the controls with the loading flag raised so nothing
 * is written back. Trackbar drags defer the write until the mouse is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Image overlay (watermark) screen: adds watermark layers whose picture the user picks from
    /// a file, and sets their blend mode, position, size, transparency and effects.
    /// </summary>
    public partial class frmImageOverlay : TransDialog
    {
        #region Variables
        /// <summary>
        /// Layer type code of a watermark layer, in SingleLayer.type and getLayerPosition.
        /// </summary>
        const int WATERMARK_VALUE = 1;
        /// <summary>
        /// Position of the selected watermark layer in lstWatermarkLayer, as returned by
        /// getLayerPosition; the code treats -1 as "not found", and CheckAfterDeleteLayers resets
        /// it to 0.
        /// </summary>
        public int watermarkIndex;
        /// <summary>
        /// Created in frmImageOverlay_Load and passed to layerManager1, which calls it with the
        /// clicked SingleLayer as sender.
        /// </summary>
        public EventHandler ImageLayerClick_delegate;
        public EventHandler ImageViewChecked_delegate;
        public EventHandler ImageLockControls_delegate;
        /// <summary>
        /// Layer that the controls currently write to. It starts as a default layer from Load, is
        /// replaced by the selected list entry in VariablesSetup, and by a new layer when one is
        /// added.
        /// </summary>
        WatermarkLayer objWatermarkLayer;
        /// <summary>
        /// True while the controls are filled from a layer, so their change events do not write
        /// back into the layer or re-render.
        /// </summary>
        bool loading = false;
        /// <summary>
        /// True between a trackbar's MouseDown and MouseUp. While it is set, trb_Scroll updates
        /// only the labels, so a drag writes and re-renders once, on release, rather than on every
        /// step.
        /// </summary>
        bool mouseDown = false;
        #endregion
        #region Constructor
        public frmImageOverlay()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Hands this form's handlers to the layer manager, so clicks, visibility toggles and lock
        /// changes on watermark layers there are routed back here.
        /// </summary>
        private void frmImageOverlay_Load(object sender, EventArgs e)
        {
            // Each handler is kept in a field before being assigned to the manager.
            ImageLayerClick_delegate = new EventHandler(layerClick);

            ImageViewChecked_delegate = new EventHandler(viewChecked);

            ImageLockControls_delegate = new EventHandler(LockControls);

            CommonVariables.layersAndImagesForm.layerManager1.ImageLayerClick_delegate = ImageLayerClick_delegate;

            CommonVariables.layersAndImagesForm.layerManager1.ImageViewChecked_delegate = ImageViewChecked_delegate;

            CommonVariables.layersAndImagesForm.layerManager1.ImageLockControls_delegate = ImageLockControls_delegate;

            // Gives trb_Scroll, VariablesSetup and RestoreDefaults a non-null default layer to
            // read before any watermark layer exists.
            objWatermarkLayer = new WatermarkLayer();
        }

        /// <summary>
        /// Sender is the clicked SingleLayer. A hidden form is shown first, then the layer's index
        /// is recorded in CommonVariables.LayerIndex and its values are loaded.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.imageoverlayForm);

            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;

            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the clicked layer's View flag onto the list entry found by getLayerPosition; an
        /// empty list is skipped.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == WATERMARK_VALUE)
            {
                if (CommonVariables.lstWatermarkLayer.Count > 0)
                {
                    CommonVariables.lstWatermarkLayer[CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0)].view = ((SingleLayer)sender).View;
                }
            }

            // A null sender matches no branch in VariablesSetup, so this only reselects the layer
            // and re-renders with the new visibility.
            VariablesSetup(null, null);
        }

        /// <summary>
        /// Enables or disables the blend combo and the setup panel by the layer's Editable flag;
        /// layers of any other type are ignored.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer show = (SingleLayer)sender;

            if (show.type == WATERMARK_VALUE)
                cmb2SourcesWatermark.Enabled = pnlWatermarkSetup.Enabled = show.Editable;
        }

        /// <summary>
        /// Shows the clicked watermark layer's values in the controls.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == WATERMARK_VALUE)
            {
                WatermarkLayer watermark = CommonVariables.lstWatermarkLayer[CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0)];

                ShowLayer(watermark);

                // A layer is now selected, so it can be deleted or duplicated.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = true;

                // Moves focus to this form after the controls are filled.
                Select();
            }
        }

        /// <summary>
        /// Resets the controls for a freshly added layer, which holds the default settings.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == WATERMARK_VALUE)
                ShowLayer(objWatermarkLayer);
        }

        /// <summary>
        /// Fills every control from a layer. Each trackbar Maximum is set before its Value,
        /// because a TrackBar rejects values outside its range.
        /// </summary>
        private void ShowLayer(WatermarkLayer watermark)
        {
            // Reset in finally, so a control that throws while being filled, such as a trackbar
            // given a value outside its range, does not leave write-back switched off for good.
            loading = true;
            try
            {
                cmb2SourcesWatermark.Enabled = pnlWatermarkSetup.Enabled = watermark.imageoverlayenable;

                cmb2SourcesWatermark.Text = watermark.imageoverlayetext;

                // The transparency panel is usable only when the blend mode is the first item in
                // the combo.
                pnlWatermarkTransparency.Enabled = cmb2SourcesWatermark.Text == cmb2SourcesWatermark.Items[0].ToString();

                SetBlendControls();

                // Stored morph is the control value divided by 10. For example, 0.5 shows as 5.
                nudWatermarkMorph.Value = (decimal)(int)(watermark.morphvalue * 10);
                // Casting to int truncates, so a stored 0.55 shows as 5.
                nudWatermarkMoveTowards.Value = watermark.movetowardsvalue;

                tbrWatermarkTransp.Value = watermark.imageoverlay.trasp;
                // Integer percent of the 0–255 value: 128 * 100 / 255 = 50, shown as "50%".
                lblWatermarkOpacity.Text = (tbrWatermarkTransp.Value * 100 / 255).ToString() + "%";

                trbWatermarkWidth.Maximum = watermark.watermarkMaxWidth;
                trbWatermarkHeight.Maximum = watermark.watermarkMaxHeight;
                trbWatermarkWidth.Value = watermark.watermarkWidth;
                trbWatermarkHeight.Value = watermark.watermarkHeight;
                chkWatermarkConstrainProportion.Checked = watermark.constrainProportion;
                // While proportions are locked the width slider drives height, so the height
                // slider is greyed out.
                trbWatermarkHeight.Enabled = !watermark.constrainProportion;

                // The picture box and the layer hold the same Bitmap object.
                picWatermark.Image = watermark.imageoverlay.image;
                txtWatermarkPath.Text = watermark.imageoverlay.path;
                SetSizeLabels(watermark);

                // Chained assignment: the checkbox and its slider both take the layer's flag; the
                // label then shows the value just given to the slider.
                chkRotate.Checked = trbRotateWatermark.Enabled = watermark.RotateWatermarkEnable;
                lblRotateWatermark.Text = (trbRotateWatermark.Value = watermark.RotateWatermarkAngle).ToString();

                chkSkew.Checked = trbXSkew.Enabled = trbYSkew.Enabled = watermark.skewEnabled;
                lblXSkew.Text = (trbXSkew.Value = watermark.SkewX).ToString();
                lblYSkew.Text = (trbYSkew.Value = watermark.SkewY).ToString();

                chkReproduce.Checked = trbReproduceWidth.Enabled = trbReproduceHeight.Enabled = watermark.reproduceEnabled;
                lblReproduceWidth.Text = (trbReproduceWidth.Value = watermark.reproduceWidth).ToString();
                lblReproduceHeight.Text = (trbReproduceHeight.Value = watermark.reproduceHeight).ToString();

                chkFloor.Checked = trbFloorValue.Enabled = watermark.FloorEnabled;
                // FloorAlphaStart is cast to int because the trackbar holds integers.
                lblFloorValue.Text = (trbFloorValue.Value = (int)watermark.FloorAlphaStart).ToString();

                chkFlip.Checked = cmbFlip.Enabled = watermark.flipEnable;
                // flipValue is stored as the combo's item index.
                cmbFlip.SelectedIndex = watermark.flipValue;

                chkBox.Checked = trbBoxDepth.Enabled = watermark.BoxEnabled;
                lblBoxDepth.Text = (trbBoxDepth.Value = watermark.boxDepth).ToString();
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Size labels show the percent sliders applied to the picture's pixel size. For example,
        /// 150% of 200 px = 300.
        /// </summary>
        private void SetSizeLabels(WatermarkLayer watermark)
        {
            // Integer arithmetic truncates: 33% of a 101 px image is 33 * 101 / 100 = 33. With no
            // picture both labels are blanked.
            if (watermark.imageoverlay.image != null)
            {
                lblWatermarkWidth.Text = (trbWatermarkWidth.Value * watermark.imageoverlay.image.Width / 100).ToString();
                lblWatermarkHeight.Text = (trbWatermarkHeight.Value * watermark.imageoverlay.image.Height / 100).ToString();
            }
            else
                lblWatermarkWidth.Text = lblWatermarkHeight.Text = "";
        }

        /// <summary>
        /// Only the blend modes that take a parameter show a number box; the combo is narrowed to
        /// leave room for it.
        /// </summary>
        private void SetBlendControls()
        {
            // Matches the combo text against the literal mode names, so renaming a combo item
            // hides its number box.
            nudWatermarkMorph.Visible = cmb2SourcesWatermark.Text == "Morph";

            nudWatermarkMoveTowards.Visible = cmb2SourcesWatermark.Text == "Move towards";

            // With a number box shown, the combo stops 5 px left of nudWatermarkMorph. Otherwise
            // it reaches that box's right edge.
            if (nudWatermarkMorph.Visible | nudWatermarkMoveTowards.Visible)
                cmb2SourcesWatermark.Width = nudWatermarkMorph.Location.X - 5;
            else
                cmb2SourcesWatermark.Width = nudWatermarkMorph.Location.X + nudWatermarkMorph.Width;
        }

        /// <summary>
        /// Shared handler for nearly every control. It returns at once while loading. Otherwise it
        /// resolves the selected layer, selects it in the manager, applies the sender's change and
        /// always ends by rebuilding the viewer image.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            if (loading)
                return;

            #region Watermark
            // The selected SingleLayer decides both the index and the type used for the lookup
            // below.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;

            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            if (CommonVariables.ValueSelected == WATERMARK_VALUE)
            {
                // Recomputed only when the selected layer is a watermark; otherwise the previous
                // watermarkIndex is kept.
                watermarkIndex = CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0);

                if (CommonVariables.lstWatermarkLayer.Count > 0 && watermarkIndex != -1)
                    objWatermarkLayer = CommonVariables.lstWatermarkLayer[watermarkIndex];
            }

            // The bounds check keeps a stale index, after layers are removed, from reading past
            // the list.
            if (CommonVariables.lstWatermarkLayer.Count > 0 && watermarkIndex != -1 && watermarkIndex < CommonVariables.lstWatermarkLayer.Count)
                SetSelectedLayer(WATERMARK_VALUE, CommonVariables.lstWatermarkLayer[watermarkIndex].LayerIndex);

            if (sender == btnAddWatermarkLayer)
            {
                CommonVariables.ValueSelected = -1;
                // Lowest free watermark index, so the numbers of deleted layers are reused.
                CommonVariables.LayerIndex = getNewIndex(WATERMARK_VALUE);

                // A new layer carries the default settings; it is added to the list before its
                // SingleLayer entry is created.
                objWatermarkLayer = new WatermarkLayer();

                CommonVariables.lstWatermarkLayer.Add(objWatermarkLayer);

                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objWatermarkLayer.imageoverlayenable = true;

                // The new layer takes the sliders' current maximums, so ShowLayer later sets the
                // same ranges back.
                objWatermarkLayer.watermarkMaxWidth = trbWatermarkWidth.Maximum;

                objWatermarkLayer.watermarkMaxHeight = trbWatermarkHeight.Maximum;

                SingleLayer layer = new SingleLayer(WATERMARK_VALUE);

                // The list entry and the SingleLayer share one index, which SetSelectedLayer and
                // getNewIndex match on.
                objWatermarkLayer.LayerIndex = layer.LayerIndex = CommonVariables.LayerIndex;

                // Display name is one-based. For example, index 0 becomes "Watermark 1".
                layer.LayerName = "Watermark " + (layer.LayerIndex + 1).ToString();

                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(layer);

                // Re-resolved after adding, so later edits go to the new layer.
                watermarkIndex = CommonVariables.getLayerPosition(CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0);

                // objWatermarkLayer is now the new layer, so this shows its defaults together with
                // the values set just above.
                RestoreDefaults(WATERMARK_VALUE);
            }
            else if (sender == btnDeleteLayer)
            {
                // Removal is left to the layer manager; the viewer is still re-rendered at the end
                // of this method.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                // Duplication is left to the layer manager as well.
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == cmb2SourcesWatermark)
            {
                pnlWatermarkTransparency.Enabled = cmb2SourcesWatermark.Text == cmb2SourcesWatermark.Items[0].ToString();

                SetBlendControls();

                // Stores the mode by its display text, which SetBlendControls and ShowLayer
                // compare against.
                objWatermarkLayer.imageoverlayetext = cmb2SourcesWatermark.Text;
            }
            else if (sender == nudWatermarkMorph)
                objWatermarkLayer.morphvalue = (double)nudWatermarkMorph.Value / 10.0;
            else if (sender == nudWatermarkMoveTowards)
                objWatermarkLayer.movetowardsvalue = (int)nudWatermarkMoveTowards.Value;
            else if (sender == btnWatermarkUp)
                objWatermarkLayer.yWatermarkMove -= (int)nudWatermarkMoveSpeed.Value;
            else if (sender == btnWatermarkLeft)
                objWatermarkLayer.xWatermarkMove -= (int)nudWatermarkMoveSpeed.Value;
            else if (sender == btnWatermarkDown)
                objWatermarkLayer.yWatermarkMove += (int)nudWatermarkMoveSpeed.Value;
            else if (sender == btnWatermarkRight)
                objWatermarkLayer.xWatermarkMove += (int)nudWatermarkMoveSpeed.Value;
            else if (sender == btnResetWatermarkMove)
                objWatermarkLayer.yWatermarkMove = objWatermarkLayer.xWatermarkMove = 0;
            else if (sender == tbrWatermarkTransp)
            {
                // Stored as the raw trackbar value, which the labels treat as 0–255.
                objWatermarkLayer.imageoverlay.trasp = tbrWatermarkTransp.Value;

                // Float form of the same percent: 200 / 255 * 100 = 78.43, truncated to "78%".
                lblWatermarkOpacity.Text = ((int)(tbrWatermarkTransp.Value / 255f * 100f)).ToString() + "%";
            }
            else if (sender == trbWatermarkWidth)
            {
                // Width and height are stored as percents of the picture's pixel size.
                objWatermarkLayer.watermarkWidth = trbWatermarkWidth.Value;

                // With proportions locked, height takes the same percent as width.
                if (chkWatermarkConstrainProportion.Checked)
                    objWatermarkLayer.watermarkHeight = trbWatermarkHeight.Value = trbWatermarkWidth.Value;

                // Refreshes both labels, since height may have changed with width.
                SetSizeLabels(objWatermarkLayer);
            }
            else if (sender == trbWatermarkHeight)
            {
                // Reached only when proportions are unlocked, because the slider is disabled
                // otherwise.
                objWatermarkLayer.watermarkHeight = trbWatermarkHeight.Value;

                SetSizeLabels(objWatermarkLayer);
            }
            else if (sender == chkWatermarkConstrainProportion)
            {
                // Locking copies the width percent into height at once, so the layer is
                // proportional from that moment.
                objWatermarkLayer.constrainProportion = chkWatermarkConstrainProportion.Checked;

                trbWatermarkHeight.Enabled = !chkWatermarkConstrainProportion.Checked;

                if (chkWatermarkConstrainProportion.Checked)
                {
                    objWatermarkLayer.watermarkHeight = trbWatermarkHeight.Value = trbWatermarkWidth.Value;

                    SetSizeLabels(objWatermarkLayer);
                }
            }
            else if (sender == btnWatermarkSettings)
            {
                // The adjustments dialog edits the layer at CommonVariables.LayerIndex and starts
                // from its picture, so it opens only once a picture is chosen.
                if (objWatermarkLayer.imageoverlay.image != null)
                {
                    // ShowDialog blocks until the dialog closes, so the render at the end of this
                    // method shows its changes.
                    WaterMarkSettings f = new WaterMarkSettings();
                    f.ShowDialog();
                }
            }
            else if (sender == chkRotate)
                trbRotateWatermark.Enabled = objWatermarkLayer.RotateWatermarkEnable = chkRotate.Checked;
            else if (sender == trbRotateWatermark)
                objWatermarkLayer.RotateWatermarkAngle = trbRotateWatermark.Value;
            else if (sender == chkSkew)
                trbYSkew.Enabled = trbXSkew.Enabled = objWatermarkLayer.skewEnabled = chkSkew.Checked;
            else if (sender == trbXSkew)
                objWatermarkLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew)
                objWatermarkLayer.SkewY = trbYSkew.Value;
            else if (sender == chkReproduce)
                trbReproduceHeight.Enabled = trbReproduceWidth.Enabled = objWatermarkLayer.reproduceEnabled = chkReproduce.Checked;
            else if (sender == trbReproduceWidth)
                objWatermarkLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight)
                objWatermarkLayer.reproduceHeight = trbReproduceHeight.Value;
            else if (sender == chkFloor)
                trbFloorValue.Enabled = objWatermarkLayer.FloorEnabled = chkFloor.Checked;
            else if (sender == trbFloorValue)
                lblFloorValue.Text = (objWatermarkLayer.FloorAlphaStart = trbFloorValue.Value).ToString();
            else if (sender == chkFlip)
            {
                // The combo shows the layer's stored flip mode before it is enabled.
                cmbFlip.Text = cmbFlip.Items[objWatermarkLayer.flipValue].ToString();
                // Chained assignment: the combo's enabled state and the layer flag both follow the
                // checkbox.
                cmbFlip.Enabled = objWatermarkLayer.flipEnable = chkFlip.Checked;
            }
            else if (sender == cmbFlip)
                objWatermarkLayer.flipValue = cmbFlip.SelectedIndex;
            else if (sender == chkBox)
                trbBoxDepth.Enabled = objWatermarkLayer.BoxEnabled = chkBox.Checked;
            else if (sender == trbBoxDepth)
                objWatermarkLayer.boxDepth = trbBoxDepth.Value;

            // Runs for every call that gets past the loading check, including null senders and
            // unchanged values.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            #endregion
        }

        /// <summary>
        /// Lets the user pick the watermark picture from a file for the current layer.
        /// </summary>
        private void btnBrowseWatermark_Click(object sender, EventArgs e)
        {
            // Catches any failure from the dialog or the file load and shows a warning; the layer
            // is left as it was because nothing is assigned until the load succeeds.
            try
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                SetWatermarkImage(openFileDialog1.FileName);
            }
            catch (Exception)
            {
                MessageBox.Show("The selected file could not be opened as an image.", "Image Overlay", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the picture at path into the current watermark layer (imageoverlay.path and
        /// image), re-renders, and shows it as the layer's thumbnail.
        /// </summary>
        internal void SetWatermarkImage(string path)
        {
            // If Image.FromFile throws, the method stops here, before the layer or the controls
            // are touched.
            Bitmap image;
            // A copy is kept so the file is not held open.
            using (Image file = Image.FromFile(path))
                image = new Bitmap(file);

            // Selection happens before the later steps, which read CommonVariables.SelectedLayer.
            SetSelectedLayer(WATERMARK_VALUE, objWatermarkLayer.LayerIndex);

            objWatermarkLayer.imageoverlay.path = path;
            // The layer and picWatermark share this Bitmap.
            objWatermarkLayer.imageoverlay.image = image;

            txtWatermarkPath.Text = path;
            picWatermark.Image = image;
            SetSizeLabels(objWatermarkLayer);

            // A null sender writes no setting; it reselects the layer and re-renders with the new
            // picture.
            VariablesSetup(null, null);

            // Layer-list thumbnail, 26x26.
            CommonVariables.SelectedLayer.image = new Bitmap(image, 26, 26);
        }

        /// <summary>
        /// After deletions, if no watermark layer remains, the editing controls are disabled.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            // Acts only once the list is empty and a layer object has been created; otherwise the
            // controls are left as they are.
            if (CommonVariables.lstWatermarkLayer.Count == 0 && objWatermarkLayer != null)
            {
                watermarkIndex = 0;
                DisableControls();
            }
        }

        private void DisableControls()
        {
            // With no layer to edit, the edit buttons and the setup controls are switched off.
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled =
            cmb2SourcesWatermark.Enabled = pnlWatermarkSetup.Enabled = false;

            // Raised so that resetting the combo and the picture does not write into a layer
            // through VariablesSetup.
            loading = true;
            cmb2SourcesWatermark.Text = "Watermark";
            txtWatermarkPath.Text = "";
            picWatermark.Image = null;
            loading = false;
        }

        /// <summary>
        /// Selects, in the layer manager, the watermark layer with this index.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            // Casts every child of the panel to SingleLayer. Each match on type and index is
            // passed to SelectLayer, so with duplicates the last one found is selected last.
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            for (int i = 0; i < pnlLayers1.Controls.Count; i++)
            {
                if (((SingleLayer)pnlLayers1.Controls[i]).type == type && ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers1.Controls[i]);
            }
        }

        /// <summary>
        /// Smallest non-negative index not taken by a layer of this type. For example, with 0, 1
        /// and 3 in use it returns 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            // An empty panel returns 0. Layers of other types never block an index, so a watermark
            // and a layer of another type can share a number.
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            int layerIndex = -1;

            bool found = true;

            // Each candidate is checked against every panel child, and the loop stops at the first
            // candidate no watermark layer uses.
            while (found)
            {
                layerIndex++;

                found = false;

                for (int i = 0; i < pnlLayers1.Controls.Count; i++)
                    if (layerIndex == ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex
                        && ((SingleLayer)pnlLayers1.Controls[i]).type == value)
                        found = true;
            }

            return layerIndex;
        }

        /// <summary>
        /// Returns to the left panel, hiding this form and clearing the panel's selection.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }
        #endregion
        #region Generic TrackBar Code
        /// <summary>
        /// Shared Scroll handler for the trackbars. Size and transparency labels are computed here;
        /// every other trackbar updates its label through SetLabelValue.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbWatermarkWidth")
            {
                if (objWatermarkLayer.imageoverlay.image != null)
                    lblWatermarkWidth.Text = (trbWatermarkWidth.Value * objWatermarkLayer.imageoverlay.image.Width / 100).ToString();
            }
            else if (((Control)sender).Name == "trbWatermarkHeight")
            {
                if (objWatermarkLayer.imageoverlay.image != null)
                    lblWatermarkHeight.Text = (trbWatermarkHeight.Value * objWatermarkLayer.imageoverlay.image.Height / 100).ToString();
            }
            else if (((Control)sender).Name == "tbrWatermarkTransp")
                lblWatermarkOpacity.Text = (tbrWatermarkTransp.Value * 100 / 255).ToString() + "%";
            else
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // Keyboard scrolling leaves mouseDown false, so it writes at once; a mouse drag writes
            // on MouseUp.
            if (!mouseDown) VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the value label by naming convention: "trbX" maps to "lblX" in the same parent.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Searches only the trackbar's own parent. For example, "trbXSkew" maps to "lblXSkew".
            // The transparency trackbar is spelled "tbr" and would not map, which is why
            // trb_Scroll handles it separately. If no label matches, nothing changes.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
            }
        }

        /// <summary>
        /// Commits the value the drag ended on, then allows Scroll to write again.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }
        #endregion

        /// <summary>
        /// Passes this form to CommonVariables.AddScreen each time it receives focus.
        /// </summary>
        private void frmImageOverlay_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
    }
}

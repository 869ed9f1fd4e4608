/*
 * Lets the user add, delete and duplicate shape layers and edit the selected layer's blend mode,
 * offset, transparency, size, rotation, skew, reproduce, floor, flip and 3D box settings, and pick
 * its image from a paged database browser. Nearly every control event is routed into
 * VariablesSetup. It finds the selected layer in CommonVariables.lstShapesLayer through
 * getLayerPosition, writes the changed control's value onto that ClipartLayer, and then re-renders
 * the viewer with CommonVariables.ImageSetup(true). The layer manager calls back into layerClick,
 * viewChecked and LockControls through delegates that are wired in the Load handler, so those
 * callbacks only reach this form once it has loaded. The browser fills a category tree from stored
 * procedures and shows five tiles per page. clipartTreeIndex is the page offset, and where and
 * itemsCount are shared between loadCliparts and the Next/Back handlers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Bradavan.Properties;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

namespace Bradavan
{
    public partial class frmClipartsShapes : TransDialog
    {
        /// <summary>
        /// Total number of image rows for the current category, set by loadCliparts; setCliparts
        /// and btnNext_Click compare it with the page offset to decide whether another page of five
        /// exists.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// SQL filter fragment kept so that Next/Back fetch pages with the same filter loadCliparts
        /// used: empty for "All", " categoryID=N and" for a category.
        /// </summary>
        private string where = "";
        /// <summary>
        /// Image-table id passed to the GetParents/getChildren procedures and matched against
        /// ClipartLayer.ClipartType to pick this form's layers out of the shared list.
        /// </summary>
        public int TableID = SHAPES;
        public bool Loaded = false;
        /// <summary>
        /// Layer type code that SingleLayer.type and getLayerPosition use for shape layers; not the
        /// same number as SHAPES, which is the table id.
        /// </summary>
        private const int SHAPES_VALUE = 8;
        private const int SHAPES = 6;
        /// <summary>
        /// Zero-based offset of the first item on the current browser page; Next and Back move it
        /// in steps of five.
        /// </summary>
        private int clipartTreeIndex = 0;
        /// <summary>
        /// True while a trackbar is being dragged, so trb_Scroll only refreshes labels and the
        /// layer is updated and re-rendered once on MouseUp instead of on every scroll tick.
        /// </summary>
        private bool mouseDown = false;
        /// <summary>
        /// Current page of image rows; column 0 holds the encoded image bytes read by setCliparts.
        /// </summary>
        private DataTable dtbCliparts;

        public frmClipartsShapes()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Registers the form with CommonVariables.AddScreen each time it gains focus.
        /// </summary>
        private void frmClipartsShapes_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        /// <summary>
        /// Layer-manager callback: shows the form if it is hidden, records the clicked layer's
        /// index as the current one, then loads that layer's stored settings into the controls.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.clipartsShapesForm);

            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;

            LoadData(((SingleLayer)sender).type);
        }
        /// <summary>
        /// Layer-manager callback for the visibility checkbox: copies the SingleLayer's View flag
        /// onto the matching ClipartLayer, then calls VariablesSetup with a null sender, which
        /// matches no branch and so only re-resolves the selection and re-renders.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == SHAPES_VALUE)
            {
                if (CommonVariables.lstShapesLayer.Count > 0)
                {
                    CommonVariables.lstShapesLayer[CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE,
                                                    TableID)].view = ((SingleLayer)sender).View;
                }
            }

            VariablesSetup(null, null);
        }
        /// <summary>
        /// Layer-manager callback that enables or disables the setup panel and blend combo from the
        /// layer's Editable flag, for shape layers only.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer newLayer = (SingleLayer)sender;

            if (newLayer.type == SHAPES_VALUE)
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = newLayer.Editable;
        }
        /// <summary>
        /// Pushes a stored ClipartLayer's values back into the controls; the reverse of what
        /// VariablesSetup does.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == SHAPES_VALUE)
            {
                ClipartLayer frmClipart = CommonVariables.lstShapesLayer[CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE,
                                                        TableID)];

                //updating clipart2sources textbox value
                //panel ctrl setting
                cmb2SourcesClipart.Text = frmClipart.clipart2SourcesText;
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = frmClipart.clipartEnable;
                // The transparency panel is usable only when the blend mode is item 0,
                // "Watermark".
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                //max widh and height
                trbClipartWidth.Maximum = frmClipart.clipartMaxWidth;
                // Both maxima are copied before the width/height values further down, because a
                // TrackBar throws ArgumentOutOfRangeException when Value is set outside
                // Minimum..Maximum.
                trbClipartHeight.Maximum = frmClipart.clipartMaxHeight;

                //clipart2Sources
                cmb2SourcesClipart.Text = frmClipart.clipart2SourcesText;

                //morph and move towards
                nudClipartMorph.Value = (int)(frmClipart.clipartMorphValue * 10);
                // The morph value just above is stored as a fraction and shown in tenths, e.g. 0.5
                // becomes 5; VariablesSetup divides by 10 on the way back.
                nudClipartMoveTowards.Value = frmClipart.clipartMovetowardsValue;

                //trans
                tbrClipartTransp.Value = frmClipart.imgClipartOvl.trasp;
                // Integer percentage of the 0..255 alpha, e.g. 128 * 100 / 255 = 50, shown as
                // "50%".
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255) + "%";

                //width and height
                trbClipartWidth.Value = frmClipart.clipartWidth;
                // The label shows pixels, not percent: e.g. a 150% slider on an 80 px wide image
                // gives 150 * 80 / 100 = 120.
                lblClipartWidth.Text = (trbClipartWidth.Value * frmClipart.clipart.Width / 100).ToString();

                trbClipartHeight.Value = frmClipart.clipartHeight;
                lblClipartHeight.Text = (trbClipartHeight.Value * frmClipart.clipart.Height / 100).ToString();

                chkClipartConstrainProportion.Checked = frmClipart.clipartConstrainProportion;


                //rotate
                lblRotateClipart.Text = (trbRotateClipart.Value = ((int)frmClipart.rotateClipart)).ToString();

                //load cliparts
                TreeSettings();
                // Activates the form so it has focus after the reload.
                Select();
            }
        }
        /// <summary>
        /// Rebuilds the category tree and selects the "All" root. Assigning SelectedNode raises
        /// AfterSelect, which loads the first page through loadCliparts before the folder and image
        /// tiles are redrawn here.
        /// </summary>
        public void TreeSettings()
        {
            FillClipartsTree();
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
            setClipartFolders();
            setCliparts();
        }
        /// <summary>
        /// Resets the controls to the defaults for a fresh layer: Watermark, morph 5, move-towards
        /// 50, full opacity, 100% size, no proportion lock, no rotation.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == SHAPES_VALUE)
            {
                //clear drodown box
                cmb2SourcesClipart.Text = "Watermark";
                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;

                //clear tranparancy
                tbrClipartTransp.Value = 255;
                lblClipartOpacity.Text = "100%";

                if (objClipartLayer.clipart != null)
                {
                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                //aspact ratio
                trbClipartWidth.Value = trbClipartHeight.Value = 100;
                chkClipartConstrainProportion.Checked = false;

                //rotate
                lblRotateClipart.Text = (trbRotateClipart.Value = 0).ToString();
            }
        }

        #region handle events
        /// <summary>
        /// Layer object that VariablesSetup writes every control change to; Load creates a
        /// placeholder so handlers have an object before any layer exists.
        /// </summary>
        ClipartLayer objClipartLayer;
        /// <summary>
        /// Position in lstShapesLayer of the edited layer; getLayerPosition returns -1 when none is
        /// found, which the callers check for.
        /// </summary>
        public int clipartIndex=0;
        /// <summary>
        /// Handlers given to the layer manager in the Load handler so it can notify this form about
        /// clicks, visibility and locking.
        /// </summary>
        public EventHandler ShapesLayerClick_delegate;
        public EventHandler ShapesViewChecked_delegate;
        public EventHandler ShapesLockControls_delegate;
        /// <summary>
        /// Central handler for almost every control on the form: the sender decides which
        /// ClipartLayer field is updated, and every path, including a null sender, ends with a
        /// re-render.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // Copies the layer manager's current selection into the shared index and type, which
            // the lookups below rely on.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            //get clipartindex
            if (CommonVariables.ValueSelected == SHAPES_VALUE)
            {
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE, TableID);
                // Only a valid position in a non-empty list replaces objClipartLayer; otherwise
                // the previously edited object stays current.
                if ((CommonVariables.lstShapesLayer.Count > 0) & (clipartIndex!=-1))
                    objClipartLayer = CommonVariables.lstShapesLayer[clipartIndex];
            }

            // Re-selects the same layer in the layer manager so its highlight matches the layer
            // being edited.
            if (!(CommonVariables.lstShapesLayer.Count == 0) & (clipartIndex != -1))
                SetSelectedLayer(SHAPES_VALUE, CommonVariables.lstShapesLayer[clipartIndex].LayerIndex);

            if (sender == btnAddClipartLayer)
            {
                //create object
                CommonVariables.ValueSelected = -1;
                // getNewIndex returns the lowest layer index not yet used by a shape layer.
                CommonVariables.LayerIndex = getNewIndex(SHAPES_VALUE);
                objClipartLayer = new ClipartLayer();
                CommonVariables.lstShapesLayer.Add(objClipartLayer);

                // The handler is detached while Text is set so SelectedIndexChanged does not
                // re-enter VariablesSetup halfway through creating the layer.
                cmb2SourcesClipart.SelectedIndexChanged -= VariablesSetup;
                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.SelectedIndexChanged += VariablesSetup;
                btnDuplicateLayer.Enabled = btnDeleteLayer.Enabled = pnlClipartSetup.Enabled = cmb2SourcesClipart.Enabled = objClipartLayer.clipartEnable = true;
                // Transparency is only usable in Watermark mode.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();//watermark on

                //max widh and height
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;
                // The new layer records the current trackbar maxima so LoadData can restore them
                // before setting values.
                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;

                //opacity
                objClipartLayer.imgClipartOvl.trasp = 255;


                // Refreshes the browser; this can run before the layer has an image, which the
                // block below supplies.
                TreeSettings();
                // A new layer gets the image with the lowest ID among all categories of this
                // table. If there is none, a blank 10x10 bitmap is used so the later size and
                // thumbnail code always has an image.
                if (objClipartLayer.clipart == null)
                {
                    string tableName = "", tableField = "";
                    SetTables(ref tableName, ref tableField);

                    DataTable dtb = DBAL.ExecuteDatatable("SELECT " + tableField +
                                    " FROM " + tableName +
                                    " where ID=(select min(ID)from " + tableName + " Where CategoryID in " +
                                    "(Select ID from Categories where ImageTableID =" + TableID + "))");

                    MemoryStream ms = new MemoryStream();
                    if (dtb.Rows.Count > 0)
                    {
                        byte[] img = (byte[])dtb.Rows[0][0];
                        ms.Write(img, 0, img.Length);
                        // The decoded image is copied into a new Bitmap that the layer keeps.
                        objClipartLayer.clipart = new Bitmap(Image.FromStream(ms));
                    }
                    else
                        objClipartLayer.clipart = new Bitmap(10, 10);

                    // The size labels are refreshed for the newly chosen image.
                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                // The manager entry, the new object and the last list entry (the object just
                // added) all share one index, which is how later lookups tie the three together.
                SingleLayer newLayer = new SingleLayer(SHAPES_VALUE);
                ClipartLayer lastObject = CommonVariables.lstShapesLayer[CommonVariables.lstShapesLayer.Count - 1];
                objClipartLayer.LayerIndex = newLayer.LayerIndex = lastObject.LayerIndex = CommonVariables.LayerIndex;
                objClipartLayer.ClipartType = newLayer.TableID = TableID;
                // Display name is one-based, e.g. index 0 becomes "Shape 1".
                newLayer.LayerName = "Shape " + (newLayer.LayerIndex + 1);
                newLayer.image = new Bitmap(objClipartLayer.clipart, new Size(26, 26));
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(newLayer);

                // Recomputes the list position now that the new layer is registered.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE, TableID);
                RestoreDefaults(SHAPES_VALUE);
            }
            else if (sender == btnDeleteLayer)
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            else if (sender == btnDuplicateLayer)
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();

            else if (sender == cmb2SourcesClipart)
            {
                // Blend-mode change: Watermark enables transparency, while "Morph" and "Move
                // towards" each show their own spinner, both placed at the same spot.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                nudClipartMorph.Visible = cmb2SourcesClipart.Text == "Morph";
                nudClipartMoveTowards.Visible = cmb2SourcesClipart.Text == "Move towards";

                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;
                TableID = objClipartLayer.ClipartType;

                // When a spinner is visible the combo ends 5 px before it (158 - 5 = 153);
                // otherwise it extends to the spinner's right edge (158 + 55 = 213).
                if (nudClipartMorph.Visible | nudClipartMoveTowards.Visible)
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X - 5;
                else
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X + nudClipartMorph.Width;
            }

            else if (sender == nudClipartMorph) objClipartLayer.clipartMorphValue = (double)nudClipartMorph.Value / 10.0;
            else if (sender == nudClipartMoveTowards) objClipartLayer.clipartMovetowardsValue = (int)nudClipartMoveTowards.Value;

            else if (sender == picClipartup) objClipartLayer.yClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartLeft) objClipartLayer.xClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartDown) objClipartLayer.yClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartRight) objClipartLayer.xClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == btnResetClipartMove) objClipartLayer.yClipartMove= objClipartLayer.xClipartMove = 0;

            else if (sender == tbrClipartTransp)
            {
                // Alpha is stored on the overlay as a short in the range 0..255.
                objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value;
                // Float division before truncation, e.g. 128 / 255f * 100 = 50.19, shown as "50%".
                lblClipartOpacity.Text = ((int)((tbrClipartTransp.Value / 255f) * 100)) + "%";
            }
            else if (sender == trbClipartWidth)
            {
                objClipartLayer.clipartWidth = trbClipartWidth.Value;
                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                // With proportions locked, height follows the width percentage, e.g. width 150
                // sets height 150; the height slider is disabled in that mode, so only width
                // drives both.
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if (sender == trbClipartHeight)
            {
                objClipartLayer.clipartHeight = trbClipartHeight.Value;
                lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            }
            else if (sender == chkClipartConstrainProportion)
            {
                objClipartLayer.clipartConstrainProportion = chkClipartConstrainProportion.Checked;
                // Locking proportions disables the height slider so width is the only input.
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;

                if (chkClipartConstrainProportion.Checked)
                {
                    // Turning the lock on snaps the height to the current width at once.
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }

            else if (sender == trbRotateClipart) objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if (sender == btnClipartSettings)
            {
                // Opens the adjustments dialog modally, passing the whole shape list and the table
                // id rather than a single layer.
                ClipartSettings settingsForm = new ClipartSettings();
                settingsForm.ClipartValue = SHAPES_VALUE;
                settingsForm.lstCliparts = CommonVariables.lstShapesLayer;
                settingsForm.TableID = TableID;
                settingsForm.ShowDialog();
            }

            else if (sender == chkSkew)
            {
                // ctrl setting
                objClipartLayer.skewEnabled = trbXSkew.Enabled = trbYSkew.Enabled = chkSkew.Checked;
            }
            else if (sender == trbXSkew) objClipartLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew) objClipartLayer.SkewY = trbYSkew.Value;

            else if (sender == chkReproduce)
            {
                // ctrl setting
                objClipartLayer.reproduceEnabled = trbReproduceWidth.Enabled = trbReproduceHeight.Enabled = chkReproduce.Checked;
            }
            else if (sender == trbReproduceWidth) objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight) objClipartLayer.reproduceHeight = trbReproduceHeight.Value;

            else if (sender == chkFloor)
            {
                // ctrl setting
                objClipartLayer.FloorEnabled = trbFloorValue.Enabled = chkFloor.Checked;
            }
            else if (sender == trbFloorValue) lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString();

            else if (sender == chkFlip)
            {
                // ctrl setting
                cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString();
                // The combo was first set to the stored flipValue (0 Horz, 1 Vert, 2 Both) so it
                // shows the layer's setting before it is enabled together with the flag.
                objClipartLayer.flipEnable = cmbFlip.Enabled = chkFlip.Checked;
            }
            else if (sender == cmbFlip) objClipartLayer.flipValue = cmbFlip.SelectedIndex;

            else if (sender == chkBox)
            {
                // ctrl setting
                objClipartLayer.BoxEnabled = trbBoxDepth.Enabled = chkBox.Checked;
            }
            else if (sender == trbBoxDepth) objClipartLayer.boxDepth = trbBoxDepth.Value;

            // Every branch ends here: the composite image is rebuilt from all layers and handed to
            // the viewer.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }
        #endregion

        #region methods

        /// <summary>
        /// Table and column names that the shape queries in this form build on.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Shapes";
            tableField = "Shape";
        }
        /// <summary>
        /// Called after layers are deleted: counts the remaining layers whose ClipartType is this
        /// TableID and, if none is left after one has been edited, resets the index and locks the
        /// controls.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int cliparts = 0;
            for (int i = 0; i < CommonVariables.lstShapesLayer.Count; i++)
                if (CommonVariables.lstShapesLayer[i].ClipartType == TableID) cliparts++;

            if ((cliparts == 0) && (objClipartLayer != null))
            {
                clipartIndex = 0;
                DisableControls();
            }
        }
        /// <summary>
        /// Locks the setup controls and puts the blend combo back to "Watermark".
        /// </summary>
        private void DisableControls()
        {
            pnlClipartSetup.Enabled = btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = false;
            cmb2SourcesClipart.Text = "Watermark";
        }
        /// <summary>
        /// Selects, in the layer manager, each entry matching both type and index; every child of
        /// pnlLayers1 must be a SingleLayer, or the cast throws InvalidCastException.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < pnlLayers.Controls.Count; i++)
                if (((SingleLayer)pnlLayers.Controls[i]).type == type && ((SingleLayer)pnlLayers.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers.Controls[i]);
        }
        /// <summary>
        /// Returns the LayerIndex of the first selected shape entry whose index belongs to a layer
        /// of the given table. It falls back to the first such layer in the list, or -1 when there
        /// is none, and also stores the result in clipartIndex.
        /// </summary>
        public int getSelectedIndex(int type) //selected Clipart layer
        {
            int index = -1;
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> clipartLayers = new List<int>();

            for (int j = 0; j < CommonVariables.lstShapesLayer.Count; j++) if (CommonVariables.lstShapesLayer[j].ClipartType == type) clipartLayers.Add(CommonVariables.lstShapesLayer[j].LayerIndex);

            if (clipartLayers.Count > 0)
            {
                for (int i = 0; i < pnlLayers.Controls.Count; i++)
                    if (((SingleLayer)pnlLayers.Controls[i]).type == SHAPES_VALUE && ((SingleLayer)pnlLayers.Controls[i]).selected)
                        if (clipartLayers.Contains(((SingleLayer)pnlLayers.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer)pnlLayers.Controls[i]).LayerIndex;
                            break;
                        }

                // No matching entry is selected, so the first layer of this table is used.
                if (index == -1) index = clipartLayers[0];
            }

            clipartIndex = index;
            return index;
        }
        /// <summary>
        /// Finds the smallest non-negative index not used by any layer of the given type, e.g.
        /// indices 0, 1 and 3 in use gives 2; the loop retries i until no entry matches it.
        /// </summary>
        public int getNewIndex(int value) //new Clipart Layer
        {
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int i = -1;
            bool search = true;
            while (search)
            {
                i++;
                search = false;
                for (int j = 0; j < pnlLayers.Controls.Count; j++)
                    if (i == ((SingleLayer)pnlLayers.Controls[j]).LayerIndex && ((SingleLayer)pnlLayers.Controls[j]).type == value) search = true;
            }
            return i;
        }
        #endregion

        #region Events

        #region Clipart traning
        /// <summary>
        /// Fires both on user selection and when code assigns SelectedNode.
        /// </summary>
        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeCliparts(e.Node);
        }
        /// <summary>
        /// Resets paging to the first page and loads the node's contents; the node is re-selected
        /// only when the tree has more than the "All" root.
        /// </summary>
        private void SetTreeCliparts(TreeNode node)
        {
            SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
            string tag = node.Tag.ToString();
            clipartTreeIndex = 0;
            loadCliparts(tag);

            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;
            }
        }
        /// <summary>
        /// Rebuilds the tree and reloads whatever node is selected after the rebuild.
        /// </summary>
        private void MoreCliparts()
        {
            SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
            FillClipartsTree();
            if (tv_ClipartCategories.SelectedNode != null)
                SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }
        /// <summary>
        /// Asks getChildren for subcategories of the tag. If there are any, they are added under
        /// the selected node and folder tiles are shown. Otherwise the first page of images is
        /// loaded, unfiltered for "All" or filtered by the category id, and tag "0" returns to the
        /// root.
        /// </summary>
        private void loadCliparts(string tag)
        {
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            DataTable dtb;

            dtb = DBAL.ExecuteNonQuery("getChildren", new object[] { tag, TableID });
            bool exist = false;
            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    exist = false;
                    // Skips children already present, comparing the node Tag with column 1 (the
                    // id); column 0 is the display name.
                    for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                        if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.Equals(dtb.Rows[i][1].ToString()))
                        {
                            exist = true;
                            break;
                        }

                    if (!exist)
                    {
                        TreeNode childNode = tv_ClipartCategories.SelectedNode.Nodes.Add(dtb.Rows[i][0].ToString());
                        childNode.Tag = dtb.Rows[i][1].ToString();
                        tv_ClipartCategories.SelectedNode.Expand();
                    }
                }

                setCliparts();
            }
            else
            {
                // "All" clears the filter and counts every row in the table.
                if (tag == "All")
                {
                    where = "";
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);

                    setCliparts();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // TryParse leaves categoryID at 0 when the tag is not a number.
                    int.TryParse(tag, out categoryID);
                    where = " categoryID=" + categoryID + " and";
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex, clipartTreeIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);

                    setCliparts();
                }
                else
                {
                    // Tag "0" goes back to the root and shows its folder tiles.
                    tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                    setClipartFolders();
                }
            }
        }
        /// <summary>
        /// Hides every tile. Labels are paired with the picture boxes above them, not by number:
        /// picImg2/lblImg1, picImg3/lblImg2, then picImg4..6 with lblImg4..6. picImg1 has no label.
        /// </summary>
        private void HideCliparts()
        {
            picImg1.Visible = false;
            picImg2.Visible = false;
            picImg3.Visible = false;
            picImg4.Visible = false;
            picImg5.Visible = false;
            picImg6.Visible = false;

            lblImg1.Visible = false;
            lblImg2.Visible = false;
            lblImg4.Visible = false;
            lblImg5.Visible = false;
            lblImg6.Visible = false;
        }
        /// <summary>
        /// Shows folder tiles when the selected node has children. Otherwise it shows picImg1 plus
        /// up to five images from dtbCliparts rows 0..4 in picImg2..picImg6, so dtbCliparts must be
        /// loaded before a leaf node is shown.
        /// </summary>
        public void setCliparts()
        {
            if (tv_ClipartCategories.SelectedNode == null) return;

            HideCliparts();

            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
                setClipartFolders();
            else
            {
                // A sixth item means there is at least one more page.
                btnNext.Enabled = itemsCount > 5;

                picImg1.Visible = true;

                MemoryStream ms = new MemoryStream();
                if (0 < dtbCliparts.Rows.Count)
                {

                    // A new stream per image, left open, because Image.FromStream needs its stream
                    // to stay open for as long as the image is used.
                    ms = new MemoryStream();
                    picImg2.Visible = true;
                    byte[] img = (byte[])dtbCliparts.Rows[0][0];
                    ms.Write(img, 0, img.Length);
                    picImg2.Image = Image.FromStream(ms);
                }

                if (1 < dtbCliparts.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg3.Visible = true;
                    byte[] img = (byte[])dtbCliparts.Rows[1][0];
                    ms.Write(img, 0, img.Length);
                    picImg3.Image = Image.FromStream(ms);
                }
                if (2 < dtbCliparts.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg4.Visible = true;
                    byte[] img = (byte[])dtbCliparts.Rows[2][0];
                    ms.Write(img, 0, img.Length);
                    picImg4.Image = Image.FromStream(ms);
                }
                if (3 < dtbCliparts.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg5.Visible = true;
                    byte[] img = (byte[])dtbCliparts.Rows[3][0];
                    ms.Write(img, 0, img.Length);
                    picImg5.Image = Image.FromStream(ms);
                }
                if (4 < dtbCliparts.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg6.Visible = true;
                    byte[] img = (byte[])dtbCliparts.Rows[4][0];
                    ms.Write(img, 0, img.Length);
                    picImg6.Image = Image.FromStream(ms);
                }
            }
        }
        /// <summary>
        /// Clears the tree, then adds the "All" root followed by the top-level categories from
        /// GetParents (column 0 text, column 1 id as Tag); children added earlier by loadCliparts
        /// are dropped.
        /// </summary>
        private void FillClipartsTree()
        {
            //first add all folder
            tv_ClipartCategories.Nodes.Clear();
            TreeNode newNode = new TreeNode();
            newNode.Text = "All";
            newNode.Tag = "All";
            tv_ClipartCategories.Nodes.Add(newNode);

            DataTable dtbParent = DBAL.ExecuteNonQuery("GetParents", new object[] { TableID });

            if (dtbParent.Rows.Count > 0)
            {
                for (int i = 0; i < dtbParent.Rows.Count; i++)
                {
                    newNode = new TreeNode();
                    newNode.Text = dtbParent.Rows[i][0].ToString();
                    newNode.Tag = dtbParent.Rows[i][1].ToString();
                    tv_ClipartCategories.Nodes.Add(newNode);
                }
            }
        }
        /// <summary>
        /// Folder view: picImg1 shows the home icon tagged with the current node, and up to five
        /// child nodes starting at clipartTreeIndex fill the other tiles with names. E.g. with 7
        /// children, page 0 shows children 0–4 with Next enabled, and after Next it shows 5 and 6.
        /// </summary>
        private void setClipartFolders()
        {
            btnNext.Enabled = tv_ClipartCategories.SelectedNode.Nodes.Count > 5;
            picImg1.Image = Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = Resources.Folder_Back;
            picImg1.Visible = true;
            picImg1.Tag = tv_ClipartCategories.SelectedNode.Tag.ToString();
            if (clipartTreeIndex < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg2.Visible = true;
                lblImg1.Visible = true;
                picImg2.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex].Tag.ToString();
                lblImg1.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex].Text.ToString();
            }
            if (clipartTreeIndex + 1 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg3.Visible = true;
                lblImg2.Visible = true;
                picImg3.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 1].Tag.ToString();
                lblImg2.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 1].Text.ToString();
            }
            if (clipartTreeIndex + 2 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg4.Visible = true;
                lblImg4.Visible = true;
                picImg4.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 2].Tag.ToString();
                lblImg4.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 2].Text.ToString();
            }
            if (clipartTreeIndex + 3 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg5.Visible = true;
                lblImg5.Visible = true;
                picImg5.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 3].Tag.ToString();
                lblImg5.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 3].Text.ToString();
            }
            if (clipartTreeIndex + 4 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg6.Visible = true;
                lblImg6.Visible = true;
                picImg6.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 4].Tag.ToString();
                lblImg6.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 4].Text.ToString();
            }
        }

        #endregion
        private void picClipart1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK) return;

            CommonVariables.OpenLink("http://gallery.example/downloads/graphics/imagemask/index.html");
        }
        /// <summary>
        /// In folder view the tile's Tag names a child category, and selecting that node raises
        /// AfterSelect, which loads it. In image view the clicked image becomes the current layer's
        /// image, the size labels are refreshed and the view is re-rendered.
        /// </summary>
        private void picCliparts_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                string tag = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < tv_ClipartCategories.SelectedNode.Nodes.Count; i++)
                {
                    if (tv_ClipartCategories.SelectedNode.Nodes[i].Tag.ToString() == tag)
                    {
                        tv_ClipartCategories.SelectedNode = tv_ClipartCategories.SelectedNode.Nodes[i];
                        break;
                    }
                }
            }
            else
            {
                 clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstShapesLayer.Count, SHAPES_VALUE, TableID);
                 objClipartLayer = CommonVariables.lstShapesLayer[clipartIndex];
                 // The layer now holds the same Image instance as the tile; no copy is made.
                 CommonVariables.lstShapesLayer[clipartIndex].clipart=objClipartLayer.clipart = ((PictureBox)sender).Image;
                 lblClipartWidth.Text = ((int)(float)trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                 lblClipartHeight.Text = ((int)(float)trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                 // A null sender only resolves the selection and re-renders with the new image.
                 VariablesSetup(null, null);
                 // Updates the layer-manager thumbnail to a 26x26 copy of the chosen image.
                 CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, new Size(26, 26));
            }
        }
        private void connectToServer(string username, string pwd)
        {

        }
        /// <summary>
        /// Reloads the tree from the "All" root, but only while the setup panel is enabled.
        /// </summary>
        public void checkNewCliparts()
        {
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
                FillClipartsTree();
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                if (tv_ClipartCategories.SelectedNode != null)
                    SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }
        }
        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides this form and returns to the left panel with nothing selected.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
        /// <summary>
        /// Advances one page of five and redraws. Next is disabled when no further page exists,
        /// counting child folders in folder view and itemsCount otherwise. E.g. with 12 items: 0 →
        /// 5 keeps Next (10 &lt; 12), and 5 → 10 disables it (15 ≥ 12).
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex = clipartTreeIndex + 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();

            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (!(clipartTreeIndex + 5 < tv_ClipartCategories.SelectedNode.Nodes.Count)) btnNext.Enabled = false;
            }
            else
            {
                if (!((clipartTreeIndex + 5) < itemsCount)) btnNext.Enabled = false;
            }

            btnBack.Enabled = true;
        }
        /// <summary>
        /// Steps back one page, disables Back on the first page and re-enables Next, since a later
        /// page now exists.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(SHAPES_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex = clipartTreeIndex - 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();
            if (clipartTreeIndex == 0) btnBack.Enabled = false;
            btnNext.Enabled = true;
        }
        /// <summary>
        /// Imports shape files, then redraws the current page.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Shapes");
            setCliparts();
        }
        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }
        #endregion
        //cliparts textbox label
        private void trb_Scroll(object sender, EventArgs e)
        {
            // Shared by all trackbars: width, height and opacity get computed labels, and every
            // other slider copies its value to a sibling label through SetLabelValue.
            if (((Control)sender).Name == "trbClipartWidth") lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
            else if (((Control)sender).Name == "trbClipartHeight") lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            else if (((Control)sender).Name == "tbrClipartTransp") lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
            else SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // Keyboard or click-track scrolling updates the layer at once; during a mouse drag the
            // update waits for MouseUp.
            if (!mouseDown) VariablesSetup(sender, null);
        }
        /// <summary>
        /// Finds the label by naming convention, replacing "trb" with "lbl" in the trackbar name,
        /// e.g. trbXSkew gives lblXSkew. Renaming either control silently stops the label from
        /// updating.
        /// </summary>
        private void SetLabelValue(String value, Control parent, Control sender)
        {
            string label = sender.Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == label)
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }
        /// <summary>
        /// Commits the final dragged value to the layer before clearing the drag flag.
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

        /// <summary>
        /// Hands this form's callbacks to the layer manager, creates a placeholder layer object so
        /// handlers never see null, and fills the browser.
        /// </summary>
        private void frmClipartsShapes_Load(object sender, EventArgs e)
        {
            ShapesLayerClick_delegate = new EventHandler(layerClick);
            ShapesViewChecked_delegate = new EventHandler(viewChecked);
            ShapesLockControls_delegate = new EventHandler(LockControls);
            CommonVariables.layersAndImagesForm.layerManager1.ShapesLayerClick_delegate = ShapesLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.ShapesViewChecked_delegate = ShapesViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.ShapesLockControls_delegate = ShapesLockControls_delegate;
            objClipartLayer = new ClipartLayer();
            TreeSettings();
        }

        /// <summary>
        /// Opens the help page for shapes and image masks.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_basic_shapes_and_image_masks.htm");
        }
    }
}

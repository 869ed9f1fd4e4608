/*
 * Edits "sign" layers. Each one is a ClipartLayer in CommonVariables.lstSignsLayer, paired with a
 * SingleLayer entry in the layer manager panel. Load hands the layer manager three callbacks, so
 * clicking, hiding or locking a layer there refills or enables these controls. Almost every
 * control routes into VariablesSetup, which resolves the selected layer into objClipartLayer,
 * applies the one setting named by the sender, and re-renders the viewer image. A category tree
 * and a six-slot thumbnail grid page through images five at a time, with clipartTreeIndex as the
 * shared offset; clicking an image thumbnail assigns it to the current layer.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Bradavan.Properties;
using WeifenLuo.WinFormsUI.Docking;
using ClipartLayer = Bradavan.ClipartLayer;

#endregion

namespace Bradavan
{
    public partial class frmClipartsSigns : TransDialog
    {
        #region Instances

        /// <summary>
        /// Position in lstSignsLayer of the layer being edited. While it is -1, VariablesSetup
        /// skips re-resolving and reselecting. CheckAfterDeleteLayers resets it to 0, and
        /// getSelectedIndex overwrites it with the value it returns.
        /// </summary>
        public int clipartIndex = 0;
        /// <summary>
        /// The layer that VariablesSetup and the thumbnail click write into. Load creates a
        /// placeholder instance, and selecting, adding or clicking a sign layer replaces it with
        /// the list entry.
        /// </summary>
        private ClipartLayer objClipartLayer;
        /// <summary>
        /// Number of image rows that match the current filter, counted in loadCliparts; Next stays
        /// enabled while more than one page (5 items) remains.
        /// </summary>
        int itemsCount = 0;
        /// <summary>
        /// Current page of image rows; setCliparts reads image bytes from column 0 of up to the
        /// first five rows.
        /// </summary>
        DataTable dtbCliparts;
        /// <summary>
        /// Filter fragment kept so Next and Back page within the category loadCliparts chose. It is
        /// empty for "All" and " categoryID=N and" for a category, and is passed unchanged to
        /// GetDBImages.
        /// </summary>
        string where = "";

        /// <summary>
        /// Type code that SingleLayer.type carries for sign layers; every layer callback and lookup
        /// here ignores layers whose type differs.
        /// </summary>
        private const int SIGNS_VALUE = 10;
        /// <summary>
        /// Default value of TableID, used to pick the categories shown and stamped on new layers as
        /// ClipartType.
        /// </summary>
        private const int SIGNS = 8;

        #endregion

        #region Public Variables

        /// <summary>
        /// Image table id used in the category queries, the fallback image query and the layer
        /// position lookups; a blend-mode change copies it back from the current layer's
        /// ClipartType.
        /// </summary>
        public int TableID = SIGNS;
        public bool Loaded = false;
        /// <summary>
        /// Assigned in Load and handed to the layer manager, which calls them when a layer is
        /// clicked, its visibility is toggled, or its editability changes.
        /// </summary>
        public EventHandler SignsLayerClick_delegate;
        public EventHandler SignsViewChecked_delegate;
        public EventHandler SignsLockControls_delegate;



        #endregion

        #region Private Variables

        //---used for clipart category
        int clipartTreeIndex = 0;

        /// <summary>
        /// True while a trackbar is being dragged; trb_Scroll then only refreshes labels, and the
        /// setting is applied once in trb_MouseUp instead of re-rendering on every tick.
        /// </summary>
        private bool mouseDown = false;

        #endregion

        #region Form Events

        public frmClipartsSigns()
        {
            InitializeComponent();
        }

        private void frmClipartsSigns_Load(object sender, EventArgs e)
        {
            // The callbacks must be in place before the layer manager raises events for sign
            // layers, so this wiring is the first thing Load does.
            SignsLayerClick_delegate = layerClick;
            SignsViewChecked_delegate = viewChecked;
            SignsLockControls_delegate = LockControls;
            CommonVariables.layersAndImagesForm.layerManager1.SignsLayerClick_delegate = SignsLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.SignsViewChecked_delegate = SignsViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.SignsLockControls_delegate = SignsLockControls_delegate;

            // Placeholder layer so handlers that run before any sign layer is added still have an
            // object to write into.
            objClipartLayer = new ClipartLayer();

            TreeSettings();
        }

        /// <summary>
        /// Shows this form if it is hidden, makes the clicked entry's index the global LayerIndex,
        /// then refills the controls; LoadData does nothing for non-sign layers.
        /// </summary>
        void layerClick(object sender, EventArgs e)
        {
            if (IsHidden) CommonVariables.ShowHideLayers(CommonVariables.clipartsSignsForm);
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the entry's visibility flag onto the matching sign layer. VariablesSetup(null,
        /// null) matches none of its sender branches, so it only re-resolves the selection and
        /// re-renders.
        /// </summary>
        void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == SIGNS_VALUE)
            {
                if (CommonVariables.lstSignsLayer.Count > 0)
                {
                    CommonVariables.lstSignsLayer[CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }
            VariablesSetup(null, null);
        }

        /// <summary>
        /// Enables or disables the blend combo box and the whole setup panel together, following
        /// the layer's Editable flag; other layer types are ignored.
        /// </summary>
        void LockControls(object sender, EventArgs e)
        {
            var layer = (SingleLayer)sender;
            if (layer.type == SIGNS_VALUE)
                cmb2SourcesClipart.Enabled
                    = pnlClipartSetup.Enabled
                    = layer.Editable;
        }

        /// <summary>
        /// Refills every control from the stored layer. The combo box text comes first because the
        /// transparency panel's state depends on it.
        /// </summary>
        void LoadData(int type)
        {
            if (type == SIGNS_VALUE)
            {
                ClipartLayer layer = CommonVariables.lstSignsLayer[CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, TableID)];

                cmb2SourcesClipart.Text = layer.clipart2SourcesText;
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = layer.clipartEnable;
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                // The maxima are set before the values, so a stored width or height above the
                // designer's 400 is not rejected by the TrackBar, which throws when Value exceeds
                // Maximum.
                trbClipartWidth.Maximum = layer.clipartMaxWidth;
                trbClipartHeight.Maximum = layer.clipartMaxHeight;

                // Writes back what the combo box actually shows, so the layer and the control
                // agree.
                layer.clipart2SourcesText = cmb2SourcesClipart.Text;

                // The morph amount is stored as a fraction and shown in tenths; 0.5 becomes 5 in
                // the 0 to 10 box.
                nudClipartMorph.Value = (int)(layer.clipartMorphValue * 10);
                nudClipartMoveTowards.Value = layer.clipartMovetowardsValue;
                tbrClipartTransp.Value = layer.imgClipartOvl.trasp;
                // Integer opacity percentage: alpha 128 gives 128*100/255 = 50%.
                lblClipartOpacity.Text = ((tbrClipartTransp.Value * 100) / 255).ToString() + "%";

                trbClipartWidth.Value = layer.clipartWidth;
                // The label shows pixels, not percent: 150% of a 200 px wide image gives 300.
                lblClipartWidth.Text = ((trbClipartWidth.Value * layer.clipart.Width) / 100).ToString();

                trbClipartHeight.Value = layer.clipartHeight;
                lblClipartHeight.Text = ((trbClipartHeight.Value * layer.clipart.Height) / 100).ToString();

                chkClipartConstrainProportion.Checked = layer.clipartConstrainProportion;
                // One assignment sets the rotation trackbar and its label together.
                lblRotateClipart.Text = (trbRotateClipart.Value = (int)layer.rotateClipart).ToString();
                TreeSettings();

                Select();
            }
        }

        /// <summary>
        /// Rebuilds the category tree, selects the "All" root, then draws the folder grid and the
        /// thumbnails for that root.
        /// </summary>
        public void TreeSettings()
        {
            FillClipartsTree();
            // Nodes[0] always exists because FillClipartsTree adds "All" first. Assigning
            // SelectedNode raises AfterSelect, which loads the root's content through
            // SetTreeCliparts.
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
            setClipartFolders();
            setCliparts();
        }

        #endregion

        #region Public Mehtods

        /// <summary>
        /// Puts the controls back to the designer defaults for a freshly added layer. Changing the
        /// combo box, the two numeric boxes or the checkbox raises their change events, which run
        /// VariablesSetup and write the defaults into the current layer. Trackbar Value assignments
        /// raise no Scroll and only move the controls.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == SIGNS_VALUE)
            {
                cmb2SourcesClipart.Text = "Watermark";
                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;
                tbrClipartTransp.Value = 255;
                lblClipartOpacity.Text = "100%";
                // The size labels are recomputed only when the layer already has an image, since
                // they multiply by its dimensions.
                if (objClipartLayer.clipart != null)
                {
                    lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
                trbClipartHeight.Value = trbClipartWidth.Value = 100;
                chkClipartConstrainProportion.Checked = false;
                // Rotation resets to 0 here, even though the designer starts the trackbar at 10.
                lblRotateClipart.Text = (trbRotateClipart.Value = 0).ToString();
            }
        }

        /// <summary>
        /// Central dispatcher for all sign settings: sync the selection, apply exactly one branch
        /// chosen by sender identity, then re-render. Pass null as the sender to only resync and
        /// re-render.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e) //Calls whenever some setting of clipart changes.
        {
            int value;
            // Takes the current selection from the layer manager first, so every branch below
            // works on the layer the user last selected.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            // When the selected entry is a sign layer, maps it to its list position and makes that
            // list item the layer to edit.
            if ((CommonVariables.ValueSelected == SIGNS_VALUE)
                & (clipartIndex != -1))
            {
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, TableID);
                if (CommonVariables.lstSignsLayer.Count > 0)
                    objClipartLayer = CommonVariables.lstSignsLayer[clipartIndex];
            }

            // Re-selects the matching panel entry, so the layer manager highlight follows the
            // layer being edited.
            if ((CommonVariables.lstSignsLayer.Count > 0)
                & (clipartIndex != -1))
            {
                SetSelectedLayer(SIGNS_VALUE, CommonVariables.lstSignsLayer[clipartIndex].LayerIndex);
            }

            if (sender == btnAddClipartLayer)
            {
                CommonVariables.ValueSelected = -1;
                // Picks the lowest layer index not yet used by a sign entry, so a deleted number
                // is reused.
                CommonVariables.LayerIndex = getNewIndex(SIGNS_VALUE);

                objClipartLayer = new ClipartLayer();
                CommonVariables.lstSignsLayer.Add(objClipartLayer);

                // Unhooked while the text is set, so this change does not re-enter VariablesSetup
                // halfway through building the layer.
                cmb2SourcesClipart.SelectedIndexChanged -= VariablesSetup;
                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.SelectedIndexChanged += VariablesSetup;

                // A chained assignment: enables Delete, Duplicate, the combo box and the panel,
                // and marks the new layer as enabled.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = objClipartLayer.clipartEnable = true;
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                // Records the current trackbar ranges on the layer so LoadData can restore them
                // before setting values.
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;
                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;
                objClipartLayer.imgClipartOvl.trasp = 255;
                TreeSettings();

                // A new layer without an image gets the lowest-ID image from any category of this
                // TableID. If there is none, it gets a blank 10x10 bitmap, so later size and
                // thumbnail code always has an image.
                if (objClipartLayer.clipart == null)
                {
                    string tableName = "";
                    string tableField = "";
                    SetTables(ref tableName, ref tableField);
                    DataTable dtb = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    MemoryStream ms = new MemoryStream();
                    if (dtb.Rows.Count > 0)
                    {
                        byte[] data = (byte[])dtb.Rows[0][0];
                        ms.Write(data, 0, data.Length);
                        objClipartLayer.clipart = new Bitmap(Image.FromStream(ms));
                    }
                    else objClipartLayer.clipart = new Bitmap(10, 10);
                    lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }

                // Builds the matching layer-manager entry. Its index is shown 1-based in the name,
                // so index 0 becomes "Sign 1", and the 26x26 thumbnail is made from the layer's
                // image.
                var lyr = new SingleLayer(SIGNS_VALUE);
                // The list entry just added, which is the same object as objClipartLayer.
                ClipartLayer Layer = CommonVariables.lstSignsLayer[CommonVariables.lstSignsLayer.Count - 1];
                value = CommonVariables.LayerIndex;
                lyr.LayerIndex = Layer.LayerIndex = value;
                // The chained assignment reuses value: both the layer's ClipartType and the
                // entry's TableID receive the form's TableID.
                objClipartLayer.ClipartType = lyr.TableID = value = TableID;
                lyr.LayerName = "Sign " + (lyr.LayerIndex + 1);
                lyr.image = new Bitmap(objClipartLayer.clipart, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(lyr);
                // Recomputes the list position now that the new layer is in the list, then resets
                // the controls for it.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, TableID);
                RestoreDefaults(SIGNS_VALUE);

            }
            else if (sender == btnDeleteLayer)
            {
                // Delete and Duplicate act on the layer manager's current selection; the list
                // bookkeeping for them is not done in this method.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == cmb2SourcesClipart)
            {
                // Transparency applies only to the first mode, "Watermark". The numeric box for
                // "Morph" or "Move towards" appears only in its own mode, and both boxes sit at
                // the same spot.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                nudClipartMorph.Visible = cmb2SourcesClipart.Text == "Morph";
                nudClipartMoveTowards.Visible = cmb2SourcesClipart.Text == "Move towards";
                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;
                // Takes TableID back from the edited layer, so category queries use that layer's
                // image table.
                TableID = objClipartLayer.ClipartType;

                // Narrows the combo box so it does not cover the numeric box: with the box at
                // x=158 and 55 wide, the width is 153 when a box shows and 213 otherwise.
                if (nudClipartMorph.Visible | nudClipartMoveTowards.Visible)
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X - 5;
                else cmb2SourcesClipart.Width = nudClipartMorph.Location.X + nudClipartMorph.Width;
            }
            else if (sender == nudClipartMorph) objClipartLayer.clipartMorphValue = (double)nudClipartMorph.Value / 10;
            else if (sender == nudClipartMoveTowards) objClipartLayer.clipartMovetowardsValue = (int)nudClipartMoveTowards.Value;
            else if (sender == picClipartup) objClipartLayer.yClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartLeft) objClipartLayer.xClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartDown) objClipartLayer.yClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartRight) objClipartLayer.xClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == btnResetClipartMove) { objClipartLayer.yClipartMove = objClipartLayer.xClipartMove = 0; }
            else if (sender == tbrClipartTransp)
            {
                // The trackbar range 0 to 255 is stored directly as the overlay's alpha.
                objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value;
                // Float version of the percentage: 200/255*100 = 78.4, truncated to 78%.
                lblClipartOpacity.Text = ((int)(((float)(tbrClipartTransp.Value / 255f)) * 100f)).ToString() + "%";
            }
            else if (sender == trbClipartWidth)
            {
                // The width is stored as a percentage of the source image, 5 to the trackbar
                // maximum.
                objClipartLayer.clipartWidth = trbClipartWidth.Value;
                lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                // With proportions constrained, height takes the same percentage as width. Setting
                // Value raises no Scroll, so this does not recurse.
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
            }
            else if (sender == trbClipartHeight)
            {
                // Reached only when the height trackbar is enabled, which requires the proportion
                // constraint to be off.
                objClipartLayer.clipartHeight = trbClipartHeight.Value;
                lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
            }
            else if (sender == chkClipartConstrainProportion)
            {
                objClipartLayer.clipartConstrainProportion = chkClipartConstrainProportion.Checked;
                // While the constraint is on, the height trackbar is disabled so the user cannot
                // make it disagree with width.
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;
                if (chkClipartConstrainProportion.Checked)
                {
                    // Turning the constraint on snaps height to width at once, for example 80%
                    // wide and 120% high become 80% and 80%.
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
            }
            else if (sender == trbRotateClipart) objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if (sender == btnClipartSettings)
            {
                // Opens the adjustments dialog modally. It gets the shared sign list and TableID,
                // so its edits apply to the same layer objects.
                var frmClipartsSigns = new ClipartSettings();
                frmClipartsSigns.ClipartValue = SIGNS_VALUE;
                frmClipartsSigns.lstCliparts = CommonVariables.lstSignsLayer;
                frmClipartsSigns.TableID = TableID;
                frmClipartsSigns.ShowDialog();
            }
            // Effect part begins
            //--SKEW
            else if (sender == chkSkew)
            { trbYSkew.Enabled = trbXSkew.Enabled = objClipartLayer.skewEnabled = chkSkew.Checked; }
            else if (sender == trbXSkew) objClipartLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew) objClipartLayer.SkewY = trbYSkew.Value;
            //--REPRODUCE
            else if (sender == chkReproduce)
            { trbReproduceWidth.Enabled = trbReproduceHeight.Enabled = objClipartLayer.reproduceEnabled = chkReproduce.Checked; }
            else if (sender == trbReproduceWidth) objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight) objClipartLayer.reproduceHeight = trbReproduceHeight.Value;
            //--FLOOR
            else if (sender == chkFloor) { trbFloorValue.Enabled = objClipartLayer.FloorEnabled = chkFloor.Checked; }
            else if (sender == trbFloorValue) { lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString(); }
            //--FLIP
            else if (sender == chkFlip)
            {
                // Shows the layer's stored flip mode before enabling the box. flipValue must be 0,
                // 1 or 2 to index Horz, Vert or Both.
                cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString();
                cmbFlip.Enabled = objClipartLayer.flipEnable = chkFlip.Checked;
            }
            else if (sender == cmbFlip) objClipartLayer.flipValue = cmbFlip.SelectedIndex;
            //--3D BOX
            else if (sender == chkBox) { trbBoxDepth.Enabled = objClipartLayer.BoxEnabled = chkBox.Checked; }
            else if (sender == trbBoxDepth) objClipartLayer.boxDepth = trbBoxDepth.Value;

            // Every call ends here, including null-sender calls, so the viewer always shows the
            // result of the current settings.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);

        }

        /// <summary>
        /// Fixed table and image column names used by every image query on this form.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Signs";
            tableField = "Sign";
        }

        /// <summary>
        /// Counts the sign layers whose ClipartType equals TableID; when none are left, it resets
        /// the index and disables editing.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int cnt = 0;
            for (int i = 0; i < CommonVariables.lstSignsLayer.Count; i++)
                if (CommonVariables.lstSignsLayer[i].ClipartType == TableID) cnt++;

            if ((cnt == 0) && (objClipartLayer != null))
            {
                clipartIndex = 0;
                DisableControls();
            }
        }

        private void DisableControls()
        {
            // Returns the form to its no-layer state; the designer starts these controls disabled
            // too.
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = false;
            cmb2SourcesClipart.Text = "Watermark";
        }

        /// <summary>
        /// Selects every panel entry that matches both type and index. Every control in the panel
        /// is cast to SingleLayer.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            var pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int j = 0; j < pnl.Controls.Count; j++)
                if ((((SingleLayer)pnl.Controls[j]).type == type) && (((SingleLayer)pnl.Controls[j]).LayerIndex == index)) CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnl.Controls[j]);
        }

        /// <summary>
        /// Collects the layer indexes of list entries with the given ClipartType, then prefers a
        /// selected sign entry in the panel whose index is among them. Otherwise it takes the first
        /// collected index. The result is -1 when none match, and it is also stored in
        /// clipartIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int result = -1;
            var pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            var indxes = new List<int>();
            for (int i = 0; i < CommonVariables.lstSignsLayer.Count; i++)
                if (CommonVariables.lstSignsLayer[i].ClipartType == type) indxes.Add(CommonVariables.lstSignsLayer[i].LayerIndex);

            if (indxes.Count > 0)
            {
                for (int j = 0; j < pnl.Controls.Count; j++)
                    if ((((SingleLayer)pnl.Controls[j]).type == SIGNS_VALUE) && (((SingleLayer)pnl.Controls[j]).selected))
                        if (indxes.Contains(((SingleLayer)pnl.Controls[j]).LayerIndex))
                        {
                            result = ((SingleLayer)pnl.Controls[j]).LayerIndex;
                            break;
                        }
                if (result == -1) result = indxes[0];
            }
            clipartIndex = result;
            return result;
        }

        /// <summary>
        /// Returns the smallest non-negative index not used by any panel entry of this type. With
        /// 0, 1 and 3 taken, it tries 0, 1 and 2 and returns 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            int result = -1;
            var pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            var find = true;
            do
            {
                result++;
                find = false;
                for (int i = 0; i < pnl.Controls.Count; i++)
                    if ((result == ((SingleLayer)pnl.Controls[i]).LayerIndex) && (((SingleLayer)pnl.Controls[i]).type == value))
                        find = true;
            } while (find);

            return result;
        }

        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e) // Change category of clipart
        {
            SetTreeCliparts(e.Node);
        }

        /// <summary>
        /// Opening a node always starts at the first page, because loadCliparts resets the offset
        /// too.
        /// </summary>
        void SetTreeCliparts(TreeNode node)
        {
            SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
            string tag = node.Tag.ToString();
            clipartTreeIndex = 0;
            loadCliparts(tag);
            // The node is selected again only when the tree holds more than the "All" root.
            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;
            }


        }

        /// <summary>
        /// Rebuilds the tree and reloads the selected node, keeping the current sign layer
        /// highlighted.
        /// </summary>
        void MoreCliparts()
        {
            SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
            FillClipartsTree();
            if (tv_ClipartCategories.SelectedNode != null) SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }

        /// <summary>
        /// Loads a tree node's content. Child categories become folder thumbnails; a leaf fills
        /// dtbCliparts with its first page of images; tag "0" returns to the root.
        /// </summary>
        private void loadCliparts(string tag)
        {
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;



            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);

            // Child categories of the tag for this TableID: column 0 is the display text and
            // column 1 the id kept as the node Tag.
            var dt = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            var flag = false;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    flag = false;
                    // Skips children already under the node, matched by Tag, so reopening a node
                    // does not add them twice.
                    for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                        if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.Equals(dt.Rows[i][1].ToString()))
                        {
                            flag = true;
                            break;
                        }
                    if (!flag)
                    {
                        var childNode = tv_ClipartCategories.SelectedNode.Nodes.Add(dt.Rows[i][0].ToString());
                        childNode.Tag = dt.Rows[i][1].ToString();
                        tv_ClipartCategories.SelectedNode.Expand();

                    }
                }
                setCliparts();
            }
            else
            {
                if (tag == "All")
                {
                    where = "";
                    // "All" pages over the whole table with row bounds offset+1 to offset+5, the
                    // same form Next and Back use, and counts every row for paging.
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                    setCliparts();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // A tag that does not parse leaves categoryID at 0.
                    int.TryParse(tag, out categoryID);
                    where = " categoryID=" + categoryID + " and";
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex, clipartTreeIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                    setCliparts();
                }
                else
                {
                    // Tag "0" goes back to the root and redraws its folders instead of querying
                    // images.
                    tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                    setClipartFolders();
                }
            }

        }

        /// <summary>
        /// Clears all six slots before redrawing. The labels pair with slots 2 to 6 as lblImg1,
        /// lblImg2, lblImg4, lblImg5 and lblImg6.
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
        /// Draws the grid for the selected node: folders if it has children, otherwise slot 1 plus
        /// up to five images from rows 0 to 4 of dtbCliparts in slots 2 to 6. Nothing happens when
        /// no node is selected.
        /// </summary>
        public void setCliparts()
        {
            if (tv_ClipartCategories.SelectedNode == null) return;
            HideCliparts();
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
                setClipartFolders();
            else
            {
                btnNext.Enabled = itemsCount > 5;
                picImg1.Visible = true;
                if (0 < dtbCliparts.Rows.Count)
                {
                    // Each thumbnail is decoded from the byte column. The stream is left open
                    // because GDI+ needs the source stream for as long as the Image is used.
                    var content = new MemoryStream();
                    picImg2.Visible = true;
                    var dataClip = (byte[])dtbCliparts.Rows[0][0];
                    content.Write(dataClip, 0, dataClip.Length);
                    picImg2.Image = Image.FromStream(content);
                }
                if (1 < dtbCliparts.Rows.Count)
                {
                    var content = new MemoryStream();
                    picImg3.Visible = true;
                    var dataClip = (byte[])dtbCliparts.Rows[1][0];
                    content.Write(dataClip, 0, dataClip.Length);
                    picImg3.Image = Image.FromStream(content);
                }
                if (2 < dtbCliparts.Rows.Count)
                {
                    var content = new MemoryStream();
                    picImg4.Visible = true;
                    var dataClip = (byte[])dtbCliparts.Rows[2][0];
                    content.Write(dataClip, 0, dataClip.Length);
                    picImg4.Image = Image.FromStream(content);
                }
                if (3 < dtbCliparts.Rows.Count)
                {
                    var content = new MemoryStream();
                    picImg5.Visible = true;
                    var dataClip = (byte[])dtbCliparts.Rows[3][0];
                    content.Write(dataClip, 0, dataClip.Length);
                    picImg5.Image = Image.FromStream(content);
                }
                if (4 < dtbCliparts.Rows.Count)
                {
                    var content = new MemoryStream();
                    picImg6.Visible = true;
                    var dataClip = (byte[])dtbCliparts.Rows[4][0];
                    content.Write(dataClip, 0, dataClip.Length);
                    picImg6.Image = Image.FromStream(content);
                }
            }
        }

        /// <summary>
        /// The "All" root always comes first, followed by the top-level categories of this TableID,
        /// with text from column 0 and the id in Tag from column 1.
        /// </summary>
        private void FillClipartsTree()
        {
            tv_ClipartCategories.Nodes.Clear();
            var tn = new TreeNode();
            tn.Text = "All";
            tn.Tag = "All";
            tv_ClipartCategories.Nodes.Add(tn);

            DataTable dt = DBAL.ExecuteNonQuery("GetParents", TableID);
            if (dt.Rows.Count > 0)
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    tn = new TreeNode();
                    tn.Text = dt.Rows[i][0].ToString();
                    tn.Tag = dt.Rows[i][1].ToString();
                    tv_ClipartCategories.Nodes.Add(tn);
                }
        }

        /// <summary>
        /// Slot 1 shows the home icon tagged with the current node. Slots 2 to 6 show children
        /// clipartTreeIndex to clipartTreeIndex+4 with their names. With 7 children at offset 5,
        /// only slots 2 and 3 appear, showing children 5 and 6.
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

        /// <summary>
        /// Slot 1's handler: shows an informational box, returns when OK is chosen, and opens the
        /// online gallery page otherwise.
        /// </summary>
        private void picClipart1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                return;
            CommonVariables.OpenLink("http://gallery.example/downloads/graphics/titles/index.html");
        }
        #endregion
        #region Methods


        /// <summary>
        /// In folder mode, selecting the child whose Tag matches the clicked slot raises
        /// AfterSelect, which loads that child's content. In image mode, the clicked image goes
        /// onto the current sign layer.
        /// </summary>
        private void picCliparts_Click(object sender, EventArgs e) // Shows cliparts according to clip settings.
        {
            SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                string tag = ((PictureBox)sender).Tag.ToString();
                for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                {
                    if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.ToString() == tag)
                    {
                        tv_ClipartCategories.SelectedNode = tv_ClipartCategories.SelectedNode.Nodes[j];
                        break;
                    }
                }
            }
            else
            {
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstSignsLayer.Count, SIGNS_VALUE, TableID);
                objClipartLayer = CommonVariables.lstSignsLayer[clipartIndex];
                // The layer holds the same Image instance the thumbnail shows, not a decoded copy.
                CommonVariables.lstSignsLayer[clipartIndex].clipart = objClipartLayer.clipart = ((PictureBox)sender).Image;
                // Same integer arithmetic as elsewhere: 50% of a 300 px wide image gives 150.
                lblClipartWidth.Text = ((int)((float)trbClipartWidth.Value) * objClipartLayer.clipart.Width / 100).ToString();
                lblClipartHeight.Text = ((int)((float)trbClipartHeight.Value) * objClipartLayer.clipart.Height / 100).ToString();

                // A null sender only resyncs the selection and re-renders with the new image.
                VariablesSetup(null, null);

                // Refreshes the 26x26 icon of the selected layer-manager entry to match.
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, 26, 26);
            }
        }

        private void connectToServer(string username, string pwd)
        {
        }

        /// <summary>
        /// Runs only while a sign layer is editable: rebuilds the tree, selects the root and loads
        /// its content.
        /// </summary>
        public void checkNewCliparts()
        {
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
                FillClipartsTree();
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                if (tv_ClipartCategories.SelectedNode != null) SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }
        }
        #endregion

        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides this form, shows the left panel and clears its selection.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();

        }

        /// <summary>
        /// Moves forward five items and refetches rows offset+1 to offset+5 with the saved filter.
        /// Next is disabled once the following page would start past the end: with 12 items, offset
        /// 10 gives 15 &gt;= 12. Folder pages compare against the child count instead.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex += 5;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (clipartTreeIndex + 5 >= tv_ClipartCategories.SelectedNode.Nodes.Count)
                    btnNext.Enabled = false;
            }
            else
            {
                if (clipartTreeIndex + 5 >= itemsCount)
                    btnNext.Enabled = false;
            }
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Mirror of Next: moves back five items, and Back is disabled again at offset 0.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(SIGNS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex -= 5;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();
            if (clipartTreeIndex == 0)
                btnBack.Enabled = false;
            btnNext.Enabled = true;
        }
        /// <summary>
        /// After the import, redraws from the page already held in dtbCliparts.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Signs");
            setCliparts();
        }
        //
        // Layers functions..
        //
        #region Layers Function
        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }
        #endregion
        #region TrackBars Methods

        /// <summary>
        /// Width, height and opacity have special labels. Every other trackbar updates a label in
        /// the same container named by replacing "trb" with "lbl", for example trbFloorValue to
        /// lblFloorValue. Changes are applied immediately only when not dragging.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbClipartWidth")
                lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
            else if (((Control)sender).Name == "trbClipartHeight")
                lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
            else if (((Control)sender).Name == "tbrClipartTransp")
                lblClipartOpacity.Text = ((tbrClipartTransp.Value * 100) / 255).ToString() + "%";
            else SetLabelValue(((TrackBar)sender).Value.ToString(), ((Control)sender).Parent, (Control)sender);
            if (!mouseDown) VariablesSetup(sender, null);
        }

        /// <summary>
        /// Searches only the trackbar's direct siblings; if no label has the derived name, nothing
        /// is updated.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string lblName = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }

        /// <summary>
        /// Applies the final dragged value once, then clears the flag so later keyboard scrolling
        /// applies at once.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        /// <summary>
        /// Set before any Scroll events of the drag, so trb_Scroll holds back the full update.
        /// </summary>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }
        #endregion

        /// <summary>
        /// Registers this form through AddScreen each time it gets focus.
        /// </summary>
        private void frmClipartsSigns_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);

        }

        /// <summary>
        /// Opens the help page for signs, titles and banners.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_singes_titles_and_banners.htm");
        }
    }
}

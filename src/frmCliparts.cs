/*
 * Hosts the clipart panel. It adds clipart layers, lets the user pick each layer's image from a
 * database-backed category browser, and stores per-layer settings on ClipartLayer objects in
 * CommonVariables.lstClipartsLayer. Almost every control routes into VariablesSetup. That method
 * first points objClipartLayer at the selected layer's entry, then applies the one change named by
 * sender, and always ends by rebuilding the viewer image. The layer manager calls back through
 * three delegates that the Load handler registers, so Load has to run before any layer row is
 * clicked. The browser fills a tree of categories, and loadCliparts either adds subfolders or
 * fetches one page of images. setClipartFolders and setCliparts then fill a home slot plus five
 * thumbnail slots, and Next/Back move through pages of CLIPARTS items.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using Bradavan.Properties;
using System.Data;
using Common;
using System.IO;

namespace Bradavan
{
    public partial class frmCliparts : TransDialog
    {
        #region Variables
        /// <summary>
        /// Layer type code for clipart layers. It is compared with SingleLayer.type and passed to
        /// getLayerPosition to tell clipart rows apart from other layer kinds.
        /// </summary>
        const int CLIPARTS_VALUE = 3;
        /// <summary>
        /// Page size of the browser. It equals the thumbnail slots picImg2 to picImg6, and
        /// btnNext/btnBack move clipartTreeIndex by this amount.
        /// </summary>
        const int CLIPARTS = 5;
        /// <summary>
        /// Position in CommonVariables.lstClipartsLayer of the entry being edited. It is -1 when
        /// getLayerPosition finds no match, and VariablesSetup checks for that before indexing the
        /// list.
        /// </summary>
        public int clipartIndex;
        /// <summary>
        /// Assigned in the Load handler and handed to the layer manager, which raises it when a
        /// clipart row is clicked.
        /// </summary>
        public EventHandler ClipartsLayerClick_delegate;
        public EventHandler ClipartsViewChecked_delegate;
        public EventHandler ClipartsLockControls_delegate;
        /// <summary>
        /// The ClipartLayer that every control writes into. VariablesSetup re-points it at the
        /// selected layer's list entry before applying a change, so edits land on the right layer.
        /// </summary>
        ClipartLayer objClipartLayer;
        /// <summary>
        /// Total number of images in the current category or in "All". It decides whether btnNext
        /// is enabled in image mode.
        /// </summary>
        int itemsCount = 0;
        /// <summary>
        /// SQL filter fragment that loadCliparts builds and that btnNext/btnBack reuse, so paging
        /// stays inside the same category. It is empty for "All" and of the form " categoryID=N
        /// and" otherwise.
        /// </summary>
        string where = "";
        /// <summary>
        /// Image table id passed to the category procedures and to getLayerPosition. LoadData
        /// overwrites it with the loaded layer's ClipartType.
        /// </summary>
        public int TableID = CLIPARTS;
        DataTable dtbCliparts;
        public bool Loaded = false;
        /// <summary>
        /// Zero-based offset of the first item on the current page. It is used both for the
        /// subfolder list and for the image rows.
        /// </summary>
        private int clipartTreeIndex = 0;
        /// <summary>
        /// True while a trackbar is held with the mouse. trb_Scroll then only updates labels, and
        /// trb_MouseUp applies the final value once.
        /// </summary>
        bool mouseDown = false;
        #endregion
        #region Constructor
        public frmCliparts()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Wires this form into the layer manager, creates a placeholder layer and fills the
        /// category tree.
        /// </summary>
        private void frmCliparts_Load(object sender, EventArgs e)
        {
            ClipartsLayerClick_delegate = new EventHandler(layerClick);

            ClipartsViewChecked_delegate = new EventHandler(viewChecked);

            ClipartsLockControls_delegate = new EventHandler(LockControls);

            // The layer manager invokes these three handlers when a clipart row is clicked, has
            // its visibility toggled, or changes its lock state.
            CommonVariables.layersAndImagesForm.layerManager1.ClipartsLayerClick_delegate = ClipartsLayerClick_delegate;

            CommonVariables.layersAndImagesForm.layerManager1.ClipartsViewChecked_delegate = ClipartsViewChecked_delegate;

            CommonVariables.layersAndImagesForm.layerManager1.ClipartsLockControls_delegate = ClipartsLockControls_delegate;

            // Placeholder so that trb_Scroll and RestoreDefaults have an object before the user
            // adds a layer. Its clipart image starts out null.
            objClipartLayer = new ClipartLayer();

            TreeSettings();
        }

        /// <summary>
        /// Called by the layer manager with the clicked SingleLayer as sender. It shows this panel
        /// if hidden, makes that layer current and loads its settings into the controls.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.clipartsForm);

            // Stored globally before LoadData because later handlers such as SetTreeCliparts
            // reselect the row through CommonVariables.LayerIndex.
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;

            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the row's View flag into the matching ClipartLayer entry, then calls
        /// VariablesSetup with a null sender. A null sender matches no branch, so only the
        /// selection sync and the redraw run.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == CLIPARTS_VALUE)
            {
                if (CommonVariables.lstClipartsLayer.Count > 0)
                {
                    // Only reached when the list is non-empty, since the position from
                    // getLayerPosition indexes into it directly.
                    CommonVariables.lstClipartsLayer[CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }

            VariablesSetup(null, null);
        }

        /// <summary>
        /// Follows the layer's Editable flag by enabling or disabling the blend combo and the whole
        /// settings panel. Rows of other types leave the controls unchanged.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer show = (SingleLayer)sender;

            if (show.type == CLIPARTS_VALUE)
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = show.Editable;
        }

        /// <summary>
        /// Pushes the stored values of the selected clipart layer into the controls. Setting a
        /// NumericUpDown, CheckBox or ComboBox value raises its change event when the value
        /// differs, and that routes back through VariablesSetup.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == CLIPARTS_VALUE)
            {
                ClipartLayer clipart = CommonVariables.lstClipartsLayer[CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, TableID)];
                cmb2SourcesClipart.Text = clipart.clipart2SourcesText;
                TableID = clipart.ClipartType;

                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = clipart.clipartEnable;

                // The transparency trackbar only applies to the first blend mode in the combo,
                // "Watermark", so its panel is enabled only then.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                // Maxima are restored before the values because a TrackBar throws
                // ArgumentOutOfRangeException when Value exceeds Maximum.
                trbClipartWidth.Maximum = clipart.clipartMaxWidth;

                trbClipartHeight.Maximum = clipart.clipartMaxHeight;

                cmb2SourcesClipart.Text = clipart.clipart2SourcesText;
                // Morph is stored as a fraction and shown in tenths on a 0–10 spinner. For
                // example, 0.5 becomes 5.
                nudClipartMorph.Value = (int)(clipart.clipartMorphValue * 10);
                nudClipartMoveTowards.Value = clipart.clipartMovetowardsValue;
                tbrClipartTransp.Value = clipart.imgClipartOvl.trasp;
                // Integer percentage of the 0–255 alpha. For example, 200 * 100 / 255 = 78, shown
                // as "78%".
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
                trbClipartWidth.Value = clipart.clipartWidth;
                // Shows the resulting pixel width as a percentage of the source image. For
                // example, 150% of a 240 px clipart gives 150 * 240 / 100 = 360.
                lblClipartWidth.Text = (trbClipartWidth.Value * clipart.clipart.Width / 100).ToString();
                trbClipartHeight.Value = clipart.clipartHeight;
                lblClipartHeight.Text = (trbClipartHeight.Value * clipart.clipart.Height / 100).ToString();
                chkClipartConstrainProportion.Checked = clipart.clipartConstrainProportion;

                // The assignment inside the expression sets the trackbar and its label in one
                // step.
                lblRotateClipart.Text = (trbRotateClipart.Value = (int)clipart.rotateClipart).ToString();

                #region Tree
                TreeSettings();
                #endregion
                // Gives this form focus after loading.
                Select();
            }
        }

        /// <summary>
        /// Rebuilds the category tree, selects the "All" root, then fills the thumbnail grid.
        /// Nodes[0] always exists because FillClipartsTree adds the root first. Setting
        /// SelectedNode raises AfterSelect, which loads that node through SetTreeCliparts before
        /// the two fill calls run.
        /// </summary>
        public void TreeSettings()
        {
            FillClipartsTree();

            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];

            setClipartFolders();

            setCliparts();
        }

        /// <summary>
        /// Puts the controls back to the defaults for a freshly added layer. The combo and spinner
        /// changes raise their events and so also store these defaults on the current layer.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == CLIPARTS_VALUE)
            {
                cmb2SourcesClipart.Text = "Watermark";
                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;

                tbrClipartTransp.Value = 255;
                lblClipartOpacity.Text = "100%";
                // Skipped when no image is loaded, so Width and Height are never read from a null
                // image.
                if (objClipartLayer.clipart != null)
                {
                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                // 100 means the clipart is drawn at 100% of its source size.
                trbClipartWidth.Value = trbClipartHeight.Value = 100;
                chkClipartConstrainProportion.Checked = false;

                lblRotateClipart.Text = (trbRotateClipart.Value = 0).ToString();
            }
        }

        /// <summary>
        /// Central handler for nearly every control on the form. It resolves the selected layer
        /// into objClipartLayer and reselects its row. It then runs at most one branch, chosen by
        /// sender (a null sender runs none). It always finishes by regenerating the viewer image.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            #region Clipart
            // Assumes CommonVariables.SelectedLayer is set; its index and type are copied into the
            // shared globals.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;

            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            if (CommonVariables.ValueSelected == CLIPARTS_VALUE)
            {
                // -1 when no clipart entry matches; both uses below check for that before indexing
                // the list.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, TableID);

                if (CommonVariables.lstClipartsLayer.Count > 0 && clipartIndex != -1)
                    objClipartLayer = CommonVariables.lstClipartsLayer[clipartIndex];
            }

            // Keeps the matching row highlighted in the layer manager after the change.
            if (CommonVariables.lstClipartsLayer.Count > 0 && clipartIndex != -1)
                SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.lstClipartsLayer[clipartIndex].LayerIndex);

            // Adding a layer. It takes the lowest free index, appends a new ClipartLayer, gives it
            // a starting image, creates its row in the layer manager and resets the controls to
            // defaults.
            if (sender == btnAddClipartLayer)
            {
                CommonVariables.ValueSelected = -1;
                // getNewIndex returns the smallest index not used by an existing clipart row.
                CommonVariables.LayerIndex = getNewIndex(CLIPARTS_VALUE);

                objClipartLayer = new ClipartLayer();

                CommonVariables.lstClipartsLayer.Add(objClipartLayer);

                // The handler is detached so that setting the text here does not re-enter
                // VariablesSetup halfway through creating the layer.
                cmb2SourcesClipart.SelectedIndexChanged -= new EventHandler(VariablesSetup);

                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;

                cmb2SourcesClipart.SelectedIndexChanged += new EventHandler(VariablesSetup);

                // The chained assignment enables the layer buttons, marks the new layer enabled
                // and unlocks its editing controls in one statement.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objClipartLayer.clipartEnable =
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = true;

                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                // Records the current trackbar maxima on the layer so LoadData can restore them
                // before setting values.
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;

                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;

                // New layers start fully opaque (alpha 255).
                objClipartLayer.imgClipartOvl.trasp = 255;

                #region Tree
                TreeSettings();
                #endregion

                // A new layer starts with the image that has the lowest ID among all categories of
                // the current TableID. When that query returns no row, it gets a blank 10×10
                // bitmap, so later Width/Height reads and the 26×26 thumbnail still have an image.
                if (objClipartLayer.clipart == null)
                {
                    string tableName = "";
                    string tableField = "";
                    SetTables(ref tableName, ref tableField);
                    DataTable dt = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    MemoryStream m = new MemoryStream();
                    if (dt.Rows.Count > 0)
                    {
                        byte[] bmp_bytes = (byte[])dt.Rows[0][0];
                        m.Write(bmp_bytes, 0, bmp_bytes.Length);

                        objClipartLayer.clipart = new Bitmap(Image.FromStream(m));
                    }
                    else
                        objClipartLayer.clipart = new Bitmap(10, 10);

                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                // The row shown in the layer manager. It and the list entry get the same
                // LayerIndex so SetSelectedLayer can match them later by type and index.
                SingleLayer layer = new SingleLayer(CLIPARTS_VALUE);

                // The last list entry is the one appended above.
                CommonVariables.lstClipartsLayer[CommonVariables.lstClipartsLayer.Count - 1].LayerIndex = CommonVariables.LayerIndex;

                objClipartLayer.LayerIndex = layer.LayerIndex = CommonVariables.LayerIndex;

                objClipartLayer.ClipartType = layer.TableID = TableID;

                // Display names are one-based. For example, index 0 becomes "Clipart 1".
                layer.LayerName = "Clipart " + (layer.LayerIndex + 1).ToString();

                // 26×26 thumbnail shown on the layer row.
                layer.image = new Bitmap(objClipartLayer.clipart, 26, 26);

                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(layer);

                // Re-resolved after AddLayer so clipartIndex points at the new entry.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, TableID);

                // Runs after the layer is registered, so the change events raised by the defaults
                // apply to the new layer.
                RestoreDefaults(CLIPARTS_VALUE);
            }
            else if (sender == btnDeleteLayer)
            {
                // Removing and duplicating are left to the layer manager, which acts on its own
                // selected row.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == cmb2SourcesClipart)
            {
                // The Morph and Move-towards spinners sit at the same spot (x = 158) at the
                // combo's right end. When one is visible the combo shrinks to 158 - 5 = 153 px;
                // otherwise it spans 158 + 55 = 213 px, its designer width.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();

                nudClipartMorph.Visible = cmb2SourcesClipart.Text == "Morph";

                nudClipartMoveTowards.Visible = cmb2SourcesClipart.Text == "Move towards";

                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;

                if (nudClipartMorph.Visible | nudClipartMoveTowards.Visible)
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X - 5;
                else
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X + nudClipartMorph.Width;
            }
            else if (sender == nudClipartMorph)
                objClipartLayer.clipartMorphValue = (double)nudClipartMorph.Value / 10.0;
            else if (sender == nudClipartMoveTowards)
                objClipartLayer.clipartMovetowardsValue = (int)nudClipartMoveTowards.Value;
            else if (sender == picClipartup)
                objClipartLayer.yClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartLeft)
                objClipartLayer.xClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartDown)
                objClipartLayer.yClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartRight)
                objClipartLayer.xClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == btnResetClipartMove)
                objClipartLayer.yClipartMove = objClipartLayer.xClipartMove = 0;
            else if (sender == tbrClipartTransp)
            {
                // The trackbar range 0–255 maps directly onto the overlay alpha.
                objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value;

                // Float arithmetic truncated to int. For example, 200 / 255 * 100 = 78.4 gives
                // "78%".
                lblClipartOpacity.Text = ((int)(tbrClipartTransp.Value / 255f * 100f)).ToString() + "%";
            }
            else if (sender == trbClipartWidth)
            {
                // Width and height are stored as percentages (5–400) of the source image, not as
                // pixels.
                objClipartLayer.clipartWidth = trbClipartWidth.Value;

                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();

                // While proportions are constrained, height copies the width percentage, so the
                // source aspect ratio is kept. For example, width 150% forces height to 150%.
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;

                    objClipartLayer.clipartHeight = trbClipartHeight.Value;

                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if (sender == trbClipartHeight)
            {
                // Only reachable while unconstrained, because the height trackbar is disabled
                // otherwise.
                objClipartLayer.clipartHeight = trbClipartHeight.Value;

                lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            }
            else if (sender == chkClipartConstrainProportion)
            {
                objClipartLayer.clipartConstrainProportion = chkClipartConstrainProportion.Checked;

                // Height is locked while constrained because width drives it.
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;

                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;

                    objClipartLayer.clipartHeight = trbClipartHeight.Value;

                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if (sender == trbRotateClipart)
                objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if (sender == btnClipartSettings)
            {
                // Opens the adjustments dialog with the full layer list and the current TableID.
                // ShowDialog blocks until it closes, so the redraw below picks up whatever it
                // changed.
                ClipartSettings f = new ClipartSettings();
                f.ClipartValue = CLIPARTS_VALUE;
                f.lstCliparts = CommonVariables.lstClipartsLayer;
                f.TableID = TableID;
                f.ShowDialog();
            }
            else if (sender == chkSkew)
                trbYSkew.Enabled = trbXSkew.Enabled = objClipartLayer.skewEnabled = chkSkew.Checked;
            else if (sender == trbXSkew)
                objClipartLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew)
                objClipartLayer.SkewY = trbYSkew.Value;
            else if (sender == chkReproduce)
                trbReproduceHeight.Enabled = trbReproduceWidth.Enabled = objClipartLayer.reproduceEnabled = chkReproduce.Checked;
            else if (sender == trbReproduceWidth)
                objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight)
                objClipartLayer.reproduceHeight = trbReproduceHeight.Value;
            else if (sender == chkFloor)
                trbFloorValue.Enabled = objClipartLayer.FloorEnabled = chkFloor.Checked;
            else if (sender == trbFloorValue)
                lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString();
            else if (sender == chkFlip)
            {
                // Shows the stored flip choice (0 Horz, 1 Vert, 2 Both) before the combo is
                // enabled. Setting the text can raise SelectedIndexChanged, which writes the same
                // index back through the cmbFlip branch.
                cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString();
                cmbFlip.Enabled = objClipartLayer.flipEnable = chkFlip.Checked;
            }
            else if (sender == cmbFlip)
                objClipartLayer.flipValue = cmbFlip.SelectedIndex;
            else if (sender == chkBox)
                trbBoxDepth.Enabled = objClipartLayer.BoxEnabled = chkBox.Checked;
            else if (sender == trbBoxDepth)
                objClipartLayer.boxDepth = trbBoxDepth.Value;


            // Runs after every branch, so each control change is reflected in the viewer right
            // away.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            #endregion
        }

        /// <summary>
        /// Fixed table and blob column names used by the image queries, returned through the ref
        /// parameters.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Cliparts";
            tableField = "Clipart";
        }

        /// <summary>
        /// Counts the clipart entries of the current TableID that remain after a deletion. When
        /// none are left, it resets clipartIndex and locks the panel.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int itemNum = 0;
            for (int i = 0; i < CommonVariables.lstClipartsLayer.Count; i++)
                if (CommonVariables.lstClipartsLayer[i].ClipartType == TableID)
                    itemNum++;

            if (itemNum == 0 && objClipartLayer != null)
            {
                clipartIndex = 0;
                DisableControls();
            }
        }

        /// <summary>
        /// Locks the layer buttons and the settings panel. Resetting the combo to "Watermark"
        /// raises SelectedIndexChanged when the text changes, which stores that mode on
        /// objClipartLayer.
        /// </summary>
        private void DisableControls()
        {
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled =
            cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = false;

            cmb2SourcesClipart.Text = "Watermark";
        }

        /// <summary>
        /// Selects every layer row whose type and LayerIndex both match. Every child of pnlLayers1
        /// is cast to SingleLayer, so no other control type may be placed there.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            for (int i = 0; i < pnlLayers1.Controls.Count; i++)
            {
                if (((SingleLayer)pnlLayers1.Controls[i]).type == type && ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers1.Controls[i]);
            }
        }

        /// <summary>
        /// Collects the LayerIndex of each entry whose ClipartType equals type. It then returns the
        /// first selected clipart row whose index is in that set, falling back to the first
        /// collected index, or -1 when none exist. The result is also stored in clipartIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int IndexLayer = -1;
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> clipartIndices = new List<int>();
            for (int i = 0; i < CommonVariables.lstClipartsLayer.Count; i++)
                if (CommonVariables.lstClipartsLayer[i].ClipartType == type)
                    clipartIndices.Add(CommonVariables.lstClipartsLayer[i].LayerIndex);

            if (clipartIndices.Count > 0)
            {
                for (int i = 0; i < pnlLayers1.Controls.Count; i++)
                {
                    if (((SingleLayer)pnlLayers1.Controls[i]).type == CLIPARTS_VALUE)
                        if (((SingleLayer)pnlLayers1.Controls[i]).selected)
                            if (clipartIndices.Contains(((SingleLayer)pnlLayers1.Controls[i]).LayerIndex))
                            {
                                IndexLayer = ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex;
                                break;
                            }
                }
                if (IndexLayer == -1)
                    IndexLayer = clipartIndices[0];
            }

            clipartIndex = IndexLayer;

            return IndexLayer;
        }

        /// <summary>
        /// Finds the smallest non-negative index not used by any row of the given type. For
        /// example, rows 0, 1 and 3 give 2; no rows gives 0. The search starts at -1 so the first
        /// pass tests 0.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            int layerIndex = -1;

            bool found = true;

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
        #endregion
        #region Cliparts
        /// <summary>
        /// Raised by clicks and by code that sets SelectedNode; either way the node's contents are
        /// loaded.
        /// </summary>
        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeCliparts(e.Node);
        }

        /// <summary>
        /// Reselects the current layer row, which a tree click may have taken focus from. It then
        /// restarts paging at offset 0 and loads the node's subfolders or images.
        /// </summary>
        private void SetTreeCliparts(TreeNode node)
        {
            SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);

            // Tags hold "All", "0", or a category ID string taken from the database rows.
            string tag = node.Tag.ToString();
            clipartTreeIndex = 0;
            loadCliparts(tag);
            // Keeps the clicked node highlighted once the tree has more than the "All" root.
            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;
            }
        }

        private void MoreCliparts()
        {
            SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);
            FillClipartsTree();

            SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }

        /// <summary>
        /// Asks the getChildren procedure for subcategories of the tag. If there are any, those not
        /// already under the selected node are added and shown as folders. Otherwise the node is
        /// treated as a leaf: "All" loads every image, a numeric tag loads that category's images,
        /// and "0" returns to the root.
        /// </summary>
        private void loadCliparts(string tag)
        {
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            // Rows carry the display name in column 0 and the category ID in column 1.
            DataTable dt = DBAL.ExecuteNonQuery("getChildren", new object[] { tag, TableID });
            bool found = false;
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        found = false;
                        for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                            if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.Equals(dt.Rows[i][1].ToString()))
                            {
                                found = true;
                                break;
                            }
                        if (!found)
                        {
                            TreeNode childNode = tv_ClipartCategories.SelectedNode.Nodes.Add(dt.Rows[i][0].ToString());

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
                        // Fetches the first page of rows, clipartTreeIndex + 1 to clipartTreeIndex
                        // + CLIPARTS (1 to 5 at offset 0).
                        dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + CLIPARTS, where);
                        // The total count drives whether btnNext is enabled in setCliparts.
                        itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                        setCliparts();
                    }
                    else if (tag != "0")
                    {
                        int categoryID;
                        // A tag that does not parse leaves categoryID at 0.
                        int.TryParse(tag, out categoryID);
                        where = " categoryID=" + categoryID + " and";
                        dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex, clipartTreeIndex + CLIPARTS, where);
                        itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                        setCliparts();
                    }
                    else
                    {
                        // Tag "0" goes back to the root node and shows its folder grid.
                        tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                        setClipartFolders();
                    }
                }
            }
        }

        /// <summary>
        /// Hides every slot so thumbnails and captions from the previous page do not linger when
        /// the new page has fewer items.
        /// </summary>
        private void HideCliparts()
        {
            picImg1.Visible = picImg2.Visible = picImg3.Visible = picImg4.Visible = picImg5.Visible = picImg6.Visible = false;
            lblImg1.Visible = lblImg2.Visible = lblImg4.Visible = lblImg5.Visible = lblImg6.Visible = false;
        }

        /// <summary>
        /// Fills the grid for the selected node and does nothing if no node is selected. A node
        /// with children shows folders. Otherwise picImg1 stays as the home slot and row k of
        /// dtbCliparts goes to slot k+2, up to five rows. This path needs dtbCliparts to have been
        /// loaded by loadCliparts or paging.
        /// </summary>
        public void setCliparts()
        {
            if (tv_ClipartCategories.SelectedNode == null)
                return;
            HideCliparts();

            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
                setClipartFolders();
            else
            {
                byte[] bytes;
                MemoryStream m = new MemoryStream();
                // Next is offered when there is more than one page. For example, 12 items > 5.
                btnNext.Enabled = itemsCount > CLIPARTS;
                picImg1.Visible = true;

                if (0 < dtbCliparts.Rows.Count)
                {
                    // Each thumbnail gets its own stream, because an image made with
                    // Image.FromStream keeps reading from its stream.
                    m = new MemoryStream();
                    picImg2.Visible = true;
                    bytes = (byte[])dtbCliparts.Rows[0][0];
                    m.Write(bytes, 0, bytes.Length);
                    picImg2.Image = Image.FromStream(m);
                }
                if (1 < dtbCliparts.Rows.Count)
                {
                    m = new MemoryStream();
                    picImg3.Visible = true;
                    bytes = (byte[])dtbCliparts.Rows[1][0];
                    m.Write(bytes, 0, bytes.Length);
                    picImg3.Image = Image.FromStream(m);
                }
                if (2 < dtbCliparts.Rows.Count)
                {
                    m = new MemoryStream();
                    picImg4.Visible = true;
                    bytes = (byte[])dtbCliparts.Rows[2][0];
                    m.Write(bytes, 0, bytes.Length);
                    picImg4.Image = Image.FromStream(m);
                }
                if (3 < dtbCliparts.Rows.Count)
                {
                    m = new MemoryStream();
                    picImg5.Visible = true;
                    bytes = (byte[])dtbCliparts.Rows[3][0];
                    m.Write(bytes, 0, bytes.Length);
                    picImg5.Image = Image.FromStream(m);
                }
                if (4 < dtbCliparts.Rows.Count)
                {
                    m = new MemoryStream();
                    picImg6.Visible = true;
                    bytes = (byte[])dtbCliparts.Rows[4][0];
                    m.Write(bytes, 0, bytes.Length);
                    picImg6.Image = Image.FromStream(m);
                }
            }
        }

        /// <summary>
        /// Clears the tree, which also drops subfolders added earlier; loadCliparts re-adds them on
        /// demand. It then adds the "All" root and one top-level node per GetParents row, with the
        /// name in column 0 and the ID in column 1 as the tag.
        /// </summary>
        private void FillClipartsTree()
        {
            tv_ClipartCategories.Nodes.Clear();
            TreeNode clipartsAll = new TreeNode();
            clipartsAll.Text = "All";
            clipartsAll.Tag = "All";
            tv_ClipartCategories.Nodes.Add(clipartsAll);
            DataTable dt = DBAL.ExecuteNonQuery("GetParents", new object[] { TableID });
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    clipartsAll = new TreeNode();
                    clipartsAll.Text = dt.Rows[i][0].ToString();
                    clipartsAll.Tag = dt.Rows[i][1].ToString();
                    tv_ClipartCategories.Nodes.Add(clipartsAll);
                }
            }
        }

        /// <summary>
        /// Shows the selected node's children as folders. picImg1 becomes the home icon tagged with
        /// the current node. picImg2–picImg6 take up to five children starting at clipartTreeIndex,
        /// with captions in lblImg1, 2, 4, 5 and 6. For example, with 7 children at offset 5, only
        /// picImg2 and picImg3 appear, showing children 5 and 6.
        /// </summary>
        private void setClipartFolders()
        {
            // Paging through folders is offered when there are more than five children.
            btnNext.Enabled = tv_ClipartCategories.SelectedNode.Nodes.Count > CLIPARTS;

            picImg1.Image = Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image =
            Resources.Folder_Back;
            picImg1.Visible = true;
            // The home slot carries the current node's tag.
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

        private void picClipart1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan " +
                "online gallery is limited in trial version. To remove this limitation " +
                "you are welcome to purchase Bradavan.\r\n" +
                "Risk Free: Bradavan is packed with 30 day Money Back Guarantee."
                , "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                return;
            CommonVariables.OpenLink("http://gallery.example/downloads/graphics/clipart/index.html");
        }

        /// <summary>
        /// Shared click handler for picImg2–picImg6. In folder mode it finds the child whose tag
        /// matches the clicked slot and selects it, which raises AfterSelect and loads that folder.
        /// In image mode it puts the clicked image on the current layer, updates the size labels,
        /// redraws and refreshes the row thumbnail.
        /// </summary>
        private void picCliparts_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);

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
                // Re-resolves the list entry for the current layer, since the user may have
                // switched layers since the last change.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE, TableID);
                objClipartLayer = CommonVariables.lstClipartsLayer[clipartIndex];
                CommonVariables.lstClipartsLayer[clipartIndex].clipart = objClipartLayer.clipart = ((PictureBox)sender).Image;

                // Pixel size follows the same rule as elsewhere: percentage × source size / 100.
                lblClipartWidth.Text = ((int)(float)trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();

                lblClipartHeight.Text = ((int)(float)trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();

                // A null sender matches no branch, so this call only syncs the selection and
                // redraws with the new image.
                VariablesSetup(null, null);

                // Updates the 26×26 thumbnail on the selected layer row to match the new image.
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, 26, 26);
            }
        }
        #endregion
        #region Method
        private void connectToServer(string username, string pwd)
        {
        }

        /// <summary>
        /// Only refreshes the browser while the panel is enabled. It rebuilds the tree and reloads
        /// from the "All" root.
        /// </summary>
        public void checkNewCliparts()
        {
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);

                FillClipartsTree();

                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];

                if (tv_ClipartCategories.SelectedNode != null)
                    SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }
        }
        #endregion
        #region Methods
        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Hides this panel, shows the left panel and clears its selection.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Moves the offset forward one page and fetches that page with the same filter. Next is
        /// disabled once no further page exists: in folder mode against the child count, in image
        /// mode against itemsCount. For example, with 12 items the offset goes 0, 5, 10, and at 10
        /// the check 15 &lt; 12 fails, so Next is disabled after rows 11 to 15 are fetched.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);

            clipartTreeIndex += CLIPARTS;

            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + CLIPARTS, where);

            setCliparts();

            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (!(clipartTreeIndex + CLIPARTS < tv_ClipartCategories.SelectedNode.Nodes.Count))
                    btnNext.Enabled = false;
            }
            else
            {
                if (!(clipartTreeIndex + CLIPARTS < itemsCount))
                    btnNext.Enabled = false;
            }

            btnBack.Enabled = true;
        }

        /// <summary>
        /// Moves back one page with the same filter. Back is disabled on reaching offset 0, and
        /// Next is always re-enabled because a later page exists.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPARTS_VALUE, CommonVariables.LayerIndex);

            clipartTreeIndex -= CLIPARTS;

            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + CLIPARTS, where);

            setCliparts();

            if (clipartTreeIndex == 0)
                btnBack.Enabled = false;

            btnNext.Enabled = true;
        }

        /// <summary>
        /// Opens the main form's import for the "Cliparts" set, then redraws the grid for the
        /// current node.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Cliparts");
            setCliparts();
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }
        #region Generic TrackBar Code
        /// <summary>
        /// Shared Scroll handler for every trackbar on the form. Size and transparency get computed
        /// labels. tbrClipartTransp needs its own branch because its name starts with "tbr" and its
        /// label is lblClipartOpacity. Other trackbars use the trb/lbl naming rule. While the mouse
        /// is held, only the label changes; keyboard scrolling applies at once.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbClipartWidth")
                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
            else if (((Control)sender).Name == "trbClipartHeight")
                lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            else if (((Control)sender).Name == "tbrClipartTransp")
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
            else
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            if (!mouseDown) VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the label named like the trackbar with "trb" replaced by "lbl" among the same
        /// parent's children. For example, trbXSkew maps to lblXSkew inside groupBox7. It stops at
        /// the first match and changes nothing if none is found.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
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
        /// Applies the released trackbar's final value through VariablesSetup, then clears the hold
        /// flag.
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
        /// Registers this panel with CommonVariables.AddScreen whenever it receives focus.
        /// </summary>
        private void frmCliparts_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Opens the help page on adding clipart.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_clipart.htm");
        }
    }
}

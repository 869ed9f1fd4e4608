/*
 * Edits cartoon layers: the form creates cartoon layers, asks the shared layer manager to delete
 * or duplicate them, writes control values into the selected ClipartLayer and re-renders the
 * viewer after each change. Most control events go to VariablesSetup, which finds the active entry
 * in the shared CommonVariables.lstCartoonsLayer list, applies the one change named by the sender
 * and then calls CommonVariables.ImageSetup. A category tree filled from the database drives a
 * six-slot picture grid. Slot one is a fixed tile, and slots two to six show either sub-category
 * folders or a page of five cartoon images, paged by clipartTreeIndex in steps of five. The layer
 * manager calls back into the form through three delegates set in Load, so Load must run before
 * layer clicks can reach the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Bradavan
{
    public partial class frmClipartsCartoons : TransDialog
    {
        /// <summary>
        /// Position in lstCartoonsLayer of the entry being edited, as returned by getLayerPosition;
        /// -1 means no entry was found, and VariablesSetup then skips loading and selecting a
        /// layer.
        /// </summary>
        public int clipartIndex;
        /// <summary>
        /// The three handlers are created in Load and handed to layerManager1, which passes the
        /// clicked SingleLayer as the sender.
        /// </summary>
        public EventHandler CartoonsLayerClick_delegate;
        public EventHandler CartoonsViewChecked_delegate;
        public EventHandler CartoonsLockControls_delegate;

        /// <summary>
        /// Type value that marks a SingleLayer or a list entry as a cartoon layer; each
        /// layer-manager callback checks the sender's type against it before touching
        /// lstCartoonsLayer.
        /// </summary>
        private const int CARTOONS_VALUE = 11;
        /// <summary>
        /// Number of image rows in the current category, from a count query; it decides whether
        /// Next is enabled in image view.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// Default for TableID, which is passed to every category and image query and stored on new
        /// layers as ClipartType.
        /// </summary>
        private const int CARTOONS = 9;
        /// <summary>
        /// SQL condition fragment kept between loadCliparts and the paging buttons, so Next and
        /// Back fetch from the same category; it is empty for "All" and " categoryID=N and" for a
        /// numbered category.
        /// </summary>
        private string where = "";
        /// <summary>
        /// The layer the controls write into. VariablesSetup, picCliparts_Click and new-layer
        /// creation replace it. Load sets a blank instance so the handlers have a target before any
        /// layer exists.
        /// </summary>
        private ClipartLayer objClipartLayer;
        /// <summary>
        /// Current page of up to five image rows; setCliparts reads the image bytes from column 0
        /// of each row.
        /// </summary>
        private DataTable dtbCliparts;

        /// <summary>
        /// Zero-based offset of the first item on the current page, changed in steps of five; in
        /// folder view it indexes child nodes, in image view it sets the row range fetched.
        /// </summary>
        private int clipartTreeIndex = 0;
        /// <summary>
        /// True between a trackbar's MouseDown and MouseUp, so Scroll only refreshes labels during
        /// a drag and the full render runs once on release.
        /// </summary>
        private bool mouseDown = false;

        /// <summary>
        /// Image table type used in all queries and in getLayerPosition; LoadData overwrites it
        /// with the loaded layer's ClipartType.
        /// </summary>
        public int TableID = CARTOONS;
        public bool Loaded = false;

        #region Constructor

        public frmClipartsCartoons()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Main events

        /// <summary>
        /// The delegates are created and registered first so layer manager events reach this form,
        /// then a blank layer is made and the category browser is filled.
        /// </summary>
        private void frmClipartsCartoons_Load(object sender, EventArgs e)
        {
            CartoonsLayerClick_delegate = new EventHandler(layerClick);
            CartoonsViewChecked_delegate = new EventHandler(viewChecked);
            CartoonsLockControls_delegate = new EventHandler(LockControls);

            CommonVariables.layersAndImagesForm.layerManager1.CartoonsLayerClick_delegate = CartoonsLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.CartoonsViewChecked_delegate = CartoonsViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.CartoonsLockControls_delegate = CartoonsLockControls_delegate;

            // A blank layer keeps objClipartLayer non-null before the first add; RestoreDefaults
            // still checks its clipart for null because no image has been set yet.
            objClipartLayer = new ClipartLayer();
            TreeSettings();
        }

        /// <summary>
        /// Shows the form if it is hidden, makes the clicked layer's index current and loads its
        /// settings; LoadData ignores layers of other types.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (this.IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.clipartsCartoonsForm);

            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the clicked cartoon layer's visibility onto the entry found by getLayerPosition,
        /// then re-renders.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == CARTOONS_VALUE)
            {
                if (CommonVariables.lstCartoonsLayer.Count > 0)
                {
                    CommonVariables.lstCartoonsLayer[CommonVariables.getLayerPosition(CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }
            // A null sender matches none of the branches in VariablesSetup, so only the layer
            // lookup and the final render run.
            VariablesSetup(null, null);
        }

        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer s = (SingleLayer)sender;
            // The layer's Editable flag enables or disables both the mode combo and the whole
            // setup panel; other layer types leave the controls unchanged.
            if (s.type == CARTOONS_VALUE) cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = s.Editable;
        }

        /// <summary>
        /// Pushes a stored layer's values into the controls. Setting the combo text or a spinner
        /// value can raise its change event, which runs VariablesSetup and writes the same value
        /// back to the layer.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == CARTOONS_VALUE)
            {
                ClipartLayer clipart = CommonVariables.lstCartoonsLayer[CommonVariables.getLayerPosition(CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, TableID)];
                TableID = clipart.ClipartType;
                cmb2SourcesClipart.Text = clipart.clipart2SourcesText;
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = clipart.clipartEnable;
                // Transparency applies only in the first mode, "Watermark", which is Items[0].
                pnlClipartTransparency.Enabled = (cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString());
                // Maximum is set before Value because a TrackBar throws
                // ArgumentOutOfRangeException for a value outside its range.
                trbClipartWidth.Maximum = clipart.clipartMaxWidth;
                trbClipartHeight.Maximum = clipart.clipartMaxHeight;

                cmb2SourcesClipart.Text = clipart.clipart2SourcesText;
                // The layer stores the morph amount as a fraction and the spinner shows tenths:
                // 0.5 becomes 5, and the spinner maximum of 10 stands for 1.0.
                nudClipartMorph.Value = (int)(clipart.clipartMorphValue * 10);
                nudClipartMoveTowards.Value = clipart.clipartMovetowardsValue;

                tbrClipartTransp.Value = clipart.imgClipartOvl.trasp;
                // Opacity is shown as a whole percent of 255 using integer division: trasp 128
                // gives 12800 / 255 = 50, shown as "50%".
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";

                trbClipartWidth.Value = clipart.clipartWidth;
                // The label shows pixels, not percent: a scale of 150 on a 200-pixel-wide image
                // gives 150 * 200 / 100 = 300.
                lblClipartWidth.Text = (trbClipartWidth.Value * clipart.clipart.Width / 100).ToString();
                trbClipartHeight.Value = clipart.clipartHeight;
                lblClipartHeight.Text = (trbClipartHeight.Value * clipart.clipart.Height / 100).ToString();
                chkClipartConstrainProportion.Checked = clipart.clipartConstrainProportion;
                // Sets the trackbar and its label in one expression; the stored rotation is cast
                // to int, so any fraction is dropped.
                lblRotateClipart.Text = (trbRotateClipart.Value = (int)clipart.rotateClipart).ToString();

                TreeSettings();
                Select();
            }
        }

        /// <summary>
        /// Rebuilds the tree, selects the root "All" node and redraws the grid. Nodes[0] always
        /// exists because FillClipartsTree adds "All" first.
        /// </summary>
        public void TreeSettings()
        {
            FillClipartsTree();
            // Selecting the root raises AfterSelect, so loadCliparts has already run for "All" by
            // the time the two redraw calls below execute.
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];

            setClipartFolders();
            setCliparts();
        }

        /// <summary>
        /// Resets the controls to their defaults after a new layer is added. Changing the combo,
        /// the spinners and the checkbox raises their events, which write the defaults into the new
        /// layer through VariablesSetup.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == CARTOONS_VALUE)
            {
                cmb2SourcesClipart.Text = "Watermark";

                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;

                // 255 is fully opaque, which matches the "100%" label.
                tbrClipartTransp.Value = 255;
                lblClipartOpacity.Text ="100%";

                if (objClipartLayer.clipart != null)
                {
                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                trbClipartHeight.Value = trbClipartWidth.Value = 100;

                chkClipartConstrainProportion.Checked = false;
                lblRotateClipart.Text = (trbRotateClipart.Value = 0).ToString();
            }
        }
        #endregion

        #region Control events

        /// <summary>
        /// Central handler for almost every control. It first resolves the active cartoon layer
        /// from the selection, then runs the single branch that matches the sender, and always ends
        /// with a full render.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // The current layer is resolved before any branch runs, because every branch writes to
            // objClipartLayer.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == CARTOONS_VALUE)
            {
                clipartIndex = CommonVariables.getLayerPosition(
                    CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, TableID);

                // When clipartIndex is -1 there is no matching entry, and objClipartLayer keeps
                // its previous target.
                if (CommonVariables.lstCartoonsLayer.Count > 0 & clipartIndex != -1)
                    objClipartLayer = CommonVariables.lstCartoonsLayer[clipartIndex];
            }

            // Reselects the resolved layer in the layer manager so the panel and the list agree.
            // When the selected layer is not a cartoon, clipartIndex keeps its earlier value.
            if (CommonVariables.lstCartoonsLayer.Count > 0 & clipartIndex != -1)
                SetSelectedLayer(CARTOONS_VALUE, CommonVariables.lstCartoonsLayer[clipartIndex].LayerIndex);

            #region add new layer

            if (sender == btnAddClipartLayer)
            {
                CommonVariables.ValueSelected = -1;
                // getNewIndex returns the lowest index not yet used by a cartoon layer in the
                // panel.
                CommonVariables.LayerIndex = getNewIndex(CARTOONS_VALUE);
                objClipartLayer = new ClipartLayer();
                CommonVariables.lstCartoonsLayer.Add(objClipartLayer);

                // The handler is detached while the text is set, so the combo's change event does
                // not re-enter VariablesSetup before the new layer is wired up.
                cmb2SourcesClipart.SelectedIndexChanged -= new EventHandler(VariablesSetup);
                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.SelectedIndexChanged += new EventHandler(VariablesSetup);

                // This chained assignment enables the editing controls and the delete and
                // duplicate buttons, and marks the layer as enabled.
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = objClipartLayer.clipartEnable = btnDuplicateLayer.Enabled = btnDeleteLayer.Enabled = true;
                pnlClipartTransparency.Enabled = (cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString());
                // The new layer records the current trackbar maximums; LoadData restores them
                // before setting Value.
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;
                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;

                // New layers start fully opaque.
                objClipartLayer.imgClipartOvl.trasp = 255;

                TreeSettings();
                #region set clipart

                // Uses the image with the smallest ID in any category of this TableID. If there is
                // none, a 10x10 blank bitmap is used so the size labels and the thumbnail below
                // still have an image.
                if (objClipartLayer.clipart == null)
                {
                    string _tableName = "", _field = "";
                    SetTables(ref _tableName, ref _field);

                    DataTable dt = DBAL.ExecuteDatatable("SELECT " + _field + " FROM " + _tableName +
                        " where ID=(select min(ID)from " + _tableName +
                        " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    System.IO.MemoryStream mstrm = new System.IO.MemoryStream();
                    if (dt.Rows.Count > 0)
                    {
                        byte[] img = (byte[])dt.Rows[0][0];
                        mstrm.Write(img, 0, img.Length);
                        // Wrapping the decoded image in a new Bitmap gives the layer an image that
                        // does not depend on the stream, which GDI+ otherwise needs to keep open
                        // for the image's lifetime.
                        objClipartLayer.clipart = new Bitmap(Image.FromStream(mstrm));
                    }
                    else objClipartLayer.clipart = new Bitmap(10, 10);

                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
                #endregion

                #region layer

                SingleLayer sender2 = new SingleLayer(CARTOONS_VALUE);

                // The new entry is the last one in the list, so Count - 1 addresses it; it and its
                // SingleLayer share the same LayerIndex.
                CommonVariables.lstCartoonsLayer[CommonVariables.lstCartoonsLayer.Count - 1].LayerIndex = sender2.LayerIndex = CommonVariables.LayerIndex;
                objClipartLayer.ClipartType = sender2.TableID = TableID;
                // Layer names are numbered from one: index 0 becomes "Cartoon 1".
                sender2.LayerName = "Cartoon " + (sender2.LayerIndex + 1).ToString();
                // Layer thumbnails are 26x26 pixels, the same size used when a cartoon is picked
                // from the grid.
                sender2.image = new Bitmap(objClipartLayer.clipart, 26, 26);

                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(sender2);

                #endregion

                // The position is resolved again now that the list includes the new entry, and
                // then the controls are reset.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, TableID);
                RestoreDefaults(CARTOONS_VALUE);
            }

            #endregion

            #region delete layer

            else if (sender == btnDeleteLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }

            #endregion

            #region duplicate layer

            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }

            #endregion

            #region online clipart SourceT

            else if (sender == cmb2SourcesClipart)
            {
                pnlClipartTransparency.Enabled = (cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString());
                nudClipartMorph.Visible = (cmb2SourcesClipart.Text == "Morph");
                // The value spinner is shown only in the "Morph" and "Move towards" modes; both
                // spinners sit at the same spot to the right of the combo.
                nudClipartMoveTowards.Visible = (cmb2SourcesClipart.Text == "Move towards");

                // Stores the mode and then sizes the combo. With the spinner at X = 158 and 55
                // wide, the combo becomes 153 wide when a spinner shows and 213 otherwise, which
                // matches its design width.
                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;

                if (nudClipartMorph.Visible | nudClipartMoveTowards.Visible)
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X - 5;
                else cmb2SourcesClipart.Width = nudClipartMorph.Location.X + nudClipartMorph.Width;
            }
            else if (sender == nudClipartMorph) objClipartLayer.clipartMorphValue = (double)nudClipartMorph.Value / 10d;
            else if (sender == nudClipartMoveTowards) objClipartLayer.clipartMovetowardsValue = (int)nudClipartMoveTowards.Value;
            #endregion

            #region move

            else if (sender == picClipartup) objClipartLayer.yClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartLeft) objClipartLayer.xClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartDown) objClipartLayer.yClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == picClipartRight) objClipartLayer.xClipartMove += (int)nudClipartMoveSpeed.Value;
            else if (sender == btnResetClipartMove) objClipartLayer.yClipartMove = objClipartLayer.xClipartMove = 0;
            else if (sender == tbrClipartTransp)
            {
                // The label uses float math and truncates: 128 / 255 * 100 = 50.19, shown as
                // "50%".
                objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value;
                lblClipartOpacity.Text = ((int)(tbrClipartTransp.Value / 255f * 100f)).ToString() + "%";
            }

            #endregion

            #region setup

            else if (sender == trbClipartWidth)
            {
                // The layer stores a percent scale, and the label converts it to pixels using the
                // current image width.
                objClipartLayer.clipartWidth = trbClipartWidth.Value;
                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                if (chkClipartConstrainProportion.Checked)
                {
                    // With proportions constrained, the width percent is copied to height, so both
                    // axes scale equally: width 150 sets height 150. Setting Value in code does
                    // not raise Scroll, so this does not loop back here.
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
                // Checking the box locks the height trackbar and moves it to the width value, so
                // later width changes drive both axes.
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if (sender == trbRotateClipart) objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if (sender == btnClipartSettings)
            {
                // Opens the adjustments dialog modally with the cartoon list and table ID; the
                // render at the end of this method runs only after the dialog closes.
                ClipartSettings cp = new ClipartSettings();
                cp.ClipartValue = CARTOONS_VALUE;
                cp.lstCliparts = CommonVariables.lstCartoonsLayer;
                cp.TableID = TableID;
                cp.ShowDialog();
            }

            #endregion

            #region effect

            else if (sender == chkSkew) trbYSkew.Enabled = trbXSkew.Enabled = objClipartLayer.skewEnabled = chkSkew.Checked;
            else if (sender == trbXSkew) objClipartLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew) objClipartLayer.SkewY = trbYSkew.Value;
            else if (sender == chkReproduce) trbReproduceHeight.Enabled = trbReproduceWidth.Enabled = objClipartLayer.reproduceEnabled = chkReproduce.Checked;
            else if (sender == trbReproduceWidth) objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight) objClipartLayer.reproduceHeight = trbReproduceHeight.Value;
            else if (sender == chkFloor) trbFloorValue.Enabled = objClipartLayer.FloorEnabled = chkFloor.Checked;
            else if (sender == trbFloorValue) lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString();
            else if (sender == chkFlip)
            {
                // The combo shows the stored flip choice before it is enabled: 0 is Horz, 1 is
                // Vert and 2 is Both, in the designer's item order.
                cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString();
                cmbFlip.Enabled = objClipartLayer.flipEnable = chkFlip.Checked;
            }
            else if (sender == cmbFlip) objClipartLayer.flipValue = cmbFlip.SelectedIndex;
            else if (sender == chkBox) trbBoxDepth.Enabled = objClipartLayer.BoxEnabled = chkBox.Checked;
            else if (sender == trbBoxDepth) objClipartLayer.boxDepth = trbBoxDepth.Value;

            #endregion

            // Runs for every sender, including a null sender and branches that changed nothing, so
            // the viewer always reflects the current layer list.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Returns the table and image column for cartoons; loadCliparts, the paging buttons and
        /// new-layer creation use them to build their queries.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Cartoons";
            tableField = "Cartoon";
        }

        /// <summary>
        /// Counts entries whose ClipartType equals TableID. When none are left and a layer object
        /// exists, the index is reset and the editing controls are disabled.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int count = 0;
            for (int i = 0; i < CommonVariables.lstCartoonsLayer.Count; i++)
                if (CommonVariables.lstCartoonsLayer[i].ClipartType == TableID) count++;

            if (count == 0 && objClipartLayer!=null)
            {
                clipartIndex = 0;
                DisableControls();
            }
        }

        private void DisableControls()
        {
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = false;
            // Setting the text back to "Watermark" can raise SelectedIndexChanged, which runs
            // VariablesSetup once more.
            cmb2SourcesClipart.Text = "Watermark";
        }

        /// <summary>
        /// Scans the layer panel for a SingleLayer with the given type and index and selects it.
        /// Each panel control is cast to SingleLayer, so the panel must hold only SingleLayer
        /// controls. If several controls match, each is selected in turn and the last one stays
        /// selected.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < pnlLayers1.Controls.Count; i++)
                if (((SingleLayer)pnlLayers1.Controls[i]).type == type && ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers1.Controls[i]);
        }

        /// <summary>
        /// Returns the LayerIndex of the first selected cartoon layer, in panel order, that belongs
        /// to an entry of the given ClipartType. If none is selected, it falls back to the first
        /// such entry in list order. It returns -1 when no entries match, and it also stores the
        /// result in clipartIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int number = -1;
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> lstIndex = new List<int>();
            for (int j = 0; j < CommonVariables.lstCartoonsLayer.Count; j++)
                if (CommonVariables.lstCartoonsLayer[j].ClipartType == type) lstIndex.Add(CommonVariables.lstCartoonsLayer[j].LayerIndex);
            if (lstIndex.Count > 0)
            {
                for (int i = 0; i < pnlLayers1.Controls.Count; i++)
                {
                    if (((SingleLayer)pnlLayers1.Controls[i]).type == CARTOONS_VALUE &&
                        ((SingleLayer)pnlLayers1.Controls[i]).selected)
                    {
                        if (lstIndex.Contains(((SingleLayer)pnlLayers1.Controls[i]).LayerIndex))
                        {
                            number = ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex;
                            break;
                        }
                    }
                }
                if (number == -1) number = lstIndex[0];
            }
            clipartIndex = number;
            return number;
        }

        /// <summary>
        /// Finds the smallest non-negative index that no panel layer of this type uses. For
        /// example, if indices 0, 1 and 3 are taken, 0 and 1 are rejected and 2 is returned.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers pnlLayers1 = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int number = -1; bool check = true;
            while (check)
            {
                number += 1; check = false;
                for (int i = 0; i < pnlLayers1.Controls.Count; i++)
                    if (number == ((SingleLayer)pnlLayers1.Controls[i]).LayerIndex && ((SingleLayer)pnlLayers1.Controls[i]).type == value) check = true;
            }
            return number;
        }


        #region cliparts

        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeCliparts(e.Node);
        }

        /// <summary>
        /// Resets paging to the first page before loading the node's category.
        /// </summary>
        private void SetTreeCliparts(TreeNode node)
        {
            SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
            // The tag is either "All" or a category ID stored as a string.
            string tag = node.Tag.ToString();
            clipartTreeIndex = 0;
            loadCliparts(tag);
            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;

            }

        }

        private void MoreCliparts()
        {
            SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
            FillClipartsTree();
            if (tv_ClipartCategories.SelectedNode != null) SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }
        
        

        /// <summary>
        /// Has four outcomes. If the category has child categories, they are added under the
        /// selected node and shown as folders. Otherwise "All" shows images from the whole table, a
        /// numbered category shows its own images, and tag "0" returns to the root.
        /// </summary>
        private void loadCliparts(string tag)
        {
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;
            string _tableName = "", _field = "";
            SetTables(ref _tableName, ref _field);

            // "All" is sent as parent ID "0", so the root lists the top-level categories.
            DataTable dtb = DBAL.ExecuteNonQuery("getChildren", (tag == "All" ? "0" : tag), TableID);

            bool check = false;

            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    check = false;
                    // Children whose tag (column 1) is already present are skipped, so selecting
                    // the same node again adds no duplicates.
                    for (int x = 0; x < tv_ClipartCategories.SelectedNode.Nodes.Count; x++)
                        if (tv_ClipartCategories.SelectedNode.Nodes[x].Tag.Equals(dtb.Rows[i][1].ToString()))
                        {
                            check = true; break;
                        }
                    if (!check)
                    {
                        TreeNode childNode = tv_ClipartCategories.SelectedNode.Nodes.Add(dtb.Rows[i][0].ToString());
                        childNode.Tag = dtb.Rows[i][1].ToString();
                        tv_ClipartCategories.SelectedNode.Expand();
                    }
                }
                
                // The selected node now has children, so setCliparts takes the folder view.
                setCliparts();
            }
            else
            if (tag == "All")
            {
                where = "";
                // The first page fetches rows 1 to 5, counted from one, with no category filter.
                dtbCliparts = CommonVariables.GetDBImages(_tableName, _field, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
                // For "All", the count covers the whole table.
                itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + _tableName);
                setCliparts();
            }
            else if (tag != "0")
            {
                int categoryId;
                // A non-numeric tag leaves categoryId at 0.
                int.TryParse(tag, out categoryId);
                where = " categoryID=" + categoryId + " and";
                dtbCliparts = CommonVariables.GetDBImages(_tableName, _field, clipartTreeIndex, clipartTreeIndex + 5, where);
                itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + _tableName + " where categoryID=" + categoryId);
                setCliparts();
            }
            else
            {
                // Tag "0" with no children jumps back to the root and shows its folders.
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                setClipartFolders();
            }
        }

        /// <summary>
        /// There is no lblImg3; the five labels serve slots two to six, as mapped in
        /// setClipartFolders.
        /// </summary>
        private void HideCliparts()
        {
            picImg1.Visible = picImg2.Visible = picImg3.Visible = picImg4.Visible = picImg5.Visible = picImg6.Visible
                = lblImg1.Visible = lblImg2.Visible = lblImg4.Visible = lblImg5.Visible = lblImg6.Visible = false;
        }

        /// <summary>
        /// Shows folders when the selected node has children; otherwise it shows images. In image
        /// view, slots two to six show rows 0 to 4 of dtbCliparts and slots past the row count stay
        /// hidden. For example, three rows show picImg2 to picImg4.
        /// </summary>
        public void setCliparts()
        {
            if (tv_ClipartCategories.SelectedNode == null) return;
            HideCliparts();
            
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0) setClipartFolders();
            else
            {
                System.IO.MemoryStream mstrm = new System.IO.MemoryStream();
                // Next is enabled only when the category holds more than one page of five.
                btnNext.Enabled = (itemsCount > 5);
                picImg1.Visible = true;
                if (0 < dtbCliparts.Rows.Count)
                {
                    // Each slot gets its own MemoryStream because Image.FromStream needs its
                    // stream for as long as the image is in use.
                    mstrm = new System.IO.MemoryStream();
                    picImg2.Visible = true;
                    byte[] lstLayers = (byte[])dtbCliparts.Rows[0][0];
                    mstrm.Write(lstLayers, 0, lstLayers.Length);
                    picImg2.Image = Image.FromStream(mstrm);
                }
                if (1 < dtbCliparts.Rows.Count)
                {
                    mstrm = new System.IO.MemoryStream();
                    picImg3.Visible = true;
                    byte[] lstLayers = (byte[])dtbCliparts.Rows[1][0];
                    mstrm.Write(lstLayers, 0, lstLayers.Length);
                    picImg3.Image = Image.FromStream(mstrm);
                }
                if (2 < dtbCliparts.Rows.Count)
                {
                    mstrm = new System.IO.MemoryStream();
                    picImg4.Visible = true;
                    byte[] lstLayers = (byte[])dtbCliparts.Rows[2][0];
                    mstrm.Write(lstLayers, 0, lstLayers.Length);
                    picImg4.Image = Image.FromStream(mstrm);
                }
                if (3 < dtbCliparts.Rows.Count)
                {
                    mstrm = new System.IO.MemoryStream();
                    picImg5.Visible = true;
                    byte[] lstLayers = (byte[])dtbCliparts.Rows[3][0];
                    mstrm.Write(lstLayers, 0, lstLayers.Length);
                    picImg5.Image = Image.FromStream(mstrm);
                }
                if (4 < dtbCliparts.Rows.Count)
                {
                    mstrm = new System.IO.MemoryStream();
                    picImg6.Visible = true;
                    byte[] lstLayers = (byte[])dtbCliparts.Rows[4][0];
                    mstrm.Write(lstLayers, 0, lstLayers.Length);
                    picImg6.Image = Image.FromStream(mstrm);
                }
            }
        }

        /// <summary>
        /// Clears the tree, which also drops children loaded earlier. It then adds the "All" root
        /// and one root sibling per GetParents row, using column 0 as the text and column 1 as the
        /// ID tag.
        /// </summary>
        private void FillClipartsTree()
        {
            tv_ClipartCategories.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = "All";
            node.Tag = "All";
            tv_ClipartCategories.Nodes.Add(node);

            DataTable dtb = DBAL.ExecuteNonQuery("GetParents", TableID);
            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    node = new TreeNode();
                    node.Text = dtb.Rows[i][0].ToString();
                    node.Tag = dtb.Rows[i][1].ToString();
                    tv_ClipartCategories.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Slot one gets the home image and the current node's tag. Slots two to six show child
        /// folders clipartTreeIndex to clipartTreeIndex + 4, with their names in lblImg1, lblImg2,
        /// lblImg4, lblImg5 and lblImg6. For example, with 7 children and index 5, only slots two
        /// and three show, for children 5 and 6.
        /// </summary>
        private void setClipartFolders()
        {
            // More than five children means a second page exists.
            btnNext.Enabled = tv_ClipartCategories.SelectedNode.Nodes.Count > 5;
            picImg1.Image = Properties.Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = Properties.Resources.Folder_Back;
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

        private void picClipart1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK) return;
            CommonVariables.OpenLink("http://gallery.example/downloads/graphics/cartoons/index.html");
        }

        /// <summary>
        /// In folder view, the clicked tile's tag selects the matching child node, and AfterSelect
        /// then loads that category. In image view, the clicked image becomes the current layer's
        /// cartoon, then the size labels, the render and the thumbnail are refreshed.
        /// </summary>
        private void picCliparts_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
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
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE, TableID);
                objClipartLayer = CommonVariables.lstCartoonsLayer[clipartIndex];
                // objClipartLayer is the list entry itself, so both assignments set the same
                // reference; the layer shares the PictureBox's Image object.
                CommonVariables.lstCartoonsLayer[clipartIndex].clipart = objClipartLayer.clipart = ((PictureBox)sender).Image;

                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();

                VariablesSetup(null, null);
                // The layer thumbnail is rebuilt at 26x26, the same size used at creation.
                CommonVariables.SelectedLayer.image = new System.Drawing.Bitmap(((PictureBox)sender).Image, 26, 26);
            }
        }

        private void connectToServer(string username, string pwd)
        {
        }

        #endregion

        #endregion

        /// <summary>
        /// Refreshes the browser only while editing is enabled. It rebuilds the tree and reloads
        /// the root category, for example after new cartoons have been imported.
        /// </summary>
        public void checkNewCliparts()
        {
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
                FillClipartsTree();
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                if (tv_ClipartCategories.SelectedNode != null) SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }
        }

        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides this form and returns to the left panel with nothing selected there.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Moves forward one page of five using the saved where fragment, and disables Next on the
        /// last page. For example, with 12 items: from offset 0 to 5, 10 &lt; 12 keeps Next
        /// enabled; from 5 to 10, 15 &lt; 12 fails, so Next is disabled and the fetch of rows 11 to
        /// 15 returns two rows.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex += 5;
            string _tableName = "", _field = "";
            SetTables(ref _tableName, ref _field);
            dtbCliparts = CommonVariables.GetDBImages(_tableName, _field, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();

            // In folder view, the limit is the number of child nodes; it overrides the Enabled
            // value that setClipartFolders has just set.
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (!(clipartTreeIndex + 5 < tv_ClipartCategories.SelectedNode.Nodes.Count))
                    btnNext.Enabled = false;
            }
            else
            {
                if (!(clipartTreeIndex + 5 < itemsCount))
                    btnNext.Enabled = false;
            }

            btnBack.Enabled = true;
        }

        /// <summary>
        /// Moves back one page. Back is disabled again at offset 0, and Next is re-enabled because
        /// a later page now exists.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CARTOONS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex -= 5;
            string _tableName = "", _field = "";
            SetTables(ref _tableName, ref _field);
            dtbCliparts = CommonVariables.GetDBImages(_tableName, _field, clipartTreeIndex + 1, clipartTreeIndex + 5, where);
            setCliparts();
            if (clipartTreeIndex == 0) btnBack.Enabled = false;

            btnNext.Enabled = true;
        }

        /// <summary>
        /// Imports cartoon files through the main form, then redraws the grid from the page already
        /// loaded.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Cartoons");
            setCliparts();
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }

        /// <summary>
        /// Refreshes the value label while a trackbar moves. Width and height labels show pixels
        /// and transparency shows a percent using integer division: 200 gives 200 * 100 / 255 = 78,
        /// shown as "78%". All other trackbars go through SetLabelValue.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbClipartWidth") lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
            else if (((Control)sender).Name == "trbClipartHeight") lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            else if (((Control)sender).Name == "tbrClipartTransp") lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
            else SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // During a mouse drag only the labels change; scrolling with the keyboard or wheel
            // renders immediately, and a drag renders once in MouseUp.
            if (!mouseDown) VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the sibling control named like the trackbar with "trb" replaced by "lbl", for
        /// example trbBoxDepth to lblBoxDepth, and sets its text. The transparency trackbar is
        /// named "tbr", which does not fit this rule, so trb_Scroll handles it separately.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies and renders the final value once, then ends the drag state.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void frmClipartsCartoons_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_cartoons.htm");
        }
        #endregion
    }
}

/*
 * Edits the settings of clipart layers stored in CommonVariables.lstClipartsLayer and browses a
 * database-backed tree of image categories in a grid of nine tiles. On load it hands three
 * delegates to the shared layer manager, so layer clicks, visibility toggles and lock changes
 * reach layerClick, viewChecked and LockControls. Most editing controls route to VariablesSetup.
 * It first resolves the selected layer into objClipartLayer, then applies the change the sender
 * stands for, and finally asks CommonVariables.ImageSetup for a fresh viewer image. Browsing keeps
 * clipartTreeIndex as the offset of the first entry shown, and Next and Back step it by eight.
 * Track bars delay the re-render during a mouse drag through the mouseDown flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
namespace Bradavan.UserControls
{
    public partial class uscCliparts : UserControl
    {
        #region variables

        /// <summary>
        /// Chooses the image table family this instance reads: CLIPART, SHAPES, STARS, SIGNS or
        /// CARTOONS. It is passed to getLayerPosition, to the stored procedures and to
        /// ClipartSettings, and SetTables turns it into a table and column name.
        /// </summary>
        public int TableID = CLIPART;
        /// <summary>
        /// Position in lstClipartsLayer of the layer being edited. VariablesSetup sets it through
        /// getLayerPosition, getSelectedIndex also writes it, and CheckAfterDeleteLayers resets it
        /// to 0.
        /// </summary>
        public int clipartIndex;

        /// <summary>
        /// Value of SingleLayer.type that marks a clipart layer; the layer handlers act only on
        /// layers carrying this type.
        /// </summary>
        const int CLIPART_VALUE = 3;

        /// <summary>
        /// Table family codes matched in SetTables; TableID holds one of them, and the insert query
        /// also compares it with the ImageTableID of categories.
        /// </summary>
        const int CLIPART = 5;
        const int SHAPES = 6;
        const int STARS = 7;
        const int SIGNS = 8;
        const int CARTOONS = 9;

        public bool Loaded = false;

        /// <summary>
        /// Zero-based offset of the entry shown in tile two. Tiles two to nine show entries offset
        /// to offset+7, so a page holds eight entries; at offset 8 the tiles show entries 8 to 15.
        /// </summary>
        int clipartTreeIndex = 0;
        /// <summary>
        /// True between trb_MouseDown and trb_MouseUp; while it is set, trb_Scroll only refreshes
        /// labels and leaves the re-render to MouseUp.
        /// </summary>
        bool mouseDown = false;

        /// <summary>
        /// Created in Load and handed to the layer manager, which calls them with the affected
        /// SingleLayer as sender; the handlers cast the sender back.
        /// </summary>
        public EventHandler ClipartLayerClick_delegate;
        public EventHandler ClipartViewChecked_delegate;
        public EventHandler ClipartLockControls_delegate;

        /// <summary>
        /// Layer object the handlers write into. Once VariablesSetup has resolved it from
        /// lstClipartsLayer it refers to that stored entry, so field writes change the stored layer
        /// directly.
        /// </summary>
        ClipartLayer objClipartLayer;

        #endregion

        public uscCliparts()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Registers this control's layer handlers with the layer manager in
        /// CommonVariables.layersAndImagesForm, so layer events can only reach this control after
        /// Load has run.
        /// </summary>
        private void uscCliparts_Load(object sender, EventArgs e)
        {
            ClipartLayerClick_delegate = new EventHandler(layerClick);
            ClipartViewChecked_delegate = new EventHandler(viewChecked);
            ClipartLockControls_delegate = new EventHandler(LockControls);
            CommonVariables.layersAndImagesForm.layerManager1.ClipartsLayerClick_delegate = ClipartLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.ClipartsViewChecked_delegate = ClipartViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.ClipartsLockControls_delegate = ClipartLockControls_delegate;

            // A detached layer keeps objClipartLayer non-null before any layer is added, so
            // RestoreDefaults and other field reads do not meet a null reference.
            objClipartLayer = new ClipartLayer();
        }

        /// <summary>
        /// The parent is cast to TransDialog; if that dialog is hidden, ShowHideLayers is called on
        /// it before the clicked layer's settings are loaded.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (((TransDialog)(object)this.Parent).IsHidden)
                CommonVariables.ShowHideLayers((TransDialog)(object)this.Parent);

            // The global layer index is set first because LoadData resolves the stored layer
            // through getLayerPosition right after.
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);

        }

        /// <summary>
        /// Copies the View flag of the toggled clipart layer into the stored layer, then calls
        /// VariablesSetup with a null sender. A null sender matches no branch there, so only the
        /// layer resolve and the re-render run.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == CLIPART_VALUE)
            {
                // The guard keeps the list from being indexed when no clipart layer exists yet.
                if (CommonVariables.lstClipartsLayer.Count > 0)
                {
                    CommonVariables.lstClipartsLayer[CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPART_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }
            VariablesSetup(null, null);
        }

        /// <summary>
        /// Enables or disables editing from SingleLayer.Editable. The combo box sits inside
        /// pnlClipartSetup, and both are set so the combo matches the panel.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer layerInfo = (SingleLayer)sender;

            if (layerInfo.type == CLIPART_VALUE)
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = layerInfo.Editable;
        }

        /// <summary>
        /// Copies the stored layer's fields into the controls so the panel shows the chosen layer.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == CLIPART_VALUE)
            {
                ClipartLayer cl = CommonVariables.lstClipartsLayer[CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPART_VALUE, TableID)];
                cmb2SourcesClipart.Text = cl.clipart2SourcesText;
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = cl.clipartEnable;
                // The transparency slider applies only in the first blend mode, "Watermark", so it
                // is enabled just then.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                // The maxima are restored before the values because setting TrackBar.Value outside
                // Minimum..Maximum throws ArgumentOutOfRangeException.
                trbClipartWidth.Maximum = cl.clipartMaxWidth;
                trbClipartHeight.Maximum = cl.clipartMaxHeight;

                cmb2SourcesClipart.Text = cl.clipart2SourcesText;
                // The morph amount is stored as a fraction and shown in tenths to fit the 0..10
                // range of nudClipartMorph; 0.5 becomes 5. VariablesSetup divides by 10 on the way
                // back.
                nudClipartMorph.Value = (int)(cl.clipartMorphValue * 10);
                nudClipartMoveTowards.Value = cl.clipartMovetowardsValue;
                tbrClipartTransp.Value = cl.imgClipartOvl.trasp;
                // Integer percent of the 0..255 alpha: 155 * 100 / 255 = 15500 / 255, which
                // truncates to 60, shown as "60%".
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
                trbClipartWidth.Value = cl.clipartWidth;
                // The label shows pixels, not percent: a scale of 150 on a 200 px wide clipart
                // gives 150 * 200 / 100 = 300.
                lblClipartWidth.Text = (trbClipartWidth.Value * cl.clipart.Width / 100).ToString();
                trbClipartHeight.Value = cl.clipartHeight;
                lblClipartHeight.Text = (trbClipartHeight.Value * cl.clipart.Height / 100).ToString();
                chkClipartConstrainProportion.Checked = cl.clipartConstrainProportion;
                // One assignment sets the slider and the label text. The rotation is cast to int
                // and must stay within the slider's -360..360 range.
                lblRotateClipart.Text = (trbRotateClipart.Value = (int)cl.rotateClipart).ToString();
                // Rebuilds the category browser for the loaded layer, then Select gives this
                // control the focus.
                TreeSettings();
                Select();
            }
        }

        /// <summary>
        /// Rebuilds the tree from the database and selects the "All" root. Selecting the node
        /// raises AfterSelect, which loads its contents through SetTreeCliparts. The folder and
        /// image tiles are then drawn again from the selected node.
        /// </summary>
        public void TreeSettings()
        {
            FillClipartsTree();
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
            setClipartFolders();
            setCliparts();
        }

        /// <summary>
        /// Puts the editing controls back to their defaults. Track bar Value assignments do not
        /// raise Scroll, but changing the combo selection or the check box raises its event, which
        /// re-enters VariablesSetup.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == CLIPART_VALUE)
            {
                cmb2SourcesClipart.Text = "Watermark";
                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;
                tbrClipartTransp.Value = 150;
                lblClipartOpacity.Text = "60%";

                // Without a clipart image the pixel labels are left alone, which avoids reading
                // Width or Height from null.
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

        /// <summary>
        /// Shared handler for almost every editing control; the sender identifies the setting that
        /// changed. The method resolves the selected clipart layer, reselects it in the layer
        /// manager, applies the change in the matching branch and then re-renders. A null sender
        /// skips every branch and only refreshes the layer and the viewer.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // The globals are refreshed from the layer manager's current selection before
            // getLayerPosition resolves the list position below.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            if (CommonVariables.ValueSelected == CLIPART_VALUE)
            {
                // objClipartLayer is replaced by the stored entry only when the list has entries;
                // otherwise it stays the detached object created in Load.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstClipartsLayer.Count, CLIPART_VALUE, TableID);

                if (CommonVariables.lstClipartsLayer.Count > 0)
                    objClipartLayer = CommonVariables.lstClipartsLayer[clipartIndex];
            }

            // Marks the resolved layer as selected in the layer panel again, matching on type and
            // LayerIndex.
            if (CommonVariables.lstClipartsLayer.Count > 0)
                SetSelectedLayer(CLIPART_VALUE, CommonVariables.lstClipartsLayer[clipartIndex].LayerIndex);

            if ((Control)sender == btnAddClipartLayer)
            {
                CommonVariables.ValueSelected = -1;

                // getNewIndex returns the lowest LayerIndex not yet used by a clipart layer in the
                // panel.
                CommonVariables.LayerIndex = getNewIndex(CLIPART_VALUE);

                objClipartLayer = new ClipartLayer();

                CommonVariables.lstClipartsLayer.Add(objClipartLayer);
                // The handler is detached while the combo text is set, so the assignment does not
                // re-enter VariablesSetup as a combo change while the layer is half built.
                cmb2SourcesClipart.SelectedIndexChanged -= new EventHandler(VariablesSetup);
                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.SelectedIndexChanged += new EventHandler(VariablesSetup);
                // The chained assignment also sets the layer's clipartEnable, which LoadData reads
                // later to enable the panel.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = objClipartLayer.clipartEnable = pnlClipartSetup.Enabled = true;
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                // The slider maxima are stored with the layer so LoadData can restore them before
                // restoring the values.
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;
                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;
                TreeSettings();
                // A new layer without an image gets the row with the lowest ID among categories
                // whose ImageTableID equals TableID. When no row exists it gets a blank 10x10
                // bitmap, so the size labels and the thumbnail below never read a null image.
                if (objClipartLayer.clipart == null)
                {
                    string tableName = "";
                    string tableField = "";
                    SetTables(ref tableName, ref tableField);

                    DataTable dt = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");

                    MemoryStream st = new System.IO.MemoryStream();

                    if (dt.Rows.Count > 0)
                    {
                        Byte[] byteArray = (Byte[])dt.Rows[0][0];
                        st.Write(byteArray, 0, byteArray.Length);
                        // new Bitmap(Image) makes a separate bitmap copy of the decoded image, and
                        // the layer keeps that copy.
                        objClipartLayer.clipart = new Bitmap(System.Drawing.Image.FromStream(st));
                    }
                    else
                        objClipartLayer.clipart = new Bitmap(10, 10);

                    lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }

                SingleLayer sl = new SingleLayer(CLIPART_VALUE);

                // The new layer was just appended, so it is the last list entry. It and its
                // SingleLayer get the same LayerIndex, and SetSelectedLayer and getSelectedIndex
                // rely on that pairing.
                CommonVariables.lstClipartsLayer[CommonVariables.lstClipartsLayer.Count - 1].LayerIndex = sl.LayerIndex = CommonVariables.LayerIndex;
                // Display names are one-based: LayerIndex 0 becomes "Clipart 1".
                sl.LayerName = "Clipart " + (sl.LayerIndex + 1).ToString();
                // A 26x26 scaled copy of the clipart serves as the layer thumbnail.
                sl.image = new System.Drawing.Bitmap(objClipartLayer.clipart, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(sl);
                // Resets the editing controls for the new layer after it has been registered with
                // the layer manager.
                RestoreDefaults(CLIPART_VALUE);


            }
            else if ((Control)sender == btnDeleteLayer)
            {
                // Removal is left to the layer manager, which acts on its own selected layer.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if ((Control)sender == btnDuplicateLayer)
            {
                // Duplication is likewise done by the layer manager on its selected layer.
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }

            else if ((Control)sender == cmb2SourcesClipart)
            {
                // Only "Watermark" enables transparency. "Morph" and "Move towards" each show
                // their numeric box, and both boxes sit at x=158. When one is shown the combo
                // shrinks to 158 - 5 = 153 px; otherwise it widens to 158 + 55 = 213 px and covers
                // the box's place.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                nudClipartMorph.Visible = cmb2SourcesClipart.Text == "Morph";
                nudClipartMoveTowards.Visible = cmb2SourcesClipart.Text == "Move towards";
                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;
                if (nudClipartMorph.Visible | nudClipartMoveTowards.Visible)
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X - 5;
                else
                    cmb2SourcesClipart.Width = nudClipartMorph.Location.X + nudClipartMorph.Width;
            }
            else if ((Control)sender == nudClipartMorph)
                objClipartLayer.clipartMorphValue = (double)nudClipartMorph.Value / (double)10;

            else if ((Control)sender == nudClipartMoveTowards)
                objClipartLayer.clipartMovetowardsValue = (int)nudClipartMoveTowards.Value;
            else if ((Control)sender == picClipartup)
                objClipartLayer.yClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if ((Control)sender == picClipartLeft)
                objClipartLayer.xClipartMove -= (int)nudClipartMoveSpeed.Value;
            else if ((Control)sender == picClipartDown)
                objClipartLayer.yClipartMove += (int)nudClipartMoveSpeed.Value;
            else if ((Control)sender == picClipartRight)
                objClipartLayer.xClipartMove += (int)nudClipartMoveSpeed.Value;
            else if ((Control)sender == btnResetClipartMove)
                objClipartLayer.yClipartMove = objClipartLayer.xClipartMove = 0;
            else if ((Control)sender == tbrClipartTransp)
            {
                // Alpha is stored as a short in 0..255, the range of tbrClipartTransp.
                objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value;
                // Float form of the percent: 155 / 255 * 100 = 60.78, truncated to 60, the same
                // result as the integer form used in LoadData and trb_Scroll.
                lblClipartOpacity.Text = ((int)(((float)tbrClipartTransp.Value / (float)255) * 100)).ToString() + "%";

            }
            else if ((Control)sender == trbClipartWidth)
            {
                // The width scale is a percentage of the clipart's own width, in 5..400 from the
                // designer.
                objClipartLayer.clipartWidth = trbClipartWidth.Value;
                lblClipartWidth.Text = (trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                // With proportions constrained, height takes the same percentage as width, so the
                // aspect ratio of the clipart is kept.
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value; ;
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if ((Control)sender == trbClipartHeight)
            {
                objClipartLayer.clipartHeight = trbClipartHeight.Value;
                lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
            }
            else if ((Control)sender == chkClipartConstrainProportion)
            {
                // While constrained, the height slider is disabled and snapped to the width
                // percentage, so only width drives both sizes.
                objClipartLayer.clipartConstrainProportion = chkClipartConstrainProportion.Checked;
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value; ;
                    lblClipartHeight.Text = (trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                }
            }
            else if ((Control)sender == trbRotateClipart)
                objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if ((Control)sender == btnClipartSettings)
            {
                // ShowDialog blocks until the settings dialog closes, so the re-render at the end
                // runs after any changes made there.
                ClipartSettings csl = new ClipartSettings();
                csl.TableID = TableID;
                csl.ShowDialog();
            }
            else if ((Control)sender == chkSkew)
            {
                // One check box drives the layer flag and both skew sliders, which range from
                // -3200 to 3200.
                objClipartLayer.skewEnabled = trbXSkew.Enabled = trbYSkew.Enabled = chkSkew.Checked;

            }
            else if ((Control)sender == trbXSkew)
                objClipartLayer.SkewX = trbXSkew.Value;
            else if ((Control)sender == trbYSkew)
                objClipartLayer.SkewY = trbYSkew.Value;

            else if ((Control)sender == chkReproduce)
            {
                // Turns the reproduce flag and both of its sliders (0..50) on or off together.
                objClipartLayer.reproduceEnabled = trbReproduceWidth.Enabled = trbReproduceHeight.Enabled = chkReproduce.Checked;
            }
            else if ((Control)sender == trbReproduceWidth)
                objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if ((Control)sender == trbReproduceHeight)
                objClipartLayer.reproduceHeight = trbReproduceHeight.Value;


            else if ((Control)sender == chkFloor)
                objClipartLayer.FloorEnabled = trbFloorValue.Enabled = chkFloor.Checked;
            else if ((Control)sender == trbFloorValue)
                lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString();
            else if ((Control)sender == chkFlip)
            {
                // The stored flipValue indexes the items "Horz", "Vert" and "Both" (0, 1, 2), so
                // the combo shows the layer's current choice.
                cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString();
                cmbFlip.Enabled = objClipartLayer.flipEnable = chkFlip.Checked;
            }
            else if ((Control)sender == cmbFlip)
            {
                // Stores the combo index, 0 to 2, as the layer's flip mode.
                objClipartLayer.flipValue = cmbFlip.SelectedIndex;
            }
            else if ((Control)sender == chkBox)
                objClipartLayer.BoxEnabled = trbBoxDepth.Enabled = chkBox.Checked;
            else if ((Control)sender == trbBoxDepth)
                objClipartLayer.boxDepth = trbBoxDepth.Value;


            // Runs after every call, including a null sender, so the viewer always shows the
            // current layer settings.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Maps TableID to the table and image column that the queries use. An unknown TableID
        /// leaves both references as the caller passed them.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            switch (TableID)
            {
                case CLIPART:
                    tableName = "Cliparts";
                    tableField = "Clipart";
                    break;
                case SHAPES:
                    tableName = "Shapes";
                    tableField = "Shape";
                    break;
                case STARS:
                    tableName = "Stars";
                    tableField = "Star";
                    break;
                case SIGNS:
                    tableName = "Signs";
                    tableField = "Sign";
                    break;
                case CARTOONS:
                    tableName = "Cartoons";
                    tableField = "Cartoon";
                    break;
            }
        }

        /// <summary>
        /// Counts the stored layers whose ClipartType equals TableID. When none are left, it resets
        /// clipartIndex and disables the editing controls.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int countLayers = 0;
            for (int i = 0; i < CommonVariables.lstClipartsLayer.Count; i++)
                if (CommonVariables.lstClipartsLayer[i].ClipartType == TableID)
                    countLayers++;
            if (countLayers == 0 && objClipartLayer != null)
            {
                clipartIndex = 0;
                DisableControls();
            }
        }

        /// <summary>
        /// Disables layer editing and puts the combo back on the first blend mode.
        /// </summary>
        private void DisableControls()
        {
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = false;
            cmb2SourcesClipart.Text = "Watermark";
        }

        /// <summary>
        /// Selects every panel entry with the given type and LayerIndex. Every control in
        /// pnlLayers1 is cast to SingleLayer, so the panel must hold nothing else.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers pnlL = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < pnlL.Controls.Count; i++)
                if (((SingleLayer)pnlL.Controls[i]).type == type && ((SingleLayer)pnlL.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlL.Controls[i]);

        }

        /// <summary>
        /// Collects the LayerIndex of each stored layer with the given ClipartType. It returns the
        /// one that is selected in the panel, or else the first collected, or -1 when there are
        /// none. With stored indices 2 and 5 and panel layer 5 selected, the result is 5. It also
        /// writes the result into clipartIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int lIndex = -1;
            pnlLayers pnlL = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> lstIndex = new List<int>();
            for (int i = 0; i < CommonVariables.lstClipartsLayer.Count; i++)
            {
                if (CommonVariables.lstClipartsLayer[i].ClipartType == type)
                    lstIndex.Add(CommonVariables.lstClipartsLayer[i].LayerIndex);
            }
            if (lstIndex.Count > 0)
            {
                for (int i = 0; i < pnlL.Controls.Count; i++)
                    if (((SingleLayer)pnlL.Controls[i]).type == CLIPART_VALUE && ((SingleLayer)pnlL.Controls[i]).selected)
                        if (lstIndex.Contains(((SingleLayer)pnlL.Controls[i]).LayerIndex))
                        {
                            lIndex = ((SingleLayer)pnlL.Controls[i]).LayerIndex;
                            break;
                        }
                if (lIndex == -1)
                    lIndex = lstIndex[0];
            }

            clipartIndex = lIndex;

            return lIndex;
        }

        /// <summary>
        /// Finds the smallest non-negative LayerIndex that no panel layer of this type uses. With
        /// indices 0, 1 and 3 present, the loop rejects 0 and 1 and returns 2. Each pass rescans
        /// the whole panel.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers pnlL = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int newIndex = -1;

            bool found = true;

            while (found)
            {
                newIndex = newIndex + 1;
                found = false;

                for (int i = 0; i < pnlL.Controls.Count; i++)
                {
                    if (newIndex == ((SingleLayer)pnlL.Controls[i]).LayerIndex && ((SingleLayer)pnlL.Controls[i]).type == value)
                    {
                        found = true;
                    }
                }
            }
            return newIndex;
        }

        #region Cliparts process

        /// <summary>
        /// Any change of the tree selection, from the user or from code, loads that node's
        /// contents.
        /// </summary>
        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeCliparts(e.Node);
        }

        /// <summary>
        /// Reselects the edited layer, resets paging to the first page and loads the node. The node
        /// is re-selected only when the tree holds more than the "All" root.
        /// </summary>
        private void SetTreeCliparts(TreeNode node)
        {
            SetSelectedLayer(CLIPART_VALUE, CommonVariables.LayerIndex);
            // The tag is "All" for the root; otherwise it is the category ID string from the
            // database.
            string tag = node.Tag.ToString();
            clipartTreeIndex = 0;
            loadCliparts(tag);
            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;
            }
        }

        /// <summary>
        /// Rebuilds the tree from the database, so categories added since the last load appear,
        /// then shows the root's contents.
        /// </summary>
        private void MoreCliparts()
        {
            SetSelectedLayer(CLIPART_VALUE, clipartIndex);
            FillClipartsTree();
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
            SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }

        /// <summary>
        /// Asks getChildren for the subcategories of the tag (column 0 name, column 1 ID) and shows
        /// them as folders. When there are none it loads images instead: every image for "All", the
        /// category's images for a numeric tag, or the root again for "0".
        /// </summary>
        private void loadCliparts(string tag)
        {
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);

            // Rows are returned for the tag and this TableID; column 0 is the display name and
            // column 1 the ID.
            DataTable dt = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool match = false;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    match = false;
                    // Children already under the selected node are matched by tag and skipped, so
                    // visiting a category again adds no duplicate nodes.
                    for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                    {
                        if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.Equals(dt.Rows[i][1].ToString()))
                        {
                            match = true;
                            break;
                        }
                    }
                    if (!match)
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
                    // The whole table is loaded into dtbCliparts, but the tiles are drawn in
                    // folder form from the selected node.
                    dtbCliparts = DBAL.ExecuteDatatable("Select " + tableField + " from " + tableName);
                    setClipartFolders();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // TryParse leaves 0 when the tag is not numeric, so such a tag queries
                    // categoryID=0.
                    int.TryParse(tag, out categoryID);
                    dtbCliparts = DBAL.ExecuteDatatable("Select " + tableField + " from " + tableName + " where categoryID=" + categoryID);
                    setCliparts();
                }
                else
                {
                    // Tag "0" sends the browser back to the "All" root.
                    tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                    setClipartFolders();
                }
            }
        }

        /// <summary>
        /// Hides all nine tiles and their captions. Captions pair with tiles one step off at first:
        /// lblImg1 with picImg2 and lblImg2 with picImg3, then lblImg4 to lblImg9 with picImg4 to
        /// picImg9. No lblImg3 exists, and tile one has no caption.
        /// </summary>
        private void HideCliparts()
        {
            picImg1.Visible = false;
            picImg2.Visible = false;
            picImg3.Visible = false;
            picImg4.Visible = false;
            picImg5.Visible = false;
            picImg6.Visible = false;
            picImg7.Visible = false;
            picImg8.Visible = false;
            picImg9.Visible = false;
            lblImg1.Visible = false;
            lblImg2.Visible = false;
            lblImg4.Visible = false;
            lblImg5.Visible = false;
            lblImg6.Visible = false;
            lblImg7.Visible = false;
            lblImg8.Visible = false;
            lblImg9.Visible = false;
        }

        /// <summary>
        /// Image rows for the category being shown, with the image bytes in column 0. loadCliparts
        /// fills it, and setCliparts and btnNext_Click read it, so it must be loaded before the
        /// image view is drawn.
        /// </summary>
        DataTable dtbCliparts;

        /// <summary>
        /// Shows folders when the selected node has children; otherwise it shows rows offset to
        /// offset+7 of dtbCliparts in tiles two to nine. With 11 rows, offset 0 fills all eight
        /// tiles from rows 0 to 7, and after Next, offset 8 fills tiles two to four from rows 8 to
        /// 10.
        /// </summary>
        private void setCliparts()
        {
            HideCliparts();

            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
                setClipartFolders();
            else
            {
                Byte[] byteArray;
                MemoryStream st = new System.IO.MemoryStream();
                // Next is enabled when the whole table holds more than one page; btnNext_Click
                // narrows this once paging starts.
                btnNext.Enabled = dtbCliparts.Rows.Count > 8;
                picImg1.Visible = true;
                if (clipartTreeIndex < dtbCliparts.Rows.Count)
                {
                    // Each tile gets its own stream because an image made by Image.FromStream
                    // needs its stream for as long as the image is used.
                    st = new MemoryStream();
                    picImg2.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg2.Image = System.Drawing.Image.FromStream(st);
                }
                if (clipartTreeIndex + 1 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg3.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 1][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg3.Image = System.Drawing.Image.FromStream(st);
                }
                if (clipartTreeIndex + 2 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg4.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 2][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg4.Image = System.Drawing.Image.FromStream(st);
                }
                if (clipartTreeIndex + 3 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg5.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 3][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg5.Image = System.Drawing.Image.FromStream(st);
                }
                if (clipartTreeIndex + 4 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg6.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 4][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg6.Image = System.Drawing.Image.FromStream(st);
                }
                if (clipartTreeIndex + 5 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg7.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 5][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg7.Image = System.Drawing.Image.FromStream(st);
                }

                if (clipartTreeIndex + 6 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg8.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 6][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg8.Image = System.Drawing.Image.FromStream(st);
                }

                if (clipartTreeIndex + 7 < dtbCliparts.Rows.Count)
                {
                    st = new MemoryStream();
                    picImg9.Visible = true;
                    byteArray = (Byte[])dtbCliparts.Rows[clipartTreeIndex + 7][0];
                    st.Write(byteArray, 0, byteArray.Length);
                    picImg9.Image = System.Drawing.Image.FromStream(st);
                }

            }
        }

        /// <summary>
        /// Clears the tree and adds the "All" root followed by one top-level node per parent
        /// category from GetParents (name in column 0, ID in column 1). Clearing drops loaded
        /// children, which loadCliparts adds again when a node is visited.
        /// </summary>
        private void FillClipartsTree()
        {


            tv_ClipartCategories.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Text = "All";
            node.Tag = "All";
            tv_ClipartCategories.Nodes.Add(node);
            DataTable dt = DBAL.ExecuteNonQuery("GetParents", TableID);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    node = new TreeNode();
                    node.Text = dt.Rows[i][0].ToString();
                    node.Tag = dt.Rows[i][1].ToString();

                    tv_ClipartCategories.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Draws the folder view. Tile one gets the home icon and the selected node's tag. Tiles
        /// two to nine show the children from offset to offset+7 with captions, and each tile's Tag
        /// holds its child's category tag for picCliparts_Click.
        /// </summary>
        private void setClipartFolders()
        {
            // Next is enabled when the node has more children than one page of eight.
            btnNext.Enabled = tv_ClipartCategories.SelectedNode.Nodes.Count > 8;
            picImg1.Image = Bradavan.Properties.Resources.Home_page;
            // All eight folder tiles share one icon; visibility alone decides which of them show.
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = picImg7.Image = picImg8.Image = picImg9.Image = Bradavan.Properties.Resources.Folder_Back;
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
            if (clipartTreeIndex + 5 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg7.Visible = true;
                lblImg7.Visible = true;
                picImg7.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 5].Tag.ToString();
                lblImg7.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 5].Text.ToString();
            }

            if (clipartTreeIndex + 6 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg8.Visible = true;
                lblImg8.Visible = true;
                picImg8.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 6].Tag.ToString();
                lblImg8.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 6].Text.ToString();
            }

            if (clipartTreeIndex + 7 < tv_ClipartCategories.SelectedNode.Nodes.Count)
            {
                picImg9.Visible = true;
                lblImg9.Visible = true;
                picImg9.Tag = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 7].Tag.ToString();
                lblImg9.Text = tv_ClipartCategories.SelectedNode.Nodes[clipartTreeIndex + 7].Text.ToString();
            }
        }

        /// <summary>
        /// Tile one always leads back to a freshly loaded root.
        /// </summary>
        private void picClipart1_Click(object sender, EventArgs e)
        {
            MoreCliparts();
        }

        /// <summary>
        /// In folder view, the child whose tag equals the clicked tile's Tag is selected, and
        /// AfterSelect then loads it. In image view, the tile's Image becomes the layer's clipart
        /// and VariablesSetup with a null sender re-renders it.
        /// </summary>
        private void picCliparts_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPART_VALUE, clipartIndex);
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
                // The layer keeps a reference to the same Image object the tile shows, not a copy.
                objClipartLayer.clipart = ((PictureBox)sender).Image;
                VariablesSetup(null, null);

            }
        }
        #endregion

        private void connectToServer(string username, string pwd)
        {


        }

        /// <summary>
        /// Refreshes the browser from the database, but only while a layer is open for editing,
        /// using the same steps as MoreCliparts.
        /// </summary>
        public void checkNewCliparts()
        {
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(CLIPART_VALUE, clipartIndex);
                FillClipartsTree();
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }


        }


        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Hides this control, shows the left panel and clears that panel's selection.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Advances one page of eight and redraws, then turns Next off when no entries remain past
        /// this page. With 20 children, offset 8 keeps Next on (16 &lt; 20); offset 16 turns it off
        /// (24 &lt; 20 fails) and shows entries 16 to 19.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPART_VALUE, clipartIndex);
            clipartTreeIndex += 8;
            setCliparts();
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (!(clipartTreeIndex + 8 < tv_ClipartCategories.SelectedNode.Nodes.Count))
                    btnNext.Enabled = false;
            }
            else
            {
                if (!(clipartTreeIndex + 8 < dtbCliparts.Rows.Count))
                    btnNext.Enabled = false;
            }
            // After moving forward there is always an earlier page, so Back is enabled.
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Steps back one page and redraws. Back turns off on reaching offset 0, and Next turns on
        /// because a later page now exists.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(CLIPART_VALUE, clipartIndex);
            clipartTreeIndex -= 8;
            setCliparts();
            if (clipartTreeIndex == 0)
                btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// The link does the same as tile one: it reloads the tree and shows the root.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MoreCliparts();
        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }

        #region Resize and Constrain Proportions

        /// <summary>
        /// Shared Scroll handler for every slider. Width, height and transparency get computed
        /// labels; the others copy the raw value through SetLabelValue. The layer is updated only
        /// when no mouse drag is under way, so keyboard moves apply at once and drags apply on
        /// MouseUp.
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
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the sibling label by swapping "trb" for "lbl" in the slider's name, for example
        /// trbXSkew to lblXSkew, and sets the first match. tbrClipartTransp uses another prefix, so
        /// trb_Scroll labels it directly.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string name = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }
        /// <summary>
        /// Applies the value reached by the drag with a single re-render, then clears the drag
        /// flag.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        /// <summary>
        /// Marks the start of a drag, so trb_Scroll leaves the layer and the viewer unchanged until
        /// MouseUp.
        /// </summary>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        /// <summary>
        /// Runs when picImg4 or picImg7 changes visibility and fits the grid to the lowest visible
        /// row. The height is the bottom of that row's caption plus 5: with row three visible, 282
        /// + 35 + 5 = 322; with row two, 180 + 35 + 5 = 220; otherwise 80 + 35 + 5 = 120.
        /// </summary>
        private void picImg_VisibleChanged(object sender, EventArgs e)
        {
            if (picImg7.Visible)
                pnlCliparts.Height = lblImg7.Location.Y + lblImg7.Height + 5;
            else if (picImg4.Visible)
                pnlCliparts.Height = lblImg4.Location.Y + lblImg4.Height + 5;
            else
                pnlCliparts.Height = lblImg2.Location.Y + lblImg2.Height + 5;

            // The tree is kept as tall as the grid so the two columns end level.
            tv_ClipartCategories.Height = pnlCliparts.Height;
            // The Back/Next strip follows 5 px below the grid. With a grid of 120 at y 333, it
            // lands at 333 + 120 + 5 = 458.
            pnlBackForward.Location = new System.Drawing.Point(pnlBackForward.Location.X, pnlCliparts.Location.Y + pnlCliparts.Height + 5);
            // The setup panel ends 5 px below the strip: 458 + 23 + 5 = 486 in that case.
            pnlClipartSetup.Height = pnlBackForward.Location.Y + pnlBackForward.Height + 5;
        }
        #endregion



    }
}

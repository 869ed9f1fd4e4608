/*
 * Lets the user add, duplicate, delete and edit star image layers kept in
 * CommonVariables.lstStarsLayer, and browse star images stored in the database through a category
 * tree and a grid of thumbnails. On load it gives three delegates to the layer manager, so that
 * layer clicks, visibility toggles and lock changes made in that panel reach this form. Almost
 * every control is routed to VariablesSetup. That method re-resolves the active ClipartLayer from
 * CommonVariables.SelectedLayer, applies the change by comparing the sender with each control, and
 * then rebuilds the viewer image. Trackbars share trb_Scroll, trb_MouseDown and trb_MouseUp, so a
 * mouse drag updates the layer once, on release. Tree browsing and the Next/Back buttons share
 * clipartTreeIndex, where and itemsCount to page through either subfolders or image rows, five at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Bradavan.Properties;

namespace Bradavan
{
    public partial class frmClipartsStars : TransDialog
    {
        #region Initializations
        /// <summary>
        /// Layer type value this form answers to; it is compared with SingleLayer.type and
        /// CommonVariables.ValueSelected, and layers of any other type are ignored.
        /// </summary>
        const int STARS_VALUE = 9;
        /// <summary>
        /// Starting value for TableID, which is sent to the category queries as the image table ID
        /// and stamped on new layers as ClipartType.
        /// </summary>
        const int STARS = 7;

        /// <summary>
        /// Position of the active layer in CommonVariables.lstStarsLayer, as returned by
        /// getLayerPosition; VariablesSetup treats -1 as "not found" and then keeps the previous
        /// objClipartLayer.
        /// </summary>
        public int clipartIndex = 0;
        /// <summary>
        /// Created in frmClipartsStars_Load from layerClick and handed to the layer manager, which
        /// calls it when a star layer is clicked there.
        /// </summary>
        public EventHandler StarsLayerClick_delegate;
        public EventHandler StarsViewChecked_delegate;
        public EventHandler StarsLockControls_delegate;

        /// <summary>
        /// Layer that VariablesSetup edits; it is replaced whenever a selected star layer is
        /// resolved, and starts as an empty ClipartLayer so handlers have a target before any layer
        /// exists.
        /// </summary>
        private ClipartLayer objClipartLayer;
        public Boolean Loaded = false;
        /// <summary>
        /// Total image rows in the current category, set by loadCliparts; setCliparts and
        /// btnNext_Click compare it with the five-item page size to enable Next.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// SQL filter fragment passed to GetDBImages: empty for the All node, or " categoryID=N
        /// and" for a category; it is kept so the paging buttons fetch from the same category.
        /// </summary>
        private string @where = "";
        /// <summary>
        /// Current page of up to five image rows; column 0 of each row holds the encoded image
        /// bytes read by setCliparts.
        /// </summary>
        private DataTable dtbCliparts;
        /// <summary>
        /// Image table ID used in every category query; LoadData replaces it with the ClipartType
        /// of the loaded layer.
        /// </summary>
        public int TableID = STARS;
        /// <summary>
        /// Zero-based offset of the first item on the current page, shared by folder paging and
        /// image paging. GetDBImages is given the one-based range clipartTreeIndex+1 to
        /// clipartTreeIndex+5; for example, after two Next clicks it is 10 and rows 11 to 15 are
        /// requested.
        /// </summary>
        private int clipartTreeIndex = 0;
        /// <summary>
        /// True while a mouse button is held on a trackbar, so trb_Scroll only updates labels and
        /// leaves the layer update to trb_MouseUp.
        /// </summary>
        private bool mouseDown = false;
        #endregion

        #region Form and control events
        public frmClipartsStars()
        {
            // Only builds the controls; the delegates, the empty layer and the tree are set up in
            // frmClipartsStars_Load.
            InitializeComponent();      
        }      
        
        private void frmClipartsStars_Load(object sender, EventArgs e)
        {
            // Wraps this form's handlers in delegates; the next lines store them on the layer
            // manager so its layer events call back into this form.
            StarsLayerClick_delegate = new EventHandler(layerClick);
            StarsViewChecked_delegate = new EventHandler(viewChecked);
            StarsLockControls_delegate = new EventHandler(LockControls);
            //register event to its relevant delegate function
            CommonVariables.layersAndImagesForm.layerManager1.StarsLayerClick_delegate = StarsLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.StarsViewChecked_delegate = StarsViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.StarsLockControls_delegate = StarsLockControls_delegate;
            // A fresh layer object gives VariablesSetup a non-null target before the user picks or
            // adds a layer.
            objClipartLayer = new ClipartLayer();
            // Fills the category tree and shows the root folder grid.
            TreeSettings();
        }                        

        //Layer click event handler
        void layerClick(object sender, EventArgs e)
        {
            // Brings the form back through ShowHideLayers if it was hidden, before the layer data
            // is loaded into its controls.
            if (this.IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.clipartsStarsForm);

            // Records the clicked layer's index globally before LoadData looks up the matching
            // ClipartLayer.
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;

            // LoadData does nothing for layer types other than STARS_VALUE.
            LoadData(((SingleLayer)sender).type);
        }

        void viewChecked(object sender, EventArgs e)
        {
            // Copies the View flag only for star layers; the Count check prevents indexing an
            // empty list.
            if (((SingleLayer)sender).type == STARS_VALUE)
            {
                if (CommonVariables.lstStarsLayer.Count > 0)
                { CommonVariables.lstStarsLayer[CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, TableID)].view = ((SingleLayer)sender).View; }                
            }
            // A null sender matches no branch in VariablesSetup, so this call only re-resolves the
            // active layer and re-renders the viewer image.
            VariablesSetup(null, null);
        }

        //ControlsLock event handler
        void LockControls(object sender, EventArgs e)
        {
            // The layer manager always passes the affected SingleLayer as the sender.
            SingleLayer sngLayer = (SingleLayer)sender;

            // The Editable flag enables or disables the blend combo and the whole setup panel
            // together.
            if (sngLayer.type == STARS_VALUE)
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = sngLayer.Editable;
        }

        //Load selected layer data
        private void LoadData(int type)
        {
            if (type == STARS_VALUE)
            {
                // Finds the stored ClipartLayer for the selected star layer and copies its values
                // into the controls.
                ClipartLayer _objClipartLayer = CommonVariables.lstStarsLayer[CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, TableID)];
                // Later tree and image queries use the table ID of the loaded layer.
                TableID = _objClipartLayer.ClipartType;
                cmb2SourcesClipart.Text = _objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = _objClipartLayer.clipartEnable;
                // Transparency applies only when the first blend mode, "Watermark", is chosen.
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                // Maximum is set before Value because TrackBar throws ArgumentOutOfRangeException
                // when Value is assigned outside Minimum..Maximum.
                trbClipartWidth.Maximum = _objClipartLayer.clipartMaxWidth;
                trbClipartHeight.Maximum = _objClipartLayer.clipartMaxHeight;
                _objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;
                // The layer keeps the morph amount as a fraction and the numeric box shows tenths;
                // for example, 0.5 is shown as 5, and VariablesSetup divides by 10 on the way
                // back.
                nudClipartMorph.Value = (int)(_objClipartLayer.clipartMorphValue * 10);
                nudClipartMoveTowards.Value = _objClipartLayer.clipartMovetowardsValue;
                tbrClipartTransp.Value = _objClipartLayer.imgClipartOvl.trasp;
                // Integer percentage of the 0–255 alpha; for example, 128 gives 12800 / 255 = 50%.
                lblClipartOpacity.Text = ((tbrClipartTransp.Value * 100) / 255).ToString() + "%";
                trbClipartWidth.Value = _objClipartLayer.clipartWidth;
                // The label shows pixels, not percent: a scale of 150 on an 80-pixel-wide image
                // shows 150 * 80 / 100 = 120.
                lblClipartWidth.Text = ((trbClipartWidth.Value * _objClipartLayer.clipart.Width) / 100).ToString();
                trbClipartHeight.Value = _objClipartLayer.clipartHeight;
                lblClipartHeight.Text = ((trbClipartHeight.Value * _objClipartLayer.clipart.Height) / 100).ToString();
                chkClipartConstrainProportion.Checked = _objClipartLayer.clipartConstrainProportion;
                // The assignment inside the expression sets the trackbar and then shows the same
                // value in the label.
                lblRotateClipart.Text = (trbRotateClipart.Value = (int)_objClipartLayer.rotateClipart).ToString();
                // Rebuilds the tree because TableID may have changed with the loaded layer.
                TreeSettings();
                
                // Set focus to the form
                this.Select();
            }
        }

        //tree settings
        public void TreeSettings()
        {            
            // Rebuilds the tree. FillClipartsTree always adds the All node first, so Nodes[0]
            // exists. Selecting it raises AfterSelect when the selection changes, which loads the
            // All node through SetTreeCliparts. The folder grid and the picture grid are then
            // redrawn.
            FillClipartsTree();
            tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
            setClipartFolders();
            setCliparts();
        }

        //Restore clipart controls default values
        private void RestoreDefaults(int type)
        {
            // Resets the controls for a new layer. Controls whose change events are wired to
            // VariablesSetup (the combo, the numeric boxes and the checkbox) push their defaults
            // into the layer as they are set. Trackbar Value assignments raise no Scroll event, so
            // width, height, opacity and rotation change only on screen.
            if (type == STARS_VALUE)
            {
                cmb2SourcesClipart.Text = "Watermark";
                nudClipartMorph.Value = 5;
                nudClipartMoveTowards.Value = 50;
                tbrClipartTransp.Value = 255;
                lblClipartOpacity.Text = "100%";
                // Skips the pixel labels when the layer has no image yet.
                if (objClipartLayer.clipart != null)
                {
                    lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
                trbClipartWidth.Value = trbClipartHeight.Value = 100;                
                chkClipartConstrainProportion.Checked = false;
                lblRotateClipart.Text = (trbRotateClipart.Value = 0).ToString();
            }
        }
        #endregion

        #region Methods

        //Control settings according to selected layer data
        public void VariablesSetup(object sender, EventArgs e)
        {
            // Each call starts from whatever layer the layer manager has selected, so the same
            // handler serves all star layers.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;

            if (CommonVariables.ValueSelected == STARS_VALUE)
            {
                // getLayerPosition returns -1 when no matching layer is found; the guard below
                // then keeps the previous objClipartLayer.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, TableID);
                if (CommonVariables.lstStarsLayer.Count > 0 & clipartIndex != -1)
                objClipartLayer = CommonVariables.lstStarsLayer[clipartIndex];
            }
            
            // Keeps the layer manager's highlight on the layer being edited.
            if (CommonVariables.lstStarsLayer.Count > 0 & clipartIndex != -1)
            SetSelectedLayer(STARS_VALUE, CommonVariables.lstStarsLayer[clipartIndex].LayerIndex);
           
            //Add new clipart layer        
            if (sender == btnAddClipartLayer)
            {
                // Adding a layer: ValueSelected is cleared, and getNewIndex gives the lowest
                // LayerIndex not yet used by a star layer in the manager.
                CommonVariables.ValueSelected = -1;                
                CommonVariables.LayerIndex = getNewIndex(STARS_VALUE);
                objClipartLayer = new ClipartLayer();
                CommonVariables.lstStarsLayer.Add(objClipartLayer);                
                // The handler is detached so that setting Text does not re-enter VariablesSetup
                // with the combo as sender while the new layer is only half built.
                cmb2SourcesClipart.SelectedIndexChanged -= VariablesSetup;
                cmb2SourcesClipart.Text = objClipartLayer.clipart2SourcesText;
                cmb2SourcesClipart.SelectedIndexChanged += VariablesSetup;
                // A chained assignment enables the layer buttons, the combo and the panel, and
                // marks the layer enabled in one step.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objClipartLayer.clipartEnable = cmb2SourcesClipart.Enabled = pnlClipartSetup.Enabled = true;
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                // Stores the current trackbar limits on the layer so that LoadData can restore
                // them before it sets the values.
                objClipartLayer.clipartMaxWidth = trbClipartWidth.Maximum;
                objClipartLayer.clipartMaxHeight = trbClipartHeight.Maximum;
                objClipartLayer.imgClipartOvl.trasp = 255;
                TreeSettings();
                
                // A new layer gets the lowest-ID image from any category of this table ID. If
                // there is none, it gets a blank 10×10 bitmap, so the size labels and the
                // thumbnail always have an image.
                if (objClipartLayer.clipart == null)
                { 
                    string tableName = "", tableField = "";
                    SetTables(ref tableName, ref tableField);
                    DataTable dtbClipart = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    MemoryStream mS = new MemoryStream();

                    if (dtbClipart.Rows.Count > 0)
                    {
                        byte[] img = (byte[])dtbClipart.Rows[0][0];
                        mS.Write(img, 0, img.Length);                       
                        // Image.FromStream needs its stream to stay open, so the image is copied
                        // into a new Bitmap.
                        objClipartLayer.clipart = new Bitmap(Image.FromStream(mS));
                    }
                    else
                        objClipartLayer.clipart = new Bitmap(10, 10);

                    lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
                
                // The list entry, the layer-manager entry and the ClipartLayer all get the same
                // LayerIndex; SetSelectedLayer and the index lookups match layers on it.
                SingleLayer sngLayer = new SingleLayer(STARS_VALUE);
                
                CommonVariables.lstStarsLayer[CommonVariables.lstStarsLayer.Count - 1].LayerIndex = sngLayer.LayerIndex = objClipartLayer.LayerIndex = CommonVariables.LayerIndex;
                objClipartLayer.ClipartType = sngLayer.TableID = TableID;
                // Display names are one-based: LayerIndex 0 becomes "Object 1".
                sngLayer.LayerName = "Object " + (sngLayer.LayerIndex + 1);
                // A 26×26 thumbnail of the layer image for the layer manager.
                sngLayer.image = new Bitmap(objClipartLayer.clipart, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(sngLayer);
                // Re-resolves the list position now that the new layer has been added and
                // registered.
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, TableID);
                RestoreDefaults(STARS_VALUE);
            }
                //Remove clipart layer
            else if (sender == btnDeleteLayer)
            {
                // Delete and duplicate are handled by the layer manager, which acts on its own
                // selected layer.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
                //Copy clipart layer
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == cmb2SourcesClipart)
            {
                // Shows the extra numeric box only for "Morph" or "Move towards", and narrows the
                // combo to end 5 pixels before it (153 pixels, since the box sits at X 158);
                // otherwise the combo spans to the box's right edge (158 + 55 = 213).
                pnlClipartTransparency.Enabled = cmb2SourcesClipart.Text == cmb2SourcesClipart.Items[0].ToString();
                nudClipartMorph.Visible = cmb2SourcesClipart.Text == "Morph";
                nudClipartMoveTowards.Visible = cmb2SourcesClipart.Text == "Move towards";
                objClipartLayer.clipart2SourcesText = cmb2SourcesClipart.Text;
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
            else if (sender == btnResetClipartMove) objClipartLayer.yClipartMove = objClipartLayer.xClipartMove = 0;
            else if (sender == tbrClipartTransp) { objClipartLayer.imgClipartOvl.trasp = (short)tbrClipartTransp.Value; lblClipartOpacity.Text = ((int)((tbrClipartTransp.Value / 255.0f) * 100)).ToString() + "%";} 
            else if (sender == trbClipartWidth)
            {
                // Stores the width scale. With Constrain Proportions checked, the height scale is
                // set to the same percent; for example, a width of 150 makes the height 150.
                objClipartLayer.clipartWidth = trbClipartWidth.Value;
                lblClipartWidth.Text = ((trbClipartWidth.Value * objClipartLayer.clipart.Width) / 100).ToString();
                if (chkClipartConstrainProportion.Checked)
                {
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
            }                            
            else if (sender == trbClipartHeight) { objClipartLayer.clipartHeight = trbClipartHeight.Value; lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString(); } 
            else if (sender == chkClipartConstrainProportion)
            {
                // While proportions are constrained the height bar is disabled, and the height
                // scale is set equal to the width scale right away.
                objClipartLayer.clipartConstrainProportion = chkClipartConstrainProportion.Checked;
                trbClipartHeight.Enabled = !chkClipartConstrainProportion.Checked;
                if (chkClipartConstrainProportion.Checked)
                { 
                    trbClipartHeight.Value = trbClipartWidth.Value;
                    objClipartLayer.clipartHeight = trbClipartHeight.Value;
                    lblClipartHeight.Text = ((trbClipartHeight.Value * objClipartLayer.clipart.Height) / 100).ToString();
                }
            } 
            else if (sender == trbRotateClipart) objClipartLayer.rotateClipart = trbRotateClipart.Value;
            else if (sender == btnClipartSettings)
            {
                // Opens the modal adjustments dialog, giving it the whole star layer list and the
                // table ID so it can work on the layers directly.
                ClipartSettings ClipartSettingsForm = new ClipartSettings();
                ClipartSettingsForm.ClipartValue = STARS_VALUE;
                ClipartSettingsForm.lstCliparts = CommonVariables.lstStarsLayer;
                ClipartSettingsForm.TableID = TableID;
                ClipartSettingsForm.ShowDialog();
            }
            else if (sender == chkSkew)
            { objClipartLayer.skewEnabled = trbXSkew.Enabled = trbYSkew.Enabled = chkSkew.Checked; }
            else if (sender == trbXSkew) objClipartLayer.SkewX = trbXSkew.Value;
            else if (sender == trbYSkew) objClipartLayer.SkewY = trbYSkew.Value;
            else if (sender == chkReproduce)
            { objClipartLayer.reproduceEnabled = trbReproduceWidth.Enabled = trbReproduceHeight.Enabled = chkReproduce.Checked; }
            else if (sender == trbReproduceWidth) objClipartLayer.reproduceWidth = trbReproduceWidth.Value;
            else if (sender == trbReproduceHeight) objClipartLayer.reproduceHeight = trbReproduceHeight.Value;
            else if (sender == chkFloor)
            { objClipartLayer.FloorEnabled = trbFloorValue.Enabled = chkFloor.Checked; }
            else if (sender == trbFloorValue) lblFloorValue.Text = (objClipartLayer.FloorAlphaStart = trbFloorValue.Value).ToString();
            else if (sender == chkFlip) { cmbFlip.Text = cmbFlip.Items[objClipartLayer.flipValue].ToString(); objClipartLayer.flipEnable = cmbFlip.Enabled = chkFlip.Checked; }
            else if (sender == cmbFlip) objClipartLayer.flipValue = cmbFlip.SelectedIndex;
            else if (sender == chkBox)
            { objClipartLayer.BoxEnabled = trbBoxDepth.Enabled = chkBox.Checked; }
            else if (sender == trbBoxDepth) objClipartLayer.boxDepth = trbBoxDepth.Value;
            // Runs after every branch, including a null sender, so each change or refresh rebuilds
            // the composite image shown in the viewer.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        //Set the table names
        public void SetTables(ref string tableName, ref string tableField)
        {
            // Table and image column names used in every image query of this form.
            tableName = "Stars"; tableField = "Star";
        }

        //Check clipart data type count after delete layers
        public void CheckAfterDeleteLayers()
        {
            // Counts the remaining layers of this form's table ID. When none are left and a layer
            // object exists, the controls are disabled and the index is reset.
            int clipartsCount = 0;

            for (int i = 0; i < CommonVariables.lstStarsLayer.Count; i++)
                if (CommonVariables.lstStarsLayer[i].ClipartType == TableID) clipartsCount++;

            if (clipartsCount == 0 && objClipartLayer != null)
            {
                clipartIndex = 0;
                DisableControls();
            }
        }

        //Control settings
        private void DisableControls()
        {
            // Disabling the panel and buttons and showing "Watermark" leaves the form as it was
            // before the first layer was added.
            pnlClipartSetup.Enabled = btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = cmb2SourcesClipart.Enabled = false;
            cmb2SourcesClipart.Text = "Watermark";            
        }

        //set selected layer on layerManager
        public void SetSelectedLayer(int type, int index)
        {
            // Selects, in the layer manager, every panel entry whose type and LayerIndex both
            // match. Each control in the panel is cast to SingleLayer, which throws
            // InvalidCastException for any other control type.
            pnlLayers pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < pnl.Controls.Count; i++)
            {
                if (((SingleLayer)pnl.Controls[i]).type == type && ((SingleLayer)pnl.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnl.Controls[i]);
            }
        }

        //get selected layer index 
        public int getSelectedIndex(int type)
        {
            // Returns the LayerIndex of the selected star layer whose ClipartType equals type. If
            // none of those layers is selected, it returns the first one's index; with none at
            // all, it returns -1. The result is also stored in clipartIndex.
            int index = -1;
            pnlLayers pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> filter=new List<int>();

            for (int i = 0; i < CommonVariables.lstStarsLayer.Count; i++)
                if (CommonVariables.lstStarsLayer[i].ClipartType == type)
                    filter.Add(CommonVariables.lstStarsLayer[i].LayerIndex);

            if (filter.Count > 0)
            {
                for (int i = 0; i < pnl.Controls.Count; i++)
                {
                    if (((SingleLayer)pnl.Controls[i]).type == STARS_VALUE && ((SingleLayer)pnl.Controls[i]).selected)
                        if (filter.Contains(((SingleLayer)pnl.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer)pnl.Controls[i]).LayerIndex;
                            break;
                        }
                }
                if (index == -1)
                    index = filter[0];
            }
            clipartIndex = index;
            return index;
        }

        //get new layer index
        public int getNewIndex(int value)
        {
            // Finds the smallest non-negative index not used by a manager entry of the given type;
            // for example, with existing indices 0, 1 and 3 it returns 2.
            pnlLayers pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;
            bool exit = true;

            while (exit)
            {
                index++;
                exit = false;

                for (int i = 0; i < pnl.Controls.Count; i++)
                    if (index == ((SingleLayer)pnl.Controls[i]).LayerIndex && ((SingleLayer)pnl.Controls[i]).type == value)
                        exit = true;
            }

            return index;
        }
        #endregion

        #region Tree views
        //Tree view node after select event
        private void tv_ClipartCategories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every tree selection, by the user or by code, loads that node's subfolders or
            // images.
            SetTreeCliparts(e.Node);
        }

        //Set tree view image categories
        private void SetTreeCliparts(TreeNode node)
        {
            // Resets to the first page before loading. SelectedNode is set again only when the
            // tree has more than the All node.
            SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
            // The Tag is "All", a category ID, or "0", which loadCliparts treats as a jump back to
            // the root.
            string val = node.Tag.ToString();

            clipartTreeIndex = 0;
            loadCliparts(val);
            if (tv_ClipartCategories.Nodes.Count > 1)
            {
                tv_ClipartCategories.SelectedNode = node;
            }
        }

        //More image objects categories
        private void MoreCliparts()
        {
             // Rebuilds the tree and reloads the selected node, if any, after reselecting the
             // current layer.
             SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
             FillClipartsTree();
             if (tv_ClipartCategories.SelectedNode != null)
                 SetTreeCliparts(tv_ClipartCategories.SelectedNode);
        }

        //Load object image categories
        private void loadCliparts(string tag)
        {
            // First asks the getChildren procedure for the subcategories of tag; each row has the
            // name in column 0 and the ID in column 1. Children not already under the selected
            // node (matched by Tag) are added, and the folder grid is shown. With no children, the
            // node is a leaf and a page of images is loaded instead.
            HideCliparts();
            btnBack.Enabled = false;
            clipartTreeIndex = 0;
            string tableName = "", tableField = "";
            this.SetTables(ref tableName, ref tableField);
            DataTable dtbChildren;
            dtbChildren = DBAL.ExecuteNonQuery("getChildren", new Object[2] {tag, TableID}); // Get childrens
            bool exits = false;            

            if (dtbChildren.Rows.Count > 0)
            {
                for (int i = 0; i < dtbChildren.Rows.Count; i++)
                {
                    exits = false;
                    // The duplicate check relies on SelectedNode being set, which the AfterSelect
                    // path ensures.
                    for (int j = 0; j < tv_ClipartCategories.SelectedNode.Nodes.Count; j++)
                        if (tv_ClipartCategories.SelectedNode.Nodes[j].Tag.Equals(dtbChildren.Rows[i][1].ToString()))
                        { exits = true; break; }

                    if (!exits)
                    {
                        TreeNode childNode = tv_ClipartCategories.SelectedNode.Nodes.Add(dtbChildren.Rows[i][0].ToString());
                        childNode.Tag = dtbChildren.Rows[i][1].ToString();
                        tv_ClipartCategories.SelectedNode.Expand();
                    }
                }
                setCliparts();
            }
            else
            {
                if (tag == "All")
                {
                    this.where = "";
                    // Loads rows 1 to 5 of all images and counts the whole table for paging.
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, this.where);
                    this.itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                    setCliparts();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // A non-numeric tag leaves categoryID at 0.
                    int.TryParse(tag, out categoryID);
                    // The filter is kept in where, so btnNext_Click and btnBack_Click page within
                    // this category.
                    this.where = " categoryID=" + categoryID + " and";
                    dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, this.where);
                    this.itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                    setCliparts();
                }
                else
                {
                    // Tag "0" returns to the root and shows its folders.
                    tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];
                    setClipartFolders();
                }
            }
        }

        //Hide image objects pictures
        private void HideCliparts()
        {
            // picImg1 has no caption; lblImg1, lblImg2, lblImg4, lblImg5 and lblImg6 sit under
            // picImg2 to picImg6 in that order.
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

        //Set image object pictures
        public void setCliparts()
        {
            // Shows either the subfolders of the selected node or the current image page. In image
            // mode, picImg1 stays visible as the first slot and rows 0 to 4 of dtbCliparts fill
            // picImg2 to picImg6; slots beyond the row count stay hidden.
            if (tv_ClipartCategories.SelectedNode == null) return;

            this.HideCliparts();
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                setClipartFolders();
            }
            else
            {
                // Next starts enabled only when the category has more than one page of five;
                // btnNext_Click refines this after each step.
                btnNext.Enabled = this.itemsCount > 5;
                byte[] b; MemoryStream mS = new MemoryStream();
                picImg1.Visible = true;
                int i = 0;

                if (i < dtbCliparts.Rows.Count)
                {
                    // Each picture gets its own MemoryStream because an image created with
                    // Image.FromStream needs its stream for as long as the image lives.
                    mS = new MemoryStream();
                    picImg2.Visible = true;
                    b = (byte[])dtbCliparts.Rows[0][0];
                    mS.Write(b, 0, b.Length);
                    picImg2.Image = Image.FromStream(mS);
                }
                if (i + 1 < dtbCliparts.Rows.Count)
                {
                    mS = new MemoryStream();
                    picImg3.Visible = true;
                    b = (byte[])dtbCliparts.Rows[1][0];
                    mS.Write(b, 0, b.Length);
                    picImg3.Image = Image.FromStream(mS);
                }
                if (i + 2 < dtbCliparts.Rows.Count)
                {
                    mS = new MemoryStream();
                    picImg4.Visible = true;
                    b = (byte[])dtbCliparts.Rows[2][0];
                    mS.Write(b, 0, b.Length);
                    picImg4.Image = Image.FromStream(mS);
                }
                if (i + 3 < dtbCliparts.Rows.Count)
                {
                    mS = new MemoryStream();
                    picImg5.Visible = true;
                    b = (byte[])dtbCliparts.Rows[3][0];
                    mS.Write(b, 0, b.Length);
                    picImg5.Image = Image.FromStream(mS);
                }
                if (i + 4 < dtbCliparts.Rows.Count)
                {
                    mS = new MemoryStream();
                    picImg6.Visible = true;
                    b = (byte[])dtbCliparts.Rows[4][0];
                    mS.Write(b, 0, b.Length);
                    picImg6.Image = Image.FromStream(mS);
                }
            }
        }

        //Fill tree view image objects categoies
        private void FillClipartsTree()
        {
            // Clears the tree and adds the All node first, so Nodes[0] always exists. Each
            // GetParents row for this table ID then becomes a top-level node, with the name in
            // column 0 and the ID in the Tag from column 1.
            tv_ClipartCategories.Nodes.Clear();
            TreeNode tn = new TreeNode();
            tn.Text = "All";
            tn.Tag = "All";
            tv_ClipartCategories.Nodes.Add(tn);
            DataTable dtbCategories;
            dtbCategories = DBAL.ExecuteNonQuery("GetParents", new object[1] { TableID }); //GetParents
            if (dtbCategories.Rows.Count > 0)
            {
                for (int i = 0; i < dtbCategories.Rows.Count; i++)
                {
                    tn = new TreeNode();
                    tn.Text = dtbCategories.Rows[i][0].ToString();
                    tn.Tag = dtbCategories.Rows[i][1].ToString();
                    tv_ClipartCategories.Nodes.Add(tn);
                }
            }          
        }

        //Set first tree view layer cliparts
        private void setClipartFolders()
        {
            // Shows up to five children of the selected node, starting at clipartTreeIndex.
            // picImg1 shows the home icon and carries the node's own Tag; picImg2 to picImg6 carry
            // the child Tags that picCliparts_Click matches. For example, with 7 children, offset
            // 0 shows children 0 to 4, and after Next (offset 5) only children 5 and 6 are shown.
            btnNext.Enabled = tv_ClipartCategories.SelectedNode.Nodes.Count > 5;
            picImg1.Image = Resources.Home_page;
            picImg6.Image = picImg5.Image = picImg4.Image = picImg3.Image = picImg2.Image = Resources.Folder_Back;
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

        //Get more image objects in trial
        private void picClipart1_Click(object sender, EventArgs e)
        {
            // picImg1 is wired here rather than to picCliparts_Click, so clicking the first slot
            // shows this message instead of opening a folder or picking an image.
            if(MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are " +
                                "welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.","Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk ) == DialogResult.OK)
            {
                return;
            }
            CommonVariables.OpenLink("http://gallery.example/downloads/graphics/imageobject/index.html");
        }

        //Set picImgs (num values 1, 2, 3, 4)
        private void picCliparts_Click(object sender, EventArgs e)
        {
            // In folder view, selects the child whose Tag matches the clicked picture; that raises
            // AfterSelect and loads the child. In image view, it gives the clicked image to the
            // active star layer, updates the pixel labels, re-renders, and refreshes the layer
            // thumbnail.
            SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                string tag = (((PictureBox)sender).Tag).ToString();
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
                clipartIndex = CommonVariables.getLayerPosition(CommonVariables.lstStarsLayer.Count, STARS_VALUE, TableID);
                objClipartLayer = CommonVariables.lstStarsLayer[clipartIndex];
                CommonVariables.lstStarsLayer[clipartIndex].clipart = objClipartLayer.clipart = ((PictureBox)sender).Image;
                // Pixel size from the scale percent; for example, 150 * 80 / 100 = 120.
                lblClipartWidth.Text = ((int)(float)trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
                lblClipartHeight.Text = ((int)(float)trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();
                // A null sender only re-resolves the layer and rebuilds the viewer image with the
                // new picture.
                VariablesSetup(null, null);
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, 26, 26);
            }          
        }
        #endregion
        
        private void connectToServer(string username, string pwd)
        {
        }

        //Check new image categories
        public void checkNewCliparts()
        {
            // Only when the setup panel is enabled: rebuilds the tree so new categories appear,
            // then reloads from the All node.
            if (pnlClipartSetup.Enabled)
            {
                SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
                FillClipartsTree();
                tv_ClipartCategories.SelectedNode = tv_ClipartCategories.Nodes[0];                
                if (tv_ClipartCategories.SelectedNode != null)
                    SetTreeCliparts(tv_ClipartCategories.SelectedNode);
            }
        }

        #region Private methods
        private void frmClipart_DockStateChanged(object sender, EventArgs e)
        {
        }

        //Go back to home page
        private void btnGoHome_Click(object sender, EventArgs e)
        {            
            // Returns to the left panel and clears its selection, hiding this form.
            this.Hide();
            CommonVariables.leftPanelForm.Show();          
            CommonVariables.leftPanelForm.DeselectAll();
        }

        //Image objects searching (next)
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves forward five items and fetches that range with the current filter; setCliparts
            // then shows folders or images as needed. Next is disabled when no later page exists;
            // for example, with itemsCount 12, offset 5 keeps it enabled (10 < 12) and offset 10
            // disables it (15 ≥ 12).
            SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex += 5;
            string tableName = "", tableField = "";
            this.SetTables(ref tableName, ref tableField);            
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, this.where);
            setCliparts();
            if (tv_ClipartCategories.SelectedNode.Nodes.Count > 0)
            {
                if (!(clipartTreeIndex + 5 < tv_ClipartCategories.SelectedNode.Nodes.Count))
                    btnNext.Enabled = false;
            }
            else
            {
                if (!(clipartTreeIndex + 5 < this.itemsCount))
                    btnNext.Enabled = false;                
            }
            // Any forward step leaves an earlier page to return to.
            btnBack.Enabled = true;
        }

        //Image objects searching (previous)
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Moves back five items; Back is disabled at offset 0, and Next is enabled again
            // because a later page now exists.
            SetSelectedLayer(STARS_VALUE, CommonVariables.LayerIndex);
            clipartTreeIndex -= 5;
            string tableName = "", tableField = "";
            this.SetTables(ref tableName, ref tableField);            
            dtbCliparts = CommonVariables.GetDBImages(tableName, tableField, clipartTreeIndex + 1, clipartTreeIndex + 5, this.where);
            setCliparts();
            if (clipartTreeIndex == 0) btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        //Import image objects
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the main form's import for image objects, then redraws the grid from the rows
            // already loaded.
            CommonVariables.frmMain.ImportFiles("Image objects");
            this.setCliparts();
        }

        //Load alpha imager data
        public void LoadAlphaImagerData(AlphaImagerData data)
        {

        }

        //Scroll event
        private void trb_Scroll(object sender, EventArgs e)
        {
            // Width, height and transparency update their own labels here. Every other trackbar
            // updates its label through the trb→lbl naming rule, which the "tbr"-prefixed
            // transparency bar would not match. The layer is updated here only when no mouse drag
            // is in progress, for example when the value changes from the keyboard.
            if (((Control)sender).Name == "trbClipartWidth")
            {
                lblClipartWidth.Text = (this.trbClipartWidth.Value * objClipartLayer.clipart.Width / 100).ToString();
            }
            else if (((Control)sender).Name == "trbClipartHeight")
            {
                lblClipartHeight.Text = (this.trbClipartHeight.Value * objClipartLayer.clipart.Height / 100).ToString();

            }
            else if (((Control)sender).Name == "tbrClipartTransp")
            {
                // Same integer percentage as in LoadData: 255 gives 100%, 128 gives 50%.
                lblClipartOpacity.Text = (tbrClipartTransp.Value * 100 / 255).ToString() + "%";
            }
            else
            {
                // Covers rotation, skew, reproduce, floor and box depth, whose labels are named
                // like their trackbars with "lbl" in place of "trb".
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            }
            if (!this.mouseDown) VariablesSetup(sender, null);
        }

        //Set label values on track bar scroll
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Searches only the trackbar's own container and stops at the first name match; if
            // none matches, no label changes.
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl")) { parent.Controls[i].Text = value; return; }
        }
        
        //Mouse up event
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final dragged value to the layer once and then allows keyboard scrolls
            // to update it directly again.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        //Mouse down event
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks a drag in progress so trb_Scroll defers the layer update.
            mouseDown = true;
        }

        /// <summary>
        /// Registers this form with CommonVariables.AddScreen whenever it receives focus.
        /// </summary>
        private void frmClipartsStars_Enter(object sender, EventArgs e)
        { CommonVariables.AddScreen(this); }                      

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for adding image objects.
            CommonVariables.OpenHelp("adding_image_objects.htm");
        }

        #endregion        
    }
}

/*
 * Lets the user add, pick and tune combination frame layers. A category tree and a six-slot
 * browser load frame images from the database, while sliders, check boxes and arrow buttons write
 * size, rotation, fit mode and offset into the current FrameLayer held in
 * CommonVariables.lstCombinationsLayer. On load the form hands three callbacks to the shared layer
 * manager, so clicking, showing or locking a layer there reloads this panel. Nearly every control
 * funnels into VariablesSetup, which re-resolves the selected layer, applies the change for its
 * sender and redraws the viewer. Browsing keeps its own state in ImageIndex, where, itemsCount and
 * dtb2: loadFrames sets them, and Next and Back page through five items at a time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections.Generic;

namespace Bradavan
{
    public partial class frmFramesCombinations : TransDialog
    {
        /// <summary>
        /// Category table id passed to the database as ImageTableID; it is the starting value of
        /// TableID.
        /// </summary>
        private const int COMBINATIONFRAME = 2;
        /// <summary>
        /// Layer type code that marks combination layers in SingleLayer.type and in
        /// getLayerPosition lookups; the layer callbacks ignore layers of any other type.
        /// </summary>
        public const int COMBINATIONS_VALUE = 5;
        /// <summary>
        /// Position of the edited layer inside CommonVariables.lstCombinationsLayer, as returned by
        /// getLayerPosition; -1 is treated as no layer.
        /// </summary>
        private int frameIndex;

        /// <summary>
        /// Callbacks built in frmFramesCombinations_Load and handed to the layer manager; the
        /// handlers cast sender to SingleLayer, so the manager must pass the layer control itself.
        /// </summary>
        public EventHandler CombinationsLayerClick_delegate;
        public EventHandler CombinationsViewChecked_delegate;
        public EventHandler CombinationsLockControls_delegate;

        /// <summary>
        /// Layer being edited, set by VariablesSetup, picFrames_Click and the add branch; the
        /// slider, fit and move branches read it, so a layer must exist before they run.
        /// </summary>
        private FrameLayer objFrameLayer;
        /// <summary>
        /// Current page of image rows from CommonVariables.GetDBImages; setPictures decodes column
        /// 0 of up to five rows as image bytes.
        /// </summary>
        private System.Data.DataTable dtb2;

        /// <summary>
        /// Total images for the current filter, used to decide whether Next stays enabled.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// Filter fragment for GetDBImages, kept so Next and Back page through the same category;
        /// empty for the All node.
        /// </summary>
        private string where = "";
        /// <summary>
        /// Category table of this panel; LoadData overwrites it with the clicked layer's FrameType
        /// and the add branch stamps it on new layers.
        /// </summary>
        public int TableID = COMBINATIONFRAME;
        /// <summary>
        /// Last frame image read from the database by the add branch; it supplies the new layer's
        /// thumbnail.
        /// </summary>
        private System.Drawing.Image frame = null;
        /// <summary>
        /// Zero-based offset of the first item shown in slots 2 to 6; it moves in steps of five.
        /// </summary>
        private int ImageIndex = 0;
        /// <summary>
        /// True while a track bar is dragged with the mouse, so trb_Scroll only updates labels and
        /// trb_MouseUp applies the final value once.
        /// </summary>
        private bool mouseDown = false;

        public frmFramesCombinations()
        {
            InitializeComponent();
        }

        private void frmFramesCombinations_Load(object sender, EventArgs e)
        {
            // Once these are handed over, the layer manager can call back into this form when a
            // combination layer is clicked, toggled or locked.
            CombinationsLayerClick_delegate = new EventHandler(layerClick);
            CombinationsViewChecked_delegate = new EventHandler(viewChecked);
            CombinationsLockControls_delegate = new EventHandler(LockControls);

            CommonVariables.layersAndImagesForm.layerManager1.CombinationsLayerClick_delegate = CombinationsLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.CombinationsViewChecked_delegate = CombinationsViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.CombinationsLockControls_delegate = CombinationsLockControls_delegate;
            // Builds the category tree and fills the browser before any layer exists.
            TreeSettings();
        }

        private void layerClick(object sender, EventArgs e)
        {
            // Makes the panel visible first when a layer is clicked while it is hidden.
            if (IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.framesCombinationsFrom);

            // Records the current layer before LoadData looks it up by list position.
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }

        private void viewChecked(object sender, EventArgs e)
        {
            // Only combination layers have their view flag copied here; other types go straight to
            // the redraw.
            if (((SingleLayer)sender).type == COMBINATIONS_VALUE)
            {
                if (CommonVariables.lstCombinationsLayer.Count > 0)
                {
                    // getLayerPosition maps the current layer to its list slot, and the layer
                    // control's visibility is copied into that FrameLayer.
                    CommonVariables.lstCombinationsLayer[CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }
            // A null sender matches no branch in VariablesSetup, so this only re-resolves the
            // layer and redraws with the new visibility.
            VariablesSetup(null, null);
        }

        private void LockControls(object sender, EventArgs e)
        {
            // A locked combination layer disables the whole setup panel; other layer types leave
            // it alone.
            SingleLayer objSingleLayer = (SingleLayer)sender;
            if (objSingleLayer.type == COMBINATIONS_VALUE)
                pnlFrameSetup.Enabled = objSingleLayer.Editable;
        }

        private void LoadData(int type)
        {
            if (type == COMBINATIONS_VALUE)
            {
                // Reads the current layer's stored settings back into the controls, so the panel
                // mirrors the layer that was clicked.
                FrameLayer objFramedLayer = CommonVariables.lstCombinationsLayer[CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, TableID)];

                bool newValue;
                // All these controls follow the layer's frameenable flag; newValue only ends the
                // assignment chain.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = lblMore.Enabled = pnlFrameSetup.Enabled = newValue = objFramedLayer.frameenable;

                // The layer's FrameType decides which category table the tree and queries use from
                // here on.
                TableID = objFramedLayer.FrameType;
                // Assigning a TrackBar Value outside its Minimum and Maximum throws, so stored
                // percentages must stay within 5 to 400 for sizes and -360 to 360 for rotation.
                // Labels show pixels: 150 percent of a 200-pixel-wide frame gives 150 * 200 / 100
                // = 300, and integer division drops any remainder.
                trbFrameWidth.Value = (int)objFramedLayer.framedFrameWidth;
                lblFrameWidth.Text = ((trbFrameWidth.Value * objFramedLayer.Frame.Width / 100).ToString());
                trbFrameHeight.Value = (int)objFramedLayer.framedFrameHeight;
                lblFrameHeight.Text = ((trbFrameHeight.Value * objFramedLayer.Frame.Height / 100).ToString());
                // The assignment yields the stored angle, so slider and label are set in one step.
                lblRotateFrame.Text = (trbRotateFrame.Value = (int)objFramedLayer.rotateFrame).ToString();

                trbImageWidth.Value = (int)objFramedLayer.framedImageWidth;
                // Image sizes are measured against CommonVariables.OriginalImage, not against the
                // frame.
                lblImageWidth.Text = (((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString());
                trbImageHeight.Value = (int)objFramedLayer.framedImageHeight;
                lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());

                // A changed Checked value raises CheckedChanged, which runs VariablesSetup for
                // that box and enables or disables its height slider; assigning the same value
                // raises nothing.
                chkFramedFrameConstrainProportion.Checked = objFramedLayer.FramedFrameConstrainProportion;
                chkFramedImageConstrainProportion.Checked = objFramedLayer.FramedImageConstrainProportion;

                // Rebuilds the tree for the possibly new TableID, then Select gives this form
                // focus.
                TreeSettings();
                Select();
            }
        }

        public void TreeSettings()
        {
            // The rebuilt tree has no selection yet; selecting its first node, the All entry, can
            // raise AfterSelect and load that node before setFolders and setPictures redraw the
            // slots.
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            setFolders();
            setPictures();
        }

        private void RestoreDefaults(int type)
        {
            if (type == COMBINATIONS_VALUE)
            {
                // Starts the layer's framed image from a new copy of the original, so earlier
                // edits to it are not carried over.
                objFrameLayer.framedImage = new System.Drawing.Bitmap(CommonVariables.OriginalImage);

                pnlFrameSetup.Enabled = lblMore.Enabled = true;
                // Every size slider returns to 100 percent; these are code assignments, so no
                // Scroll event fires and nothing is redrawn here.
                trbImageHeight.Value = trbImageWidth.Value = trbFrameHeight.Value = trbFrameWidth.Value = 100;

                // Pixel labels need a frame to measure, so they stay unchanged while Frame is
                // null.
                if (objFrameLayer.Frame != null)
                {
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString());
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
                    lblImageWidth.Text = (((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString());
                    lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());
                }

                // Unchecking raises CheckedChanged only for a box that was checked; that branch
                // re-enables its height slider.
                chkFramedImageConstrainProportion.Checked = chkFramedFrameConstrainProportion.Checked = false;
                lblRotateFrame.Text = (trbRotateFrame.Value = 0).ToString();
                // If the layer was in manual mode, this raises CheckedChanged and the radio branch
                // disables both resize groups.
                rdbAutoFit.Checked = true;
            }
        }

        /// <summary>
        /// Central handler for nearly every control: sender picks the branch, and a null or
        /// unmatched sender only resolves the current layer and redraws.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // The layer selected in the layer manager is the source of truth; each call copies its
            // index and type into the shared variables.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == COMBINATIONS_VALUE)
            {
                // Resolves which FrameLayer the branches below edit; when the selected layer is
                // not a combination layer, frameIndex and objFrameLayer keep their previous
                // values.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, TableID);
                if (CommonVariables.lstCombinationsLayer.Count > 0 & frameIndex != -1)
                    objFrameLayer = CommonVariables.lstCombinationsLayer[frameIndex];
            }

            // Reselects the matching layer control so the layer list highlights the layer being
            // edited.
            if (CommonVariables.lstCombinationsLayer.Count > 0 & frameIndex != -1)
                SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.lstCombinationsLayer[frameIndex].LayerIndex);


            if (sender == btnAddFrameLayer)
            {
                // Clears ValueSelected while the new layer is built; getNewIndex yields the
                // smallest index not yet used by a combination layer.
                CommonVariables.ValueSelected = -1;
                CommonVariables.LayerIndex = getNewIndex(COMBINATIONS_VALUE);
                // The new layer is appended and so becomes the last list entry, which the
                // LayerIndex assignment below relies on.
                objFrameLayer = new FrameLayer();

                CommonVariables.lstCombinationsLayer.Add(objFrameLayer);
                objFrameLayer.framedImage = new System.Drawing.Bitmap(CommonVariables.OriginalImage);

                bool newValue;
                // Enables the editing controls and flags the layer as active in one chained
                // assignment.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objFrameLayer.frameenable = lblMore.Enabled = pnlFrameSetup.Enabled = newValue = true;
                // Limits are nine below each slider's Maximum: 400 - 9 gives 391.
                objFrameLayer.framedFrameMaxWidth = trbFrameWidth.Maximum - 9;
                objFrameLayer.framedFrameMaxHeight = trbFrameHeight.Maximum - 9;
                objFrameLayer.framedImageMaxWidth = trbImageWidth.Maximum - 9;
                objFrameLayer.framedImageMaxHeight = trbImageHeight.Maximum - 9;

                this.TreeSettings();

                // A layer without a frame gets the lowest-ID frame from any category whose
                // ImageTableID equals TableID. With no match it gets a blank 10x10 bitmap, so the
                // size math below has a frame to measure.
                if (objFrameLayer.framedframe == null)
                {
                    string tableName = "";
                    string tableField = "";
                    SetTables(ref tableName, ref tableField);

                    System.Data.DataTable dtb = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName
                        + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");

                    // The stream is left open because an Image loaded from a stream needs it while
                    // the image is in use.
                    System.IO.MemoryStream objMemoryStream = new System.IO.MemoryStream();
                    if (dtb.Rows.Count > 0)
                    {
                        byte[] data = (byte[])dtb.Rows[0][0];
                        objMemoryStream.Write(data, 0, data.Length);

                        frame = System.Drawing.Image.FromStream(objMemoryStream);
                        // Frame and framedframe both refer to one new Bitmap copy, separate from
                        // the stream-backed image kept in frame.
                        objFrameLayer.Frame = objFrameLayer.framedframe = new System.Drawing.Bitmap(frame);
                    }
                    else
                        objFrameLayer.Frame = objFrameLayer.framedframe = new System.Drawing.Bitmap(10, 10);

                    // Pixel labels use the slider percentages still in place, measured against the
                    // new frame and the original image.
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString());
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
                    lblImageWidth.Text = (((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString());
                    lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());
                }

                // Builds the layer-list entry for this FrameLayer; both take
                // CommonVariables.LayerIndex, so later lookups can pair them.
                SingleLayer objCustomClip = new SingleLayer(COMBINATIONS_VALUE);
                CommonVariables.lstCombinationsLayer[CommonVariables.lstCombinationsLayer.Count - 1].LayerIndex = objCustomClip.LayerIndex = CommonVariables.LayerIndex;
                objFrameLayer.FrameType = objCustomClip.TableID = TableID;
                // Names are one-based: LayerIndex 2 gives Combination 3.
                objCustomClip.LayerName = "Combination " + (objCustomClip.LayerIndex + 1);
                // The thumbnail comes from the last frame read from the database; if none has been
                // read, the entry gets no image here.
                if (frame != null)
                    objCustomClip.image = new System.Drawing.Bitmap(frame, 26, 26);

                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(objCustomClip);
                // Recomputes the list position now that the layer is registered, then resets the
                // controls to defaults for it.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, TableID);
                this.RestoreDefaults(COMBINATIONS_VALUE);
            }
            else if (sender == btnDeleteLayer)
            {
                // Removal and duplication are delegated to the layer manager.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == rdbAutoFit | sender == rdbCustomFit)
            {
                // Each radio forces the other to the opposite state before autoFit is stored; the
                // resize groups are usable only in manual mode.
                if (sender == rdbAutoFit)
                    rdbCustomFit.Checked = !rdbAutoFit.Checked;

                if (sender == rdbCustomFit)
                    rdbAutoFit.Checked = !rdbCustomFit.Checked;

                objFrameLayer.autoFit = rdbAutoFit.Checked;
                gbxResizeFrame.Enabled = gbxResizeImage.Enabled = rdbCustomFit.Checked;
            }
            else if (sender == trbFrameWidth)
            {
                // Stores the width percentage; with proportions constrained, height copies the
                // same percentage, so 120 percent wide means 120 percent high whatever the frame's
                // aspect. Setting the height slider in code raises no Scroll event, so this does
                // not recurse.
                objFrameLayer.framedFrameWidth = trbFrameWidth.Value;
                lblFrameWidth.Text = (((int)(float)trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString());
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = (((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
                }
            }
            else if (sender == trbFrameHeight)
            {
                // Height changes never feed back into width; while the constraint is on, the
                // height slider is disabled.
                objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                lblFrameHeight.Text = (((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
            }
            else if (sender == chkFramedFrameConstrainProportion)
            {
                // Turning the constraint on disables the height slider and snaps height to the
                // current width percentage.
                objFrameLayer.FramedFrameConstrainProportion = chkFramedFrameConstrainProportion.Checked;
                trbFrameHeight.Enabled = !chkFramedFrameConstrainProportion.Checked;
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = (((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
                }
            }
            else if (sender == trbRotateFrame)
                objFrameLayer.rotateFrame = trbRotateFrame.Value;
            else if (sender == btnFrameSetup)
            {
                // Opens the frame adjustment dialog modally over the shared combination list and
                // current TableID; the redraw below runs only after it closes.
                FrameSettings frameSettings = new FrameSettings();
                frameSettings.FrameValue = COMBINATIONS_VALUE;
                frameSettings.lstFrames = CommonVariables.lstCombinationsLayer;
                frameSettings.TableID = TableID;
                frameSettings.ShowDialog();
            }
            else if (sender == trbImageWidth)
            {
                // Same pattern as the frame width branch, but pixels are measured against the
                // original image.
                objFrameLayer.framedImageWidth = trbImageWidth.Value;
                lblImageWidth.Text = (((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString());
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());

                }
            }
            else if (sender == trbImageHeight)
            {
                objFrameLayer.framedImageHeight = trbImageHeight.Value;
                lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());
            }
            else if (sender == chkFramedImageConstrainProportion)
            {
                // Same pattern as the frame constraint branch, applied to the image sliders.
                objFrameLayer.FramedImageConstrainProportion = chkFramedImageConstrainProportion.Checked;
                trbImageHeight.Enabled = !chkFramedImageConstrainProportion.Checked;
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());
                }
            }
            else if (sender == btnFrameResetMove)
                objFrameLayer.xFrameMove = objFrameLayer.yFrameMove = 0;
            else if (sender == picFrameUp)
            {
                // Offsets move by the Speed value, 1 to 50 and 10 by default; up subtracts from y
                // because y grows downward on screen, and reset sets both offsets back to 0.
                objFrameLayer.yFrameMove -= (int)nudArrows.Value;
            }
            else if (sender == picFrameLeft)
                objFrameLayer.xFrameMove -= (int)nudArrows.Value;

            else if (sender == picFrameDown)
                objFrameLayer.yFrameMove += (int)nudArrows.Value;

            else if (sender == picFrameRight)
                objFrameLayer.xFrameMove += (int)nudArrows.Value;

            // No branch returns early, so every call ends here: the composite is rebuilt and
            // handed to the viewer, and any change made above becomes visible.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Fixed table and column names for combination frames; callers build their queries from
        /// them.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Combinations";
            tableField = "Combination";
        }

        public void CheckAfterDeleteLayers()
        {
            // Counts the layers that belong to this panel's table; when none remain after a layer
            // has been edited, the controls are disabled and the shared combinationsenable flag is
            // cleared.
            int count = 0;

            for (int i = 0; i < CommonVariables.lstCombinationsLayer.Count; i++)
                if (CommonVariables.lstCombinationsLayer[i].FrameType == TableID)
                    count++;

            if (count == 0 && objFrameLayer != null)
            {
                frameIndex = 0;
                DisableControls();
                CommonVariables.combinationsenable = false;
            }
        }

        private void DisableControls()
        {
            // The add button is left enabled, so a new layer can still be created.
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = pnlFrameSetup.Enabled = false;
        }

        public void SetSelectedLayer(int type, int index)
        {
            // Every child of the layer manager's panel is cast to SingleLayer; each control whose
            // type and index match is selected, and with no match nothing is selected.
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            for (int i = 0; i < pnlLayers.Controls.Count; i++)
                if (((SingleLayer)pnlLayers.Controls[i]).type == type && ((SingleLayer)pnlLayers.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers.Controls[i]);
        }

        public int getSelectedIndex(int type)
        {
            // Returns the LayerIndex of the selected combination layer if it belongs to the given
            // table, else the first such layer in list order, else -1, and stores the result in
            // frameIndex. With table layers at 4 and 7 and layer 7 selected it returns 7; with
            // neither selected, 4.
            int index = -1;
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> lstcount = new List<int>();
            for (int i = 0; i < CommonVariables.lstCombinationsLayer.Count; i++)
                if (CommonVariables.lstCombinationsLayer[i].FrameType == type)
                    lstcount.Add(CommonVariables.lstCombinationsLayer[i].LayerIndex);

            if (lstcount.Count > 0)
            {
                for (int i = 0; i < pnlLayers.Controls.Count; i++)
                    if (((SingleLayer)pnlLayers.Controls[i]).type == COMBINATIONS_VALUE && ((SingleLayer)pnlLayers.Controls[i]).selected == true)
                        if (lstcount.Contains(((SingleLayer)pnlLayers.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer)pnlLayers.Controls[i]).LayerIndex;
                            break;
                        }
                if (index == -1)
                    index = lstcount[0];
            }
            frameIndex = index;
            return index;
        }

        public int getNewIndex(int value)
        {
            // Tries candidates from 0 upward until no panel layer of the given type uses one: with
            // layers 0, 1 and 3 present, 0 and 1 are taken and 2 is returned.
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;

            int candidate = -1;
            bool found = true;
            while (found)
            {
                candidate++;
                found = false;

                for (int i = 0; i < pnlLayers.Controls.Count; i++)
                    if (candidate == ((SingleLayer)pnlLayers.Controls[i]).LayerIndex && ((SingleLayer)pnlLayers.Controls[i]).type == value)
                        found = true;
            }
            return candidate;
        }

        private void loadFrames(string tag)
        {
            // Shows a category: the slots are cleared, paging restarts at offset 0 and Back is
            // disabled.
            HidePictures();
            btnBack.Enabled = false;
            ImageIndex = 0;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            // The getChildren procedure returns subcategories of the tag for this TableID, with
            // the name in column 0 and the ID in column 1.
            DataTable dtbp = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool isNewFolder = false;
            if (dtbp.Rows.Count > 0)
            {
                for (int i = 0; i < dtbp.Rows.Count; i++)
                {
                    isNewFolder = false;
                    // A child is added only if no existing child node has the same tag, so
                    // reloading a category does not duplicate nodes; isNewFolder becomes true when
                    // such a match is found.
                    for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                        if (tv_Categories.SelectedNode.Nodes[j].Tag.Equals(dtbp.Rows[i][1].ToString()))
                        {
                            isNewFolder = true; break;
                        }
                    if (!isNewFolder)
                    {
                        TreeNode childNode = tv_Categories.SelectedNode.Nodes.Add(dtbp.Rows[i][0].ToString());
                        childNode.Tag = dtbp.Rows[i][1].ToString();
                        tv_Categories.SelectedNode.Expand();
                    }
                }
                // With subcategories present, the slots show folders rather than images.
                setPictures();
            }
            else
            {
                // A leaf category loads its first page of images: the All node queries without a
                // filter and counts the whole table, while a numeric tag filters by categoryID.
                if (tag == "All")
                {
                    where = "";
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                    setPictures();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // A tag that does not parse leaves categoryID at 0.
                    int.TryParse(tag, out categoryID);
                    where = " categoryID=" + categoryID.ToString() + (" and");
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                    setPictures();
                }
                else
                {
                    // Tag 0 sends the browser back to the first tree node and shows its folders.
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    setFolders();
                }
            }
        }

        private void HidePictures()
        {
            // picImg1 has no caption label, so only five labels are hidden.
            picImg1.Visible = false;
            picImg2.Visible = false;
            picImg3.Visible = false;
            picImg4.Visible = false;
            picImg5.Visible = false;
            picImg6.Visible = false;
            lblImg2.Visible = false;
            lblImg3.Visible = false;
            lblImg4.Visible = false;
            lblImg5.Visible = false;
            lblImg6.Visible = false;
        }

        /// <summary>
        /// Folder view: slot 1 shows the home icon and carries the current node's tag, and slots 2
        /// to 6 show up to five children from ImageIndex on. With 7 children and ImageIndex 5, only
        /// slots 2 and 3 appear, holding children 5 and 6.
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            // Next is offered only when there are more than five children.
            btnNext.Enabled = (tv_Categories.SelectedNode.Nodes.Count > 5);

            // Every slot gets the folder image first, then slot 1 is switched to the home image.
            picImg1.Image = picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = Bradavan.Properties.Resources.Folder_Back;
            picImg1.Image = Bradavan.Properties.Resources.Home_page;

            picImg1.Visible = true;
            picImg1.Tag = tv_Categories.SelectedNode.Tag.ToString();

            if (ImageIndex < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg2.Visible = true;
                lblImg2.Visible = true;
                picImg2.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex].Tag.ToString();
                lblImg2.Text = tv_Categories.SelectedNode.Nodes[ImageIndex].Text.ToString();
            }
            if (ImageIndex + 1 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg3.Visible = true;
                lblImg3.Visible = true;
                picImg3.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 1].Tag.ToString();
                lblImg3.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 1].Text.ToString();
            }
            if (ImageIndex + 2 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg4.Visible = true;
                lblImg4.Visible = true;
                picImg4.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 2].Tag.ToString();
                lblImg4.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 2].Text.ToString();
            }
            if (ImageIndex + 3 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg5.Visible = true;
                lblImg5.Visible = true;
                picImg5.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 3].Tag.ToString();
                lblImg5.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 3].Text.ToString();
            }
            if (ImageIndex + 4 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg6.Visible = true;
                lblImg6.Visible = true;
                picImg6.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 4].Tag.ToString();
                lblImg6.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 4].Text.ToString();
            }
        }

        public void setPictures()
        {
            // Nothing is drawn until a tree node is selected.
            if (tv_Categories.SelectedNode == null)
                return;

            this.HidePictures();

            // A node with children is shown as folders; otherwise the current dtb2 page is shown
            // as images.
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                setFolders();
            }
            else
            {
                byte[] data;
                // Each image gets its own MemoryStream, left open, because an Image made by
                // Image.FromStream needs its stream for as long as it is used.
                System.IO.MemoryStream objMemoryStream = new System.IO.MemoryStream();

                // Next is offered when the filter holds more than five items; slot 1 stays visible
                // as the home button.
                btnNext.Enabled = itemsCount > 5;
                picImg1.Visible = true;
                // Rows 0 to 4 of dtb2 fill slots 2 to 6 in order; a short page leaves the later
                // slots hidden.
                if (0 < dtb2.Rows.Count)
                {
                    objMemoryStream = new System.IO.MemoryStream();
                    picImg2.Visible = true;
                    data = (byte[])dtb2.Rows[0][0];
                    objMemoryStream.Write(data, 0, data.Length);
                    picImg2.Image = System.Drawing.Image.FromStream(objMemoryStream);
                }
                if (1 < dtb2.Rows.Count)
                {
                    objMemoryStream = new System.IO.MemoryStream();
                    picImg3.Visible = true;
                    data = (byte[])dtb2.Rows[1][0];
                    objMemoryStream.Write(data, 0, data.Length);
                    picImg3.Image = System.Drawing.Image.FromStream(objMemoryStream);
                }
                if (2 < dtb2.Rows.Count)
                {
                    objMemoryStream = new System.IO.MemoryStream();
                    picImg4.Visible = true;
                    data = (byte[])dtb2.Rows[2][0];
                    objMemoryStream.Write(data, 0, data.Length);
                    picImg4.Image = System.Drawing.Image.FromStream(objMemoryStream);
                }
                if (3 < dtb2.Rows.Count)
                {
                    objMemoryStream = new System.IO.MemoryStream();
                    picImg5.Visible = true;
                    data = (byte[])dtb2.Rows[3][0];
                    objMemoryStream.Write(data, 0, data.Length);
                    picImg5.Image = System.Drawing.Image.FromStream(objMemoryStream);
                }
                if (4 < dtb2.Rows.Count)
                {
                    objMemoryStream = new System.IO.MemoryStream();
                    picImg6.Visible = true;
                    data = (byte[])dtb2.Rows[4][0];
                    objMemoryStream.Write(data, 0, data.Length);
                    picImg6.Image = System.Drawing.Image.FromStream(objMemoryStream);
                }
            }
        }

        private void FillTree()
        {
            // The tree always starts with an All node whose tag is the literal All, which
            // loadFrames treats as the unfiltered case; the top-level categories for TableID from
            // getParents follow it.
            tv_Categories.Nodes.Clear();

            System.Windows.Forms.TreeNode objTreeNode = new System.Windows.Forms.TreeNode();
            objTreeNode.Text = "All";
            objTreeNode.Tag = "All";
            tv_Categories.Nodes.Add(objTreeNode);

            DataTable dtb = DBAL.ExecuteNonQuery("getParents", TableID);
            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    objTreeNode = new System.Windows.Forms.TreeNode();
                    objTreeNode.Text = dtb.Rows[i][0].ToString();
                    objTreeNode.Tag = dtb.Rows[i][1].ToString();
                    tv_Categories.Nodes.Add(objTreeNode);

                }
            }
        }

        private void tv_Categories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeFrames(e.Node);
        }

        private void SetTreeFrames(System.Windows.Forms.TreeNode node)
        {
            // Keeps the current layer highlighted, restarts paging at 0 and loads the node's
            // folders or images.
            SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
            string tag = node.Tag.ToString();
            ImageIndex = 0;
            loadFrames(tag);

            // When categories exist besides All, the node is selected again, since loadFrames
            // moves the selection to the first node for tag 0.
            if (tv_Categories.Nodes.Count > 1)
            {
                tv_Categories.SelectedNode = node;
            }
        }

        private void MoreFrames()
        {
            // Rebuilds the tree and reloads whichever node is then selected.
            SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
            FillTree();
            SetTreeFrames(tv_Categories.SelectedNode);
        }

        private void picFrames_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
            // In folder view a click opens the child whose tag matches the clicked slot; setting
            // SelectedNode raises AfterSelect, which loads that child.
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                string temp = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < tv_Categories.SelectedNode.Nodes.Count; i++)
                {
                    if (tv_Categories.SelectedNode.Nodes[i].Tag.ToString() == temp)
                    {
                        tv_Categories.SelectedNode = tv_Categories.SelectedNode.Nodes[i];
                        break;
                    }
                }
            }
            else
            {
                // In image view the clicked image becomes the current layer's frame; Frame and
                // framedframe then refer to the same Image object the picture box displays.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstCombinationsLayer.Count, COMBINATIONS_VALUE, TableID);
                objFrameLayer = CommonVariables.lstCombinationsLayer[frameIndex];
                CommonVariables.lstCombinationsLayer[frameIndex].Frame = CommonVariables.lstCombinationsLayer[frameIndex].framedframe = ((PictureBox)sender).Image;
                lblFrameWidth.Text = (((int)(float)trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString());
                lblFrameHeight.Text = (((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString());
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                // Redraws with the new frame, then gives the layer entry a 26x26 thumbnail of it.
                VariablesSetup(null, null);

                CommonVariables.SelectedLayer.image = new System.Drawing.Bitmap(((PictureBox)sender).Image, 26, 26);

            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
            // Advances one page of five and fetches that range with the stored filter. Next turns
            // off when nothing lies beyond the page: with 12 items, offset 5 gives 10, below 12,
            // so Next stays; offset 10 gives 15, not below 12, so it is disabled.
            ImageIndex += 5;

            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();

            // Folder pages count tree children; image pages count itemsCount.
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                if (!(ImageIndex + 5 < tv_Categories.SelectedNode.Nodes.Count))
                    btnNext.Enabled = false;
            }
            else
                if (!(ImageIndex + 5 < itemsCount))
                btnNext.Enabled = false;

            btnBack.Enabled = true;

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
            // Steps back one page; Back turns off on reaching offset 0, and Next is enabled again
            // because a later page exists.
            ImageIndex -= 5;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (ImageIndex == 0)
                btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the main form's import for combination files, then redraws the slots from the
            // data already loaded.
            CommonVariables.frmMain.ImportFiles("Combinations");
            setPictures();
        }

        private void pb1_Click(object sender, EventArgs e)
        {
            // Shows an information notice; the method returns when the notice is acknowledged with
            // OK.
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan." +
                "\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)
                == System.Windows.Forms.DialogResult.OK)
                return;

            CommonVariables.OpenLink("http://gallery.example/downloads/frames/artisticcombination/index.html");
        }

        public void checkNewFrames()
        {
            // Only while the frame browser is enabled: rebuilds the tree, selects All and reloads
            // it, so newly added frames appear.
            if (pnlFrames.Enabled)
            {
                SetSelectedLayer(COMBINATIONS_VALUE, CommonVariables.LayerIndex);
                FillTree();
                tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                if (tv_Categories.SelectedNode != null)
                    SetTreeFrames(tv_Categories.SelectedNode);
            }
        }
        private void frmFrames_DockStateChanged(object sender, EventArgs e)
        {
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hides this panel and returns to the left panel with nothing selected there.
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
        public void LoadAlphaImagerData(AlphaImagerData data) { }

        private void trb_Scroll(object sender, EventArgs e)
        {
            // Updates the pixel label while the thumb moves; sliders without a pixel conversion,
            // such as rotation, show the raw value through SetLabelValue.
            if (((Control)sender).Name == "trbFrameWidth")
                lblFrameWidth.Text = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
            else if (((Control)sender).Name == "trbFrameHeight")
                lblFrameHeight.Text = (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
            else if (((Control)sender).Name == "trbImageWidth")
                lblImageWidth.Text = (((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString());
            else if (((Control)sender).Name == "trbImageHeight")
                lblImageHeight.Text = (((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString());
            else
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            // During a mouse drag the redraw waits for trb_MouseUp; keyboard scrolling applies
            // each step at once.
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(string value, Control parent, Control sender)
        {
            // Finds the label by swapping trb for lbl in the slider name, so trbRotateFrame
            // updates lblRotateFrame; the label must share the slider's parent, and only the first
            // match is set.
            string temp = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final slider value once per drag, then ends the drag state.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks the drag start, so trb_Scroll stops applying values until the mouse is
            // released.
            mouseDown = true;
        }

        private void frmFramesCombinations_Enter(object sender, EventArgs e)
        {
            // Passes this form to CommonVariables.AddScreen each time it is entered.
            CommonVariables.AddScreen(this);
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this panel.
            CommonVariables.OpenHelp("adding_artistic_combination_frame.htm");
        }
    }
}

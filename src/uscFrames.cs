/*
 * Edits frame layers over the original image: it adds a layer, picks a frame picture from a
 * database-backed category browser, and scales, rotates and offsets the frame and the image inside
 * it. Almost every control event in the designer goes to VariablesSetup. It finds the selected
 * layer, stores it in objFrameLayer and applies the change for whichever control raised the event
 * to that FrameLayer in CommonVariables.lstFramesLayer. It then redraws through
 * CommonVariables.ImageSetup(true). The layer manager reaches this control through the three
 * delegates installed on Load. The browser pages eight items at a time through picImg2–picImg9,
 * driven by ImageIndex, the selected tree node and dtb2. TableID decides which table family is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bradavan.Properties;

namespace Bradavan
{
    public partial class uscFrames : UserControl
    {
        #region Common
        /// <summary>
        /// TableID picks the table and column in SetTables and filters categories in every query;
        /// it starts at FRAME (1), and LoadData overwrites it with the clicked layer's FrameType.
        /// </summary>
        public int TableID = FRAME;
        /// <summary>
        /// FRAME_VALUE is the layer type code compared against SingleLayer.type; it shares the
        /// value 2 with COMBINATIONFRAME, but the private constants below are compared against
        /// TableID instead.
        /// </summary>
        public const int FRAME_VALUE = 2;

        /// <summary>
        /// Table family codes; SetTables maps 1 to Frames, 2 to Combinations, 3 to Masks and 4 to
        /// Borders.
        /// </summary>
        private const int FRAME = 1;
        private const int COMBINATIONFRAME = 2;
        private const int MASKFRAME = 3;
        private const int BORDERFRAME = 4;
        public bool Loaded = false;

        /// <summary>
        /// The layer every edit branch of VariablesSetup writes through; it is set by the layer
        /// lookup or by adding a layer, so those branches need one of these to have run first.
        /// </summary>
        private FrameLayer objFrameLayer;
        /// <summary>
        /// Rows of the current leaf category or of "All"; setPictures reads column 0 of each row as
        /// encoded image bytes and shows them eight at a time from ImageIndex.
        /// </summary>
        DataTable dtb2;
        /// <summary>
        /// Position of the current layer in lstFramesLayer, as returned by getLayerPosition, where
        /// -1 means not found; getSelectedIndex stores a LayerIndex here instead.
        /// </summary>
        public int frameIndex;
        /// <summary>
        /// The last frame decoded while adding a layer; it is used to build the 26×26 layer
        /// thumbnail and keeps its value between adds.
        /// </summary>
        Image frame = null;
        /// <summary>
        /// Offset of the item shown in slot picImg2; Next and Back move it by 8, so offset 8 shows
        /// items 8–15.
        /// </summary>
        int ImageIndex = 0;
        /// <summary>
        /// True between trb_MouseDown and trb_MouseUp; while it is set, trb_Scroll only updates
        /// labels and leaves the redraw to MouseUp.
        /// </summary>
        bool mouseDown = false;

        /// <summary>
        /// These handlers are handed to the layer manager on Load so that layer clicks, visibility
        /// toggles and lock changes call back into this control.
        /// </summary>
        public EventHandler FrameLayerClick_delegate;
        public EventHandler FrameViewChecked_delegate;
        public EventHandler FrameLockControls_delegate;
        #endregion
        public uscFrames()
        {
            InitializeComponent();
        }
        #region Defaults
        private void uscFrames_Load(object sender, EventArgs e)
        {
            FrameLayerClick_delegate = new EventHandler(layerClick);
            FrameViewChecked_delegate = new EventHandler(viewChecked);
            FrameLockControls_delegate = new EventHandler(LockControls);
            CommonVariables.layersAndImagesForm.layerManager1.FramesLayerClick_delegate = FrameLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.FramesViewChecked_delegate = FrameViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.FramesLockControls_delegate = FrameLockControls_delegate;
        }
        /// <summary>
        /// Runs when a layer is clicked in the manager; sender must be a SingleLayer and Parent a
        /// TransDialog, otherwise the casts throw. It unhides the dialog if needed, makes the layer
        /// current and fills the controls from it.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (((TransDialog)this.Parent).IsHidden) CommonVariables.ShowHideLayers((TransDialog)this.Parent);
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }
        /// <summary>
        /// Copies the layer's visibility flag into the matching FrameLayer. It then calls
        /// VariablesSetup with a null sender, which matches no branch and so only resolves the
        /// layer and redraws.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == FRAME_VALUE)
            {
                if (CommonVariables.lstFramesLayer.Count > 0)
                {
                    int index = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAME_VALUE, TableID);
                    CommonVariables.lstFramesLayer[index].view = ((SingleLayer)sender).View;
                }
            }
            VariablesSetup(null, null);
        }
        /// <summary>
        /// Enables or disables the whole setup panel from the layer's Editable flag, for frame
        /// layers only.
        /// </summary>
        private void LockControls(object sender, EventArgs e){ SingleLayer layer = (SingleLayer)sender; if (layer.type == FRAME_VALUE) pnlFrameSetup.Enabled = layer.Editable; }     
        /// <summary>
        /// Fills every control from the current layer. First throws if no FrameLayer has the global
        /// LayerIndex. TrackBar.Value throws outside its range (5–400 for sizes, -360–360 for
        /// rotation), so stored values must stay inside it.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == FRAME_VALUE)
            {
                FrameLayer flayer = CommonVariables.lstFramesLayer.First(l => l.LayerIndex == CommonVariables.LayerIndex);
                pnlFrameSetup.Enabled = lblMore.Enabled = btnDuplicateLayer.Enabled = btnDeleteLayer.Enabled = flayer.frameenable;
                TableID = flayer.FrameType;
                trbFrameWidth.Value = (int)flayer.framedFrameWidth;
                // The label shows pixels, not percent: percent × source size / 100 with integer
                // division, so 150% of a 240-pixel-wide frame shows 360.
                lblFrameWidth.Text = ((trbFrameWidth.Value * flayer.Frame.Width) /100).ToString();
                trbFrameHeight.Value = (int)flayer.framedFrameHeight;
                lblFrameHeight.Text = ((trbFrameHeight.Value * flayer.Frame.Height) /100).ToString();
                // The inner assignment sets the trackbar, and its result becomes the label text.
                lblRotateFrame.Text = (trbRotateFrame.Value = (int)flayer.rotateFrame).ToString();
                trbImageWidth.Value = (int)flayer.framedImageWidth;
                // The cast through float leaves the integer unchanged; 50% of a 1024-pixel-wide
                // original shows 512.
                lblImageWidth.Text = ((((int)(float)(trbImageWidth.Value)) * CommonVariables.OriginalImage.Width) / 100).ToString();
                trbImageHeight.Value = (int)flayer.framedImageHeight;
                lblImageHeight.Text = ((((int)(float)(trbImageHeight.Value)) * CommonVariables.OriginalImage.Height) / 100).ToString();
                // Setting Checked raises CheckedChanged when the state changes, which re-enters
                // VariablesSetup.
                chkFramedFrameConstrainProportion.Checked = flayer.FramedFrameConstrainProportion;
                chkFramedImageConstrainProportion.Checked = flayer.FramedImageConstrainProportion;
                // The layer's FrameType may differ from the previous TableID, so the category tree
                // is rebuilt for it.
                TreeSettings();
                this.Select();
            }
        }
        /// <summary>
        /// Clears and rebuilds the tree, then selects the "All" root. That raises AfterSelect,
        /// which loads dtb2 through SetTreeFrames. setFolders then fills slot 1 with the Home icon,
        /// and setPictures redraws the slots last.
        /// </summary>
        public void TreeSettings()
        {
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            setFolders();
            setPictures();
        }
        /// <summary>
        /// Resets the controls for a new layer: a fresh copy of the original image, all four size
        /// trackbars at 100%, constrain boxes off and rotation 0. The pixel labels are refreshed
        /// only when the layer already has a frame.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == FRAME_VALUE)
            {
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                pnlFrameSetup.Enabled = lblMore.Enabled = true;
                trbFrameWidth.Value = trbFrameHeight.Value = trbImageWidth.Value = trbImageHeight.Value = 100;
                if(objFrameLayer.Frame != null)
                {
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) /100).ToString();
                    lblFrameHeight.Text  = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) /100).ToString();
                    lblImageWidth.Text = ((((int)(float)(trbImageWidth.Value)) * CommonVariables.OriginalImage.Width)/100).ToString();
                    lblImageHeight.Text = ((((int)(float)(trbImageHeight.Value)) * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
                // Unchecking a box that was checked raises CheckedChanged, so VariablesSetup runs
                // again and writes false into the layer.
                chkFramedFrameConstrainProportion.Checked = chkFramedImageConstrainProportion.Checked = false;
                lblRotateFrame.Text = (trbRotateFrame.Value = 0).ToString();
            }
        }
        #endregion
        #region functions
        /// <summary>
        /// Central handler. It first resolves the selected layer into objFrameLayer and reselects
        /// it in the manager. It then applies the one change that belongs to the sender. Every
        /// path, including delete, duplicate and a null sender, ends by rebuilding the composite
        /// image.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            #region Assign Layer Index
            // CommonVariables.SelectedLayer must be set before any control event arrives.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == FRAME_VALUE)
            {
                // The position is looked up for the current TableID; -1 leaves objFrameLayer as it
                // was.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAME_VALUE, TableID);

                if (CommonVariables.lstFramesLayer.Count > 0 & frameIndex != -1)
                    objFrameLayer = CommonVariables.lstFramesLayer[frameIndex];
            }

            if (CommonVariables.lstFramesLayer.Count > 0 & frameIndex != -1)
                SetSelectedLayer(FRAME_VALUE, CommonVariables.lstFramesLayer[frameIndex].LayerIndex);
            #endregion
            #region Add Layer
            // Adding a layer registers a new FrameLayer, seeds it with the first frame of this
            // TableID, creates the matching SingleLayer in the manager and resets the controls.
            if ((Control)sender == btnAddFrameLayer)
            {
                CommonVariables.ValueSelected = -1;

                // getNewIndex returns the lowest LayerIndex not yet used by a frame layer.
                CommonVariables.LayerIndex = getNewIndex(FRAME_VALUE);

                objFrameLayer = new FrameLayer();
                // The FrameLayer is appended before its LayerIndex is assigned below, through the
                // list's last element.
                CommonVariables.lstFramesLayer.Add(objFrameLayer);
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = lblMore.Enabled = pnlFrameSetup.Enabled = objFrameLayer.frameenable = true;

                // Each maximum is the trackbar maximum minus 9, so 400 gives 391.
                objFrameLayer.framedFrameMaxWidth = trbFrameWidth.Maximum - 9;
                objFrameLayer.framedFrameMaxHeight = trbFrameHeight.Maximum - 9;
                objFrameLayer.framedImageMaxWidth = trbImageWidth.Maximum - 9;
                objFrameLayer.framedImageMaxHeight = trbImageHeight.Maximum - 9;
                TreeSettings();
                if (objFrameLayer.framedframe == null)
                {
                    string tableName = "";
                    string tableField = "";
                    // TableID must be 1–4; any other value leaves both names empty and the query
                    // text incomplete.
                    SetTables(ref tableName, ref tableField);
                    // Selects the picture column of the row with the lowest ID among categories
                    // whose ImageTableID equals TableID, that is, the first frame of this type.
                    DataTable dtbFrames = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID " +
                                                                        "from Categories where ImageTableID =" + TableID + "))");
                    MemoryStream memStream = new MemoryStream();
                    // With no row, a blank 10×10 bitmap keeps Frame non-null, so the label
                    // arithmetic below and later edits still work.
                    if (dtbFrames.Rows.Count > 0)
                    {
                        Byte[] valueArray;
                        // Column 0 must hold a byte array; any other type makes the cast throw.
                        valueArray = (Byte[])dtbFrames.Rows[0][0];
                        memStream.Write(valueArray, 0, valueArray.Length);
                        // The stream stays open because GDI+ images read from their stream; Frame
                        // and framedframe then reference the same new Bitmap.
                        frame = Image.FromStream(memStream);
                        objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(frame);
                    }
                    else objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(10,10);
 
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) / 100).ToString();
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                    lblImageWidth.Text = ((((int)(float)(trbImageWidth.Value)) * CommonVariables.OriginalImage.Width) / 100).ToString();
                    lblImageHeight.Text = ((((int)(float)(trbImageHeight.Value)) * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
                SingleLayer layer = new SingleLayer(FRAME_VALUE);
                // The last list element is the FrameLayer added above, so both objects get the
                // same LayerIndex.
                CommonVariables.lstFramesLayer[CommonVariables.lstFramesLayer.Count - 1].LayerIndex = layer.LayerIndex = CommonVariables.LayerIndex;
                objFrameLayer.FrameType = layer.TableID = TableID;
                // Names are 1-based: LayerIndex 0 becomes "Frame 1".
                layer.LayerName = "Frame " + (layer.LayerIndex + 1).ToString();
                if (frame != null)  layer.image = new Bitmap(frame, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(layer);
                // The list has grown, so the position is looked up again for later edits.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAME_VALUE, TableID);
                RestoreDefaults(FRAME_VALUE);
            }
            #endregion
            #region delete,duplicate,rotate
            else if ((Control)sender == btnDeleteLayer)
            {
                // Delete and duplicate act on the manager's selected layer; this control only
                // redraws afterwards.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if ((Control)sender == btnDuplicateLayer)
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            #endregion
            #region resize operations
            else if ((Control)sender == rdbAutoFit | (Control)sender == rdbCustomFit)
            {
                // Each radio sets the other to the opposite state. Only custom mode enables the
                // two resize groups, and autoFit stores the mode on the layer.
                if ((Control)sender == rdbAutoFit)
                    rdbCustomFit.Checked = rdbAutoFit.Checked == true ? false : true;
                if ((Control)sender == rdbCustomFit)
                    rdbAutoFit.Checked = rdbCustomFit.Checked == true ? false : true;
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                gbxResizeFrame.Enabled = gbxResizeImage.Enabled = rdbCustomFit.Checked;
            }
            #endregion
            #region trbs
            else if ((Control)sender == trbFrameWidth)
            {
                // Sizes are stored as percentages. With constrain on, height copies width's
                // percent, so a 300×200 frame at 120% becomes 360×240 and keeps its aspect ratio.
                objFrameLayer.framedFrameWidth = trbFrameWidth.Value;
                lblFrameWidth.Text = (((int)(float)(trbFrameWidth.Value) * objFrameLayer.Frame.Width) / 100).ToString();
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = (((int)(float)(trbFrameHeight.Value) * objFrameLayer.Frame.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbFrameHeight)
            {
                objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                lblFrameHeight.Text = (((int)(float)(trbFrameHeight.Value) * objFrameLayer.Frame.Height) / 100).ToString();
            }
            else if ((Control)sender == chkFramedFrameConstrainProportion)
            {
                // While constrained, the height trackbar is disabled and snapped to the width
                // percent; unchecking only re-enables it.
                objFrameLayer.FramedFrameConstrainProportion = chkFramedFrameConstrainProportion.Checked;
                trbFrameHeight.Enabled = !chkFramedFrameConstrainProportion.Checked;
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = (((int)(float)(trbFrameHeight.Value) * objFrameLayer.Frame.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbRotateFrame) objFrameLayer.rotateFrame = trbRotateFrame.Value;
            else if ((Control)sender == btnFrameSetup)
            {
                // ShowDialog blocks until the settings window closes; the redraw at the end then
                // runs.
                FrameSettings settings = new FrameSettings();
                settings.TableID = TableID;
                settings.ShowDialog();
            }
            else if ((Control)sender == trbImageWidth)
            {
                // Same rules as the frame width, but the pixel label is based on the original
                // image size.
                objFrameLayer.framedImageWidth = trbImageWidth.Value;
                lblImageWidth.Text = (((int)(float)(trbImageWidth.Value) * CommonVariables.OriginalImage.Width) / 100).ToString();
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = (((int)(float)(trbImageHeight.Value) * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbImageHeight)
            {
                objFrameLayer.framedImageHeight = trbImageHeight.Value;
                lblImageHeight.Text = (((int)(float)(trbImageHeight.Value) * CommonVariables.OriginalImage.Height) / 100).ToString();
            }
            else if ((Control)sender == chkFramedImageConstrainProportion)
            {
                objFrameLayer.FramedImageConstrainProportion = chkFramedImageConstrainProportion.Checked;
                trbImageHeight.Enabled = !chkFramedImageConstrainProportion.Checked;
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = (((int)(float)(trbImageHeight.Value) * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
            }
            #endregion
            #region movements
            else if ((Control)sender == btnFrameResetMove) 
                objFrameLayer.xFrameMove = objFrameLayer.yFrameMove = 0;
            else if ((Control)sender == picFrameUp) objFrameLayer.yFrameMove -= (int)nudArrows.Value;
            else if ((Control)sender == picFrameLeft) objFrameLayer.xFrameMove -= (int)nudArrows.Value;
            else if ((Control)sender == picFrameDown) objFrameLayer.yFrameMove += (int)nudArrows.Value;
            else if ((Control)sender == picFrameRight) objFrameLayer.xFrameMove += (int)nudArrows.Value;
            #endregion
                // Runs for every sender and replaces the viewer image with a fresh composite.
                CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }
        /// <summary>
        /// Maps TableID to a table and its picture column; other values leave both arguments as
        /// passed.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            switch (TableID)
            {
                case FRAME:
                    tableName = "Frames";
                    tableField = "Frame";
                    break;
                case MASKFRAME:
                    tableName = "Masks";
                    tableField = "Mask";
                    break;
                case COMBINATIONFRAME:
                    tableName = "Combinations";
                    tableField = "Combination";
                    break;
                case BORDERFRAME:
                    tableName = "Borders";
                    tableField = "Border";
                    break;
            }
        }
        /// <summary>
        /// Counts the layers still using the current TableID. When none remain and a layer was
        /// edited earlier, it resets frameIndex, disables the controls and clears the global frames
        /// flag.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int index = 0;
            for (int i = 0; i < CommonVariables.lstFramesLayer.Count; i++)
                if (CommonVariables.lstFramesLayer[i].FrameType == TableID)
                    index++;
            if (index == 0 && objFrameLayer != null)
            {
                frameIndex = 0;
                DisableControls();
                CommonVariables.framesenable = false;
            }
        }
        private void DisableControls() { btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = pnlFrameSetup.Enabled = false; }
        /// <summary>
        /// Every control in the layer panel is cast to SingleLayer, and SelectLayer is called for
        /// each one with a matching type and index, so duplicates are each selected in turn.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < pnlLayers.Controls.Count; i++)
                if (((SingleLayer)pnlLayers.Controls[i]).type == type && ((SingleLayer)pnlLayers.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)pnlLayers.Controls[i]);
        }
        /// <summary>
        /// Collects the LayerIndex of every layer with this FrameType. It prefers one that is
        /// selected in the panel, falls back to the first in list order and returns -1 when there
        /// are none. The result is also stored in frameIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int index = -1;
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> selectedFrameLayers = new List<int>();
            for (int i = 0; i < CommonVariables.lstFramesLayer.Count; i++)
                if (CommonVariables.lstFramesLayer[i].FrameType == type)
                    selectedFrameLayers.Add(CommonVariables.lstFramesLayer[i].LayerIndex);
            if (selectedFrameLayers.Count > 0)
            {
                for (int i = 0; i < pnlLayers.Controls.Count; i++)
                    if (((SingleLayer)pnlLayers.Controls[i]).type == FRAME_VALUE && ((SingleLayer)pnlLayers.Controls[i]).selected)
                        if (selectedFrameLayers.Contains(((SingleLayer)pnlLayers.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer)pnlLayers.Controls[i]).LayerIndex;
                            break;
                        }
                if (index == -1) index = selectedFrameLayers[0];
            }
            frameIndex = index;
            return index;
        }
        /// <summary>
        /// Finds the smallest non-negative LayerIndex not used by a panel layer of this type; with
        /// 0, 1 and 3 in use it returns 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers pnlLayers = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;
            bool val = true;
            while (val)
            {
                index++;
                val = false;
                for (int i = 0; i < pnlLayers.Controls.Count; i++)
                    if (index == ((SingleLayer)pnlLayers.Controls[i]).LayerIndex && ((SingleLayer)pnlLayers.Controls[i]).type == value)
                        val = true;
            }
            return index;
        }
        #endregion
        #region frames setup
        #region general
        
        /// <summary>
        /// Opens a category by its tag. Missing child categories are added under the selected node
        /// and shown as folders. A leaf loads its pictures into dtb2: "All" loads every picture, a
        /// numeric tag loads that category, and "0" returns to the root.
        /// </summary>
        void loadFrames(string tag)
        {
            HidePictures();
            btnBack.Enabled = false;
            ImageIndex = 0;
            string tableName = "";
            string tableField = "";
            SetTables(ref tableName, ref tableField);
            // Rows carry the child's name in column 0 and its tag in column 1.
            DataTable dtb = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool result = false;
            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    result = false;
                    // A child is added only if no existing child has the same tag, so reopening a
                    // category does not duplicate nodes.
                    for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count;j++ )
                        if (tv_Categories.SelectedNode.Nodes[j].Tag.Equals(dtb.Rows[i][1].ToString()))
                        {
                            result = true; break;
                        }
                    if (!result)
                    {
                        TreeNode childNode = tv_Categories.SelectedNode.Nodes.Add(dtb.Rows[i][0].ToString());
                        childNode.Tag = dtb.Rows[i][1].ToString();
                        tv_Categories.SelectedNode.Expand();
                    }
                }
                setPictures();
            }
            else
            {
                if (tag == "All")
                {
                    dtb2 = DBAL.ExecuteDatatable("Select " + tableField + " from " + tableName);
                    setPictures();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // A tag that is not numeric leaves dtb2 as it was, and the previous pictures
                    // are shown again.
                    if (int.TryParse(tag, out categoryID))
                        dtb2 = DBAL.ExecuteDatatable("Select " + tableField + " from " + tableName + " where categoryID=" + categoryID);
                    setPictures();
                }
                else
                {
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    setFolders();
                }
            }
        }
        /// <summary>
        /// Hides all nine slots and the eight name labels; slot 1 has no label.
        /// </summary>
        private void HidePictures()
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
            lblImg2.Visible = false;
            lblImg3.Visible = false;
            lblImg4.Visible = false;
            lblImg5.Visible = false;
            lblImg6.Visible = false;
            lblImg7.Visible = false;
            lblImg8.Visible = false;
            lblImg9.Visible = false;
        }
        /// <summary>
        /// Slot 1 gets the Home icon and the current node's tag. Slots 2–9 show folder icons for
        /// children ImageIndex to ImageIndex+7, so with 20 children and ImageIndex 8 they show
        /// children 8–15. Next is enabled here from the total child count.
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            btnNext.Enabled = tv_Categories.SelectedNode.Nodes.Count > 8 ? true : false;
            picImg1.Image = Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = picImg7.Image = picImg8.Image = picImg9.Image = Resources.Folder_Back;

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
            if (ImageIndex + 5 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg7.Visible = true;
                lblImg7.Visible = true;
                picImg7.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 5].Tag.ToString();
                lblImg7.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 5].Text.ToString();
            }
            if (ImageIndex + 6 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg8.Visible = true;
                lblImg8.Visible = true;
                picImg8.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 6].Tag.ToString();
                lblImg8.Text =tv_Categories.SelectedNode.Nodes[ImageIndex + 6].Text.ToString();
            }
            if (ImageIndex + 7 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg9.Visible = true;
                lblImg9.Visible = true;
                picImg9.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 7].Tag.ToString();
                lblImg9.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 7].Text.ToString();
            }
        }
        /// <summary>
        /// A node with children is shown as folders. Otherwise the rows of dtb2 from ImageIndex are
        /// decoded into slots 2–9, so dtb2 must already be loaded.
        /// </summary>
        private void setPictures()
        {
            HidePictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0) setFolders();
            else
            {
                Byte[] valueArray;
                MemoryStream memStream = new MemoryStream();
                btnNext.Enabled = dtb2.Rows.Count > 8 ? true : false;
                // Slot 1 stays visible and keeps the Home icon that setFolders gave it.
                picImg1.Visible = true;
                if (ImageIndex < dtb2.Rows.Count)
                {
                    // Each picture gets its own stream, because an image read from a stream needs
                    // it kept open.
                    memStream = new MemoryStream();
                    picImg2.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg2.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 1 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg3.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 1][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg3.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 2 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg4.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 2][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg4.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 3 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg5.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 3][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg5.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 4 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg6.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 4][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg6.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 5 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg7.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 5][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg7.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 6 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg8.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 6][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg8.Image = Image.FromStream(memStream);
                }
                if (ImageIndex + 7 < dtb2.Rows.Count)
                {
                    memStream = new MemoryStream();
                    picImg9.Visible = true;
                    valueArray = (Byte[])dtb2.Rows[ImageIndex + 7][0];
                    memStream.Write(valueArray, 0, valueArray.Length);
                    picImg9.Image = Image.FromStream(memStream);
                }
            }
        }
        #endregion

        #region Tree
        /// <summary>
        /// Builds only the top level: an "All" root and one node per parent category (name in
        /// column 0, tag in column 1). Child categories are added later by loadFrames.
        /// </summary>
        private void FillTree()
        {
            tv_Categories.Nodes.Clear();
            TreeNode allFrames = new TreeNode();
            allFrames.Text = "All"; allFrames.Tag = "All"; tv_Categories.Nodes.Add(allFrames);
            DataTable dtb = DBAL.ExecuteNonQuery("getParents", TableID);
            if (dtb.Rows.Count > 0)
            {
                for (int i = 0; i < dtb.Rows.Count; i++)
                {
                    allFrames = new TreeNode();
                    allFrames.Text = dtb.Rows[i][0].ToString();
                    allFrames.Tag = dtb.Rows[i][1].ToString();
                    tv_Categories.Nodes.Add(allFrames);
                }
            }
        }
        #endregion
        #region eventhandlers

        #region tree
        
        private void tv_Categories_AfterSelect(object sender, TreeViewEventArgs e) { SetTreeFrames(e.Node); }
        /// <summary>
        /// Reselects the current layer, restarts paging at 0 and loads the node's contents; the
        /// node is reselected only when the tree has more than one root.
        /// </summary>
        private void SetTreeFrames(TreeNode node)
        {
            SetSelectedLayer(FRAME_VALUE, CommonVariables.LayerIndex);
            string val = node.Tag.ToString();
            ImageIndex = 0;
            loadFrames(val);
            if (tv_Categories.Nodes.Count > 1) { tv_Categories.SelectedNode = node; }
        }

        /// <summary>
        /// Rebuilds the tree and reopens it at the "All" root.
        /// </summary>
        private void MoreFrames()
        {
            SetSelectedLayer(FRAME_VALUE, frameIndex);
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            SetTreeFrames(tv_Categories.SelectedNode);
        }
        #endregion

        #region pictures
        /// <summary>
        /// The clicked slot is either a folder or a picture. A folder selects the child whose tag
        /// matches, and AfterSelect opens it. A picture becomes the current layer's frame, the same
        /// Image object the slot displays, then the labels refresh, the scene redraws and the layer
        /// thumbnail is set to 26×26.
        /// </summary>
        private void picFrames_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAME_VALUE, frameIndex);
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                string nodeTag = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < tv_Categories.SelectedNode.Nodes.Count; i++)
                    if (tv_Categories.SelectedNode.Nodes[i].Tag.ToString() == nodeTag)
                    {
                        tv_Categories.SelectedNode = tv_Categories.SelectedNode.Nodes[i];
                        break;
                    }
            }
            else
            {
                // frameIndex and objFrameLayer are expected to refer to the same layer, because
                // the labels below read objFrameLayer.
                CommonVariables.lstFramesLayer[frameIndex].Frame = CommonVariables.lstFramesLayer[frameIndex].framedframe =  ((PictureBox)sender).Image;
                lblFrameWidth.Text = ((int)(float)(trbFrameWidth.Value) * objFrameLayer.Frame.Width / 100).ToString();
                lblFrameHeight.Text = ((int)(float)(trbFrameHeight.Value) * objFrameLayer.Frame.Height / 100).ToString();
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                VariablesSetup(null, null);
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, 26, 26);
            }
        }
        #endregion

       
        #region Connect Server
        private void connectToServer(string username, string pwd)
        {
           
        }
        #endregion
        #region lblMoreFrames-backnext-btnConnect

        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { MoreFrames(); }
        /// <summary>
        /// Advances one page. With 20 rows, going from 8 to 16 disables Next, because 16 + 8 ≥ 20,
        /// and rows 16–19 are shown.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAME_VALUE, frameIndex);
            ImageIndex = ImageIndex + 8;
            setPictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                if (ImageIndex + 8 >= tv_Categories.SelectedNode.Nodes.Count) btnNext.Enabled = false;
            }
            else
            {
                if (ImageIndex + 8 >= dtb2.Rows.Count) btnNext.Enabled = false;
            }
            btnBack.Enabled = true;
        }
        /// <summary>
        /// Goes back one page; Back is disabled on the first page and Next is re-enabled.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAME_VALUE, frameIndex);            
            ImageIndex = ImageIndex - 8;
            setPictures();
            if (ImageIndex == 0) btnBack.Enabled = false;
            btnNext.Enabled = true;
        }
        #endregion
        #region picture box 1
        private void pb1_Click(object sender, EventArgs e) { MoreFrames(); }
        #endregion
        #endregion

        /// <summary>
        /// Enabled also reflects the parent panels, so the tree is rebuilt and reopened at "All"
        /// only while the setup panel is enabled.
        /// </summary>
        public void checkNewFrames()
        {
            if (this.pnlFrames.Enabled)
            {
                SetSelectedLayer(FRAME_VALUE, frameIndex);
             
                FillTree();
                tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                SetTreeFrames(tv_Categories.SelectedNode);
            }
        }
        private void frmFrames_DockStateChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Common Events
        /// <summary>
        /// Hides this control, shows the left panel and clears its selection.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e) { this.Hide(); CommonVariables.leftPanelForm.Show(); CommonVariables.leftPanelForm.DeselectAll(); }
        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }
        #endregion

        #region trackbar events
        /// <summary>
        /// Updates a size label from its trackbar name; any other trackbar goes to SetLabelValue.
        /// It redraws at once unless a mouse drag is in progress.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbFrameWidth") lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) /100).ToString();
            else if (((Control)sender).Name == "trbFrameHeight") lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
            else if (((Control)sender).Name == "trbImageWidth") lblImageWidth.Text = ((((int)(float)(trbImageWidth.Value)) * CommonVariables.OriginalImage.Width) / 100).ToString();
            else if (((Control)sender).Name == "trbImageHeight") lblImageHeight.Text = ((((int)(float)(trbImageHeight.Value)) * CommonVariables.OriginalImage.Height) / 100).ToString();
            else SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown) VariablesSetup(sender, null);
        }
        /// <summary>
        /// Writes the value into the first sibling whose name has "trb" replaced by "lbl", so
        /// trbRotateFrame updates lblRotateFrame; nothing happens if there is no match.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == (sender.Name.Replace("trb", "lbl")))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }
        /// <summary>
        /// Applies the final trackbar value once the drag ends, then clears the drag flag.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }
        private void trb_MouseDown(object sender, MouseEventArgs e) { mouseDown = true; }
        /// <summary>
        /// Runs when picImg4 or picImg7, the first slot of rows 2 and 3, changes visibility. It
        /// fits the panel to the lowest visible row: 282+35+5=322 for three rows, 220 for two, 120
        /// for one. It then matches the tree height, puts the Back/Next bar 5 pixels below and
        /// grows the setup panel to enclose it.
        /// </summary>
        private void picImg_VisibleChanged(object sender, EventArgs e)
        {
            if (picImg7.Visible)
                pnlFrames.Height = lblImg7.Location.Y + lblImg7.Height + 5;
            else if (picImg4.Visible)
                pnlFrames.Height = lblImg4.Location.Y + lblImg4.Height + 5;
            else
                pnlFrames.Height = lblImg2.Location.Y + lblImg2.Height + 5;
            tv_Categories.Height = pnlFrames.Height;
            pnlBackForward.Location = new Point(pnlBackForward.Location.X, pnlFrames.Location.Y + pnlFrames.Height + 5);
            pnlFrameSetup.Height = pnlBackForward.Location.Y + pnlBackForward.Height + 5;
        }

        #endregion
    }
}

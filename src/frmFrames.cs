/*
 * Lets the user add, select, copy and delete frame layers in the shared
 * CommonVariables.lstFramesLayer list, browse frame images stored in the database through a
 * category tree, and set the selected layer's frame image, sizes, rotation and offset. On Load the
 * form hands three handlers to the layer manager, so clicking, showing or hiding, or locking a
 * layer in that panel calls back into this form. Nearly every control event goes through
 * VariablesSetup. It first finds the edited layer from CommonVariables.SelectedLayer, then applies
 * the change for whichever control sent the event, and always ends by re-rendering the viewer
 * image. The browser shows five slots per page (picImg2 to picImg6), and picImg1 is a fixed tile
 * with its own handler. ImageIndex, where, itemsCount and dtb2 are the paging state shared by
 * loadFrames, setFolders, setPictures and the Next and Back buttons.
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
    public partial class frmFrames : TransDialog
    {
        /// <summary>
        /// The frame layer being edited. VariablesSetup, picFrames_Click and the add branch set it.
        /// The track bar and checkbox branches read it without checking it, which relies on
        /// pnlFrameSetup staying disabled until a layer has been added or loaded.
        /// </summary>
        private FrameLayer objFrameLayer;
        /// <summary>
        /// The current page of frame rows from GetDBImages. setPictures reads column 0 of each row
        /// as the image bytes.
        /// </summary>
        private DataTable dtb2;

        /// <summary>
        /// Total number of rows in the current category, or in the whole table for "All".
        /// setPictures and btnNext_Click use it to decide whether Next stays enabled.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// SQL fragment passed to GetDBImages. It is empty for "All" and " categoryID=N and" for a
        /// category, and it is kept between calls so that Next and Back page within the same
        /// category.
        /// </summary>
        private string where = "";
        private const int FRAMES = 1;
        /// <summary>
        /// Image table ID used in the category queries and in getLayerPosition. LoadData overwrites
        /// it with the loaded layer's FrameType, and new layers copy it into FrameType.
        /// </summary>
        public int TableID = FRAMES;

        /// <summary>
        /// The default frame decoded when a layer is added, kept so the layer thumbnail can be
        /// built from it. It is not reset between adds, so an add that finds no database row still
        /// builds its thumbnail from the frame kept by an earlier add.
        /// </summary>
        private Image frame = null;

        /// <summary>
        /// Zero-based paging offset into the current node's children or image rows. It moves in
        /// steps of 5 and is reset to 0 by SetTreeFrames and loadFrames.
        /// </summary>
        private int ImageIndex = 0;
        /// <summary>
        /// Position of the edited layer in lstFramesLayer as returned by getLayerPosition.
        /// VariablesSetup checks it against -1 before using it as an index.
        /// </summary>
        private int frameIndex;

        /// <summary>
        /// Type code that marks frame layers among the SingleLayer controls. Every layer-manager
        /// callback compares against it before acting.
        /// </summary>
        public const int FRAMES_VALUE = 2;

        /// <summary>
        /// True between MouseDown and MouseUp on a track bar. trb_Scroll skips VariablesSetup while
        /// it is set, so a drag re-renders the image once, on release, instead of on every tick.
        /// </summary>
        private bool mouseDown = false;

        public frmFrames()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three handlers are stored in public fields and also assigned into the layer manager.
        /// This means CommonVariables.layersAndImagesForm must already exist when this form loads.
        /// TreeSettings then fills the category browser.
        /// </summary>
        private void frmFrames_Load(object sender, EventArgs e)
        {
            FramesLayerClick_delegate = new EventHandler(layerClick);
            FramesViewChecked_delegate = new EventHandler(viewChecked);
            FramesLockControls_delegate = new EventHandler(LockControls);

            CommonVariables.layersAndImagesForm.layerManager1.FramesLayerClick_delegate = FramesLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.FramesViewChecked_delegate = FramesViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.FramesLockControls_delegate = FramesLockControls_delegate;
            TreeSettings();
        }


        public EventHandler FramesLayerClick_delegate;
        public EventHandler FramesViewChecked_delegate;
        public EventHandler FramesLockControls_delegate;

        /// <summary>
        /// Called by the layer manager when a layer entry is clicked; sender must be a SingleLayer.
        /// The form shows itself if hidden, records the clicked layer's index globally, and loads
        /// that layer's settings into the controls.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (IsHidden)
                CommonVariables.ShowHideLayers(CommonVariables.framesFrom);
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }

        /// <summary>
        /// Copies the panel entry's View flag onto the matching frame layer. It then calls
        /// VariablesSetup with a null sender, which matches no branch, so only the layer lookup and
        /// the final re-render run.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == FRAMES_VALUE)
            {
                if (CommonVariables.lstFramesLayer.Count > 0)
                {
                    CommonVariables.lstFramesLayer[CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, TableID)].view = ((SingleLayer)sender).View;
                }
            }
            VariablesSetup(null, null);
        }

        /// <summary>
        /// Enables or disables the whole setup panel according to the layer's Editable flag, and
        /// only for frame layers.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer renderer = (SingleLayer)sender;
            if (renderer.type == FRAMES_VALUE)
                pnlFrameSetup.Enabled = renderer.Editable;
        }

        /// <summary>
        /// Pushes a stored layer's values into the controls. Each size label is percent × pixel
        /// size / 100 in integer arithmetic; for example, a width bar at 150 with a 201-pixel frame
        /// gives 30150 / 100 = 301. Assigning a TrackBar.Value outside its Minimum–Maximum range
        /// throws, so stored sizes must lie in 5..400 and rotation in -360..360.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == FRAMES_VALUE)
            {
                FrameLayer obj = CommonVariables.lstFramesLayer[CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, TableID)];
                pnlFrameSetup.Enabled = btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = lblMore.Enabled = obj.frameenable;
                TableID = obj.FrameType;
                trbFrameWidth.Value = (int)obj.framedFrameWidth;
                lblFrameWidth.Text = ((int)(float)trbFrameWidth.Value * obj.Frame.Width / 100).ToString();
                trbFrameHeight.Value = (int)obj.framedFrameHeight;
                lblFrameHeight.Text = ((int)(float)trbFrameHeight.Value * obj.Frame.Height / 100).ToString();
                lblRotateFrame.Text = (trbRotateFrame.Value = (int)obj.rotateFrame).ToString();

                trbImageWidth.Value = (int)obj.framedImageWidth;
                lblImageWidth.Text = ((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString();
                trbImageHeight.Value = (int)obj.framedImageHeight;
                lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();

                // Assigning Checked raises CheckedChanged when the value actually changes, which
                // re-enters VariablesSetup through the designer wiring.
                chkFramedFrameConstrainProportion.Checked = obj.FramedFrameConstrainProportion;
                chkFramedImageConstrainProportion.Checked = obj.FramedImageConstrainProportion;

                // The tree is rebuilt because TableID may have just changed to the layer's
                // FrameType.
                TreeSettings();
                Select();
            }
        }

        /// <summary>
        /// Rebuilds the category tree and selects the "All" root. Setting SelectedNode raises
        /// AfterSelect, which loads that node through SetTreeFrames before setFolders and
        /// setPictures redraw the slots.
        /// </summary>
        public void TreeSettings()
        {
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            setFolders();
            setPictures();
        }

        /// <summary>
        /// Resets the current layer's controls to 100% sizes, no rotation, no constraints and
        /// auto-fit, and gives the layer a fresh copy of the original image. The labels are
        /// recomputed only when the layer has a frame, because the calculation reads Frame.Width
        /// and Frame.Height.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == FRAMES_VALUE)
            {
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                pnlFrameSetup.Enabled = lblMore.Enabled = true;
                trbFrameWidth.Value = trbFrameHeight.Value = trbImageWidth.Value = trbImageHeight.Value = 100;
                if (objFrameLayer.Frame != null)
                {
                    lblFrameWidth.Text = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                    lblFrameHeight.Text = (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();

                    lblImageWidth.Text = ((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString();
                    lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
                }
                chkFramedFrameConstrainProportion.Checked = chkFramedImageConstrainProportion.Checked = false;
                lblRotateFrame.Text = (trbRotateFrame.Value = 0).ToString();
                // When this changes the radio state, its CheckedChanged event runs
                // VariablesSetup's auto-fit branch, which stores autoFit and disables the resize
                // groups.
                rdbAutoFit.Checked = true;
            }
        }

        /// <summary>
        /// Central handler for almost every control, with sender choosing the branch. It first
        /// syncs the global layer index and type from the selected panel layer and, for frame
        /// layers, points objFrameLayer at the matching list entry before any branch writes to it.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == FRAMES_VALUE)
            {
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, TableID);
                if (CommonVariables.lstFramesLayer.Count > 0 & frameIndex != -1)
                    objFrameLayer = CommonVariables.lstFramesLayer[frameIndex];
            }

            // Re-selects the edited layer in the layer panel so that the panel highlight matches
            // the layer being changed.
            if (CommonVariables.lstFramesLayer.Count > 0 & frameIndex != -1)
                SetSelectedLayer(FRAMES_VALUE, CommonVariables.lstFramesLayer[frameIndex].LayerIndex);

            if (sender == btnAddFrameLayer)
            {
                CommonVariables.ValueSelected = -1;

                // getNewIndex gives the smallest index not yet used by a frame layer in the panel.
                CommonVariables.LayerIndex = getNewIndex(FRAMES_VALUE);
                objFrameLayer = new FrameLayer();
                CommonVariables.lstFramesLayer.Add(objFrameLayer);

                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);

                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objFrameLayer.frameenable = pnlFrameSetup.Enabled = lblMore.Enabled = true;

                // The maximum values are stored as the bar Maximum minus 9, which is 400 - 9 = 391
                // for each bar.
                objFrameLayer.framedFrameMaxWidth = this.trbFrameWidth.Maximum - 9;
                objFrameLayer.framedFrameMaxHeight = this.trbFrameHeight.Maximum - 9;
                objFrameLayer.framedImageMaxWidth = this.trbImageWidth.Maximum - 9;
                objFrameLayer.framedImageMaxHeight = this.trbImageHeight.Maximum - 9;

                TreeSettings();
                #region Set default frame
                if (objFrameLayer.framedframe == null)
                {
                    string tableName = "", tableField = "";
                    SetTables(ref tableName, ref tableField);
                    // Picks the row with the smallest ID among all categories that belong to the
                    // current TableID, as the frame for the new layer.
                    DataTable dt = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    MemoryStream ImageMs = new MemoryStream();
                    if (dt.Rows.Count > 0)
                    {
                        byte[] data = (byte[])dt.Rows[0][0];
                        ImageMs.Write(data, 0, data.Length);
                        // Image.FromStream keeps reading from its stream, so the decoded image is
                        // copied into a new Bitmap that no longer depends on ImageMs.
                        frame = Image.FromStream(ImageMs);
                        objFrameLayer.Frame = objFrameLayer.framedframe = new Bitmap(frame);
                    }
                    else
                    {
                        // With no frame in the database, a 10×10 blank bitmap lets the size labels
                        // and later width and height calculations still work.
                        objFrameLayer.Frame = objFrameLayer.framedframe = new Bitmap(10, 10);
                    }
                    lblFrameWidth.Text = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                    lblFrameHeight.Text = (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                    lblImageWidth.Text = ((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString();
                    lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
                }
                #endregion

                SingleLayer renderer = new SingleLayer(FRAMES_VALUE);
                // The new layer is the last list entry, so both it and its panel entry receive the
                // same LayerIndex, which ties them together for later lookups.
                CommonVariables.lstFramesLayer[CommonVariables.lstFramesLayer.Count - 1].LayerIndex = renderer.LayerIndex = CommonVariables.LayerIndex;
                objFrameLayer.FrameType = renderer.TableID = this.TableID;
                // Display names are 1-based; LayerIndex 0 becomes "Frame 1".
                renderer.LayerName = "Frame " + (renderer.LayerIndex + 1).ToString();
                if (frame != null)
                    renderer.image = new Bitmap(frame, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(renderer);
                // The list position is recomputed after the add so frameIndex points at the new
                // layer before RestoreDefaults resets the controls.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, TableID);
                RestoreDefaults(FRAMES_VALUE);
            }
            else if (sender == btnDeleteLayer)
            {
                // Removing and duplicating both act on the layer currently selected in the layer
                // manager.
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (sender == btnDuplicateLayer)
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (sender == rdbAutoFit | sender == rdbCustomFit)
            {
                // The two radios are kept opposite explicitly. The frame and image resize groups
                // are enabled only in manual-fit mode.
                if (sender == rdbAutoFit) rdbCustomFit.Checked = !rdbAutoFit.Checked;
                if (sender == rdbCustomFit) rdbAutoFit.Checked = !rdbCustomFit.Checked;

                objFrameLayer.autoFit = rdbAutoFit.Checked;
                gbxResizeImage.Enabled = gbxResizeFrame.Enabled = rdbCustomFit.Checked;
            }
            else if (sender == trbFrameWidth)
            {
                // With proportions constrained, height takes the same percentage as width, not the
                // same pixel count; for example, width 120% sets height to 120% of the frame's own
                // height.
                objFrameLayer.framedFrameWidth = trbFrameWidth.Value;
                lblFrameWidth.Text = ((int)(float)trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = ((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                }
            }
            else if (sender == trbFrameHeight)
            {
                objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                lblFrameHeight.Text = ((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
            }
            else if (sender == chkFramedFrameConstrainProportion)
            {
                objFrameLayer.FramedFrameConstrainProportion = chkFramedFrameConstrainProportion.Checked;
                // The height bar is disabled while proportions are constrained, so height can only
                // change through the width bar.
                trbFrameHeight.Enabled = !chkFramedFrameConstrainProportion.Checked;
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = ((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                }
            }
            else if (sender == trbRotateFrame)
                objFrameLayer.rotateFrame = trbRotateFrame.Value;
            else if (sender == btnFrameSetup)
            {
                // ShowDialog blocks until the dialog closes, so the re-render at the end of this
                // method reflects whatever the dialog changed.
                FrameSettings obj = new FrameSettings();
                // The dialog receives the shared layer list itself, so its changes apply to the
                // live layers.
                obj.FrameValue = FRAMES_VALUE;
                obj.lstFrames = CommonVariables.lstFramesLayer;
                obj.TableID = TableID;
                obj.ShowDialog();
            }
            else if (sender == trbImageWidth)
            {
                objFrameLayer.framedImageWidth = trbImageWidth.Value;
                lblImageWidth.Text = ((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString();
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
                }
            }
            else if (sender == trbImageHeight)
            {
                objFrameLayer.framedImageHeight = trbImageHeight.Value;
                lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
            }
            else if (sender == chkFramedImageConstrainProportion)
            {
                objFrameLayer.FramedImageConstrainProportion = chkFramedImageConstrainProportion.Checked;
                trbImageHeight.Enabled = !chkFramedImageConstrainProportion.Checked;
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
                }
            }
            else if (sender == btnFrameResetMove)
                objFrameLayer.xFrameMove = objFrameLayer.yFrameMove = 0;
            else if (sender == picFrameUp)
                objFrameLayer.yFrameMove -= (int)nudArrows.Value;
            else if (sender == picFrameLeft)
                objFrameLayer.xFrameMove -= (int)nudArrows.Value;
            else if (sender == picFrameDown)
                objFrameLayer.yFrameMove += (int)nudArrows.Value;
            else if (sender == picFrameRight)
                objFrameLayer.xFrameMove += (int)nudArrows.Value;
            // Every call ends here, whichever branch ran, including none for a null sender. The
            // arrow branches above move the offset by the nudArrows value (1–50, default 10);
            // three Up clicks at 10 leave yFrameMove at -30.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Both outputs are fixed names. Every query in this form builds its table and column names
        /// through this method.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Frames"; tableField = "Frame";
        }

        /// <summary>
        /// Counts the frame layers whose FrameType equals TableID. When none remain and a layer had
        /// been edited, it disables the layer controls and clears the global frames flag.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int counter = 0;
            for (int i = 0; i < CommonVariables.lstFramesLayer.Count; i++)
                if (CommonVariables.lstFramesLayer[i].FrameType == TableID)
                    counter++;

            if (counter == 0)
            {
                if (objFrameLayer != null)
                {
                    frameIndex = 0;
                    DisableControls();
                    CommonVariables.framesenable = false;
                }
            }
        }

        #region private area
        private void DisableControls()
        {
            pnlFrameSetup.Enabled = btnDuplicateLayer.Enabled = btnDeleteLayer.Enabled = false;
        }

        /// <summary>
        /// Scans every panel entry and passes each one whose type and LayerIndex both match to the
        /// layer manager's SelectLayer.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers objlp = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < objlp.Controls.Count; i++)
                if (((SingleLayer)objlp.Controls[i]).type == type && ((SingleLayer)objlp.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer(((SingleLayer)objlp.Controls[i]));
        }

        /// <summary>
        /// Returns the LayerIndex of the selected panel frame layer if that layer has the given
        /// FrameType. Otherwise it returns the first such layer in list order, or -1 when there is
        /// none. It also stores the result in frameIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int index = -1;
            pnlLayers pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> list = new List<int>();
            for (int j = 0; j < CommonVariables.lstFramesLayer.Count; j++)
                if (CommonVariables.lstFramesLayer[j].FrameType == type)
                    list.Add(CommonVariables.lstFramesLayer[j].LayerIndex);
            if (list.Count > 0)
            {
                for (int i = 0; i < pnl.Controls.Count; i++)
                    if (((SingleLayer)pnl.Controls[i]).type == FRAMES_VALUE && ((SingleLayer)pnl.Controls[i]).selected == true)
                        if (list.Contains(((SingleLayer)pnl.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer)pnl.Controls[i]).LayerIndex;
                            break;
                        }
                if (index == -1)
                    index = list[0];
            }
            frameIndex = index;
            return index;
        }

        /// <summary>
        /// Returns the smallest non-negative index that no panel entry of the given type uses. For
        /// example, if the used indexes are 0, 1 and 3, the loop stops at 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers pnl = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;
            bool tempBool = true;
            while (tempBool)
            {
                index++;
                tempBool = false;
                for (int i = 0; i < pnl.Controls.Count; i++)
                    if (index == ((SingleLayer)pnl.Controls[i]).LayerIndex && ((SingleLayer)pnl.Controls[i]).type == value)
                        tempBool = true;
            }
            return index;
        }

        /// <summary>
        /// tag is a category ID or "All". getChildren returns subcategory rows (column 0 is the
        /// name, column 1 the ID). When there are subcategories, each one not already under the
        /// selected node is added, so visiting a node again does not duplicate its children.
        /// Otherwise the node is a leaf, and its first page of images is fetched.
        /// </summary>
        private void loadFrames(string tag)
        {
            HidePictures();
            btnBack.Enabled = false;
            ImageIndex = 0;

            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);

            DataTable dt = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool itemExists = false;
            int categoryID;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    itemExists = false;
                    for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                    {
                        if (tv_Categories.SelectedNode.Nodes[j].Tag.Equals(dt.Rows[i][1].ToString()))
                        {
                            itemExists = true;
                            break;
                        }
                    }
                    if (!itemExists)
                    {
                        TreeNode childNode = tv_Categories.SelectedNode.Nodes.Add(dt.Rows[i][0].ToString());
                        childNode.Tag = dt.Rows[i][1].ToString();
                        tv_Categories.SelectedNode.Expand();
                    }
                }
                setPictures();
            }
            else
            {
                // "All" uses no category filter and counts every row in the table.
                if (tag == "All")
                {
                    where = "";
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                    setPictures();
                }
                else if (tag != "0" && int.TryParse(tag, out categoryID))
                {
                    where = " categoryID=" + categoryID + " and";
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                    setPictures();
                }
                else
                {
                    // Tag "0" or a non-numeric tag falls back to the root node and its folder
                    // view.
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    setFolders();
                }
            }
        }

        /// <summary>
        /// picImg1 stays out of this reset's effect on visibility only after callers show it again;
        /// no label exists for it.
        /// </summary>
        private void HidePictures()
        {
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
        /// Shows up to five child categories starting at ImageIndex as folder tiles, with each
        /// tile's Tag holding the child's ID for picFrames_Click. For example, with ImageIndex 5
        /// and 7 children, slots 2 and 3 show children 5 and 6 and the rest stay hidden. Next is
        /// enabled only when there are more than five children.
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            btnNext.Enabled = tv_Categories.SelectedNode.Nodes.Count > 5;
            picImg1.Image = Resources.Home_page;
            picImg6.Image = picImg5.Image = picImg4.Image = picImg3.Image = picImg2.Image = Resources.Folder_Back;
            picImg1.Visible = true;
            // The home tile takes the current node's Tag.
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

        /// <summary>
        /// Shows folder tiles when the selected node has children. Otherwise it decodes up to five
        /// rows of dtb2 into the image slots, which requires loadFrames or paging to have filled
        /// dtb2 first.
        /// </summary>
        public void setPictures()
        {
            if (tv_Categories.SelectedNode == null) return;
            HidePictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
                setFolders();
            else
            {
                byte[] data;
                // Each slot gets its own MemoryStream because an image from Image.FromStream keeps
                // using its stream, so one stream cannot be shared across the slots.
                MemoryStream ms = new MemoryStream();
                btnNext.Enabled = itemsCount > 5;
                picImg1.Visible = true;
                if (0 < dtb2.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg2.Visible = true;
                    data = (byte[])dtb2.Rows[0][0];
                    ms.Write(data, 0, data.Length);
                    picImg2.Image = Image.FromStream(ms);
                }
                if (1 < dtb2.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg3.Visible = true;
                    data = (byte[])dtb2.Rows[1][0];
                    ms.Write(data, 0, data.Length);
                    picImg3.Image = Image.FromStream(ms);
                }
                if (2 < dtb2.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg4.Visible = true;
                    data = (byte[])dtb2.Rows[2][0];
                    ms.Write(data, 0, data.Length);
                    picImg4.Image = Image.FromStream(ms);
                }
                if (3 < dtb2.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg5.Visible = true;
                    data = (byte[])dtb2.Rows[3][0];
                    ms.Write(data, 0, data.Length);
                    picImg5.Image = Image.FromStream(ms);
                }
                if (4 < dtb2.Rows.Count)
                {
                    ms = new MemoryStream();
                    picImg6.Visible = true;
                    data = (byte[])dtb2.Rows[4][0];
                    ms.Write(data, 0, data.Length);
                    picImg6.Image = Image.FromStream(ms);
                }
            }
        }

        /// <summary>
        /// Clears the tree and rebuilds it as an "All" root followed by one top-level node per
        /// getParents row (column 0 is the text, column 1 the ID tag) for the current TableID.
        /// </summary>
        private void FillTree()
        {
            tv_Categories.Nodes.Clear();
            TreeNode tn = new TreeNode();
            tn.Text = "All";
            tn.Tag = "All";
            tv_Categories.Nodes.Add(tn);
            DataTable dt = DBAL.ExecuteNonQuery("getParents", TableID);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    tn = new TreeNode();
                    tn.Text = dt.Rows[i][0].ToString();
                    tn.Tag = dt.Rows[i][1].ToString();
                    tv_Categories.Nodes.Add(tn);
                }
            }
        }

        private void tv_Categories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeFrames(e.Node);
        }

        /// <summary>
        /// Syncs the panel selection, resets paging to the first page, and loads the node. The node
        /// is reselected afterwards only when the tree holds more than the "All" root.
        /// </summary>
        private void SetTreeFrames(TreeNode node)
        {
            SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
            string strTag = node.Tag.ToString();
            ImageIndex = 0;
            loadFrames(strTag);
            if (tv_Categories.Nodes.Count > 1)
            {
                tv_Categories.SelectedNode = node;
            }
        }

        private void MoreFrames()
        {
            SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
            FillTree();
            if (tv_Categories.SelectedNode != null)
                SetTreeFrames(tv_Categories.SelectedNode);
        }

        /// <summary>
        /// In folder view, the clicked tile's Tag is a child category ID. Selecting that child
        /// raises AfterSelect, which loads it. In image view, the clicked picture becomes the
        /// layer's frame, the image is re-rendered, and the selected panel entry gets a 26×26
        /// thumbnail.
        /// </summary>
        private void picFrames_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                string tag = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < tv_Categories.SelectedNode.Nodes.Count; i++)
                {
                    if (tv_Categories.SelectedNode.Nodes[i].Tag.ToString() == tag)
                    {
                        tv_Categories.SelectedNode = tv_Categories.SelectedNode.Nodes[i];
                        break;
                    }
                }
            }
            else
            {
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstFramesLayer.Count, FRAMES_VALUE, TableID);
                objFrameLayer = CommonVariables.lstFramesLayer[frameIndex];
                // The layer's Frame and framedframe are both set to the same Image object that the
                // PictureBox displays; no copy is made.
                CommonVariables.lstFramesLayer[frameIndex].Frame = CommonVariables.lstFramesLayer[frameIndex].framedframe = ((PictureBox)sender).Image;
                lblFrameWidth.Text = ((int)(float)trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                lblFrameHeight.Text = ((int)(float)trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                VariablesSetup(null, null);
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox)sender).Image, 26, 26);
            }
        }

        private void connectToServer(string username, string pwd)
        {

        }

        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // After importing, the visible slots are redrawn from the current state.
            CommonVariables.frmMain.ImportFiles("Frames");
            setPictures();
        }
        private void pb1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK) { return; }
            CommonVariables.OpenLink("http://frames-gallery.example/downloads/frames/frames/index.html");
        }

        /// <summary>
        /// Advances one page of five and requests rows ImageIndex+1 to ImageIndex+5 with the saved
        /// filter. Next is disabled once the following page would start at or past the end; for
        /// example, with 12 items, going from 5 to 10 gives 15 &gt;= 12. In folder view the end is
        /// the child count instead of itemsCount.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
            ImageIndex += 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                if (ImageIndex + 5 >= tv_Categories.SelectedNode.Nodes.Count)
                    btnNext.Enabled = false;
            }
            else
            {
                if (ImageIndex + 5 >= itemsCount)
                    btnNext.Enabled = false;
            }
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Steps back one page. Back is disabled at the first page, and Next is always re-enabled
        /// because a later page exists.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
            ImageIndex -= 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (ImageIndex == 0)
                btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the browser only when the image panel is usable. Enabled reads false while the
        /// parent pnlFrameSetup is disabled.
        /// </summary>
        public void checkNewFrames()
        {
            if (pnlFrames.Enabled)
            {
                SetSelectedLayer(FRAMES_VALUE, CommonVariables.LayerIndex);
                FillTree();
                tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                if (tv_Categories.SelectedNode != null)
                    SetTreeFrames(tv_Categories.SelectedNode);
            }
        }
        #endregion

        private void frmFrames_DockStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides this form, shows the left panel, and clears its selection.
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

        /// <summary>
        /// Updates the matching size label live while the bar moves, choosing the label by the
        /// control's Name. The rotation bar falls through to SetLabelValue. VariablesSetup runs
        /// here only when no mouse drag is in progress, so keyboard or wheel changes apply at once.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "trbFrameWidth")
                lblFrameWidth.Text = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
            else if (((Control)sender).Name == "trbFrameHeight")
                lblFrameHeight.Text = (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
            else if (((Control)sender).Name == "trbImageWidth")
                lblImageWidth.Text = ((int)(float)trbImageWidth.Value * CommonVariables.OriginalImage.Width / 100).ToString();
            else if (((Control)sender).Name == "trbImageHeight")
                lblImageHeight.Text = ((int)(float)trbImageHeight.Value * CommonVariables.OriginalImage.Height / 100).ToString();
            else
                SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown) VariablesSetup(sender, null);
        }
        /// <summary>
        /// Finds the label in the same parent whose name is the bar's name with "trb" replaced by
        /// "lbl" (trbRotateFrame becomes lblRotateFrame) and sets its text. If no label matches,
        /// nothing is set.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
        }
        /// <summary>
        /// Applies the final value once at the end of a drag, then clears the flag so later
        /// non-mouse scrolls apply immediately.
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
        /// Registers this form with CommonVariables.AddScreen whenever it receives focus.
        /// </summary>
        private void frmFrames_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_picture_frame.htm");
        }
    }
}

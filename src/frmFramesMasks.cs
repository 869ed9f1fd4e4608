/*
 * Runs the panel that adds, selects and tunes frame-mask layers over the working image. Each mask
 * layer is a FrameLayer in the shared CommonVariables.lstMasksLayer list, and most control events
 * feed VariablesSetup. That method matches the layer to the selected tile in the layer manager,
 * writes the changed percentage, rotation, offset or fit mode into the layer, and always ends by
 * rendering the image again into the viewer. The layer manager calls back into this panel through
 * three delegates set in Load. A category tree filled from the database drives a six-slot picture
 * grid: slot one is fixed, and the other five show either child categories or a page of mask
 * images, moved five at a time by Next and Back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    public partial class frmFramesMasks : TransDialog
    {
        /// <summary>
        /// Layer type code for masks; handlers check it so they only act on mask tiles and not on
        /// other SingleLayer types in the same layer manager.
        /// </summary>
        public const int MASKS_VALUE = 6; //Masks
        /// <summary>
        /// Set in Load and handed to the layer manager, which calls it when a mask tile is clicked.
        /// </summary>
        public EventHandler MasksLayerClick_delegate;
        /// <summary>
        /// Called by the layer manager when a tile's visibility box changes.
        /// </summary>
        public EventHandler MasksViewChecked_delegate;
        /// <summary>
        /// Called by the layer manager when a tile's editable state changes.
        /// </summary>
        public EventHandler MasksLockControls_delegate;
        /// <summary>
        /// Null until a layer is added, or until VariablesSetup or a grid click picks one from
        /// lstMasksLayer; the handlers that change sizes and offsets use it without a null check.
        /// </summary>
        private FrameLayer objFrameLayer;//object to hold frameMasks layer data such as size, rotate, image width, height, etc
        /// <summary>
        /// Starting value for TableID; LoadData can later replace TableID with the selected layer's
        /// FrameType.
        /// </summary>
        private const int MASKFRAME = 3;
        /// <summary>
        /// Current page of mask rows, with the image bytes in column 0; filled by loadFrames,
        /// btnNext_Click and btnBack_Click, and read by setPictures.
        /// </summary>
        DataTable dtb2;
        /// <summary>
        /// Row count for the current category, or for the whole table under "All"; setPictures and
        /// btnNext_Click compare it with the page size of five.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// SQL filter fragment that ends in "and", or empty for "All"; Next and Back reuse it so
        /// paging stays inside the category last opened.
        /// </summary>
        string where = "";

        /*table ID refers to the tables to be used for the components within this object
        TableIDs={1=frames,2-borders,3=frameMasks}*/
        public int TableID = MASKFRAME;
        /// <summary>
        /// Position in lstMasksLayer returned by getLayerPosition; checked against -1 before it is
        /// used as an index in VariablesSetup.
        /// </summary>
        private int frameIndex;
        /// <summary>
        /// Last mask image read from the database in the add-layer path; it is not cleared, so when
        /// the table is empty the thumbnail at the add step comes from an earlier add.
        /// </summary>
        private Image frame = null;
        /// <summary>
        /// Zero-based offset of the first item shown in slots two to six; it moves by five on each
        /// Next or Back.
        /// </summary>
        private int ImageIndex = 0;
        /// <summary>
        /// True while a mouse button is held on any trackbar, so trb_Scroll updates only labels and
        /// leaves rendering to trb_MouseUp.
        /// </summary>
        private bool mouseDown =false;

        public frmFramesMasks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the three callbacks with the layer manager before building the tree, so tile
        /// events from then on reach this form.
        /// </summary>
        private void frmFramesMasks_Load(object sender, EventArgs e)
        {
            MasksLayerClick_delegate = new EventHandler(layerClick);
            MasksViewChecked_delegate = new EventHandler(viewChecked);
            MasksLockControls_delegate = new EventHandler(LockControls);
            CommonVariables.layersAndImagesForm.layerManager1.MasksLayerClick_delegate = MasksLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.MasksViewChecked_delegate = MasksViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.MasksLockControls_delegate = MasksLockControls_delegate;
            // Builds the category tree and shows the first grid page as soon as the form loads.
            TreeSettings();
        }

        /// <summary>
        /// Opens the panel if it is hidden, stores the clicked tile's index in shared state, then
        /// fills the controls from that layer.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            if (IsHidden) { CommonVariables.ShowHideLayers(CommonVariables.framesMasksFrom); }
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
            LoadData(((SingleLayer)sender).type);
        }
        /// <summary>
        /// Copies the tile's visibility flag into the matching layer entry, then renders again.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            if (((SingleLayer)sender).type == MASKS_VALUE) //Masks
            {
                // An empty list would make the index lookup below fail, so the flag is copied only
                // when at least one mask layer exists.
                if (CommonVariables.lstMasksLayer.Count > 0)
                { CommonVariables.lstMasksLayer[CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, TableID)].view = ((SingleLayer)sender).View; }
            }

            // A null sender matches none of the sender branches in VariablesSetup, so only the
            // layer sync and the final render run.
            VariablesSetup(null, null);
        }
        /// <summary>
        /// Editing of a mask layer is allowed or blocked by turning the whole setup panel on or off
        /// to match the tile's Editable flag.
        /// </summary>
        private void LockControls(object sender, EventArgs e)
        {
            SingleLayer SingleLayer = ((SingleLayer)sender);
            if (SingleLayer.type == MASKS_VALUE) pnlFrameSetup.Enabled = SingleLayer.Editable;
        }

        /// <summary>
        /// Pushes a stored layer's values into the controls. Pixel labels are percent times source
        /// size divided by 100; for example a width of 150 on a 200-pixel mask shows 300.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == MASKS_VALUE) //Masks
            {
                FrameLayer objTemp = CommonVariables.lstMasksLayer[CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, TableID)];
                // The chained assignment gives all four controls the layer's frameenable flag.
                pnlFrameSetup.Enabled = btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = lblMore.Enabled = objTemp.frameenable;
                // Switching TableID here makes the tree rebuild below and later queries follow
                // this layer's type.
                TableID = objTemp.FrameType;

                // Assigning TrackBar.Value outside Minimum..Maximum throws, so stored values must
                // lie in 5..400 (-360..360 for rotation).
                trbFrameWidth.Value = (int)objTemp.framedFrameWidth;
                // Integer division truncates: 33 percent of a 250-pixel mask is 8250 / 100 = 82.
                lblFrameWidth.Text = ((trbFrameWidth.Value * objTemp.Frame.Width) / 100).ToString();

                trbFrameHeight.Value = (int)objTemp.framedFrameHeight;
                lblFrameHeight.Text = ((trbFrameHeight.Value * objTemp.Frame.Height) / 100).ToString();

                // The assignment expression returns the value, so one statement sets both the
                // trackbar and its label.
                lblRotateFrame.Text = (trbRotateFrame.Value = (int)objTemp.rotateFrame).ToString();

                trbImageWidth.Value = (int)objTemp.framedImageWidth;
                // Image size labels are based on the original image, not the layer's framed copy.
                lblImageWidth.Text = ((trbImageWidth.Value * CommonVariables.OriginalImage.Width) / 100).ToString();

                trbImageHeight.Value = (int)objTemp.framedImageHeight;
                lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();

                chkFramedFrameConstrainProportion.Checked = objTemp.FramedFrameConstrainProportion;
                chkFramedImageConstrainProportion.Checked = objTemp.FramedImageConstrainProportion;
                TreeSettings();
                // Gives this form focus after the controls are filled.
                Select();
            }
        }
        /// <summary>
        /// Rebuilds the tree and shows the first page. Selecting the "All" node raises AfterSelect,
        /// which runs loadFrames and fills dtb2 before setPictures reads it.
        /// </summary>
        public void TreeSettings()
        {
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            setFolders();
            setPictures();
        }

        /// <summary>
        /// Sets the controls back to 100 percent, no rotation, no proportion lock and auto fit.
        /// Programmatic Value changes do not raise Scroll, so the layer's size fields are not
        /// written here. The checkbox and radio assignments raise CheckedChanged when they change,
        /// which re-enters VariablesSetup.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == MASKS_VALUE)//Masks
            {
                // Gives the layer its own copy of the original image as the base for framing.
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                pnlFrameSetup.Enabled = lblMore.Enabled = true;
                trbFrameWidth.Value = trbFrameHeight.Value = trbImageWidth.Value = trbImageHeight.Value = 100;
                // Labels are filled only when the layer already has a mask image, since they read
                // its size.
                if (objFrameLayer.Frame != null)
                {
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) / 100).ToString();
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                    lblImageWidth.Text = ((trbImageWidth.Value * CommonVariables.OriginalImage.Width) / 100).ToString();
                    lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
                chkFramedFrameConstrainProportion.Checked = chkFramedImageConstrainProportion.Checked = false;
                lblRotateFrame.Text = (trbRotateFrame.Value = 0).ToString();
                rdbAutoFit.Checked = true;
            }
        }

        /// <summary>
        /// Handles nearly every control event, and is also called with null. It first matches the
        /// working layer to the selected tile, then picks a branch by comparing the sender with
        /// each control, and in every case ends by rendering the image again.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            // Needs a selected tile in the layer manager; its index and type become the shared
            // current values.
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == MASKS_VALUE)
            {
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, TableID);
                // The layer is looked up only when the list is not empty and a position was found.
                if (CommonVariables.lstMasksLayer.Count > 0 & frameIndex != -1) objFrameLayer = CommonVariables.lstMasksLayer[frameIndex];
            }
            // Highlights the matching mask tile in the layer manager so it agrees with the entry
            // just taken.
            if (CommonVariables.lstMasksLayer.Count > 0 & frameIndex != -1) { SetSelectedLayer(MASKS_VALUE, CommonVariables.lstMasksLayer[frameIndex].LayerIndex); }

            // Adds a layer: creates and registers the entry, loads a starting mask, adds a tile
            // for it and resets the controls.
            if ((Control)sender == btnAddFrameLayer)
            {
                // Clears the selected type while the new layer is built.
                CommonVariables.ValueSelected = -1;
                // Takes the lowest index not yet used by a mask tile.
                CommonVariables.LayerIndex = getNewIndex(MASKS_VALUE);
                objFrameLayer = new FrameLayer();
                CommonVariables.lstMasksLayer.Add(objFrameLayer);
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                // The chained assignment turns on the layer buttons, the import link, the setup
                // panel and the layer's own enabled flag.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objFrameLayer.frameenable = lblMore.Enabled = pnlFrameSetup.Enabled = true;

                // The limits sit 9 below each trackbar's maximum; with Maximum 400 that gives 391.
                objFrameLayer.framedFrameMaxWidth = trbFrameWidth.Maximum - 9;
                objFrameLayer.framedFrameMaxHeight = trbFrameHeight.Maximum - 9;
                objFrameLayer.framedImageMaxWidth = trbImageWidth.Maximum - 9;
                objFrameLayer.framedImageMaxHeight = trbImageHeight.Maximum - 9;
                TreeSettings();
                // A starting mask is loaded only when the layer has no framed mask yet.
                if (objFrameLayer.framedframe == null)
                {
                    string tableName = "", tableField = "";
                    SetTables(ref tableName, ref tableField);
                    // Picks the single row with the smallest ID among masks whose category belongs
                    // to the current TableID.
                    DataTable dtb = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName + " where ID=(select min(ID)from " + tableName + " Where CategoryID in (Select ID from Categories where ImageTableID =" + TableID + "))");
                    // Image.FromStream needs its stream for the life of the image, so the result
                    // is copied into a new Bitmap that does not depend on the stream.
                    System.IO.MemoryStream str = new System.IO.MemoryStream();
                    if (dtb.Rows.Count > 0)
                    {
                        byte[] tblnm = (byte[])dtb.Rows[0][0];
                        str.Write(tblnm, 0, tblnm.Length);
                        frame = Image.FromStream(str);
                        objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(frame);
                    }
                    else
                    {
                        // With no rows, a blank 10 by 10 bitmap is used so the size labels and
                        // rendering still have a mask to read.
                        objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(10, 10);
                    }
                    // At the default 100 percent each label equals the pixel size of its source.
                    lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) / 100).ToString();
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                    lblImageWidth.Text = ((trbImageWidth.Value * CommonVariables.OriginalImage.Width) / 100).ToString();
                    lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
                // Tile shown in the layer manager for the new mask layer.
                SingleLayer temp = new SingleLayer(MASKS_VALUE);
                // The entry just added is the last in the list, and it gets the same index as its
                // tile.
                CommonVariables.lstMasksLayer[CommonVariables.lstMasksLayer.Count - 1].LayerIndex = temp.LayerIndex = CommonVariables.LayerIndex;
                objFrameLayer.FrameType = temp.TableID = TableID;
                // Tile names are one-based: layer index 0 is named "Mask 1".
                temp.LayerName = "Mask " + (temp.LayerIndex + 1);
                // 26 by 26 thumbnail for the tile.
                if (frame != null) temp.image = new Bitmap(frame, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(temp);
                // Position is looked up again now that the list holds the new entry.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, TableID);
                // Puts the controls back to defaults for the new layer.
                RestoreDefaults(MASKS_VALUE);
            }

            else if ((Control)sender == btnDeleteLayer) { CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer(); }
            else if ((Control)sender == btnDuplicateLayer) { CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer(); }
            else if ((Control)sender == rdbAutoFit | (Control)sender == rdbCustomFit)
            {
                // Setting the other radio raises its CheckedChanged and re-enters this method;
                // both branches leave the pair opposite.
                if ((Control)sender == rdbAutoFit) rdbCustomFit.Checked = !rdbAutoFit.Checked;
                if ((Control)sender == rdbCustomFit) rdbAutoFit.Checked = !rdbCustomFit.Checked;
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                // Manual resize groups are usable only in custom fit mode.
                gbxResizeImage.Enabled = gbxResizeFrame.Enabled = rdbCustomFit.Checked;
            }
            else if ((Control)sender == trbFrameWidth)
            {
                // Stored as a percentage of the mask's own size, not in pixels.
                objFrameLayer.framedFrameWidth = trbFrameWidth.Value;
                lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) / 100).ToString();
                // The lock copies the width percentage to height, so 120 percent wide gives 120
                // percent high and the mask keeps its own aspect ratio.
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbFrameHeight)
            {
                objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
            }
            else if ((Control)sender == chkFramedFrameConstrainProportion)
            {
                objFrameLayer.FramedFrameConstrainProportion = chkFramedFrameConstrainProportion.Checked;
                // The height trackbar is locked while proportions are constrained, since its value
                // follows width.
                trbFrameHeight.Enabled = !chkFramedFrameConstrainProportion.Checked;
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbRotateFrame) objFrameLayer.rotateFrame = trbRotateFrame.Value;
            else if ((Control)sender == btnFrameSetup)
            {
                // Modal settings dialog that works on the same shared mask list and table.
                FrameSettings f = new FrameSettings();
                f.FrameValue = MASKS_VALUE;
                f.lstFrames = CommonVariables.lstMasksLayer;
                f.TableID = TableID;
                f.ShowDialog();
            }
            else if ((Control)sender == trbImageWidth)
            {
                // Image width percentage applies to the original image's width, as shown in the
                // label.
                objFrameLayer.framedImageWidth = trbImageWidth.Value;
                lblImageWidth.Text = ((trbImageWidth.Value * CommonVariables.OriginalImage.Width) / 100).ToString();
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == trbImageHeight)
            {
                objFrameLayer.framedImageHeight = trbImageHeight.Value;
                lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
            }
            else if ((Control)sender == chkFramedImageConstrainProportion)
            {
                objFrameLayer.FramedImageConstrainProportion = chkFramedImageConstrainProportion.Checked;
                trbImageHeight.Enabled = !chkFramedImageConstrainProportion.Checked;
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
                }
            }
            else if ((Control)sender == btnFrameResetMove) { objFrameLayer.xFrameMove = objFrameLayer.yFrameMove = 0; }
            else if ((Control)sender == picFrameUp) objFrameLayer.yFrameMove -= (int)nudArrows.Value;
            else if ((Control)sender == picFrameLeft) objFrameLayer.xFrameMove -= (int)nudArrows.Value;
            else if ((Control)sender == picFrameDown) objFrameLayer.yFrameMove += (int)nudArrows.Value;
            else if ((Control)sender == picFrameRight) objFrameLayer.xFrameMove += (int)nudArrows.Value;
            // Every path, including a null sender, ends by rendering all layers again into the
            // viewer.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /*This function sets the tablename and tablefields depending on the value of the table id*/
       public void SetTables(ref string tableName, ref string tableField)
        {
                // The same table and column are returned whatever TableID holds.
                tableName = "Masks";
                tableField = "Mask";
        }
       /// <summary>
       /// Counts layers whose FrameType matches TableID; when none remain and a layer was set
       /// before, turns off the editing controls and clears the shared masks flag.
       /// </summary>
       public void CheckAfterDeleteLayers()
       {

           int items = 0;
           for (int i = 0; i < CommonVariables.lstMasksLayer.Count; i++)
           {
               if (CommonVariables.lstMasksLayer[i].FrameType == TableID) items++;
           }

           if (items == 0 && objFrameLayer!=null)
           {
               // Resets the position so later lookups start from the first entry.
               frameIndex = 0;
               DisableControls();
               CommonVariables.masksenable = false;
           }
       }
        private void DisableControls()
        {
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = pnlFrameSetup.Enabled = false;
        }
        /// <summary>
        /// Walks every tile in the layer panel and selects each one whose type and index match;
        /// every child of the panel is cast to SingleLayer.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers tmp = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int i = 0; i < tmp.Controls.Count; i++)
            {
                if (((SingleLayer)tmp.Controls[i]).type == type && ((SingleLayer)tmp.Controls[i]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer)tmp.Controls[i]);
            }
        }
        /// <summary>
        /// Returns the LayerIndex of the selected mask tile among layers of the given FrameType,
        /// else the first such layer's index, else -1, and also stores that value in frameIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int index=-1;
            pnlLayers tmp = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            List<int> templayers = new List<int>();
            for (int i = 0; i < CommonVariables.lstMasksLayer.Count; i++)
            {
                if (CommonVariables.lstMasksLayer[i].FrameType == type)
                    templayers.Add(CommonVariables.lstMasksLayer[i].LayerIndex);
            }
            if (templayers.Count > 0)
            {
                for (int i = 0; i < tmp.Controls.Count; i++)
                {
                    if (((SingleLayer)tmp.Controls[i]).type == MASKS_VALUE)
                        if (((SingleLayer)tmp.Controls[i]).selected)
                            if (templayers.Contains(((SingleLayer)tmp.Controls[i]).LayerIndex))
                            {
                                index = ((SingleLayer)tmp.Controls[i]).LayerIndex;
                                break;
                            }
                }
                // With no selected match, the first layer of this type in list order is used.
                if (index == -1) index = templayers[0];
            }
            frameIndex = index;
            return index;
        }
        /// <summary>
        /// Finds the smallest non-negative index not used by a tile of the given type; with tiles
        /// 0, 1 and 3 the loop rejects 0 and 1 and returns 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers tmp = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;
            bool b = true;
            while (b)
            {
                index++;
                b = false;
                for (int i = 0; i < tmp.Controls.Count; i++)
                    if ((index == ((SingleLayer)tmp.Controls[i]).LayerIndex) && (((SingleLayer)tmp.Controls[i]).type == value)) b = true;
            }
            return index;
        }

        /// <summary>
        /// The tag is a category ID, "All" or "0". If the category has children they are added to
        /// the tree and shown as folders; otherwise the first page of masks is loaded into dtb2.
        /// </summary>
        private void loadFrames(string tag)
        {
            HidePictures();
            btnBack.Enabled = false;
            ImageIndex = 0;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            // Child rows give the display name in column 0 and the category ID in column 1.
            DataTable dtb1 = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool repetative = false;
            if (dtb1.Rows.Count > 0)
            {
                for (int i = 0; i < dtb1.Rows.Count; i++)
                {
                    repetative = false;
                    // Opening a node again calls this method again, so children already under it
                    // are matched by tag and not added twice.
                    for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                        if (tv_Categories.SelectedNode.Nodes[j].Tag.Equals(dtb1.Rows[i][1].ToString()))
                        {
                            repetative = true;
                            break;
                        }
                    if (!repetative)
                    {
                        TreeNode childNode = tv_Categories.SelectedNode.Nodes.Add(dtb1.Rows[i][0].ToString());
                        childNode.Tag = dtb1.Rows[i][1].ToString();
                        tv_Categories.SelectedNode.Expand();
                    }
                }
                setPictures();
            }
            else
            {
                if (tag == "All")
                {
                    where = "";
                    // Under "All" the count covers the whole table.
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName);
                    setPictures();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // If the tag does not parse, categoryID stays 0.
                    int.TryParse(tag, out categoryID);
                    where = " categoryID=" + categoryID + " and";
                    dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex, ImageIndex + 5, where);
                    itemsCount = (int)DBAL.ExecuteScaler("select count (*) from " + tableName + " where categoryID=" + categoryID);
                    setPictures();
                }
                else
                {
                    // Tag "0" goes back to the root node and shows its folders.
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    setFolders();
                }
            }
        }
        /// <summary>
        /// There is no label for slot one, so only five labels are hidden.
        /// </summary>
        private void HidePictures()
        {
            picImg1.Visible = picImg2.Visible = picImg3.Visible = picImg4.Visible = picImg5.Visible = picImg6.Visible = false;
            lblImg2.Visible = lblImg3.Visible = lblImg4.Visible = lblImg5.Visible = lblImg6.Visible = false;

        }
        /// <summary>
        /// Folder view: slot one carries the current node's tag, and slots two to six show children
        /// ImageIndex to ImageIndex + 4. For example, with 7 children and ImageIndex 5, only slots
        /// two and three show (children 5 and 6).
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            // Next is offered only when there are more than five children.
            btnNext.Enabled = (tv_Categories.SelectedNode.Nodes.Count > 5);
            picImg1.Image = Bradavan.Properties.Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = Bradavan.Properties.Resources.Folder_Back;
            picImg1.Visible = true;
            picImg1.Tag = tv_Categories.SelectedNode.Tag.ToString();
            if (ImageIndex < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg2.Visible = true; lblImg2.Visible = true;
                picImg2.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex].Tag.ToString();
                lblImg2.Text = tv_Categories.SelectedNode.Nodes[ImageIndex].Text.ToString();
            }
            if (ImageIndex + 1 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg3.Visible = true; lblImg3.Visible = true;
                picImg3.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 1].Tag.ToString();
                lblImg3.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 1].Text.ToString();
            }
            if (ImageIndex + 2 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg4.Visible = true; lblImg4.Visible = true;
                picImg4.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 2].Tag.ToString();
                lblImg4.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 2].Text.ToString();
            }
            if (ImageIndex + 3 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg5.Visible = true; lblImg5.Visible = true;
                picImg5.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 3].Tag.ToString();
                lblImg5.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 3].Text.ToString();
            }
            if (ImageIndex + 4 < tv_Categories.SelectedNode.Nodes.Count)
            {
                picImg6.Visible = true; lblImg6.Visible = true;
                picImg6.Tag = tv_Categories.SelectedNode.Nodes[ImageIndex + 4].Tag.ToString();
                lblImg6.Text = tv_Categories.SelectedNode.Nodes[ImageIndex + 4].Text.ToString();
            }
        }
        /// <summary>
        /// Shows folders when the node has children; otherwise fills up to five slots from dtb2,
        /// which must already be loaded.
        /// </summary>
        public void setPictures()
        {
            if (tv_Categories.SelectedNode == null) return;
            HidePictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0) setFolders();
            else
            {
                // Each image gets a fresh stream, since each decoded Image keeps its own stream.
                System.IO.MemoryStream str = new System.IO.MemoryStream();
                // Compares the category's row count with one page of five.
                btnNext.Enabled = (itemsCount > 5);
                picImg1.Visible = true;
                if (0 < dtb2.Rows.Count)
                {
                    str = new System.IO.MemoryStream(); picImg2.Visible = true;
                    byte[] img1 = (byte[])dtb2.Rows[0][0];
                    str.Write(img1, 0, img1.Length);
                    picImg2.Image = Image.FromStream((str));
                }
                if (1 < dtb2.Rows.Count)
                {
                    str = new System.IO.MemoryStream(); picImg3.Visible = true;
                    byte[] img2 = (byte[])dtb2.Rows[1][0];
                    str.Write(img2, 0, img2.Length);
                    picImg3.Image = Image.FromStream(str);
                }
                if (2 < dtb2.Rows.Count)
                {
                    str = new System.IO.MemoryStream(); picImg4.Visible = true;
                    byte[] img3 = (byte[])dtb2.Rows[2][0];
                    str.Write(img3, 0, img3.Length);
                    picImg4.Image = Image.FromStream(str);
                }
                if (3 < dtb2.Rows.Count)
                {
                    str = new System.IO.MemoryStream(); picImg5.Visible = true;
                    byte[] img4 = (byte[])dtb2.Rows[3][0];
                    str.Write(img4, 0, img4.Length);
                    picImg5.Image = Image.FromStream(str);
                }
                if (4 < dtb2.Rows.Count)
                {
                    str = new System.IO.MemoryStream(); picImg6.Visible = true;
                    byte[] img5 = (byte[])dtb2.Rows[4][0];
                    str.Write(img5, 0, img5.Length);
                    picImg6.Image = Image.FromStream(str);
                }
            }
        }

        /// <summary>
        /// Clears the tree and adds the "All" root, then one top-level node per parent category,
        /// with the name in column 0 and the ID as the tag.
        /// </summary>
        private void FillTree()
        {
            tv_Categories.Nodes.Clear();
            TreeNode tn = new TreeNode();
            tn.Text = "All";
            tn.Tag = "All";
            tv_Categories.Nodes.Add(tn);
            DataTable dtb1 = DBAL.ExecuteNonQuery("getParents", TableID);
            if (dtb1.Rows.Count > 0)
            {
                for (int i = 0; i < dtb1.Rows.Count; i++)
                {
                    tn = new TreeNode();
                    tn.Text = dtb1.Rows[i][0].ToString();
                    tn.Tag = dtb1.Rows[i][1].ToString();
                    tv_Categories.Nodes.Add(tn);
                }
            }
        }

        /// <summary>
        /// Selecting a node, by hand or in code, reloads the grid for it.
        /// </summary>
        private void tv_Categories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetTreeFrames(e.Node);
        }
        /// <summary>
        /// Reselects the current mask tile, restarts paging at zero and loads the node. The node is
        /// selected again only when the tree holds more than the root.
        /// </summary>
        private void SetTreeFrames(TreeNode node)
        {
            SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
            string tag = node.Tag.ToString();
            ImageIndex = 0;
            loadFrames(tag);
            if (tv_Categories.Nodes.Count > 1)
            {
                tv_Categories.SelectedNode = node;
            }
        }
        /// <summary>
        /// Rebuilds the tree and reloads whichever node ends up selected.
        /// </summary>
        private void MoreFrames()
        {
            SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
            FillTree();
            SetTreeFrames(tv_Categories.SelectedNode);
        }
        /// <summary>
        /// In folder view a click opens the child with the matching tag, and that selection raises
        /// AfterSelect. In image view the clicked image becomes the current layer's mask, the view
        /// is rendered again and the tile's thumbnail is updated.
        /// </summary>
        private void picFrames_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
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
                // A mask layer must already exist here, since the result is used as a list index
                // without a check.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstMasksLayer.Count, MASKS_VALUE, TableID);
                objFrameLayer = CommonVariables.lstMasksLayer[frameIndex];
                // The layer's mask and framed mask share the same Image object as the picture box.
                CommonVariables.lstMasksLayer[frameIndex].Frame = CommonVariables.lstMasksLayer[frameIndex].framedframe = ((PictureBox)sender).Image;
                lblFrameWidth.Text  = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                VariablesSetup(null, null);
                // Tile thumbnail is rebuilt from the chosen mask at 26 by 26.
                CommonVariables.SelectedLayer.image= new Bitmap(((PictureBox)sender).Image,26,26);
            }
        }
        /// <summary>
        /// Moves ahead five items and reloads the page. With itemsCount 12, moving to offset 5
        /// keeps Next on because 10 &lt; 12; moving to offset 10 turns it off because 15 is not
        /// below 12.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
            ImageIndex += 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                if (!(ImageIndex + 5 < tv_Categories.SelectedNode.Nodes.Count)) btnNext.Enabled = false;
            }
            else
            {
                if (!(ImageIndex + 5 < itemsCount)) btnNext.Enabled = false;
            }
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Moves back five items; Back turns off on reaching offset 0, and Next is turned on again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
            ImageIndex -= 5;
            string tableName = "", tableField = "";
            SetTables(ref tableName, ref tableField);
            dtb2 = CommonVariables.GetDBImages(tableName, tableField, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (ImageIndex == 0) btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Imports mask files through the main form, then redraws the grid.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Masks");
            setPictures();
        }

        /// <summary>
        /// Slot one's click handler; it shows a notice box.
        /// </summary>
        private void pb1_Click(object sender, EventArgs e)
        {
				if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.", "Confirmation", MessageBoxButtons.OK,MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
				    return;
				CommonVariables.OpenLink("http://gallery.example/downloads/frames/framemask/index.html");
        }

        /// <summary>
        /// Rebuilds the tree from the database and shows the root again, but only while the grid
        /// panel is enabled.
        /// </summary>
        public void checkNewFrames()
        {
                if (pnlFrames.Enabled)
                {
                    SetSelectedLayer(MASKS_VALUE, CommonVariables.LayerIndex);
                    FillTree();
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    if (tv_Categories.SelectedNode != null) SetTreeFrames(tv_Categories.SelectedNode);
                }
        }
        private void frmFrames_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides this panel and returns to the left panel with nothing selected there.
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

        //This function uses the label on the top of the trackbar to display its current value
        private void trb_Scroll(object sender, EventArgs e)
        {
            //For originalimage and frame separately
            if (((Control)sender).Name == "trbFrameWidth")
                lblFrameWidth.Text = ((trbFrameWidth.Value * objFrameLayer.Frame.Width) / 100).ToString();
            else if (((Control)sender).Name == "trbFrameHeight")
                lblFrameHeight.Text = ((trbFrameHeight.Value * objFrameLayer.Frame.Height) / 100).ToString();
            else if (((Control)sender).Name == "trbImageWidth")
                lblImageWidth.Text = ((trbImageWidth.Value * CommonVariables.OriginalImage.Width) / 100).ToString();
            else if (((Control)sender).Name == "trbImageHeight")
                lblImageHeight.Text = ((trbImageHeight.Value * CommonVariables.OriginalImage.Height) / 100).ToString();
            else
                SetLabelValue((((TrackBar)sender).Value).ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // During a mouse drag only the label changes; keyboard scrolling leaves mouseDown
            // false, so it renders at once.
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the label that sits beside a trackbar by swapping "trb" for "lbl" in its name; for
        /// example trbRotateFrame becomes lblRotateFrame inside the same group box.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Applies the final value from the drag and renders once, then clears the drag flag.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Set so Scroll events during the drag skip the costly render.
            mouseDown = true;
        }

        private void frmFramesMasks_Enter(object sender, EventArgs e)
        {
            // Registers this form with the shared screen list whenever it gets focus.
            CommonVariables.AddScreen(this);
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help page for adding a frame mask.
            CommonVariables.OpenHelp("adding_frame_mask.htm");
        }

    }
}

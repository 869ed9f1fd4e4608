/*
 * Docked panel for adding and editing picture-border layers. It keeps the current border layer in
 * objFrameLayer, works on the shared CommonVariables layer list and layer manager, and redraws the
 * viewer after each change. Nearly every action control is wired to VariablesSetup, which first
 * resolves the selected border layer and then branches on the sender to update it, ending with a
 * render through CommonVariables.ImageSetup. A category tree filled from the database feeds a
 * six-slot browser: slot 1 is a fixed tile and slots 2–6 show either subcategories or a page of up
 * to five border thumbnails, paged with Next and Back. The layer manager reaches this form only
 * through delegates assigned in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Bradavan.Properties;

namespace Bradavan
{
    /// <summary>
    /// Dialog that edits the border layers held in CommonVariables.lstBordersLayer, one of them at
    /// a time through objFrameLayer.
    /// </summary>
    public class frmFramesBorders : TransDialog
    {
        /// <summary>
        /// Layer type code matched against SingleLayer.type and passed to getLayerPosition; only
        /// layers with this type are handled here.
        /// </summary>
        public const int BORDERS_VALUE = 7;
        /// <summary>
        /// Starting value for TableID.
        /// </summary>
        private const int BORDERFRAME = 4;
        /// <summary>
        /// Position of the current layer in CommonVariables.lstBordersLayer, as returned by
        /// getLayerPosition; -1 means none was found, and the code checks for that before indexing
        /// the list.
        /// </summary>
        private int frameIndex;
        /// <summary>
        /// Total number of border rows for the current category, used to decide whether Next stays
        /// enabled.
        /// </summary>
        private int itemsCount = 0;
        /// <summary>
        /// Filter kept between page loads so Next and Back request the same category; it is empty
        /// for "All" or " categoryID=N and" for a single category.
        /// </summary>
        private string @where = "";
        /// <summary>
        /// Category table selector passed to getParents, getChildren and getLayerPosition and
        /// stored on each new layer as FrameType; LoadData replaces it with the loaded layer's
        /// FrameType.
        /// </summary>
        public int TableID = BORDERFRAME;

        /// <summary>
        /// Last border image read by the add-layer query; the new layer's 26x26 thumbnail is made
        /// from it when it is not null.
        /// </summary>
        private Image frame = null;

        /// <summary>
        /// The three public handlers are created in the Load handler and given to the layer
        /// manager, which raises them for layer clicks, view toggles and lock changes.
        /// </summary>
        public EventHandler BordersLayerClick_delegate;
        public EventHandler BordersViewChecked_delegate;
        public EventHandler BordersLockControls_delegate;
        /// <summary>
        /// Border layer currently being edited; all slider, move and fit changes in VariablesSetup
        /// write into this object.
        /// </summary>
        private FrameLayer objFrameLayer;

        /// <summary>
        /// Current page of thumbnails from GetDBImages; setPictures reads column 0 of rows 0 to 4
        /// as image bytes.
        /// </summary>
        private DataTable dtb2;

        /// <summary>
        /// Paging offset, moved in steps of 5; setFolders uses it as an index into the child nodes
        /// and the Next/Back handlers use it for database row ranges.
        /// </summary>
        private int ImageIndex = 0;

        /// <summary>
        /// True while the mouse is held on a track bar, so trb_Scroll updates only the labels and
        /// the layer is applied once on MouseUp.
        /// </summary>
        private bool mouseDown = false;

        private GroupBox groupBox2;
        private Button btnGoHome;
        public Button btnAddFrameLayer;
        private Button btnDuplicateLayer;
        private Button btnDeleteLayer;
        private Label label1;
        private Panel pnlFrameSetup;
        private Panel pnlFrames;
        private Label lblImg3;
        private Label lblImg6;
        private Label lblImg5;
        private Label lblImg4;
        private Label lblImg2;
        private PictureBox picImg3;
        private PictureBox picImg5;
        private PictureBox picImg1;
        private PictureBox picImg2;
        private PictureBox picImg6;
        private PictureBox picImg4;
        private Button btnFrameSetup;
        private Panel pnlBackForward;
        private Button btnBack;
        private LinkLabel lblMore;
        private Button btnNext;
        private TreeView tv_Categories;
        private GroupBox groupBox18;
        private NumericUpDown nudArrows;
        private Button btnFrameResetMove;
        private Label label41;
        private PictureBox picFrameUp;
        private PictureBox picFrameDown;
        private PictureBox picFrameRight;
        private PictureBox picFrameLeft;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private PictureBox picCenter;
        private GroupBox groupBox1;
        private GroupBox gbxResizeImage;
        private TrackBar trbImageHeight;
        private TrackBar trbImageWidth;
        private CheckBox chkFramedImageConstrainProportion;
        private Label lblImageHeight;
        private Label lblImageWidth;
        private Label label60;
        private Label label61;
        private GroupBox gbxResizeFrame;
        private TrackBar trbRotateFrame;
        private Label lblRotateFrame;
        private TrackBar trbFrameHeight;
        private TrackBar trbFrameWidth;
        private Label label62;
        private CheckBox chkFramedFrameConstrainProportion;
        private Label lblFrameHeight;
        private Label lblFrameWidth;
        private Label label58;
        private Label label59;
        private GroupBox groupBox3;
        private RadioButton rdbAutoFit;
        private RadioButton rdbCustomFit;
        private Panel panel2;
        private Button btnInformation;
        private System.Windows.Forms.ToolTip ToolTip;
        private IContainer components = null;

        public frmFramesBorders()
        {
            InitializeComponent();
        }

        private void frmFramesBorders_Load(object sender, EventArgs e)
        {
            // Registering these on the layer manager is what routes border-layer clicks, view
            // toggles and lock changes to this form; until Load runs, the manager has no border
            // handlers.
            BordersLayerClick_delegate = new EventHandler(layerClick);
            BordersViewChecked_delegate = new EventHandler(viewChecked);
            BordersLockControls_delegate = new EventHandler(LockControls);

            CommonVariables.layersAndImagesForm.layerManager1.BordersLayerClick_delegate =
                BordersLayerClick_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.BordersViewChecked_delegate =
                BordersViewChecked_delegate;
            CommonVariables.layersAndImagesForm.layerManager1.BordersLockControls_delegate =
                BordersLockControls_delegate;

            // Builds the category tree and shows the first page so the browser is filled before
            // any layer is chosen.
            TreeSettings();
        }

        private void layerClick(object sender, EventArgs e)
        {
            // Clicking a border layer while this panel is hidden brings it back before its
            // settings are loaded into the controls.
            if (IsHidden) CommonVariables.ShowHideLayers(CommonVariables.framesBordersFrom);

            // The global layer index must be set first because LoadData looks the layer up through
            // getLayerPosition, which reads it.
            CommonVariables.LayerIndex = ((SingleLayer) sender).LayerIndex;
            LoadData(((SingleLayer) sender).type);
        }

        private void viewChecked(object sender, EventArgs e)
        {
            // Only border layers change the stored view flag; for any layer type the viewer is
            // still redrawn through VariablesSetup below.
            if (((SingleLayer) sender).type == BORDERS_VALUE)
            {
                if (CommonVariables.lstBordersLayer.Count > 0)
                {
                    CommonVariables
                        .lstBordersLayer[
                        CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count, BORDERS_VALUE,
                                                         TableID)].view =
                        ((SingleLayer) sender).View;
                }
            }
            // Passing a null sender skips every sender branch, so this only resyncs the selected
            // layer and re-renders.
            VariablesSetup(null, null);
        }

        private void LockControls(object sender, EventArgs e)
        {
            var layer = (SingleLayer) sender;
            // A non-editable layer disables the whole setup panel; other layer types leave it
            // unchanged.
            if (layer.type == BORDERS_VALUE) pnlFrameSetup.Enabled = layer.Editable;
        }

        /// <summary>
        /// Copies a border layer's stored settings into the controls: enabled state, table, frame
        /// size, rotation, image size and the constrain flags.
        /// </summary>
        private void LoadData(int type)
        {
            if (type == BORDERS_VALUE)
            {
                FrameLayer curlayer =
                    CommonVariables.lstBordersLayer[CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count,
                                                                                     BORDERS_VALUE, TableID)];

                // A layer with frameenable false leaves delete, duplicate, import and the setup
                // panel disabled.
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = lblMore.Enabled =
                 pnlFrameSetup.Enabled = curlayer.frameenable;

                // Switches the category table to the one the layer was created with, so the tree
                // rebuilt below lists that layer's borders.
                TableID = curlayer.FrameType;

                // The stored percentages are cast straight into TrackBar.Value; a value outside
                // 5..400 (or -360..360 for rotation) throws ArgumentOutOfRangeException.
                trbFrameWidth.Value = (int) curlayer.framedFrameWidth;
                // Label shows pixels, not percent: 150% of a 200-pixel-wide frame gives
                // 150*200/100 = 300; integer division drops fractions, so 33% of 101 shows 33.
                lblFrameWidth.Text =
                    ((trbFrameWidth.Value*curlayer.Frame.Width)/100).ToString();
                trbFrameHeight.Value = (int) curlayer.framedFrameHeight;
                lblFrameHeight.Text =
                    ((trbFrameHeight.Value*curlayer.Frame.Height)/100).ToString();
                lblRotateFrame.Text = (trbRotateFrame.Value = (int) curlayer.rotateFrame).ToString();

                trbImageWidth.Value = (int) curlayer.framedImageWidth;
                lblImageWidth.Text =
                    (trbImageWidth.Value*CommonVariables.OriginalImage.Width/100).ToString();
                trbImageHeight.Value = (int) curlayer.framedImageHeight;
                lblImageHeight.Text =
                    (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
                // Setting Checked raises CheckedChanged when the value changes, which runs
                // VariablesSetup again with the checkbox as sender.
                chkFramedFrameConstrainProportion.Checked = curlayer.FramedFrameConstrainProportion;
                chkFramedImageConstrainProportion.Checked = curlayer.FramedImageConstrainProportion;

                TreeSettings();

                Select();
            }
        }

        /// <summary>
        /// Rebuilds the tree and selects the "All" root; after Nodes.Clear the selection is null,
        /// so selecting Nodes[0] raises AfterSelect and loads the first page before the folders and
        /// pictures are drawn.
        /// </summary>
        public void TreeSettings()
        {
            FillTree();
            tv_Categories.SelectedNode = tv_Categories.Nodes[0];
            setFolders();
            setPictures();
        }

        /// <summary>
        /// Resets the current layer to the defaults used after adding it: a fresh copy of the
        /// original image, 100% sizes, no rotation, unconstrained proportions and auto fit.
        /// </summary>
        private void RestoreDefaults(int type)
        {
            if (type == BORDERS_VALUE)
            {
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                pnlFrameSetup.Enabled = lblMore.Enabled = true;
                // Setting Value in code does not raise Scroll, so these resets do not call back
                // into VariablesSetup.
                trbFrameWidth.Value = trbFrameHeight.Value = trbImageWidth.Value =
                                                               trbImageHeight.Value = 100;
                // Without a frame image the pixel labels keep their previous text.
                if (objFrameLayer.Frame != null)
                {
                    lblFrameWidth.Text = ((trbFrameWidth.Value*objFrameLayer.Frame.Width)/100).ToString();
                    lblFrameHeight.Text = ((trbFrameHeight.Value*objFrameLayer.Frame.Height)/100).ToString();
                    lblImageWidth.Text = (trbImageWidth.Value*CommonVariables.OriginalImage.Width/100).ToString();
                    lblImageHeight.Text = (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
                }
                // Unchecking a checked box, or checking auto fit when custom fit was on, raises
                // CheckedChanged and so runs VariablesSetup again.
                chkFramedFrameConstrainProportion.Checked = chkFramedImageConstrainProportion.Checked = false;
                lblRotateFrame.Text = (trbRotateFrame.Value = 0).ToString();
                rdbAutoFit.Checked = true;
            }
        }

        /// <summary>
        /// Central handler for almost every control on the panel and for internal refreshes. It
        /// first syncs the global layer index and type from the selected layer and, for a border
        /// layer, resolves objFrameLayer; then exactly one sender branch updates that layer;
        /// finally the viewer image is rebuilt. A null sender only does the sync and the render.
        /// </summary>
        public void VariablesSetup(object sender, EventArgs e)
        {
            CommonVariables.LayerIndex = CommonVariables.SelectedLayer.LayerIndex;
            CommonVariables.ValueSelected = CommonVariables.SelectedLayer.type;
            if (CommonVariables.ValueSelected == BORDERS_VALUE)
            {
                // frameIndex stays at its old value when the selected layer is not a border layer,
                // so the selection below then uses whatever border layer was last resolved.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count, BORDERS_VALUE, TableID);
                if (CommonVariables.lstBordersLayer.Count > 0 && frameIndex != -1)
                    objFrameLayer = CommonVariables.lstBordersLayer[frameIndex];
            }

            if (CommonVariables.lstBordersLayer.Count > 0 && frameIndex != -1)
                SetSelectedLayer(BORDERS_VALUE, CommonVariables.lstBordersLayer[frameIndex].LayerIndex);

            // Add-layer branch: creates a FrameLayer, appends it to the shared list, gives it a
            // default border from the database and registers a matching SingleLayer with the layer
            // manager.
            if (ReferenceEquals(sender, btnAddFrameLayer))
            {
                CommonVariables.ValueSelected = -1;
                // The new layer takes the lowest index not already used by a border layer in the
                // panel.
                CommonVariables.LayerIndex = getNewIndex(BORDERS_VALUE);
                objFrameLayer = new FrameLayer();
                CommonVariables.lstBordersLayer.Add(objFrameLayer);
                objFrameLayer.framedImage = new Bitmap(CommonVariables.OriginalImage);
                btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = objFrameLayer.frameenable =
                                                                       lblMore.Enabled = pnlFrameSetup.Enabled = true;
                // Track bar maximum is 400, so each stored maximum becomes 391.
                objFrameLayer.framedFrameMaxWidth = trbFrameWidth.Maximum - 9;
                objFrameLayer.framedFrameMaxHeight = trbFrameHeight.Maximum - 9;
                objFrameLayer.framedImageMaxWidth = trbImageWidth.Maximum - 9;
                objFrameLayer.framedImageMaxHeight = trbImageHeight.Maximum - 9;
                // Rebuilding the tree here runs the first-page load and can overwrite
                // objFrameLayer through AfterSelect, so the frame setup below follows it.
                TreeSettings();
                if (objFrameLayer.framedframe == null)
                {
                    string tableName = "";
                    string tableField = "";
                    SetTables(ref tableName, ref tableField);
                    // Reads the border with the lowest ID among categories whose ImageTableID
                    // equals TableID; column 0 holds the image bytes.
                    DataTable jadi = DBAL.ExecuteDatatable("SELECT " + tableField + " FROM " + tableName +
                                                           " where ID=(select min(ID)from " + tableName +
                                                           " Where CategoryID in (Select ID from Categories where ImageTableID =" +
                                                           TableID + "))");
                    var mem = new MemoryStream();
                    if (jadi.Rows.Count > 0)
                    {
                        var imgg = (byte[]) jadi.Rows[0][0];
                        mem.Write(imgg, 0, imgg.Length);
                        frame = Image.FromStream(mem);
                        objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(frame);
                    }
                    else
                    {
                        // With no border rows in the database the layer gets a blank 10x10 bitmap,
                        // so Frame.Width and Frame.Height stay usable for the labels.
                        objFrameLayer.framedframe = objFrameLayer.Frame = new Bitmap(10, 10);
                    }
                    lblFrameWidth.Text =
                        ((trbFrameWidth.Value*objFrameLayer.Frame.Width)/100).ToString();
                    lblFrameHeight.Text =
                        ((trbFrameHeight.Value*objFrameLayer.Frame.Height)/100).ToString();
                    lblImageWidth.Text =
                        (trbImageWidth.Value*CommonVariables.OriginalImage.Width/100).ToString();
                    lblImageHeight.Text =
                        (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
                }
                var sLayer = new SingleLayer(BORDERS_VALUE);
                // Count - 1 is the layer appended above, so the list entry and the SingleLayer
                // share the same index.
                CommonVariables.lstBordersLayer[CommonVariables.lstBordersLayer.Count - 1].LayerIndex =
                    sLayer.LayerIndex = CommonVariables.LayerIndex;
                objFrameLayer.FrameType = sLayer.TableID = TableID;
                // Names are one-based: layer index 0 becomes "Border 1".
                sLayer.LayerName = "Border " + (sLayer.LayerIndex + 1);
                if (frame != null) sLayer.image = new Bitmap(frame, 26, 26);
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(sLayer);
                // Looked up again because the new layer is now in the list and the earlier
                // frameIndex pointed at the previous selection.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count, BORDERS_VALUE, TableID);
                RestoreDefaults(BORDERS_VALUE);
            }
            else if (ReferenceEquals(sender, btnDeleteLayer))
            {
                CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
            }
            else if (ReferenceEquals(sender, btnDuplicateLayer))
            {
                CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
            }
            else if (ReferenceEquals(sender, rdbAutoFit) || ReferenceEquals(sender, rdbCustomFit))
            {
                // Both radio buttons raise CheckedChanged, so each is set to the opposite of the
                // one that fired; custom fit enables the two resize group boxes.
                if (ReferenceEquals(sender, rdbAutoFit)) rdbCustomFit.Checked = !rdbAutoFit.Checked;
                if (ReferenceEquals(sender, rdbCustomFit)) rdbAutoFit.Checked = !rdbCustomFit.Checked;
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                gbxResizeFrame.Enabled = gbxResizeImage.Enabled = rdbCustomFit.Checked;
            }
            else if (ReferenceEquals(sender, trbFrameWidth))
            {
                objFrameLayer.framedFrameWidth = trbFrameWidth.Value;
                lblFrameWidth.Text = (trbFrameWidth.Value*objFrameLayer.Frame.Width/100).ToString();
                // With proportions constrained, the width slider drives the height slider and the
                // stored height; the height slider is disabled in that mode.
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text =
                        (trbFrameHeight.Value*objFrameLayer.Frame.Height/100).ToString();
                }
            }
            else if (ReferenceEquals(sender, trbFrameHeight))
            {
                objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                lblFrameHeight.Text = (trbFrameHeight.Value*objFrameLayer.Frame.Height/100).ToString();
            }
            else if (ReferenceEquals(sender, chkFramedFrameConstrainProportion))
            {
                objFrameLayer.FramedFrameConstrainProportion = chkFramedFrameConstrainProportion.Checked;
                trbFrameHeight.Enabled = !chkFramedFrameConstrainProportion.Checked;
                // Turning the constraint on copies the width percentage to the height at once, so
                // both start equal.
                if (chkFramedFrameConstrainProportion.Checked)
                {
                    trbFrameHeight.Value = trbFrameWidth.Value;
                    objFrameLayer.framedFrameHeight = trbFrameHeight.Value;
                    lblFrameHeight.Text =
                        (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                }
            }
            else if (ReferenceEquals(sender, trbRotateFrame)) objFrameLayer.rotateFrame = trbRotateFrame.Value;
            else if (ReferenceEquals(sender, btnFrameSetup))
            {
                // The settings dialog gets the shared border list and the current table and is
                // shown modally; the render below runs after it closes.
                var frmFrameSettings = new FrameSettings();
                frmFrameSettings.FrameValue = BORDERS_VALUE;
                frmFrameSettings.lstFrames = CommonVariables.lstBordersLayer;
                frmFrameSettings.TableID = TableID;
                frmFrameSettings.ShowDialog();
            }
            else if (ReferenceEquals(sender, trbImageWidth))
            {
                objFrameLayer.framedImageWidth = trbImageWidth.Value;
                lblImageWidth.Text = (trbImageWidth.Value*CommonVariables.OriginalImage.Width/100).ToString();
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text =
                        (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
                }
            }
            else if (ReferenceEquals(sender, trbImageHeight))
            {
                objFrameLayer.framedImageHeight = trbImageHeight.Value;
                lblImageHeight.Text =
                    (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
            }
            else if (ReferenceEquals(sender, chkFramedImageConstrainProportion))
            {
                objFrameLayer.FramedImageConstrainProportion = chkFramedImageConstrainProportion.Checked;
                trbImageHeight.Enabled = !chkFramedImageConstrainProportion.Checked;
                if (chkFramedImageConstrainProportion.Checked)
                {
                    trbImageHeight.Value = trbImageWidth.Value;
                    objFrameLayer.framedImageHeight = trbImageHeight.Value;
                    lblImageHeight.Text =
                        (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
                }
            }
            else if (ReferenceEquals(sender, btnFrameResetMove))
            {
                // Move offsets are in pixels, changed by the arrow pictures in steps of nudArrows
                // (1 to 50, default 10).
                objFrameLayer.xFrameMove = objFrameLayer.yFrameMove = 0;
            }
            else if (ReferenceEquals(sender, picFrameUp)) objFrameLayer.yFrameMove -= (int) nudArrows.Value;
            else if (ReferenceEquals(sender, picFrameLeft)) objFrameLayer.xFrameMove -= (int) nudArrows.Value;
            else if (ReferenceEquals(sender, picFrameDown)) objFrameLayer.yFrameMove += (int) nudArrows.Value;
            else if (ReferenceEquals(sender, picFrameRight)) objFrameLayer.xFrameMove += (int) nudArrows.Value;
            // Every path through this method ends by rebuilding the viewer image from the layers.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Gives the table and image column used by the queries in this form; borders always use
        /// the "Borders" table and its "Border" column.
        /// </summary>
        public void SetTables(ref string tableName, ref string tableField)
        {
            tableName = "Borders";
            tableField = "Border";
        }

        /// <summary>
        /// Counts layers whose FrameType matches TableID; when none remain and a layer had been
        /// selected, the editing buttons and panel are disabled and the global borders flag is
        /// cleared.
        /// </summary>
        public void CheckAfterDeleteLayers()
        {
            int frameitems = 0;
            for (int a = 0; a < CommonVariables.lstBordersLayer.Count; a++)
                if (CommonVariables.lstBordersLayer[a].FrameType == TableID) frameitems++;
            if (frameitems == 0 && objFrameLayer != null)
            {
                frameIndex = 0;
                DisableControls();
                CommonVariables.bordersenable = false;
            }
        }

        private void DisableControls()
        {
            btnDeleteLayer.Enabled = btnDuplicateLayer.Enabled = pnlFrameSetup.Enabled = false;
        }

        /// <summary>
        /// Selects in the layer manager every panel entry matching both type and index; with no
        /// match nothing changes.
        /// </summary>
        public void SetSelectedLayer(int type, int index)
        {
            pnlLayers layerPanel = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            for (int a = 0; a < layerPanel.Controls.Count; a++)
            {
                if (((SingleLayer) layerPanel.Controls[a]).type == type && ((SingleLayer) layerPanel.Controls[a]).LayerIndex == index)
                    CommonVariables.layersAndImagesForm.layerManager1.SelectLayer((SingleLayer) layerPanel.Controls[a]);
            }
        }

        /// <summary>
        /// Returns the index of the selected border layer whose FrameType equals type, or the first
        /// such layer if none is selected, or -1 if there are none, and stores the result in
        /// frameIndex.
        /// </summary>
        public int getSelectedIndex(int type)
        {
            int index = -1;
            pnlLayers layerPanel = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            var lstLayers = new List<int>();

            for (int i = 0; i < CommonVariables.lstBordersLayer.Count; i++)
            {
                if (CommonVariables.lstBordersLayer[i].FrameType == type)
                    lstLayers.Add(CommonVariables.lstBordersLayer[i].LayerIndex);
            }
            if (lstLayers.Count > 0)
            {
                for (int i = 0; i < layerPanel.Controls.Count; i++)
                {
                    // A selected layer counts only when it is a border layer and its index belongs
                    // to the wanted FrameType.
                    if (((SingleLayer) layerPanel.Controls[i]).type == BORDERS_VALUE &&
                        ((SingleLayer) layerPanel.Controls[i]).selected)
                        if (lstLayers.Contains(((SingleLayer) layerPanel.Controls[i]).LayerIndex))
                        {
                            index = ((SingleLayer) layerPanel.Controls[i]).LayerIndex;
                            break;
                        }
                }
                if (index == -1) index = lstLayers[0];
            }

            frameIndex = index;

            return index;
        }

        /// <summary>
        /// Finds the smallest non-negative index not used by a layer of this type in the panel:
        /// with indexes 0, 1 and 3 taken it tries 0, 1, 2 and returns 2.
        /// </summary>
        public int getNewIndex(int value)
        {
            pnlLayers layerPanel = CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1;
            int index = -1;
            bool newType = true;
            while (newType)
            {
                index++;
                newType = false;
                for (int i = 0; i < layerPanel.Controls.Count; i++)
                {
                    if (index == ((SingleLayer) layerPanel.Controls[i]).LayerIndex &&
                        ((SingleLayer) layerPanel.Controls[i]).type == value)
                        newType = true;
                }
            }
            return index;
        }

        /// <summary>
        /// Loads the contents of one category into the browser: its child categories when the
        /// database returns any, otherwise the first page of border images for "All" or for that
        /// category ID.
        /// </summary>
        private void loadFrames(string tag)
        {
            HidePictures();
            btnBack.Enabled = false;
            ImageIndex = 0;
            string inTable = "";
            string fld = "";
            SetTables(ref inTable, ref fld);
            // getChildren returns child categories with display text in column 0 and tag in column
            // 1.
            DataTable dt = DBAL.ExecuteNonQuery("getChildren", tag, TableID);
            bool find = false;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    find = false;
                    // Children already under the selected node are matched by tag and not added
                    // twice, so reselecting a category keeps the tree stable.
                    for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                        if (tv_Categories.SelectedNode.Nodes[j].Tag.Equals(dt.Rows[i][1].ToString()))
                        {
                            find = true;
                            break;
                        }
                    if (!find)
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
                if (tag == "All")
                {
                    where = "";
                    // "All" pages through the whole table with no filter; rows ImageIndex+1 to
                    // ImageIndex+5 are requested, which is 1 to 5 on the first page.
                    dtb2 = CommonVariables.GetDBImages(inTable, fld, ImageIndex + 1,
                                                       ImageIndex + 5, where);
                    itemsCount = (int) DBAL.ExecuteScaler("select count (*) from " + inTable);
                    setPictures();
                }
                else if (tag != "0")
                {
                    int categoryID;
                    // A tag that is not a number leaves categoryID at 0.
                    int.TryParse(tag, out categoryID);
                    where = " categoryID=" + categoryID + " and";
                    dtb2 = CommonVariables.GetDBImages(inTable, fld, ImageIndex,
                                                       ImageIndex + 5, where);
                    itemsCount = (int) DBAL.ExecuteScaler("select count (*) from " + inTable + " where categoryID=" + categoryID);
                    setPictures();
                }
                else
                {
                    // Tag "0" returns the browser to the root "All" node and its folders.
                    tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                    setFolders();
                }
            }
        }

        /// <summary>
        /// Hides slots 2 to 6 and their captions; slot 1 has no caption label.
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
        /// Shows the selected node's subcategories as folder tiles: slot 1 gets the home image and
        /// the node's own tag, and slots 2 to 6 show children ImageIndex to ImageIndex+4, hiding
        /// any past the end.
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            // Next is offered only when the node has more than five children, the capacity of one
            // page.
            btnNext.Enabled = tv_Categories.SelectedNode.Nodes.Count > 5;
            picImg1.Image = Resources.Home_page;
            picImg2.Image = picImg3.Image = picImg4.Image = picImg5.Image = picImg6.Image = Resources.Folder_Back;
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

        /// <summary>
        /// Fills the five thumbnail slots from dtb2 when the selected node has no children,
        /// otherwise shows folders; with no selection it does nothing.
        /// </summary>
        public void setPictures()
        {
            if (tv_Categories.SelectedNode == null) return;
            HidePictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0) setFolders();
            else
            {
                byte[] imgg;
                var mem = new MemoryStream();
                // Next stays enabled only when the category holds more than one page of five
                // images.
                btnNext.Enabled = itemsCount > 5;
                picImg1.Visible = true;
                // Each slot gets its own MemoryStream and shows only when dtb2 has a row for it,
                // so a short last page leaves the remaining slots hidden.
                if (0 < dtb2.Rows.Count)
                {
                    mem = new MemoryStream();
                    picImg2.Visible = true;
                    imgg = (byte[]) dtb2.Rows[0][0];
                    mem.Write(imgg, 0, imgg.Length);
                    picImg2.Image = Image.FromStream(mem);
                }
                if (1 < dtb2.Rows.Count)
                {
                    mem = new MemoryStream();
                    picImg3.Visible = true;
                    imgg = (byte[]) dtb2.Rows[1][0];
                    mem.Write(imgg, 0, imgg.Length);
                    picImg3.Image = Image.FromStream(mem);
                }
                if (2 < dtb2.Rows.Count)
                {
                    mem = new MemoryStream();
                    picImg4.Visible = true;
                    imgg = (byte[]) dtb2.Rows[2][0];
                    mem.Write(imgg, 0, imgg.Length);
                    picImg4.Image = Image.FromStream(mem);
                }
                if (3 < dtb2.Rows.Count)
                {
                    mem = new MemoryStream();
                    picImg5.Visible = true;
                    imgg = (byte[]) dtb2.Rows[3][0];
                    mem.Write(imgg, 0, imgg.Length);
                    picImg5.Image = Image.FromStream(mem);
                }
                if (4 < dtb2.Rows.Count)
                {
                    mem = new MemoryStream();
                    picImg6.Visible = true;
                    imgg = (byte[]) dtb2.Rows[4][0];
                    mem.Write(imgg, 0, imgg.Length);
                    picImg6.Image = Image.FromStream(mem);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree with an "All" root followed by the top-level categories for TableID;
        /// getParents returns display text in column 0 and tag in column 1.
        /// </summary>
        private void FillTree()
        {
            tv_Categories.Nodes.Clear();
            var trFolder = new System.Windows.Forms.TreeNode();
            trFolder.Text = "All";
            trFolder.Tag = "All";
            tv_Categories.Nodes.Add(trFolder);
            DataTable dt = DBAL.ExecuteNonQuery("getParents", TableID);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    trFolder = new System.Windows.Forms.TreeNode();
                    trFolder.Text = dt.Rows[i][0].ToString();
                    trFolder.Tag = dt.Rows[i][1].ToString();
                    tv_Categories.Nodes.Add(trFolder);
                }
            }
        }

        /// <summary>
        /// Tree selection is the single path into loadFrames, whether it comes from a click or from
        /// code setting SelectedNode.
        /// </summary>
        private void tv_Categories_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            SetTreeFrames(e.Node);
        }

        /// <summary>
        /// Keeps the current layer selected in the layer manager, restarts paging at 0 and loads
        /// the node's contents.
        /// </summary>
        private void SetTreeFrames(System.Windows.Forms.TreeNode node)
        {
            SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);
            string tagg = node.Tag.ToString();
            ImageIndex = 0;
            loadFrames(tagg);
            if (tv_Categories.Nodes.Count > 1)
            {
                tv_Categories.SelectedNode = node;
            }
        }

        private void MoreFrames()
        {
            SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);
            FillTree();
            if (tv_Categories.SelectedNode != null) SetTreeFrames(tv_Categories.SelectedNode);
        }

        /// <summary>
        /// Handles slots 2 to 6. In folder view the slot's tag names a child category, which is
        /// selected and loaded through AfterSelect; otherwise the clicked thumbnail becomes the
        /// current layer's border.
        /// </summary>
        private void picFrames_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);

            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                string sel = ((PictureBox) sender).Tag.ToString();
                for (int i = 0; i < tv_Categories.SelectedNode.Nodes.Count; i++)
                {
                    if (tv_Categories.SelectedNode.Nodes[i].Tag.ToString().Equals(sel))
                    {
                        tv_Categories.SelectedNode = tv_Categories.SelectedNode.Nodes[i];
                        break;
                    }
                }
            }
            else
            {
                // The border is applied to the layer found through getLayerPosition, so the right
                // layer must be selected in the manager first.
                frameIndex = CommonVariables.getLayerPosition(CommonVariables.lstBordersLayer.Count, BORDERS_VALUE, TableID);
                objFrameLayer = CommonVariables.lstBordersLayer[frameIndex];
                CommonVariables.lstBordersLayer[frameIndex].Frame =
                    CommonVariables.lstBordersLayer[frameIndex].framedframe = ((PictureBox) sender).Image;
                lblFrameWidth.Text = (trbFrameWidth.Value * objFrameLayer.Frame.Width / 100).ToString();
                lblFrameHeight.Text = (trbFrameHeight.Value * objFrameLayer.Frame.Height / 100).ToString();
                objFrameLayer.autoFit = rdbAutoFit.Checked;
                // Re-renders with the new border; the layer's 26x26 icon is updated afterwards.
                VariablesSetup(null, null);
                CommonVariables.SelectedLayer.image = new Bitmap(((PictureBox) sender).Image, 26, 26);
            }
        }

        /// <summary>
        /// Advances one page of five: from ImageIndex 0 it moves to 5 and requests rows 6 to 10.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);
            ImageIndex += 5;
            string inTable = "";
            string fld = "";
            SetTables(ref inTable, ref fld);
            dtb2 = CommonVariables.GetDBImages(inTable, fld, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                if (!(ImageIndex + 5 < tv_Categories.SelectedNode.Nodes.Count)) btnNext.Enabled = false;
            }
            else
            {
                // With 12 images, Next stays on at ImageIndex 5 (10 < 12) and turns off at
                // ImageIndex 10 (15 is not < 12).
                if (!(ImageIndex + 5 < itemsCount)) btnNext.Enabled = false;
            }
            btnBack.Enabled = true;
        }

        /// <summary>
        /// Steps back five; reaching offset 0 disables Back, and Next is always enabled again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);
            ImageIndex -= 5;
            string inTable = "";
            string fld = "";
            SetTables(ref inTable, ref fld);
            dtb2 = CommonVariables.GetDBImages(inTable, fld, ImageIndex + 1, ImageIndex + 5, where);
            setPictures();
            if (ImageIndex == 0) btnBack.Enabled = false;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Imports border files through the main form and then redraws the current slots.
        /// </summary>
        private void lblMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CommonVariables.frmMain.ImportFiles("Borders");
            setPictures();
        }

        private void pb1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                    "Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee.",
                    "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK) return;
            CommonVariables.OpenLink("http://gallery.example/downloads/frames/borders/index.html");
        }

        /// <summary>
        /// Reloads the tree and the "All" page, but only when the browser panel is enabled.
        /// </summary>
        public void checkNewFrames()
        {
            if (pnlFrames.Enabled)
            {
                SetSelectedLayer(BORDERS_VALUE, CommonVariables.LayerIndex);
                FillTree();
                tv_Categories.SelectedNode = tv_Categories.Nodes[0];
                if (tv_Categories.SelectedNode != null) SetTreeFrames(tv_Categories.SelectedNode);
            }
        }

        private void frmFrames_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides this panel, shows the left panel and clears its selection.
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
        /// Updates the pixel label for the slider that moved; the rotation slider has no pixel
        /// label, so its value goes through SetLabelValue. The layer is applied only when the mouse
        /// is not held, so a drag applies it once on MouseUp while keyboard moves apply at once.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            if (((Control) sender).Name == "trbFrameWidth")
                lblFrameWidth.Text = (trbFrameWidth.Value*objFrameLayer.Frame.Width/100).ToString();
            else if (((Control) sender).Name == "trbFrameHeight")
                lblFrameHeight.Text = (trbFrameHeight.Value*objFrameLayer.Frame.Height/100).ToString();
            else if (((Control) sender).Name == "trbImageWidth")
                lblImageWidth.Text = (trbImageWidth.Value*CommonVariables.OriginalImage.Width/100).ToString();
            else if (((Control) sender).Name == "trbImageHeight")
                lblImageHeight.Text = (trbImageHeight.Value*CommonVariables.OriginalImage.Height/100).ToString();
            else
                SetLabelValue(((TrackBar) sender).Value.ToString(), ((TrackBar) sender).Parent, (Control) sender);
            if (!mouseDown) VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the caption beside a track bar by turning "trb" into "lbl" in its name, such as
        /// trbRotateFrame to lblRotateFrame, and sets its text; the label must share the slider's
        /// parent, or nothing changes.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            //set the label name from the track bar name
            string seachName = ((TrackBar) sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }

        /// <summary>
        /// Applies the slider's final value to the layer once, then clears the flag so later
        /// scrolls apply directly.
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
        /// Registers this panel with CommonVariables each time it receives focus.
        /// </summary>
        private void frmFramesBorders_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("adding_picture_border.htm");
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Nearly every editing control (add, delete, duplicate, frame setup,
        /// move arrows, reset, fit radios and constrain checkboxes) goes to VariablesSetup, and the
        /// sliders also use the scroll and mouse handlers. Size sliders run from 5 to 400 starting
        /// at 100, rotation runs from -360 to 360, and the setup panel and both resize groups start
        /// disabled. Slot 1 goes to the gallery handler, and slots 2 to 6 go to picFrames_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFramesBorders));
            groupBox2 = new GroupBox();
            btnInformation = new Button();
            btnGoHome = new Button();
            btnAddFrameLayer = new Button();
            btnDuplicateLayer = new Button();
            btnDeleteLayer = new Button();
            label1 = new Label();
            pnlFrameSetup = new Panel();
            pnlFrames = new Panel();
            lblImg3 = new Label();
            lblImg6 = new Label();
            lblImg5 = new Label();
            lblImg4 = new Label();
            lblImg2 = new Label();
            picImg3 = new PictureBox();
            picImg5 = new PictureBox();
            picImg1 = new PictureBox();
            picImg2 = new PictureBox();
            picImg6 = new PictureBox();
            picImg4 = new PictureBox();
            btnFrameSetup = new Button();
            pnlBackForward = new Panel();
            btnBack = new Button();
            lblMore = new LinkLabel();
            btnNext = new Button();
            tv_Categories = new TreeView();
            groupBox18 = new GroupBox();
            nudArrows = new NumericUpDown();
            btnFrameResetMove = new Button();
            label41 = new Label();
            picFrameUp = new PictureBox();
            picFrameDown = new PictureBox();
            picFrameRight = new PictureBox();
            picFrameLeft = new PictureBox();
            label42 = new Label();
            label43 = new Label();
            label44 = new Label();
            label45 = new Label();
            picCenter = new PictureBox();
            groupBox1 = new GroupBox();
            gbxResizeImage = new GroupBox();
            trbImageHeight = new TrackBar();
            trbImageWidth = new TrackBar();
            chkFramedImageConstrainProportion = new CheckBox();
            lblImageHeight = new Label();
            lblImageWidth = new Label();
            label60 = new Label();
            label61 = new Label();
            gbxResizeFrame = new GroupBox();
            trbRotateFrame = new TrackBar();
            lblRotateFrame = new Label();
            trbFrameHeight = new TrackBar();
            trbFrameWidth = new TrackBar();
            label62 = new Label();
            chkFramedFrameConstrainProportion = new CheckBox();
            lblFrameHeight = new Label();
            lblFrameWidth = new Label();
            label58 = new Label();
            label59 = new Label();
            groupBox3 = new GroupBox();
            rdbAutoFit = new RadioButton();
            rdbCustomFit = new RadioButton();
            panel2 = new Panel();
            ToolTip = new System.Windows.Forms.ToolTip(components);
            groupBox2.SuspendLayout();
            pnlFrameSetup.SuspendLayout();
            pnlFrames.SuspendLayout();
            ((ISupportInitialize) picImg3).BeginInit();
            ((ISupportInitialize) picImg5).BeginInit();
            ((ISupportInitialize) picImg1).BeginInit();
            ((ISupportInitialize) picImg2).BeginInit();
            ((ISupportInitialize) picImg6).BeginInit();
            ((ISupportInitialize) picImg4).BeginInit();
            pnlBackForward.SuspendLayout();
            groupBox18.SuspendLayout();
            ((ISupportInitialize) nudArrows).BeginInit();
            ((ISupportInitialize) picFrameUp).BeginInit();
            ((ISupportInitialize) picFrameDown).BeginInit();
            ((ISupportInitialize) picFrameRight).BeginInit();
            ((ISupportInitialize) picFrameLeft).BeginInit();
            ((ISupportInitialize) picCenter).BeginInit();
            groupBox1.SuspendLayout();
            gbxResizeImage.SuspendLayout();
            ((ISupportInitialize) trbImageHeight).BeginInit();
            ((ISupportInitialize) trbImageWidth).BeginInit();
            gbxResizeFrame.SuspendLayout();
            ((ISupportInitialize) trbRotateFrame).BeginInit();
            ((ISupportInitialize) trbFrameHeight).BeginInit();
            ((ISupportInitialize) trbFrameWidth).BeginInit();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(btnInformation);
            groupBox2.Controls.Add(btnGoHome);
            groupBox2.Controls.Add(btnAddFrameLayer);
            groupBox2.Controls.Add(btnDuplicateLayer);
            groupBox2.Controls.Add(btnDeleteLayer);
            groupBox2.Controls.Add(label1);
            groupBox2.Location = new Point(3, -2);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(487, 91);
            groupBox2.TabIndex = 197;
            groupBox2.TabStop = false;
            // 
            // btnInformation
            // 
            btnInformation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnInformation.BackColor = Color.WhiteSmoke;
            btnInformation.Image = (Image) resources.GetObject("btnInformation.Image");
            btnInformation.Location = new Point(387, 60);
            btnInformation.Name = "btnInformation";
            btnInformation.Size = new Size(96, 26);
            btnInformation.TabIndex = 194;
            ToolTip.SetToolTip(btnInformation, "More information");
            btnInformation.UseVisualStyleBackColor = false;
            btnInformation.Click += new EventHandler(btnInformation_Click);
            // 
            // btnGoHome
            // 
            btnGoHome.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGoHome.BackColor = Color.WhiteSmoke;
            btnGoHome.Image = (Image) resources.GetObject("btnGoHome.Image");
            btnGoHome.Location = new Point(291, 60);
            btnGoHome.Name = "btnGoHome";
            btnGoHome.Size = new Size(96, 26);
            btnGoHome.TabIndex = 186;
            btnGoHome.Tag = "Click to go back to home page";
            ToolTip.SetToolTip(btnGoHome, "Go back to home page");
            btnGoHome.UseVisualStyleBackColor = false;
            btnGoHome.Click += new EventHandler(btnGoHome_Click);
            // 
            // btnAddFrameLayer
            // 
            btnAddFrameLayer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddFrameLayer.BackColor = Color.WhiteSmoke;
            btnAddFrameLayer.Image = (Image) resources.GetObject("btnAddFrameLayer.Image");
            btnAddFrameLayer.Location = new Point(3, 60);
            btnAddFrameLayer.Name = "btnAddFrameLayer";
            btnAddFrameLayer.Size = new Size(96, 26);
            btnAddFrameLayer.TabIndex = 81;
            btnAddFrameLayer.Tag = "Click to add new layer";
            ToolTip.SetToolTip(btnAddFrameLayer, "Create image border new layer");
            btnAddFrameLayer.UseVisualStyleBackColor = false;
            btnAddFrameLayer.Click += new EventHandler(VariablesSetup);
            // 
            // btnDuplicateLayer
            // 
            btnDuplicateLayer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDuplicateLayer.BackColor = Color.WhiteSmoke;
            btnDuplicateLayer.Enabled = false;
            btnDuplicateLayer.Image = (Image) resources.GetObject("btnDuplicateLayer.Image");
            btnDuplicateLayer.Location = new Point(195, 60);
            btnDuplicateLayer.Name = "btnDuplicateLayer";
            btnDuplicateLayer.Size = new Size(96, 26);
            btnDuplicateLayer.TabIndex = 185;
            btnDuplicateLayer.Tag = "Click to duplicate (copy) layer";
            ToolTip.SetToolTip(btnDuplicateLayer, "Duplicate (copy selected layer)");
            btnDuplicateLayer.UseVisualStyleBackColor = false;
            btnDuplicateLayer.Click += new EventHandler(VariablesSetup);
            // 
            // btnDeleteLayer
            // 
            btnDeleteLayer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDeleteLayer.BackColor = Color.WhiteSmoke;
            btnDeleteLayer.Enabled = false;
            btnDeleteLayer.Image = (Image) resources.GetObject("btnDeleteLayer.Image");
            btnDeleteLayer.Location = new Point(99, 60);
            btnDeleteLayer.Name = "btnDeleteLayer";
            btnDeleteLayer.Size = new Size(96, 26);
            btnDeleteLayer.TabIndex = 184;
            btnDeleteLayer.Tag = "Click to delete layer";
            ToolTip.SetToolTip(btnDeleteLayer, "Delete selected layer that you no longer need");
            btnDeleteLayer.UseVisualStyleBackColor = false;
            btnDeleteLayer.Click += new EventHandler(VariablesSetup);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.Font = new Font("Verdana", 8F);
            label1.ForeColor = Color.Gray;
            label1.Location = new Point(7, 10);
            label1.Name = "label1";
            label1.Size = new Size(474, 46);
            label1.TabIndex = 191;
            label1.Text = "Click new layer button below to add one or more border layer. Browse different categories available on the border viewer below and select a border simply by clicking on it.";
            // 
            // pnlFrameSetup
            // 
            pnlFrameSetup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlFrameSetup.Controls.Add(pnlFrames);
            pnlFrameSetup.Controls.Add(btnFrameSetup);
            pnlFrameSetup.Controls.Add(pnlBackForward);
            pnlFrameSetup.Controls.Add(tv_Categories);
            pnlFrameSetup.Controls.Add(groupBox18);
            pnlFrameSetup.Controls.Add(groupBox1);
            pnlFrameSetup.Controls.Add(groupBox3);
            pnlFrameSetup.Enabled = false;
            pnlFrameSetup.Location = new Point(3, 88);
            pnlFrameSetup.Name = "pnlFrameSetup";
            pnlFrameSetup.Size = new Size(487, 500);
            pnlFrameSetup.TabIndex = 196;
            // 
            // pnlFrames
            // 
            pnlFrames.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlFrames.AutoScroll = true;
            pnlFrames.BackColor = Color.FromArgb(226, 226, 226);
            pnlFrames.BackgroundImage = (Image) resources.GetObject("pnlFrames.BackgroundImage");
            pnlFrames.BorderStyle = BorderStyle.Fixed3D;
            pnlFrames.Controls.Add(lblImg3);
            pnlFrames.Controls.Add(lblImg6);
            pnlFrames.Controls.Add(lblImg5);
            pnlFrames.Controls.Add(lblImg4);
            pnlFrames.Controls.Add(lblImg2);
            pnlFrames.Controls.Add(picImg3);
            pnlFrames.Controls.Add(picImg5);
            pnlFrames.Controls.Add(picImg1);
            pnlFrames.Controls.Add(picImg2);
            pnlFrames.Controls.Add(picImg6);
            pnlFrames.Controls.Add(picImg4);
            pnlFrames.Location = new Point(142, 244);
            pnlFrames.Name = "pnlFrames";
            pnlFrames.Size = new Size(344, 221);
            pnlFrames.TabIndex = 55;
            // 
            // lblImg3
            // 
            lblImg3.Anchor = AnchorStyles.Top;
            lblImg3.BackColor = Color.Transparent;
            lblImg3.Font = new Font("Miriam Fixed", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblImg3.Location = new Point(216, 80);
            lblImg3.Name = "lblImg3";
            lblImg3.Size = new Size(99, 35);
            lblImg3.TabIndex = 40;
            lblImg3.Text = "label46";
            lblImg3.TextAlign = ContentAlignment.MiddleCenter;
            lblImg3.Visible = false;
            // 
            // lblImg6
            // 
            lblImg6.Anchor = AnchorStyles.Top;
            lblImg6.BackColor = Color.Transparent;
            lblImg6.Font = new Font("Miriam Fixed", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblImg6.Location = new Point(216, 180);
            lblImg6.Name = "lblImg6";
            lblImg6.Size = new Size(99, 35);
            lblImg6.TabIndex = 39;
            lblImg6.Text = "label46";
            lblImg6.TextAlign = ContentAlignment.MiddleCenter;
            lblImg6.Visible = false;
            // 
            // lblImg5
            // 
            lblImg5.Anchor = AnchorStyles.Top;
            lblImg5.BackColor = Color.Transparent;
            lblImg5.Font = new Font("Miriam Fixed", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblImg5.Location = new Point(121, 180);
            lblImg5.Name = "lblImg5";
            lblImg5.Size = new Size(99, 35);
            lblImg5.TabIndex = 38;
            lblImg5.Text = "label46";
            lblImg5.TextAlign = ContentAlignment.MiddleCenter;
            lblImg5.Visible = false;
            // 
            // lblImg4
            // 
            lblImg4.Anchor = AnchorStyles.Top;
            lblImg4.BackColor = Color.Transparent;
            lblImg4.Font = new Font("Miriam Fixed", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblImg4.Location = new Point(28, 180);
            lblImg4.Name = "lblImg4";
            lblImg4.Size = new Size(99, 35);
            lblImg4.TabIndex = 37;
            lblImg4.Text = "label46";
            lblImg4.TextAlign = ContentAlignment.MiddleCenter;
            lblImg4.Visible = false;
            // 
            // lblImg2
            // 
            lblImg2.Anchor = AnchorStyles.Top;
            lblImg2.BackColor = Color.Transparent;
            lblImg2.Font = new Font("Miriam Fixed", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            lblImg2.Location = new Point(121, 80);
            lblImg2.Name = "lblImg2";
            lblImg2.Size = new Size(99, 35);
            lblImg2.TabIndex = 33;
            lblImg2.Text = "label46";
            lblImg2.TextAlign = ContentAlignment.MiddleCenter;
            lblImg2.Visible = false;
            // 
            // picImg3
            // 
            picImg3.Anchor = AnchorStyles.Top;
            picImg3.BackColor = Color.Transparent;
            picImg3.Cursor = Cursors.Hand;
            picImg3.Location = new Point(222, 17);
            picImg3.Name = "picImg3";
            picImg3.Size = new Size(86, 60);
            picImg3.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg3.TabIndex = 25;
            picImg3.TabStop = false;
            picImg3.Tag = "1";
            picImg3.Click += new EventHandler(picFrames_Click);
            // 
            // picImg5
            // 
            picImg5.Anchor = AnchorStyles.Top;
            picImg5.BackColor = Color.Transparent;
            picImg5.Cursor = Cursors.Hand;
            picImg5.Location = new Point(127, 119);
            picImg5.Name = "picImg5";
            picImg5.Size = new Size(86, 60);
            picImg5.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg5.TabIndex = 27;
            picImg5.TabStop = false;
            picImg5.Tag = "1";
            picImg5.Click += new EventHandler(picFrames_Click);
            // 
            // picImg1
            // 
            picImg1.Anchor = AnchorStyles.Top;
            picImg1.BackColor = Color.Transparent;
            picImg1.Cursor = Cursors.Hand;
            picImg1.Location = new Point(33, 17);
            picImg1.Name = "picImg1";
            picImg1.Size = new Size(86, 60);
            picImg1.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg1.TabIndex = 0;
            picImg1.TabStop = false;
            picImg1.Tag = "Download more borders from our online gallery";
            ToolTip.SetToolTip(picImg1, "Download more borders from our online gallery");
            picImg1.Click += new EventHandler(pb1_Click);
            // 
            // picImg2
            // 
            picImg2.Anchor = AnchorStyles.Top;
            picImg2.BackColor = Color.Transparent;
            picImg2.Cursor = Cursors.Hand;
            picImg2.Location = new Point(127, 17);
            picImg2.Name = "picImg2";
            picImg2.Size = new Size(86, 60);
            picImg2.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg2.TabIndex = 24;
            picImg2.TabStop = false;
            picImg2.Click += new EventHandler(picFrames_Click);
            // 
            // picImg6
            // 
            picImg6.Anchor = AnchorStyles.Top;
            picImg6.BackColor = Color.Transparent;
            picImg6.Cursor = Cursors.Hand;
            picImg6.Location = new Point(222, 119);
            picImg6.Name = "picImg6";
            picImg6.Size = new Size(86, 60);
            picImg6.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg6.TabIndex = 28;
            picImg6.TabStop = false;
            picImg6.Click += new EventHandler(picFrames_Click);
            // 
            // picImg4
            // 
            picImg4.Anchor = AnchorStyles.Top;
            picImg4.BackColor = Color.Transparent;
            picImg4.Cursor = Cursors.Hand;
            picImg4.Location = new Point(33, 119);
            picImg4.Name = "picImg4";
            picImg4.Size = new Size(86, 60);
            picImg4.SizeMode = PictureBoxSizeMode.StretchImage;
            picImg4.TabIndex = 26;
            picImg4.TabStop = false;
            picImg4.Click += new EventHandler(picFrames_Click);
            // 
            // btnFrameSetup
            // 
            btnFrameSetup.Image = (Image) resources.GetObject("btnFrameSetup.Image");
            btnFrameSetup.Location = new Point(3, 210);
            btnFrameSetup.Name = "btnFrameSetup";
            btnFrameSetup.Size = new Size(180, 28);
            btnFrameSetup.TabIndex = 222;
            btnFrameSetup.Tag = "Click to adjust frame color, brightness, contrast, sharpness, softness, and more";
            btnFrameSetup.Text = "Frame adjustment";
            btnFrameSetup.TextAlign = ContentAlignment.MiddleRight;
            btnFrameSetup.TextImageRelation = TextImageRelation.ImageBeforeText;
            ToolTip.SetToolTip(btnFrameSetup, "Adjust frame RGB, brightness, contrast, and more");
            btnFrameSetup.UseVisualStyleBackColor = true;
            btnFrameSetup.Click += new EventHandler(VariablesSetup);
            // 
            // pnlBackForward
            // 
            pnlBackForward.Anchor = AnchorStyles.Top;
            pnlBackForward.BackgroundImage = (Image) resources.GetObject("pnlBackForward.BackgroundImage");
            pnlBackForward.BackgroundImageLayout = ImageLayout.Stretch;
            pnlBackForward.Controls.Add(btnBack);
            pnlBackForward.Controls.Add(lblMore);
            pnlBackForward.Controls.Add(btnNext);
            pnlBackForward.Location = new Point(165, 472);
            pnlBackForward.Name = "pnlBackForward";
            pnlBackForward.Size = new Size(300, 23);
            pnlBackForward.TabIndex = 72;
            // 
            // btnBack
            // 
            btnBack.Image = (Image) resources.GetObject("btnBack.Image");
            btnBack.Location = new Point(1, 1);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(78, 22);
            btnBack.TabIndex = 71;
            btnBack.Text = "Back";
            btnBack.TextAlign = ContentAlignment.MiddleRight;
            btnBack.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += new EventHandler(btnBack_Click);
            // 
            // lblMore
            // 
            lblMore.AutoSize = true;
            lblMore.BackColor = Color.Transparent;
            lblMore.Font = new Font("Tahoma", 8F, FontStyle.Italic);
            lblMore.LinkColor = Color.Teal;
            lblMore.Location = new Point(97, 5);
            lblMore.Name = "lblMore";
            lblMore.Size = new Size(110, 13);
            lblMore.TabIndex = 62;
            lblMore.TabStop = true;
            lblMore.Text = "Import image borders";
            ToolTip.SetToolTip(lblMore, "Import image borders files");
            lblMore.LinkClicked += new LinkLabelLinkClickedEventHandler(lblMore_LinkClicked);
            // 
            // btnNext
            // 
            btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNext.Image = (Image) resources.GetObject("btnNext.Image");
            btnNext.Location = new Point(220, 1);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(78, 22);
            btnNext.TabIndex = 70;
            btnNext.Text = "Next";
            btnNext.TextAlign = ContentAlignment.MiddleRight;
            btnNext.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += new EventHandler(btnNext_Click);
            // 
            // tv_Categories
            // 
            tv_Categories.BackColor = Color.WhiteSmoke;
            tv_Categories.HideSelection = false;
            tv_Categories.Location = new Point(5, 244);
            tv_Categories.Name = "tv_Categories";
            tv_Categories.Size = new Size(134, 221);
            tv_Categories.TabIndex = 6;
            tv_Categories.AfterSelect += new TreeViewEventHandler(tv_Categories_AfterSelect);
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(nudArrows);
            groupBox18.Controls.Add(btnFrameResetMove);
            groupBox18.Controls.Add(label41);
            groupBox18.Controls.Add(picFrameUp);
            groupBox18.Controls.Add(picFrameDown);
            groupBox18.Controls.Add(picFrameRight);
            groupBox18.Controls.Add(picFrameLeft);
            groupBox18.Controls.Add(label42);
            groupBox18.Controls.Add(label43);
            groupBox18.Controls.Add(label44);
            groupBox18.Controls.Add(label45);
            groupBox18.Controls.Add(picCenter);
            groupBox18.Location = new Point(3, 30);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new Size(180, 176);
            groupBox18.TabIndex = 61;
            groupBox18.TabStop = false;
            groupBox18.Text = "Move Image";
            // 
            // nudArrows
            // 
            nudArrows.Location = new Point(127, 148);
            nudArrows.Maximum = new decimal(new int[] {50, 0, 0, 0});
            nudArrows.Minimum = new decimal(new int[] {1, 0, 0, 0});
            nudArrows.Name = "nudArrows";
            nudArrows.Size = new Size(41, 20);
            nudArrows.TabIndex = 4;
            ToolTip.SetToolTip(nudArrows, "Select image moving speed");
            nudArrows.Value = new decimal(new int[] {10, 0, 0, 0});
            // 
            // btnFrameResetMove
            // 
            btnFrameResetMove.BackColor = Color.WhiteSmoke;
            btnFrameResetMove.FlatStyle = FlatStyle.Flat;
            btnFrameResetMove.Image = (Image) resources.GetObject("btnFrameResetMove.Image");
            btnFrameResetMove.Location = new Point(12, 147);
            btnFrameResetMove.Name = "btnFrameResetMove";
            btnFrameResetMove.Size = new Size(75, 20);
            btnFrameResetMove.TabIndex = 67;
            ToolTip.SetToolTip(btnFrameResetMove, "Reset image position");
            btnFrameResetMove.UseVisualStyleBackColor = false;
            btnFrameResetMove.Click += new EventHandler(VariablesSetup);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(87, 149);
            label41.Name = "label41";
            label41.Size = new Size(41, 13);
            label41.TabIndex = 63;
            label41.Text = "Speed:";
            // 
            // picFrameUp
            // 
            picFrameUp.Cursor = Cursors.Hand;
            picFrameUp.Image = (Image) resources.GetObject("picFrameUp.Image");
            picFrameUp.Location = new Point(80, 51);
            picFrameUp.Name = "picFrameUp";
            picFrameUp.Size = new Size(20, 28);
            picFrameUp.SizeMode = PictureBoxSizeMode.StretchImage;
            picFrameUp.TabIndex = 2;
            picFrameUp.TabStop = false;
            picFrameUp.Tag = "Click to move image up";
            ToolTip.SetToolTip(picFrameUp, "Move image up");
            picFrameUp.Click += new EventHandler(VariablesSetup);
            // 
            // picFrameDown
            // 
            picFrameDown.Cursor = Cursors.Hand;
            picFrameDown.Image = (Image) resources.GetObject("picFrameDown.Image");
            picFrameDown.Location = new Point(80, 100);
            picFrameDown.Name = "picFrameDown";
            picFrameDown.Size = new Size(20, 28);
            picFrameDown.SizeMode = PictureBoxSizeMode.StretchImage;
            picFrameDown.TabIndex = 3;
            picFrameDown.TabStop = false;
            picFrameDown.Tag = "Click to move image down";
            ToolTip.SetToolTip(picFrameDown, "Move image down");
            picFrameDown.Click += new EventHandler(VariablesSetup);
            // 
            // picFrameRight
            // 
            picFrameRight.Cursor = Cursors.Hand;
            picFrameRight.Image = (Image) resources.GetObject("picFrameRight.Image");
            picFrameRight.Location = new Point(101, 77);
            picFrameRight.Name = "picFrameRight";
            picFrameRight.Size = new Size(28, 22);
            picFrameRight.SizeMode = PictureBoxSizeMode.StretchImage;
            picFrameRight.TabIndex = 0;
            picFrameRight.TabStop = false;
            picFrameRight.Tag = "Click to move image right";
            ToolTip.SetToolTip(picFrameRight, "Move image right");
            picFrameRight.Click += new EventHandler(VariablesSetup);
            // 
            // picFrameLeft
            // 
            picFrameLeft.Cursor = Cursors.Hand;
            picFrameLeft.Image = (Image) resources.GetObject("picFrameLeft.Image");
            picFrameLeft.Location = new Point(51, 77);
            picFrameLeft.Name = "picFrameLeft";
            picFrameLeft.Size = new Size(28, 22);
            picFrameLeft.SizeMode = PictureBoxSizeMode.StretchImage;
            picFrameLeft.TabIndex = 1;
            picFrameLeft.TabStop = false;
            picFrameLeft.Tag = "Click to move image left";
            ToolTip.SetToolTip(picFrameLeft, "Move image left");
            picFrameLeft.Click += new EventHandler(VariablesSetup);
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label42.Location = new Point(83, 130);
            label42.Name = "label42";
            label42.Size = new Size(16, 14);
            label42.TabIndex = 61;
            label42.Text = "D";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label43.Location = new Point(132, 81);
            label43.Name = "label43";
            label43.Size = new Size(16, 14);
            label43.TabIndex = 60;
            label43.Text = "R";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label44.Location = new Point(34, 81);
            label44.Name = "label44";
            label44.Size = new Size(14, 14);
            label44.TabIndex = 59;
            label44.Text = "L";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label45.Location = new Point(83, 34);
            label45.Name = "label45";
            label45.Size = new Size(15, 14);
            label45.TabIndex = 58;
            label45.Text = "U";
            // 
            // picCenter
            // 
            picCenter.Enabled = false;
            picCenter.Image = (Image) resources.GetObject("picCenter.Image");
            picCenter.Location = new Point(80, 77);
            picCenter.Name = "picCenter";
            picCenter.Size = new Size(20, 22);
            picCenter.SizeMode = PictureBoxSizeMode.StretchImage;
            picCenter.TabIndex = 57;
            picCenter.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(gbxResizeImage);
            groupBox1.Controls.Add(gbxResizeFrame);
            groupBox1.Location = new Point(189, 30);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(297, 208);
            groupBox1.TabIndex = 67;
            groupBox1.TabStop = false;
            // 
            // gbxResizeImage
            // 
            gbxResizeImage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxResizeImage.Controls.Add(trbImageHeight);
            gbxResizeImage.Controls.Add(trbImageWidth);
            gbxResizeImage.Controls.Add(chkFramedImageConstrainProportion);
            gbxResizeImage.Controls.Add(lblImageHeight);
            gbxResizeImage.Controls.Add(lblImageWidth);
            gbxResizeImage.Controls.Add(label60);
            gbxResizeImage.Controls.Add(label61);
            gbxResizeImage.Enabled = false;
            gbxResizeImage.Location = new Point(8, 117);
            gbxResizeImage.Name = "gbxResizeImage";
            gbxResizeImage.Size = new Size(280, 82);
            gbxResizeImage.TabIndex = 62;
            gbxResizeImage.TabStop = false;
            gbxResizeImage.Text = "Resize Image";
            // 
            // trbImageHeight
            // 
            trbImageHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trbImageHeight.AutoSize = false;
            trbImageHeight.Location = new Point(90, 36);
            trbImageHeight.Maximum = 400;
            trbImageHeight.Minimum = 5;
            trbImageHeight.Name = "trbImageHeight";
            trbImageHeight.Size = new Size(150, 22);
            trbImageHeight.TabIndex = 220;
            trbImageHeight.TickStyle = TickStyle.None;
            trbImageHeight.Value = 100;
            trbImageHeight.Scroll += new EventHandler(trb_Scroll);
            trbImageHeight.MouseDown += new MouseEventHandler(trb_MouseDown);
            trbImageHeight.MouseUp += new MouseEventHandler(trb_MouseUp);
            // 
            // trbImageWidth
            // 
            trbImageWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trbImageWidth.AutoSize = false;
            trbImageWidth.Location = new Point(90, 12);
            trbImageWidth.Maximum = 400;
            trbImageWidth.Minimum = 5;
            trbImageWidth.Name = "trbImageWidth";
            trbImageWidth.Size = new Size(150, 22);
            trbImageWidth.TabIndex = 219;
            trbImageWidth.TickStyle = TickStyle.None;
            trbImageWidth.Value = 100;
            trbImageWidth.Scroll += new EventHandler(trb_Scroll);
            trbImageWidth.MouseDown += new MouseEventHandler(trb_MouseDown);
            trbImageWidth.MouseUp += new MouseEventHandler(trb_MouseUp);
            // 
            // chkFramedImageConstrainProportion
            // 
            chkFramedImageConstrainProportion.AutoSize = true;
            chkFramedImageConstrainProportion.Location = new Point(8, 61);
            chkFramedImageConstrainProportion.Name = "chkFramedImageConstrainProportion";
            chkFramedImageConstrainProportion.Size = new Size(130, 17);
            chkFramedImageConstrainProportion.TabIndex = 69;
            chkFramedImageConstrainProportion.Text = "Constrain Proportions";
            chkFramedImageConstrainProportion.UseVisualStyleBackColor = true;
            chkFramedImageConstrainProportion.CheckedChanged += new EventHandler(VariablesSetup);
            // 
            // lblImageHeight
            // 
            lblImageHeight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblImageHeight.AutoSize = true;
            lblImageHeight.Location = new Point(243, 40);
            lblImageHeight.Name = "lblImageHeight";
            lblImageHeight.Size = new Size(0, 13);
            lblImageHeight.TabIndex = 49;
            // 
            // lblImageWidth
            // 
            lblImageWidth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblImageWidth.AutoSize = true;
            lblImageWidth.Location = new Point(243, 15);
            lblImageWidth.Name = "lblImageWidth";
            lblImageWidth.Size = new Size(0, 13);
            lblImageWidth.TabIndex = 48;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new Point(5, 39);
            label60.Name = "label60";
            label60.Size = new Size(38, 13);
            label60.TabIndex = 43;
            label60.Text = "Height";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(5, 15);
            label61.Name = "label61";
            label61.Size = new Size(35, 13);
            label61.TabIndex = 42;
            label61.Text = "Width";
            // 
            // gbxResizeFrame
            // 
            gbxResizeFrame.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbxResizeFrame.Controls.Add(trbRotateFrame);
            gbxResizeFrame.Controls.Add(lblRotateFrame);
            gbxResizeFrame.Controls.Add(trbFrameHeight);
            gbxResizeFrame.Controls.Add(trbFrameWidth);
            gbxResizeFrame.Controls.Add(label62);
            gbxResizeFrame.Controls.Add(chkFramedFrameConstrainProportion);
            gbxResizeFrame.Controls.Add(lblFrameHeight);
            gbxResizeFrame.Controls.Add(lblFrameWidth);
            gbxResizeFrame.Controls.Add(label58);
            gbxResizeFrame.Controls.Add(label59);
            gbxResizeFrame.Enabled = false;
            gbxResizeFrame.Location = new Point(8, 11);
            gbxResizeFrame.Name = "gbxResizeFrame";
            gbxResizeFrame.Size = new Size(280, 103);
            gbxResizeFrame.TabIndex = 63;
            gbxResizeFrame.TabStop = false;
            gbxResizeFrame.Text = "Resize Frame";
            // 
            // trbRotateFrame
            // 
            trbRotateFrame.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trbRotateFrame.AutoSize = false;
            trbRotateFrame.Location = new Point(90, 81);
            trbRotateFrame.Maximum = 360;
            trbRotateFrame.Minimum = -360;
            trbRotateFrame.Name = "trbRotateFrame";
            trbRotateFrame.Size = new Size(150, 19);
            trbRotateFrame.TabIndex = 221;
            trbRotateFrame.TickStyle = TickStyle.None;
            trbRotateFrame.Scroll += new EventHandler(trb_Scroll);
            trbRotateFrame.MouseDown += new MouseEventHandler(trb_MouseDown);
            trbRotateFrame.MouseUp += new MouseEventHandler(trb_MouseUp);
            // 
            // lblRotateFrame
            // 
            lblRotateFrame.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblRotateFrame.AutoSize = true;
            lblRotateFrame.Location = new Point(243, 81);
            lblRotateFrame.Name = "lblRotateFrame";
            lblRotateFrame.Size = new Size(0, 13);
            lblRotateFrame.TabIndex = 220;
            // 
            // trbFrameHeight
            // 
            trbFrameHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trbFrameHeight.AutoSize = false;
            trbFrameHeight.Location = new Point(90, 38);
            trbFrameHeight.Maximum = 400;
            trbFrameHeight.Minimum = 5;
            trbFrameHeight.Name = "trbFrameHeight";
            trbFrameHeight.Size = new Size(150, 22);
            trbFrameHeight.TabIndex = 219;
            trbFrameHeight.TickStyle = TickStyle.None;
            trbFrameHeight.Value = 100;
            trbFrameHeight.Scroll += new EventHandler(trb_Scroll);
            trbFrameHeight.MouseDown += new MouseEventHandler(trb_MouseDown);
            trbFrameHeight.MouseUp += new MouseEventHandler(trb_MouseUp);
            // 
            // trbFrameWidth
            // 
            trbFrameWidth.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            trbFrameWidth.AutoSize = false;
            trbFrameWidth.Location = new Point(90, 15);
            trbFrameWidth.Maximum = 400;
            trbFrameWidth.Minimum = 5;
            trbFrameWidth.Name = "trbFrameWidth";
            trbFrameWidth.Size = new Size(150, 22);
            trbFrameWidth.TabIndex = 218;
            trbFrameWidth.TickStyle = TickStyle.None;
            trbFrameWidth.Value = 100;
            trbFrameWidth.Scroll += new EventHandler(trb_Scroll);
            trbFrameWidth.MouseDown += new MouseEventHandler(trb_MouseDown);
            trbFrameWidth.MouseUp += new MouseEventHandler(trb_MouseUp);
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(3, 81);
            label62.Name = "label62";
            label62.Size = new Size(73, 13);
            label62.TabIndex = 67;
            label62.Text = "Rotate Frame";
            // 
            // chkFramedFrameConstrainProportion
            // 
            chkFramedFrameConstrainProportion.AutoSize = true;
            chkFramedFrameConstrainProportion.Location = new Point(9, 60);
            chkFramedFrameConstrainProportion.Name = "chkFramedFrameConstrainProportion";
            chkFramedFrameConstrainProportion.Size = new Size(130, 17);
            chkFramedFrameConstrainProportion.TabIndex = 69;
            chkFramedFrameConstrainProportion.Text = "Constrain Proportions";
            chkFramedFrameConstrainProportion.UseVisualStyleBackColor = true;
            chkFramedFrameConstrainProportion.CheckedChanged += new EventHandler(VariablesSetup);
            // 
            // lblFrameHeight
            // 
            lblFrameHeight.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFrameHeight.AutoSize = true;
            lblFrameHeight.Location = new Point(243, 42);
            lblFrameHeight.Name = "lblFrameHeight";
            lblFrameHeight.Size = new Size(0, 13);
            lblFrameHeight.TabIndex = 50;
            // 
            // lblFrameWidth
            // 
            lblFrameWidth.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFrameWidth.AutoSize = true;
            lblFrameWidth.Location = new Point(243, 19);
            lblFrameWidth.Name = "lblFrameWidth";
            lblFrameWidth.Size = new Size(0, 13);
            lblFrameWidth.TabIndex = 49;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(6, 42);
            label58.Name = "label58";
            label58.Size = new Size(38, 13);
            label58.TabIndex = 43;
            label58.Text = "Height";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(6, 19);
            label59.Name = "label59";
            label59.Size = new Size(35, 13);
            label59.TabIndex = 42;
            label59.Text = "Width";
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox3.Controls.Add(rdbAutoFit);
            groupBox3.Controls.Add(rdbCustomFit);
            groupBox3.Location = new Point(5, -1);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(481, 30);
            groupBox3.TabIndex = 223;
            groupBox3.TabStop = false;
            // 
            // rdbAutoFit
            // 
            rdbAutoFit.AutoSize = true;
            rdbAutoFit.Checked = true;
            rdbAutoFit.Location = new Point(6, 9);
            rdbAutoFit.Name = "rdbAutoFit";
            rdbAutoFit.Size = new Size(198, 17);
            rdbAutoFit.TabIndex = 65;
            rdbAutoFit.TabStop = true;
            rdbAutoFit.Text = "Automatically fit frame to image size";
            rdbAutoFit.UseVisualStyleBackColor = true;
            rdbAutoFit.CheckedChanged += new EventHandler(VariablesSetup);
            // 
            // rdbCustomFit
            // 
            rdbCustomFit.AutoSize = true;
            rdbCustomFit.Location = new Point(211, 9);
            rdbCustomFit.Name = "rdbCustomFit";
            rdbCustomFit.Size = new Size(184, 17);
            rdbCustomFit.TabIndex = 66;
            rdbCustomFit.Text = "Manually fit frame and image size";
            rdbCustomFit.UseVisualStyleBackColor = true;
            rdbCustomFit.CheckedChanged += new EventHandler(VariablesSetup);
            // 
            // panel2
            // 
            panel2.Location = new Point(0, 341);
            panel2.Name = "panel2";
            panel2.Size = new Size(492, 21);
            panel2.TabIndex = 245;
            // 
            // frmFramesBorders
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(492, 588);
            Controls.Add(groupBox2);
            Controls.Add(pnlFrameSetup);
            Controls.Add(panel2);
            Name = "frmFramesBorders";
            TabText = "Picture Border";
            Text = "Picture Border";
            Load += new EventHandler(frmFramesBorders_Load);
            Enter += new EventHandler(frmFramesBorders_Enter);
            DockStateChanged += new EventHandler(frmFrames_DockStateChanged);
            groupBox2.ResumeLayout(false);
            pnlFrameSetup.ResumeLayout(false);
            pnlFrames.ResumeLayout(false);
            ((ISupportInitialize) picImg3).EndInit();
            ((ISupportInitialize) picImg5).EndInit();
            ((ISupportInitialize) picImg1).EndInit();
            ((ISupportInitialize) picImg2).EndInit();
            ((ISupportInitialize) picImg6).EndInit();
            ((ISupportInitialize) picImg4).EndInit();
            pnlBackForward.ResumeLayout(false);
            pnlBackForward.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            ((ISupportInitialize) nudArrows).EndInit();
            ((ISupportInitialize) picFrameUp).EndInit();
            ((ISupportInitialize) picFrameDown).EndInit();
            ((ISupportInitialize) picFrameRight).EndInit();
            ((ISupportInitialize) picFrameLeft).EndInit();
            ((ISupportInitialize) picCenter).EndInit();
            groupBox1.ResumeLayout(false);
            gbxResizeImage.ResumeLayout(false);
            gbxResizeImage.PerformLayout();
            ((ISupportInitialize) trbImageHeight).EndInit();
            ((ISupportInitialize) trbImageWidth).EndInit();
            gbxResizeFrame.ResumeLayout(false);
            gbxResizeFrame.PerformLayout();
            ((ISupportInitialize) trbRotateFrame).EndInit();
            ((ISupportInitialize) trbFrameHeight).EndInit();
            ((ISupportInitialize) trbFrameWidth).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}

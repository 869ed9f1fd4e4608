/*
 * Hosts two tabs: an image list backed by panello1 and a layer list backed by pnlLayers1, each
 * with a toolbar whose clicks go to small methods that hand the work to those panels. After layers
 * are removed or reordered, the control re-syncs the text, image, clipart and frame forms. The
 * text and image forms are reached through the parent DockPane, and the rest through
 * CommonVariables fields. Per-type callbacks are kept in public delegate fields and pushed into
 * pnlLayers1 each time AddLayer runs. Duplicating a layer copies both the SingleLayer row and its
 * model object in the matching CommonVariables list, giving the copy fresh indexes and a unique
 * "Copy N of" name. Most methods swallow every exception, so a failure silently ends the method at
 * the step it reached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Panel = System.Windows.Forms.Panel;


namespace Bradavan
{
    public partial class LayerManager : UserControl
    {
       

        /// <summary>
        /// Click, view-check and lock callbacks for image layers. They are only stored here and
        /// copied into pnlLayers1 inside AddLayer, so a handler assigned after a layer has been
        /// added reaches pnlLayers1 only on the next AddLayer call.
        /// </summary>
        public EventHandler ImageLayerClick_delegate;
        public EventHandler ImageViewChecked_delegate;
        public EventHandler ImageLockControls_delegate;

        /// <summary>
        /// Text layer callbacks, forwarded to pnlLayers1 in AddLayer the same way as the image
        /// ones.
        /// </summary>
        public EventHandler TextLayerClick_delegate;
        public EventHandler TextViewChecked_delegate;
        public EventHandler TextLockControls_delegate;

        /// <summary>
        /// Frame-family callbacks (frames, combinations, masks, borders) each come as a click,
        /// view-check and lock triple.
        /// </summary>
        public EventHandler FramesLayerClick_delegate;
        public EventHandler FramesViewChecked_delegate;
        public EventHandler FramesLockControls_delegate;

        public EventHandler CombinationsLayerClick_delegate;
        public EventHandler CombinationsViewChecked_delegate;
        public EventHandler CombinationsLockControls_delegate;

        public EventHandler MasksLayerClick_delegate;
        public EventHandler MasksViewChecked_delegate;
        public EventHandler MasksLockControls_delegate;

        public EventHandler BordersLayerClick_delegate;
        public EventHandler BordersViewChecked_delegate;
        public EventHandler BordersLockControls_delegate;

        /// <summary>
        /// Clipart-family callbacks (cliparts, cartoons, signs, stars, shapes) follow the same
        /// three-delegate pattern.
        /// </summary>
        public EventHandler ClipartsLayerClick_delegate;
        public EventHandler ClipartsViewChecked_delegate;
        public EventHandler ClipartsLockControls_delegate;

        public EventHandler CartoonsLayerClick_delegate;
        public EventHandler CartoonsViewChecked_delegate;
        public EventHandler CartoonsLockControls_delegate;

        public EventHandler SignsLayerClick_delegate;
        public EventHandler SignsViewChecked_delegate;
        public EventHandler SignsLockControls_delegate;

        public EventHandler StarsLayerClick_delegate;
        public EventHandler StarsViewChecked_delegate;
        public EventHandler StarsLockControls_delegate;

        public EventHandler ShapesLayerClick_delegate;
        public EventHandler ShapesViewChecked_delegate;
        public EventHandler ShapesLockControls_delegate;

        /// <summary>
        /// The main layer has only click and view-check callbacks, with no lock callback, and
        /// AddLayer forwards just these two.
        /// </summary>
        public EventHandler MainLayerClick_delegate;
        public EventHandler MainViewChecked_delegate;



        // Values that represenet different layer types
        private const int WATERMARK_VALUE = 1;
        /// <summary>
        /// Type codes compared with SingleLayer.type in DuplicateLayer, getCopyIndex and
        /// getLayerIndex, and passed to each form's getNewIndex and to
        /// CommonVariables.getLayerPosition. checkForImageSetup compares against the like-named
        /// constants on CommonVariables rather than these.
        /// </summary>
        private const int FRAMES_VALUE = 2;
        private const int CLIPARTS_VALUE = 3;
        private const int TEXT_VALUE = 4;
        private const int COMBINATIONS_VALUE = 5;
        private const int MASKS_VALUE = 6;
        private const int BORDERS_VALUE = 7;
        private const int SHAPES_VALUE = 8;
        private const int STARS_VALUE = 9;
        private const int SIGNS_VALUE = 10;
        private const int CARTOONS_VALUE = 11;

        public LayerManager()
        {
            // Builds both tab pages, the toolbars and the panels, and wires every toolbar Click
            // plus the Load and SizeChanged handlers.
            InitializeComponent();
        }

        private void LayerManager_Load(object sender, EventArgs e)
        {
            // Load calls the size handler once with null sender and args, so the first layout goes
            // through the same path as later resizes.
            LayerManager_SizeChanged(null, null);
        }
        

        private void LayerManager_SizeChanged(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Add new layer
        /// </summary>
        /// <param name="layer"></param>
        public void AddLayer(SingleLayer layer)
        {

            // Any exception from the forwarding or from pnlLayers1.AddLayer is caught and dropped,
            // so the caller gets no sign that the add failed.
            try
            {
                // The delegates are copied on every call rather than once, so pnlLayers1 holds
                // whatever handlers are assigned here at the moment each layer is added.
                pnlLayers1.TextLayerClick_delegate = TextLayerClick_delegate;
                pnlLayers1.TextViewChecked_delegate = TextViewChecked_delegate;
                pnlLayers1.TextLockControls_delegate = TextLockControls_delegate;

                pnlLayers1.ImageLayerClick_delegate = ImageLayerClick_delegate;
                pnlLayers1.ImageViewChecked_delegate = ImageViewChecked_delegate;
                pnlLayers1.ImageLockControls_delegate = ImageLockControls_delegate;

                pnlLayers1.FramesLayerClick_delegate = FramesLayerClick_delegate;
                pnlLayers1.FramesViewChecked_delegate = FramesViewChecked_delegate;
                pnlLayers1.FramesLockControls_delegate = FramesLockControls_delegate;

                pnlLayers1.CombinationsLayerClick_delegate = CombinationsLayerClick_delegate;
                pnlLayers1.CombinationsViewChecked_delegate = CombinationsViewChecked_delegate;
                pnlLayers1.CombinationsLockControls_delegate = CombinationsLockControls_delegate;

                pnlLayers1.MasksLayerClick_delegate = MasksLayerClick_delegate;
                pnlLayers1.MasksViewChecked_delegate = MasksViewChecked_delegate;
                pnlLayers1.MasksLockControls_delegate = MasksLockControls_delegate;

                pnlLayers1.BordersLayerClick_delegate = BordersLayerClick_delegate;
                pnlLayers1.BordersViewChecked_delegate = BordersViewChecked_delegate;
                pnlLayers1.BordersLockControls_delegate = BordersLockControls_delegate;

                pnlLayers1.ClipartsLayerClick_delegate = ClipartsLayerClick_delegate;
                pnlLayers1.ClipartsViewChecked_delegate = ClipartsViewChecked_delegate;
                pnlLayers1.ClipartsLockControls_delegate = ClipartsLockControls_delegate;

                pnlLayers1.ShapesLayerClick_delegate = ShapesLayerClick_delegate;
                pnlLayers1.ShapesViewChecked_delegate = ShapesViewChecked_delegate;
                pnlLayers1.ShapesLockControls_delegate = ShapesLockControls_delegate;

                pnlLayers1.StarsLayerClick_delegate = StarsLayerClick_delegate;
                pnlLayers1.StarsViewChecked_delegate = StarsViewChecked_delegate;
                pnlLayers1.StarsLockControls_delegate = StarsLockControls_delegate;

                pnlLayers1.SignsLayerClick_delegate = SignsLayerClick_delegate;
                pnlLayers1.SignsViewChecked_delegate = SignsViewChecked_delegate;
                pnlLayers1.SignsLockControls_delegate = SignsLockControls_delegate;

                pnlLayers1.CartoonsLayerClick_delegate = CartoonsLayerClick_delegate;
                pnlLayers1.CartoonsViewChecked_delegate = CartoonsViewChecked_delegate;
                pnlLayers1.CartoonsLockControls_delegate = CartoonsLockControls_delegate;

                // The main layer forwards only two callbacks, since no lock delegate exists for
                // it.
                pnlLayers1.MainLayerClick_delegate = MainLayerClick_delegate;
                pnlLayers1.MainViewChecked_delegate = MainViewChecked_delegate;

                // The row is added only after every callback has been set on pnlLayers1.
                pnlLayers1.AddLayer(layer);
               
            }
            catch (Exception)
            {
            }

        }
        

        #region Tab 1

        #region Tab Image List
       
        /// <summary>
        /// Remove selected image preview from SortPanel 
        /// </summary>
        private void RemoveImage()
        {
            // panello1 does the whole removal of the selected preview; this control keeps no
            // image-list state of its own.
            panello1.RemoveSelected();
        }



        /// <summary>
        /// Remove all proceesed images
        /// </summary>
        private void RemoveProcessed()
        {
            // Which previews count as processed is decided inside panello1.
            panello1.RemoveProcessed();
        }


        /// <summary>
        /// Remove all image preview from SortPanel
        /// </summary>
        private void RemoveAllImages()
        {
            // Clears every preview straight away, with no confirmation dialog, unlike
            // RemoveAllLayers.
            panello1.RemoveAll();
        }

        /// <summary>
        /// Move Selected Image
        /// </summary>
        /// <param name="up"></param>
        private void MoveImage(bool up)
        {
            
        }
        
        #endregion

        #endregion

        #region Tab 2
        #region Tab Layer Manager

        /// <summary>
        /// Remove selected layer
        /// </summary>
        public void RemoveLayer()
        {
            
            // Remove acts on pnlLayers1's current selection. The check that follows lets the
            // dependent forms react to the reduced layer set.
            pnlLayers1.Remove();
            CheckAfterDeleteLayers();
        }

        /// <summary>
        /// Checks the layers on the panel after delete to disable some form controls
        /// that need it
        /// </summary>
        private void CheckAfterDeleteLayers()
        {
            // Exceptions are swallowed, so if any step throws, none of the forms after that step
            // get notified.
            try
            {
                // Re-runs setup for whichever layer is still selected, before any form gets its
                // delete notification.
                checkForImageSetup();
                // The control is expected to sit two parent levels below a DockPane. Otherwise the
                // cast throws, and the catch skips every notification below.
                WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                // The text overlay form is looked up per DockPanel, while the clipart and frame
                // forms below come from fixed CommonVariables fields.
                frmTextOverlay frmText = CommonVariables.getTextOverlayForm(dp.DockPanel);
                frmText.CheckAfterDeleteLayers();

                // The image overlay form is found through the same DockPanel lookup as the text
                // form.
                frmImageOverlay frmImage = CommonVariables.getImageOverlayForm(dp.DockPanel);
                frmImage.CheckAfterDeleteLayers();

                // Cliparts Stuff
                CommonVariables.clipartsForm.CheckAfterDeleteLayers();
                // Each clipart-family form gets the same notification in turn, in the order these
                // lines set.
                CommonVariables.clipartsCartoonsForm.CheckAfterDeleteLayers();
                CommonVariables.clipartsShapesForm.CheckAfterDeleteLayers();
                CommonVariables.clipartsSignsForm.CheckAfterDeleteLayers();
                CommonVariables.clipartsStarsForm.CheckAfterDeleteLayers();

                // Frames Stuff
                CommonVariables.framesFrom.CheckAfterDeleteLayers();
                // Frame-family forms are notified after the clipart ones.
                CommonVariables.framesCombinationsFrom.CheckAfterDeleteLayers();
                CommonVariables.framesBordersFrom.CheckAfterDeleteLayers();
                CommonVariables.framesMasksFrom.CheckAfterDeleteLayers();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Remove all layers from layermanager
        /// </summary>
        public void RemoveAllLayers()
        {
            // Only a Yes answer clears the layers. No closes the dialog with the layers untouched
            // and no form notified.
            if (MessageBox.Show("Are you sure you want to delete all layers", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Clearing comes first, so the forms see an empty panel when they run their
                // checks.
                pnlLayers1.RemoveAll();
                CheckAfterDeleteLayers();
            }
            
        }

        /// <summary>
        /// Remove all layers from layermanager
        /// </summary>
        public void RemoveAllLayersWithoutWarning()
        {
            
            // Same clearing and notification as RemoveAllLayers, but with no dialog.
            pnlLayers1.RemoveAll();
            CheckAfterDeleteLayers();
        }

        /// <summary>
        /// Duplicate (copy) layer
        /// </summary>
        public void DuplicateLayer()
        {
            // Any exception here is swallowed, so a failed duplicate returns silently.
            try
            {
                // Scans rows in panel order and copies only the first selected row; the break at
                // the end stops after one copy.
                for (int a = 0; a < pnlLayers1.Controls.Count; a++)
                {
                    // Every control in pnlLayers1 is cast to SingleLayer. A control of any other
                    // type throws InvalidCastException, which the catch swallows.
                    if (((SingleLayer)pnlLayers1.Controls[a]).selected)
                    {
                        // The new row copies type, image, View and Editable from the source. Its
                        // name, and for frames and cliparts its TableID, are set in the type
                        // branches below.
                        SingleLayer newSL = new SingleLayer(((SingleLayer)pnlLayers1.Controls[a]).type);
                        // getLayerIndex asks the form that owns this type for its next index. The
                        // model object's LayerIndex is requested separately in each branch.
                        newSL.LayerIndex = getLayerIndex((SingleLayer)pnlLayers1.Controls[a]);
                        newSL.image = ((SingleLayer)pnlLayers1.Controls[a]).image;
                        newSL.View = ((SingleLayer)pnlLayers1.Controls[a]).View;
                        newSL.Editable = ((SingleLayer)pnlLayers1.Controls[a]).Editable;

                        #region Copy Text Layer
                        // Text Duplicate
                        if (((SingleLayer)pnlLayers1.Controls[a]).type == TEXT_VALUE)
                        {
                            // The name uses the lowest free copy number. For example, duplicating
                            // "Title" when a text row named "Copy 1 of Title" already exists gives
                            // "Copy 2 of Title".
                            newSL.LayerName = "Copy " +
                                getCopyIndex(TEXT_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            TextOverlayLayer newLayer = new TextOverlayLayer();

                            // The source text model is located by getLayerPosition from the list
                            // count, the type and 0 as the third argument. The frame and clipart
                            // branches pass the row's TableID there instead.
                            TextOverlayLayer selectedLayer =
                                CommonVariables.lstTextOverlayLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstTextOverlayLayer.Count, TEXT_VALUE, 0)];
                            // Copy fills newLayer from selectedLayer. The source model stays in
                            // the list unchanged.
                            selectedLayer.Copy(newLayer);

                            WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                            frmTextOverlay frmText = CommonVariables.getTextOverlayForm(dp.DockPanel);
                            // The index comes from the text overlay form found through the parent
                            // DockPane, the same lookup CheckAfterDeleteLayers uses.
                            newLayer.LayerIndex = frmText.getNewIndex(TEXT_VALUE);

                            // Appending puts the copy after every existing text model in the
                            // shared list.
                            CommonVariables.lstTextOverlayLayer.Add(newLayer);
                        }
                        #endregion

                        #region Copy Watermark Layer
                        //Watermark Duplicate
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == WATERMARK_VALUE)
                        {
                            // Watermark copies follow the text branch step for step, using the
                            // watermark list and the image overlay form.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(WATERMARK_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;


                            WatermarkLayer newLayer = new WatermarkLayer();

                            // As for text, the position lookup passes 0 rather than a TableID.
                            WatermarkLayer selectedLayer =
                                CommonVariables.lstWatermarkLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstWatermarkLayer.Count, WATERMARK_VALUE, 0)];
                            selectedLayer.Copy(newLayer);

                            WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                            frmImageOverlay frmImage = CommonVariables.getImageOverlayForm(dp.DockPanel);
                            // The image overlay form supplies the next watermark index.
                            newLayer.LayerIndex = frmImage.getNewIndex(WATERMARK_VALUE);


                            CommonVariables.lstWatermarkLayer.Add(newLayer);
                        }
                        #endregion

                        #region Copy Frames Layer
                        //Frames Duplicate
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == FRAMES_VALUE)
                        {
                            // Frame copies get their name the same way, counting only existing
                            // frame rows.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(FRAMES_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            FrameLayer newLayer = new FrameLayer();
                            // The source row's TableID is passed to getLayerPosition to pick the
                            // frame model to copy.
                            FrameLayer selectedLayer =
                                CommonVariables.lstFramesLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstFramesLayer.Count,
                                FRAMES_VALUE, ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);

                            // The new row's TableID is taken from the copied model's FrameType, so
                            // later lookups for this row use that value.
                            newSL.TableID = selectedLayer.FrameType;
                            // The frames form is held directly on CommonVariables, so no DockPane
                            // lookup is needed.
                            newLayer.LayerIndex = CommonVariables.framesFrom.getNewIndex(FRAMES_VALUE);
                            CommonVariables.lstFramesLayer.Add(newLayer);
                        }

                        #endregion

                        #region Copy Combinations Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == COMBINATIONS_VALUE)
                        {
                            // Combinations repeat the frames branch with lstCombinationsLayer and
                            // the combinations form.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(COMBINATIONS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            FrameLayer newLayer = new FrameLayer();
                            FrameLayer selectedLayer =
                                CommonVariables.lstCombinationsLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstCombinationsLayer.Count,
                                COMBINATIONS_VALUE, ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);

                            newSL.TableID = selectedLayer.FrameType;
                            newLayer.LayerIndex = CommonVariables.framesCombinationsFrom.getNewIndex(COMBINATIONS_VALUE);
                            CommonVariables.lstCombinationsLayer.Add(newLayer);
                        }

                        #endregion

                        #region Copy Masks Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == MASKS_VALUE)
                        {
                            // Masks repeat the frames branch with lstMasksLayer and the masks
                            // form.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(MASKS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            FrameLayer newLayer = new FrameLayer();
                            FrameLayer selectedLayer =
                                CommonVariables.lstMasksLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstMasksLayer.Count,
                                MASKS_VALUE, ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);

                            newSL.TableID = selectedLayer.FrameType;
                            newLayer.LayerIndex = CommonVariables.framesMasksFrom.getNewIndex(MASKS_VALUE);
                            CommonVariables.lstMasksLayer.Add(newLayer);
                        }

                        #endregion

                        #region Copy Borders Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == BORDERS_VALUE)
                        {
                            // Borders repeat the frames branch with lstBordersLayer and the
                            // borders form.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(BORDERS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            FrameLayer newLayer = new FrameLayer();
                            FrameLayer selectedLayer =
                                CommonVariables.lstBordersLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstBordersLayer.Count,
                                BORDERS_VALUE, ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);

                            newSL.TableID = selectedLayer.FrameType;
                            newLayer.LayerIndex = CommonVariables.framesBordersFrom.getNewIndex(BORDERS_VALUE);
                            CommonVariables.lstBordersLayer.Add(newLayer);
                        }

                        #endregion

                        #region Cliparts Duplicate

                        #region Cliparts Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == CLIPARTS_VALUE)
                        {
                            // Clipart copies mirror the frames branch, but the models are
                            // ClipartLayer objects.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(CLIPARTS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            ClipartLayer newLayer = new ClipartLayer();

                            ClipartLayer selectedLayer =
                                CommonVariables.lstClipartsLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstClipartsLayer.Count, CLIPARTS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);
                            // The new row's TableID comes from ClipartType rather than FrameType.
                            newSL.TableID = selectedLayer.ClipartType;
                            newLayer.LayerIndex = CommonVariables.clipartsForm.getNewIndex(CLIPARTS_VALUE);
                            CommonVariables.lstClipartsLayer.Add(newLayer);
                        }
                        #endregion

                        #region Shapes Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == SHAPES_VALUE)
                        {
                            // Shapes, stars, signs and cartoons each repeat the cliparts branch
                            // with their own list and their own form.
                            newSL.LayerName = "Copy " +
                                getCopyIndex(SHAPES_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            ClipartLayer newLayer = new ClipartLayer();

                            ClipartLayer selectedLayer =
                                CommonVariables.lstShapesLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstShapesLayer.Count, SHAPES_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);
                            newSL.TableID = selectedLayer.ClipartType;
                            newLayer.LayerIndex = CommonVariables.clipartsShapesForm.getNewIndex(SHAPES_VALUE);
                            CommonVariables.lstShapesLayer.Add(newLayer);
                        }
                        #endregion

                        #region Stars Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == STARS_VALUE)
                        {
                            newSL.LayerName = "Copy " +
                                getCopyIndex(STARS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            ClipartLayer newLayer = new ClipartLayer();

                            ClipartLayer selectedLayer =
                                CommonVariables.lstStarsLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstStarsLayer.Count, STARS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);
                            newSL.TableID = selectedLayer.ClipartType;
                            newLayer.LayerIndex = CommonVariables.clipartsStarsForm.getNewIndex(STARS_VALUE);
                            CommonVariables.lstStarsLayer.Add(newLayer);
                        }
                        #endregion

                        #region Signs Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == SIGNS_VALUE)
                        {
                            newSL.LayerName = "Copy " +
                                getCopyIndex(SIGNS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            ClipartLayer newLayer = new ClipartLayer();

                            ClipartLayer selectedLayer =
                                CommonVariables.lstSignsLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstSignsLayer.Count, SIGNS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);
                            newSL.TableID = selectedLayer.ClipartType;
                            newLayer.LayerIndex = CommonVariables.clipartsSignsForm.getNewIndex(SIGNS_VALUE);
                            CommonVariables.lstSignsLayer.Add(newLayer);
                        }
                        #endregion

                        #region Cartoons Layer
                        else if (((SingleLayer)pnlLayers1.Controls[a]).type == CARTOONS_VALUE)
                        {
                            newSL.LayerName = "Copy " +
                                getCopyIndex(CARTOONS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).LayerName) +
                                " of " + ((SingleLayer)pnlLayers1.Controls[a]).LayerName;

                            ClipartLayer newLayer = new ClipartLayer();

                            ClipartLayer selectedLayer =
                                CommonVariables.lstCartoonsLayer[CommonVariables.getLayerPosition(
                                CommonVariables.lstCartoonsLayer.Count, CARTOONS_VALUE,
                                ((SingleLayer)pnlLayers1.Controls[a]).TableID)];
                            selectedLayer.Copy(newLayer);
                            newSL.TableID = selectedLayer.ClipartType;
                            newLayer.LayerIndex = CommonVariables.clipartsCartoonsForm.getNewIndex(CARTOONS_VALUE);
                            CommonVariables.lstCartoonsLayer.Add(newLayer);
                        }
                        #endregion

                        #endregion
                        // The row is added only after its model is in the list. A type that
                        // matches no branch still gets a row, with the default name and TableID.
                        pnlLayers1.AddLayer(newSL);
                        
                        // Only the first selected row is duplicated, even when several are
                        // selected.
                        break;
                    }
                    
                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the smallest n from 1 upward for which no row of the same type is named "Copy n
        /// of &lt;name&gt;". Rows of other types are ignored, so a text row and a frame row can end
        /// up with the same copy name.
        /// </summary>
        private int getCopyIndex(int LayerType, string selectedLayerName)
        {
            int count = 0;
            try
            {
                bool loop = true;
                while (loop)
                {
                    // Each pass tests the next number, starting at 1.
                    count++;
                    loop = false;
                    // For a source named "Logo", the second pass tests "Copy 2 of Logo".
                    string layerName = "Copy " + count + " of " + selectedLayerName;

                    for (int a = 0; a < pnlLayers1.Controls.Count; a++)
                    {
                        if (((SingleLayer)pnlLayers1.Controls[a]).type == LayerType)
                        {
                            // The match is exact and case-sensitive, so a name differing only in
                            // case or spacing does not block the number.
                            if (layerName == ((SingleLayer)pnlLayers1.Controls[a]).LayerName)
                            {
                                // The number is taken, so the outer loop runs again with the next
                                // one.
                                loop = true;
                                break;
                            }// end if
                        }// end if
                    }// end for
                }// end while
            }
            catch (Exception)
            {
            }
            // If a cast throws inside the loop, the count reached so far is returned.
            return count;
        }

        /// <summary>
        /// Maps the row's type to the form that owns that type and returns that form's next index.
        /// Text and watermark forms come through the parent DockPane; every other type uses a
        /// CommonVariables field.
        /// </summary>
        private int getLayerIndex(SingleLayer layer)
        {
            if (layer.type == CLIPARTS_VALUE)
            {
                // Cliparts
                return CommonVariables.clipartsForm.getNewIndex(CLIPARTS_VALUE);
            }
            else if (layer.type == SHAPES_VALUE)
            {
                // Shapes
                return CommonVariables.clipartsShapesForm.getNewIndex( SHAPES_VALUE);
            }
            else if (layer.type == STARS_VALUE)
            {
                // Stars
                return CommonVariables.clipartsStarsForm.getNewIndex(STARS_VALUE);
            }
            else if (layer.type == SIGNS_VALUE)
            {
                // Signs
                return CommonVariables.clipartsSignsForm.getNewIndex(SIGNS_VALUE);
            }
            else if (layer.type == CARTOONS_VALUE)
            {
                // Cartoons

                return CommonVariables.clipartsCartoonsForm.getNewIndex(CARTOONS_VALUE);
            }
            else if (layer.type == TEXT_VALUE)
            {
                // TEXT

                WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                // Reaching this form requires the same two-level DockPane parent as elsewhere;
                // otherwise the cast throws to the caller.
                frmTextOverlay frmText = CommonVariables.getTextOverlayForm(dp.DockPanel);
                return frmText.getNewIndex(TEXT_VALUE);
            }
            else if (layer.type == WATERMARK_VALUE)
            {
                // Image


                WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                frmImageOverlay frmImage = CommonVariables.getImageOverlayForm(dp.DockPanel);
                // The image overlay form issues watermark indexes.
                return frmImage.getNewIndex(WATERMARK_VALUE);
            }
            else if (layer.type == FRAMES_VALUE)
            {
                // Frames
                return CommonVariables.framesFrom.getNewIndex(FRAMES_VALUE);

            }
            else if (layer.type == COMBINATIONS_VALUE)
            {
                // Combinations
                return CommonVariables.framesCombinationsFrom.getNewIndex(COMBINATIONS_VALUE);
            }
            else if (layer.type == MASKS_VALUE)
            {
                // Masks
                return CommonVariables.framesMasksFrom.getNewIndex(MASKS_VALUE);
            }
            else if (layer.type == BORDERS_VALUE)
            {
                // Borders
                return CommonVariables.framesBordersFrom.getNewIndex(BORDERS_VALUE);
            }

            // A type not matched above gets index 0.
            return 0;
        }

        /// <summary>
        /// Move layer
        /// </summary>
        /// <param name="up"></param>
        private void MoveLayer(bool up)
        {
            
            // pnlLayers1 moves the selected row; true moves it up and false moves it down.
            pnlLayers1.MoveSelectedLayer(up);
            
            // After the reorder, the form owning the selected layer runs its setup again.
            checkForImageSetup();

           
        }

        /// <summary>
        /// Make sure that all related forms for the selected layer have their image set
        /// </summary>
        private void checkForImageSetup()
        {
            // Exceptions are swallowed, so a failing form setup leaves no trace.
            try
            {
                // Only the first selected row is used; the break below ends the scan after it.
                for (int a = 0; a < pnlLayers1.Controls.Count; a++)
                {


                    SingleLayer SL = (SingleLayer)pnlLayers1.Controls[a];
                    if (SL.selected)
                    {
                        // Type checks here use the CommonVariables constants, not this class's
                        // private ones.
                        if (SL.type == CommonVariables.TEXT_VALUE)
                        {
                            WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;
                            frmTextOverlay frmText = CommonVariables.getTextOverlayForm(dp.DockPanel);
                            // VariablesSetup is called like an event handler, with null sender and
                            // null args.
                            frmText.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.WATERMARK_VALUE)
                        {
                            WeifenLuo.WinFormsUI.Docking.DockPane dp = (WeifenLuo.WinFormsUI.Docking.DockPane)this.Parent.Parent;

                            frmImageOverlay frmImage = CommonVariables.getImageOverlayForm(dp.DockPanel);
                            frmImage.VariablesSetup(null, null);
                        }

                        else if (SL.type == CommonVariables.CLIPARTS_VALUE)
                        {
                            // Clipart-family and frame-family forms are reached through
                            // CommonVariables fields, with no DockPane lookup.
                            CommonVariables.clipartsForm.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.SHAPES_VALUE)
                        {
                            CommonVariables.clipartsShapesForm.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.STARS_VALUE)
                        {
                            CommonVariables.clipartsStarsForm.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.SIGNS_VALUE)
                        {
                            CommonVariables.clipartsSignsForm.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.CARTOONS_VALUE)
                        {
                            CommonVariables.clipartsCartoonsForm.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.FRAMES_VALUE)
                        {
                            CommonVariables.framesFrom.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.COMBINATIONS_VALUE)
                        {
                            CommonVariables.framesCombinationsFrom.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.MASKS_VALUE)
                        {
                            CommonVariables.framesMasksFrom.VariablesSetup(null, null);
                        }
                        else if (SL.type == CommonVariables.BORDERS_VALUE)
                        {
                            CommonVariables.framesBordersFrom.VariablesSetup(null, null);
                        }
                            
                        // Rows after the first selected one are never examined.
                        break;
                    }
                    
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enable disable certain quick part controls on the layer manager
        /// </summary>
        public void EnableControls()
        {
            // Any exception from the casts or the menu items is swallowed, leaving whatever
            // enabled states were already set.
            try
            {
                // checking to see if the frmmain is ok to run that way wont throw exception if not

                if (CommonVariables.frmMain == null)
                    return;

                

                // Everything starts disabled, and only a selected editable row turns items back
                // on.
                tsbMoveLayerUp.Enabled = tsbMoveLayerDown.Enabled = false;
                CommonVariables.frmMain.deleteLayerToolStripMenuItem.Enabled =
                    CommonVariables.frmMain.duplicateLayerToolStripMenuItem.Enabled = tsbDuplicateLayer.Enabled = tsbRemoveLayer.Enabled = false;


                // Delete-all needs more than one row: one row leaves it off, and two or more turn
                // it on.
                CommonVariables.frmMain.deleteAllLayersToolStripMenuItem.Enabled =
                    tsbRemoveAllLayers.Enabled = pnlLayers1.Controls.Count > 1;

                // The first row that is both selected and editable decides. A selected row that is
                // not editable leaves delete, duplicate and both move buttons disabled.
                for (int a = 0; a < pnlLayers1.Controls.Count; a++)
                {
                    if (((SingleLayer)pnlLayers1.Controls[a]).selected &&
                        ((SingleLayer)pnlLayers1.Controls[a]).Editable)
                    {
                        // The main-form menu items and the toolbar buttons are set together, so
                        // both always show the same state.
                        CommonVariables.frmMain.deleteLayerToolStripMenuItem.Enabled =
                        CommonVariables.frmMain.duplicateLayerToolStripMenuItem.Enabled =
                        tsbDuplicateLayer.Enabled = tsbRemoveLayer.Enabled = true;

                        if (pnlLayers1.Controls.Count > 1)
                        {
                            // With four rows: a=0 leaves both off, a=1 enables up only, a=2
                            // enables both, and a=3 enables down only. With exactly two rows, both
                            // stay off whichever row is selected.
                            if (a == 0 || pnlLayers1.Controls.Count == 2) // if first or one above last , first 
                            {
                                tsbMoveLayerUp.Enabled = tsbMoveLayerDown.Enabled = false;
                            }
                            else if (a == 1)
                            {

                                // Row 1 may move up but not down.
                                tsbMoveLayerDown.Enabled = false;
                                tsbMoveLayerUp.Enabled = true;
                            }
                            else if (a == pnlLayers1.Controls.Count - 1) // if last
                            {
                                // The last row may move down but not up.
                                tsbMoveLayerDown.Enabled = true;
                                tsbMoveLayerUp.Enabled = false;
                            }

                            else
                            {
                                tsbMoveLayerUp.Enabled = tsbMoveLayerDown.Enabled = true;
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Selects ta layer on the panel. Set the border and selected fields
        /// </summary>
        /// <param name="layer"></param>
        public void SelectLayer(SingleLayer layer)
        {
            // pnlLayers1 sets the border and the selected state. Toolbar enabled states change
            // only when EnableControls is called.
            pnlLayers1.SelectLayer(layer);
        }

        #endregion
        #endregion


        #region GUI

        public bool ScrollPanelVisible
        {
            get
            {
                // Reads and writes pnlScroll.Visible directly, with no stored copy.
                return pnlScroll.Visible;
            }
            set
            {
                pnlScroll.Visible = value;
            }
        }

        /// <summary>
        /// Remove processed image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRemoveProcessed_Click(object sender, EventArgs e)
        {
            // Toolbar handlers only forward to the matching private method.
            RemoveProcessed();
        }

        private void tsbRemoveAll_Click(object sender, EventArgs e)
        {
            RemoveAllImages();
        }

        private void tsbRemoveImage_Click(object sender, EventArgs e)
        {
            RemoveImage();
        }
        /// <summary>
        /// Both move buttons share MoveLayer; the flag picks the direction.
        /// </summary>
        private void tsbMoveLayerUp_Click(object sender, EventArgs e)
        {
            MoveLayer(true);
        }

        private void tsbMoveLayerDown_Click(object sender, EventArgs e)
        {
            MoveLayer(false);
        }

        private void tsbRemoveLayer_Click(object sender, EventArgs e)
        {
            RemoveLayer();
        }

        private void tsbDuplicateLayer_Click(object sender, EventArgs e)
        {
            DuplicateLayer();
        }



        private void tsbRemoveAllLayers_Click(object sender, EventArgs e)
        {
            // Goes through the confirmation dialog, unlike RemoveAllLayersWithoutWarning.
            RemoveAllLayers();
        }

        private void tsbImageListInfo_Click(object sender, EventArgs e)
        {
            // Each info button opens its own help page by file name through
            // CommonVariables.OpenHelp.
            CommonVariables.OpenHelp("using_image_list_viewer.htm");
        }

        private void tsbLayerManagerInfo_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("using_layer_manager.htm");
        }





        #endregion

    }
}

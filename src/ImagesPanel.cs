/*
 * Presents a column of SecondTabButton entries that each open another docked form in place of this
 * panel. The constructor hands every button the same four handlers, so a button's click, deselect,
 * resize and reposition requests all come back here. SecondTabClick routes on the button's Tag: it
 * shows the matching form in this panel's DockPanel and DockState, then hides this panel. For the
 * clipart-style forms it also re-selects the layer that form reports as selected. DeselectAll,
 * RestoreSize and AdjustPosition reset or restack the buttons after one of them changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System;
using Bradavan;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.OleDb;
using Microsoft.Win32;
using Common;
using FontCombo;

namespace Bradavan
{
    public partial class ImagesPanel : TransDialog
    {

        public EventHandler ControlClick_delegate;
        public EventHandler DeselectAll_delegate;
        public EventHandler RestoreSize_delegate;
        public EventHandler AdjustPosition_delegate;

        int basicH;
       
        #region Constructors
        public ImagesPanel()
        {
            InitializeComponent();
            // Taken after InitializeComponent, so this is the designer height of 45; RestoreSize
            // sets every button back to it.
            basicH = stbGoHome.Height;
            // Each delegate is created once and shared by all buttons, so any button can reset its
            // siblings through this panel.
            DeselectAll_delegate = new EventHandler(DeselectAll);
            ControlClick_delegate = new EventHandler(SecondTabClick);
            RestoreSize_delegate = new EventHandler(RestoreSize);
            AdjustPosition_delegate = new EventHandler(AdjustPosition);

            // Only children whose Name starts with "stb" get the handlers, which skips panel1;
            // every child name needs at least three characters or Substring throws.
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].Name.Substring(0, 3) == "stb")
                {
                    ((SecondTabButton)this.Controls[i]).DeselectAll_delegate = DeselectAll_delegate;
                    ((SecondTabButton)this.Controls[i]).ControlClick_delegate = ControlClick_delegate;
                    ((SecondTabButton)this.Controls[i]).RestoreSize_delegate = RestoreSize_delegate;
                    ((SecondTabButton)this.Controls[i]).AdjustPosition_delegate = AdjustPosition_delegate;
                }
        }
        #endregion Constructors

        #region Methods

        private void SecondTabClick(object sender, EventArgs e)
        {
            int L = 0;
            // The Tag strings set in the designer decide the case; a Tag matching no case does
            // nothing, and a null Tag throws on ToString.
            string tag = ((SecondTabButton)sender).Tag.ToString();
            switch (tag)
            {
                case "ImageOverlay":
                    // Showing the target with this panel's DockPanel and DockState puts it in the
                    // same dock position that this panel gives up by hiding.
                    CommonVariables.imageoverlayForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    break;
                case "Cliparts":
                    CommonVariables.clipartsForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    // A value of -1 means the form has no selected entry, and then no layer is
                    // touched.
                    L = CommonVariables.clipartsForm.getSelectedIndex(CommonVariables.clipartsForm.TableID);
                    if (L != -1)
                    {
                        // The layer at index L is fetched from the shared layer panel and passed
                        // to the form's click handler with null EventArgs, then marked selected.
                        // The first SetSelectedLayer argument differs per form: 3, 8, 9, 10 and
                        // 11.
                        CommonVariables.clipartsForm.ClipartsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(L), null);
                        CommonVariables.clipartsForm.SetSelectedLayer(3, L);
                    }
                    break;
                case "ShapesAndMask":
                    CommonVariables.clipartsShapesForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    L = CommonVariables.clipartsShapesForm.getSelectedIndex(CommonVariables.clipartsShapesForm.TableID);
                    if(L!=-1)
                    {
                        CommonVariables.clipartsShapesForm.ShapesLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(L), null);
                        CommonVariables.clipartsShapesForm.SetSelectedLayer(8, L);
                    }
                  break;
                case "StarsBanners":
                    CommonVariables.clipartsStarsForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    L = CommonVariables.clipartsStarsForm.getSelectedIndex(CommonVariables.clipartsStarsForm.TableID);
                    if(L!=-1)
                    {
                    CommonVariables.clipartsStarsForm.StarsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(L), null);
                    CommonVariables.clipartsStarsForm.SetSelectedLayer(9, L);
                    }
                    break;
                case "SignsTitles":
                    CommonVariables.clipartsSignsForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    L = CommonVariables.clipartsSignsForm.getSelectedIndex(CommonVariables.clipartsSignsForm.TableID);
                    if(L!=-1)
                    { 
                    CommonVariables.clipartsSignsForm.SignsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(L), null);
                    CommonVariables.clipartsSignsForm.SetSelectedLayer(10, L);
                    }
                    break;
                case "Cartoons":
                    CommonVariables.clipartsCartoonsForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    L = CommonVariables.clipartsCartoonsForm.getSelectedIndex(CommonVariables.clipartsCartoonsForm.TableID);
                    if (L != -1)
                    {
                        CommonVariables.clipartsCartoonsForm.CartoonsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(L), null);
                        CommonVariables.clipartsCartoonsForm.SetSelectedLayer(11, L);
                    }
                    break;
                case "Home":
                    CommonVariables.leftPanelForm.Show(this.DockPanel, this.DockState);
                    this.Hide();
                    // Clears the home panel's selection once it is visible again, so no button
                    // stays highlighted from before.
                    CommonVariables.leftPanelForm.DeselectAll();
                    break;
            }

        }

        private void DeselectAll(object sender, EventArgs e)
        {
            // Every child except panel1 is cast to SecondTabButton, so any other kind of control
            // added here would throw.
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].Name != "panel1")
                    ((SecondTabButton)this.Controls[i]).Selected = false;
        }

        /// <summary>
        /// Restore buttons size to basic size
        /// </summary>
        public void RestoreSize(object sender, EventArgs e)
        {
            // Undoes any height change by setting every button back to basicH.
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].Name != "panel1")
                    ((SecondTabButton)this.Controls[i]).Height = basicH;
        }

        /// <summary>
        /// Adjust the position of buttons
        /// </summary>
        public void AdjustPosition(object sender, EventArgs e)
        {
            // Each button is placed directly under the previous one, so the statements must run
            // top to bottom. With every height at 45, the Y values come out as 45, 90, 135, 180,
            // 225 and 270, matching the designer. If stbCliparts grows to 90, every button below
            // it moves down by 45.
            stbCliparts.Location = new Point(stbImageOverlay.Location.X,
                stbImageOverlay.Location.Y + stbImageOverlay.Height);
            stbStarsBanners.Location = new Point(stbCliparts.Location.X,
               stbCliparts.Location.Y + stbCliparts.Height);
            stbCartoons.Location = new Point(stbStarsBanners.Location.X,
                stbStarsBanners.Location.Y + stbStarsBanners.Height);
            stbShapesImageMask.Location = new Point(stbCartoons.Location.X,
                stbCartoons.Location.Y + stbCartoons.Height);
            stbSignsTitles.Location = new Point(stbShapesImageMask.Location.X,
                stbShapesImageMask.Location.Y + stbShapesImageMask.Height);
            stbGoHome.Location = new Point(stbSignsTitles.Location.X,
                stbSignsTitles.Location.Y + stbSignsTitles.Height);
        }
        #endregion Methods

        #region Form Events

        private void ImagesPanel_Load(object sender, EventArgs e)
        {

        }

        private void ImagesPanel_Enter(object sender, EventArgs e)
        {
            
            // Runs on every Enter, so this call repeats each time focus moves into the panel.
            CommonVariables.AddScreen(this);

        }
        #endregion Form Events
    }
}

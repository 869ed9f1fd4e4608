/*
 * Shows the home panel's stack of six tab buttons and switches the docked view to the matching
 * tool panel when one is chosen. The constructor records one button's designer height so
 * RestoreSize can return every button to it. AdjustPosition re-stacks the buttons under the first
 * one after their heights change. AddImage_Click reads the clicked button's Tag to pick a panel
 * from CommonVariables, shows that panel in this panel's dock slot and hides this one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Bradavan
{
    public partial class LeftPanel :  TransDialog
    {
        /// <summary>
        /// Button height read after InitializeComponent, so it is the designer's 50 pixels;
        /// RestoreSize resets every button to it.
        /// </summary>
        int basicH;

        public LeftPanel()
              : base(true)
        {
            InitializeComponent();

            basicH = mtbTextures.Height;
        }

        public void DeselectAll()
        {
            // Every control except the one named panel1 is cast to MainTabButton, so adding any
            // other kind of child control makes this throw InvalidCastException.
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].Name != "panel1")
                    ((MainTabButton)Controls[i]).Selected = false;
        }

        public void RestoreSize()
        {
            // Uses the same name test as DeselectAll, so panel1 keeps its own height.
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i].Name != "panel1")
                {
                    ((MainTabButton)Controls[i]).Height = basicH;
                }
        }

        /// <summary>
        /// Each button is placed directly below the previous one, so the statements must run in
        /// this order. With all heights at 50 and mtbTextures at (1, 0), the Y values come out 0,
        /// 50, 100, 150, 200, 250, matching the designer layout. panel1 is not moved.
        /// </summary>
        public void AdjustPosition()
        {
            mtbFilters.Location = new Point(mtbTextures.Location.X, mtbTextures.Location.Y + mtbTextures.Height);

            mtbColorAdjust.Location = new Point(mtbTextures.Location.X, mtbFilters.Location.Y + mtbFilters.Height);

            mtbText.Location = new Point(mtbTextures.Location.X, mtbColorAdjust.Location.Y + mtbColorAdjust.Height);

            mtbPhotoCirculation.Location = new Point(mtbTextures.Location.X, mtbText.Location.Y + mtbText.Height);

            mtbFrameBorder.Location = new Point(mtbTextures.Location.X, mtbPhotoCirculation.Location.Y + mtbPhotoCirculation.Height);
        }

        public void AddImage_Click(object sender)
        {
            // When the shared flag is off, no panel switch happens and the user is only offered
            // Addfiles on the main form.
            if (!CommonVariables.EnableDisableControls)
            {
                if (MessageBox.Show("Bradavan image list is found empty!\r\nDo you want to get photos now?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    CommonVariables.frmMain.Addfiles();
            }
            else
            {
                // Back and forward are enabled only when more than one screen is in the shared
                // list.
                CommonVariables.frmMain.tsbBack.Enabled = CommonVariables.frmMain.tsbForward.Enabled = CommonVariables.lstCurrentScreens.Count > 1;

                // The sender must be a MainTabButton with a non-null Tag; the Tag values set in
                // the designer select a case below.
                string sourceTAG = ((MainTabButton)sender).Tag.ToString();

                // A tag with no matching case shows nothing and leaves this panel visible.
                switch (sourceTAG)
                {
                    case "Textures":
                        // The target panel takes this panel's dock panel and dock state before
                        // this one is hidden, so it appears in the same place.
                        CommonVariables.textureScreenPanelForm.Show(DockPanel, DockState);
                        this.Hide();                        
                        break;
                    case "FiltersEffects":
                        CommonVariables.filtersEffectsPanelForm.Show(this.DockPanel, this.DockState);
                        this.Hide();
                        break;
                    case "Adjust":
                        CommonVariables.AdjustPanelForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Graphics":
                        CommonVariables.imagesPanelForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Text":
                        CommonVariables.textoverlayForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                    case "Frames":
                        CommonVariables.framesPanelForm.Show(DockPanel, DockState);
                        this.Hide();
                        break;
                }
            }
        }
        
		private void LeftPanel_Load(object sender, EventArgs e)
		{

		}

		private void LeftPanel_Enter(object sender, EventArgs e)
		{
			// Runs on every Enter, not only the first, so the call repeats whenever focus comes
			// back to this panel.
			CommonVariables.AddScreen(this);
		}
    }
}

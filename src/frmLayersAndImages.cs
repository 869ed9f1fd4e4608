using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    /// <summary>
    /// Window holding the image list and the layer manager, docked below the viewer.
    /// </summary>
    public partial class frmLayersAndImages : TransDialog
    {
        public frmLayersAndImages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The menu check follows visibility; closing only hides the window (HideOnClose).
        /// </summary>
        private void frmLayersAndImages_DockStateChanged(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.frmMain.layerManagerToolStripMenuItem.Checked = !IsHidden;
            }
            catch (Exception) { }
        }
    }
}

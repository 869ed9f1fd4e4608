using System;
using System.Windows.Forms;
using Bradavan.Math;
using Bradavan.Imaging;
using Bradavan.Imaging.SecurityStego;
using zrlabs.Yael.BasicFilters;


namespace Bradavan
{
    public partial class frmFrame : TransDialog
    {
        public frmFrame()
        {
            // Builds every control; pnlFrameSetup starts disabled until a frame layer exists.
            InitializeComponent();
        }
        private void frmFrames_Load(object sender, EventArgs e)
        {
        }
    }
}

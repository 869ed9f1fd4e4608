/*
 * Builds the dialog's designer-defined controls on construction; its Load handler does nothing.
 */
using System;
using System.Windows.Forms;


namespace Bradavan
{
    public partial class frmFrame : TransDialog
    {
        public frmFrame()
        {
            InitializeComponent();
        }
        private void frmFrames_Load(object sender, EventArgs e)
        {
        }
    }
}

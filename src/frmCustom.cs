/*
 * Lets the user build their own convolution filter from a grid of numeric cells, a divisor and an
 * offset, and pushes every change into shared state on CommonVariables. VariablesSetup works out
 * which control changed by comparing the sender, updates the matching CommonVariables field, then
 * rebuilds the viewer's image from that shared state. GetKernel flattens the active top-left block
 * of the grid into a row-major array.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Custom filter screen: the user's own convolution matrix (3 x 3 or 5 x 5), divisor and
    /// offset.
    /// </summary>
    public partial class frmCustom : TransDialog
    {
        /// <summary>
        /// Cells indexed [row, column] so that the enable loop and GetKernel can address them by
        /// position.
        /// </summary>
        private NumericUpDown[,] nudKernel;

        public frmCustom()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the cell fields are only assigned there.
            nudKernel = new NumericUpDown[,] {
                { nudKernel00, nudKernel01, nudKernel02, nudKernel03, nudKernel04 },
                { nudKernel10, nudKernel11, nudKernel12, nudKernel13, nudKernel14 },
                { nudKernel20, nudKernel21, nudKernel22, nudKernel23, nudKernel24 },
                { nudKernel30, nudKernel31, nudKernel32, nudKernel33, nudKernel34 },
                { nudKernel40, nudKernel41, nudKernel42, nudKernel43, nudKernel44 } };
        }

        #region Events
        private void frmCustom_Load(object sender, EventArgs e)
        {
            CommonVariables.SetupViewer(DockPanel);
        }

        /// <summary>
        /// Setup variables for using in the Image Processing routine
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            try
            {
                if ((Control)sender == chkCustomFilter)
                {
                    CommonVariables.AddFunctionInList("CustomFilterFunction", chkCustomFilter.Checked);
                    // The group box's enabled state and the shared enable flag both take the
                    // checkbox's value.
                    gbxCustomFilter.Enabled = CommonVariables.CustomFilterEnable = chkCustomFilter.Checked;
                }
                else if ((Control)sender == rdbBlock5)
                {
                    // Checked gives 5, otherwise 3; for a block of 3, rows and columns 3 and 4 are
                    // disabled.
                    int block = rdbBlock5.Checked ? 5 : 3;
                    for (int i = 0; i < 5; i++)
                        for (int j = 0; j < 5; j++)
                            nudKernel[i, j].Enabled = i < block && j < block;
                    // The kernel is read with the new size before that size is stored, so the two
                    // fields stay consistent.
                    CommonVariables.CustomFilterKernel = GetKernel(block);
                    CommonVariables.CustomFilterBlock = block;
                }
                else if ((Control)sender == nudCustomFilterDivisor)
                    CommonVariables.CustomFilterDivisor = (int)nudCustomFilterDivisor.Value;
                else if ((Control)sender == nudCustomFilterBais)
                    CommonVariables.CustomFilterBais = (int)nudCustomFilterBais.Value;
                else
                    CommonVariables.CustomFilterKernel = GetKernel(CommonVariables.CustomFilterBlock);

                // Runs after every branch, so any change immediately redraws the image from the
                // shared settings.
                CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            }
            catch (Exception)
            {
            }
        }

        private void frmCustom_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        #endregion

        /// <summary>
        /// The top-left block x block cells of the grid, row by row.
        /// </summary>
        private int[] GetKernel(int block)
        {
            // Cell [i, j] lands at index i * block + j; for a block of 3, cell [2, 1] goes to
            // index 7.
            int[] kernel = new int[block * block];
            for (int i = 0; i < block; i++)
                for (int j = 0; j < block; j++)
                    kernel[i * block + j] = (int)nudKernel[i, j].Value;
            return kernel;
        }

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hides this screen, shows the left panel again and clears its selection.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
    }
}

/*
 * Edits the shared resize settings in CommonVariables. On load, the boxes take the stored values
 * clipped to each box's range, and then VariablesSetup runs once. After that, every change to a
 * check box, radio button or number box writes all values back and updates which boxes are
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// The size the batch writes the photos at: a fixed size, a percentage, or a maximum width.
    /// </summary>
    public partial class frmFileResize : TransDialog
    {
        /// <summary>
        /// While true, VariablesSetup returns at once, so the form's own value assignments do not
        /// push half-set values into CommonVariables.
        /// </summary>
        private bool loading;

        public frmFileResize()
        {
            loading = true;
            // InitializeComponent sets Checked and Value on controls whose change events call
            // VariablesSetup.
            InitializeComponent();
            loading = false;
        }

        /// <summary>
        /// The boxes show the values held in CommonVariables.
        /// </summary>
        private void frmFileResize_Load(object sender, EventArgs e)
        {
            try
            {
                loading = true;
                chkEnable.Checked = CommonVariables.ResizeEnable;
                numericUpDown_Width.Value = Clamp(numericUpDown_Width, CommonVariables.AbsoluteDimValue.Width);
                numericUpDown_Height.Value = Clamp(numericUpDown_Height, CommonVariables.AbsoluteDimValue.Height);
                numericUpDown_Perc.Value = Clamp(numericUpDown_Perc, CommonVariables.PercentDimValue);
                numericUpDown_Max.Value = Clamp(numericUpDown_Max, CommonVariables.MaxDimValue);
            }
            catch (Exception) { }
            finally
            {
                // Cleared in finally so a failed assignment cannot leave every later change
                // ignored.
                loading = false;
            }
            // Runs after loading is cleared, so enabled states match and clipped values are stored
            // back.
            VariablesSetup(null, null);
        }

        private static decimal Clamp(NumericUpDown box, int value)
        {
            // A stored MaxDimValue of 20000 becomes 10000, and 0 becomes 1.
            return Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        /// <summary>
        /// Keeps CommonVariables in step with the boxes; only the chosen mode's boxes are enabled.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            try
            {
                if (loading)
                    return;
                gbxResize.Enabled = CommonVariables.ResizeEnable = chkEnable.Checked;
                numericUpDown_Width.Enabled = numericUpDown_Height.Enabled = radioButton_Fixed.Checked;
                numericUpDown_Perc.Enabled = radioButton_Percent.Checked;
                numericUpDown_Max.Enabled = radioButton_Max.Checked;
                CommonVariables.AbsoluteDimValue = new Size((int)numericUpDown_Width.Value, (int)numericUpDown_Height.Value);
                CommonVariables.PercentDimValue = (int)numericUpDown_Perc.Value;
                CommonVariables.MaxDimValue = (int)numericUpDown_Max.Value;
            }
            catch (Exception) { }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

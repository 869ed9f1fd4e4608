/*
 * Settings screen that switches smoothing, pixel sharpening and repair on or off and tunes their
 * parameters. Each choice is written into shared CommonVariables fields, and the preview is then
 * rebuilt with CommonVariables.ImageSetup(true). Control changes go through VariablesSetup, which
 * tells the controls apart by reference. While a trackbar is being dragged, only its number label
 * updates; the image is rebuilt once, when the mouse is released.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Sharpness and softness screen: smooth, sharpen and one-touch repair of the photo.
    /// </summary>
    public partial class frmSharpnessSoftness : TransDialog
    {
        /// <summary>
        /// Set between trb_MouseDown and trb_MouseUp. While it is set, scrolling skips the rebuild,
        /// so a drag rebuilds the preview once rather than at every step.
        /// </summary>
        bool mouseDown = false;

        public frmSharpnessSoftness()
        {
            InitializeComponent();
        }

        #region Events
        private void frmSharpnessSoftness_Load(object sender, EventArgs e)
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
                if ((Control)sender == chkSmooth)
                {
                    CommonVariables.AddFunctionInList("SmoothFunction", chkSmooth.Checked);
                    // The chained assignment stores the checkbox state in the shared flag and
                    // enables or disables the parameter group in one step.
                    gbxSmooth.Enabled = CommonVariables.SmoothEnable = chkSmooth.Checked;
                }
                else if ((Control)sender == trbSmooth)
                    lblSmooth.Text = (CommonVariables.SmoothValue = trbSmooth.Value).ToString();
                else if ((Control)sender == chkPixelSharp)
                {
                    CommonVariables.AddFunctionInList("PixelSharpFunction", chkPixelSharp.Checked);
                    gbxPixelSharp.Enabled = CommonVariables.PixelSharpEnable = chkPixelSharp.Checked;
                }
                else if ((Control)sender == cmbPixelSharpStep)
                {
                    // Maps the index to a step: 0→14, 1→8, 2→4. Any other index, such as -1 with
                    // nothing selected, keeps the previous step.
                    switch (cmbPixelSharpStep.SelectedIndex)
                    {
                        case 0:
                            CommonVariables.PixelSharpStep = 14;
                            break;

                        case 1:
                            CommonVariables.PixelSharpStep = 8;
                            break;

                        case 2:
                            CommonVariables.PixelSharpStep = 4;
                            break;
                    }
                }
                else if ((Control)sender == chkRepair)
                {
                    CommonVariables.AddFunctionInList("RepairFunction", chkRepair.Checked);
                    gbxRepair.Enabled = CommonVariables.RepairEnable = chkRepair.Checked;
                }
                else if ((Control)sender == trbRepairRadius)
                {
                    // The slider holds hundredths of the repair radius.
                    lblRepairRadius.Text = trbRepairRadius.Value.ToString();
                    // Example: a slider value of 150 gives a radius of 1.5f while the label shows
                    // 150. Dividing by 100.0f keeps the fraction that integer division would drop.
                    CommonVariables.RepairRadius = trbRepairRadius.Value / 100.0f;
                }
                else if ((Control)sender == nudRepairIterations)
                    CommonVariables.RepairIterations = (long)nudRepairIterations.Value;
                else if ((Control)sender == cmbRepairColorspace)
                    CommonVariables.RepairColorspace = cmbRepairColorspace.SelectedIndex;

                // Runs after whichever branch matched. Any exception here or above goes to the
                // empty catch and leaves the current preview in place.
                CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            }
            catch (Exception)
            {
            }
        }

        private void frmSharpnessSoftness_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        #endregion

        #region Functions
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label follows every scroll step, even during a drag.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(String value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // Finds the label by name: "trb" is replaced with "lbl", so trbSmooth becomes
                // lblSmooth. Only the trackbar's parent's direct children are searched, and with
                // no match nothing changes.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final slider value once the drag ends.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }
        #endregion

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hiding instead of closing keeps this form and its control states for the next visit.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
    }
}

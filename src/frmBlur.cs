/*
 * Lets the user turn on five blur effects and set their strength, writing every choice into shared
 * CommonVariables state and then rebuilding the viewer image with
 * CommonVariables.ImageSetup(true). One handler, VariablesSetup, serves all checkboxes, trackbars
 * and the direction combo. Trackbar drags are deferred: while the mouse button is held, scrolling
 * only updates the value label, and the setting is applied once on mouse up.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Blur screen: gaussian, radial, zoom, box and motion blur of the photo.
    /// </summary>
    public partial class frmBlur : TransDialog
    {
        /// <summary>
        /// Set in trb_MouseDown and cleared in trb_MouseUp; while true, trb_Scroll skips
        /// VariablesSetup so the image is not reprocessed for every tick of a drag.
        /// </summary>
        bool mouseDown = false;

        public frmBlur()
        {
            InitializeComponent();
        }

        #region Events
        private void frmBlur_Load(object sender, EventArgs e)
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
                // The sender is compared by reference to each control to find which setting
                // changed.
                if ((Control)sender == chkGaussianBlur)
                {
                    CommonVariables.AddFunctionInList("GaussianBlurFunction", chkGaussianBlur.Checked);
                    // The chained assignment keeps the group box, the shared enable flag and the
                    // checkbox in step, so an unchecked effect's slider cannot be moved.
                    gbxGaussianBlur.Enabled = CommonVariables.GaussianBlurEnable = chkGaussianBlur.Checked;
                }
                else if ((Control)sender == trbGaussianBlur)
                    lblGaussianBlur.Text = (CommonVariables.GaussianBlurValue = trbGaussianBlur.Value).ToString();
                else if ((Control)sender == chkRadialBlur)
                {
                    CommonVariables.AddFunctionInList("RadialBlurFunction", chkRadialBlur.Checked);
                    gbxRadialBlur.Enabled = CommonVariables.RadialBlurEnable = chkRadialBlur.Checked;
                }
                else if ((Control)sender == trbRadialBlur)
                    lblRadialBlur.Text = (CommonVariables.RadialBlurAngle = trbRadialBlur.Value).ToString();
                else if ((Control)sender == chkZoomBlur)
                {
                    CommonVariables.AddFunctionInList("ZoomBlurFunction", chkZoomBlur.Checked);
                    gbxZoomBlur.Enabled = CommonVariables.ZoomBlurEnable = chkZoomBlur.Checked;
                }
                else if ((Control)sender == trbZoomBlur)
                    lblZoomBlur.Text = (CommonVariables.ZoomBlurLength = trbZoomBlur.Value).ToString();
                else if ((Control)sender == chkBoxBlur)
                {
                    CommonVariables.AddFunctionInList("BoxBlurFunction", chkBoxBlur.Checked);
                    gbxBoxBlur.Enabled = CommonVariables.BoxBlurEnable = chkBoxBlur.Checked;
                }
                else if ((Control)sender == trbBoxBlur)
                    lblBoxBlur.Text = (CommonVariables.BoxBlurValue = trbBoxBlur.Value).ToString();
                else if ((Control)sender == chkMotionBlur)
                {
                    CommonVariables.AddFunctionInList("MotionBlurFunction", chkMotionBlur.Checked);
                    gbxMotionBlur.Enabled = CommonVariables.MotionBlurEnable = chkMotionBlur.Checked;
                }
                else if ((Control)sender == trbMotionBlurValue)
                    lblMotionBlurValue.Text = (CommonVariables.MotionBlurValue = trbMotionBlurValue.Value).ToString();
                else if ((Control)sender == cmbMotionBlurDirection)
                {
                    // Only indices 0 and 1 are mapped; any other index, such as -1 when nothing is
                    // selected, leaves the previous direction in place.
                    switch (cmbMotionBlurDirection.SelectedIndex)
                    {
                        case 0:
                            CommonVariables.MotionBlurDirection = DIRECT_SYS.DIRECT_LEFT;
                            break;

                        case 1:
                            CommonVariables.MotionBlurDirection = DIRECT_SYS.DIRECT_RIGHT;
                            break;
                    }
                }

                // Runs after every branch, including when the sender matched none, so the viewer
                // always reflects the current shared settings.
                CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            }
            catch (Exception)
            {
            }
        }

        private void frmBlur_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        #endregion

        #region Functions
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is updated on every scroll so the number follows the drag even while
            // applying the value is deferred.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(String value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // Pairs a trackbar with its label by name, e.g. trbBoxBlur becomes lblBoxBlur;
                // only direct children of the trackbar's parent are searched, and if none matches
                // nothing changes.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final value once, when the drag ends, before clearing the flag.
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
            // Hiding rather than closing keeps this form and its control values for when it is
            // shown again.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
    }
}

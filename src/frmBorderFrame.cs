/*
 * Border settings screen that writes each control change into shared settings on CommonVariables
 * and then asks for a fresh preview image. The checkbox, width slider and color button all route
 * through VariablesSetup, which picks its branch by sender. While the slider is dragged, only its
 * label changes until the mouse is released. LoadAlphaImagerData pushes saved batch values back
 * through the same controls.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Color border screen: a plain border of a chosen color and width around the photo.
    /// </summary>
    public partial class frmBorderFrame : TransDialog
    {
        /// <summary>
        /// True between MouseDown and MouseUp on the slider, so Scroll events during a drag skip
        /// the re-render.
        /// </summary>
        bool mouseDown = false;

        public frmBorderFrame()
        {
            InitializeComponent();
        }

        #region Events
        private void frmBorderFrame_Load(object sender, EventArgs e)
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
                // Each branch updates one shared setting; every path except a cancelled color pick
                // falls through to the re-render below.
                if ((Control)sender == chkFrameBorder)
                {
                    CommonVariables.AddFunctionInList("FrameBorderFunction", chkFrameBorder.Checked);
                    gbxFrameBorder.Enabled = CommonVariables.FrameBorderEnabled = chkFrameBorder.Checked;
                }
                else if ((Control)sender == trbFrameBorderWidth)
                    lblFrameBorderWidth.Text = (CommonVariables.FrameBorderWidth = trbFrameBorderWidth.Value).ToString();
                else if ((Control)sender == btnFrameBorderColor)
                {
                    // Seeding the dialog with the swatch color makes it open on the current border
                    // color; Cancel returns before any setting or preview changes.
                    colorDialog1.Color = picFrameBorderColor.BackColor;
                    DialogResult dr = colorDialog1.ShowDialog();
                    if (dr != DialogResult.OK)
                        return;
                    picFrameBorderColor.BackColor = CommonVariables.FrameBorderColor = colorDialog1.Color;
                }

                CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///Loading Batch Files
        /// </summary>
        public void LoadAlphaImagerData(AlphaImagerData data)
        {
            // Setting Checked raises CheckedChanged only when the value differs, which runs
            // VariablesSetup for the checkbox.
            chkFrameBorder.Checked = data.FrameBorderEnabled;

            // Setting Value in code does not raise Scroll, so the setup call is made by hand; a
            // width outside 1 to 100 throws here.
            trbFrameBorderWidth.Value = (int)data.FrameBorderWidth;
            VariablesSetup(trbFrameBorderWidth, null);

            picFrameBorderColor.BackColor = CommonVariables.FrameBorderColor = data.FrameBorderColor;
        }

        private void frmBorderFrame_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        #endregion

        #region Functions
        private void trb_Scroll(object sender, EventArgs e)
        {
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(String value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // Pairs a slider with its value label by name, e.g. trbFrameBorderWidth gives
                // lblFrameBorderWidth.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final slider position once at the end of a drag.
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
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
    }
}

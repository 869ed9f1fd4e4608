/*
 * Lets the user toggle an inner frame on the photo and set its width and smoothing, storing each
 * value in CommonVariables and rebuilding the viewer's image. The check box, slider scrolls, mouse
 * releases and batch loading all lead into VariablesSetup. The mouseDown flag holds back rebuilds
 * during a drag until the mouse is released, while the value labels still update on every scroll.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Inner frame screen: a bevelled, shadowed frame drawn inside the photo's edges.
    /// </summary>
    public partial class frmInnerFrame : TransDialog
    {
        /// <summary>
        /// True between MouseDown and MouseUp on either slider; while set, trb_Scroll skips the
        /// image rebuild.
        /// </summary>
        bool mouseDown = false;

        public frmInnerFrame()
        {
            InitializeComponent();
        }

        #region Events
        private void frmInnerFrame_Load(object sender, EventArgs e)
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
                // Branches on the sender; a sender that matches none still reaches the rebuild
                // below.
                if ((Control)sender == chkInnerFrame)
                {
                    CommonVariables.AddFunctionInList("InnerFrameFunction", chkInnerFrame.Checked);
                    // The sliders are usable only while the frame is on.
                    gbxInnerFrame.Enabled = CommonVariables.InnerFrameEnable = chkInnerFrame.Checked;
                }
                else if ((Control)sender == trbInnerFrameWidth)
                    lblInnerFrameWidth.Text = (CommonVariables.InnerFrameWidth = trbInnerFrameWidth.Value).ToString();
                else if ((Control)sender == trbInnerFrameSmooth)
                    lblInnerFrameSmooth.Text = (CommonVariables.InnerFrameSmooth = trbInnerFrameSmooth.Value).ToString();

                // Any exception is swallowed, so a failed rebuild leaves the previous image in the
                // viewer.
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
            // Checked raises CheckedChanged only when it changes, but setting Value raises no
            // Scroll, so each slider is followed by a direct VariablesSetup call.
            chkInnerFrame.Checked = data.InnerFrameEnable;

            // Width must be 1 to 100 and smooth 2 to 50, or the setter throws here, outside any
            // try.
            trbInnerFrameWidth.Value = data.InnerFrameWidth;
            VariablesSetup(trbInnerFrameWidth, null);

            trbInnerFrameSmooth.Value = data.InnerFrameSmooth;
            VariablesSetup(trbInnerFrameSmooth, null);
        }

        private void frmInnerFrame_Enter(object sender, EventArgs e)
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
                // Maps slider to label by name, e.g. trbInnerFrameWidth to lblInnerFrameWidth;
                // with no match no text changes.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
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

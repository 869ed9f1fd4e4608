/*
 * Lets the user choose a replacement image and pick the red, green or blue channels to replace,
 * and set cyan, magenta and yellow filter levels. Each control change goes through VariablesSetup.
 * It writes the setting into the shared static CommonVariables and adds or removes the matching
 * function name in its list. It then rebuilds the viewer's preview with ImageSetup(true). Track
 * bars delay that rebuild until the mouse is released. LoadAlphaImagerData pushes saved settings
 * back into the controls and CommonVariables.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Replace colors screen: the red, green or blue channel of the photo taken from another
    /// image, and the cyan, magenta and yellow channel filter.
    /// </summary>
    public partial class frmReplaceColors : TransDialog
    {
        /// <summary>
        /// True between MouseDown and MouseUp on a track bar, so dragging only updates the number
        /// label and the costly preview rebuild runs once, on release.
        /// </summary>
        bool mouseDown = false;

        public frmReplaceColors()
        {
            InitializeComponent();
        }

        #region Events
        private void frmReplaceColors_Load(object sender, EventArgs e)
        {
            CommonVariables.SetupViewer(DockPanel);
        }

        /// <summary>
        /// Setup variables for using in the Image Processing routine
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // The outer catch swallows every exception, so a failure here or in ImageSetup leaves
            // the preview as it was, with no message.
            try
            {
                if ((Control)sender == btnReplaceImageBrowse)
                {
                    // A cancelled dialog or a missing file returns before the preview rebuild, so
                    // nothing changes.
                    DialogResult res = openFileDialog1.ShowDialog();
                    if (res != DialogResult.OK)
                        return;

                    // If the bitmap fails to load, the message is shown and execution still
                    // reaches the rebuild below, using whatever replacedImage held before.
                    try
                    {
                        if (!File.Exists(openFileDialog1.FileName))
                            return;
                        CommonVariables.replacedImage = new Bitmap(openFileDialog1.FileName);
                        txtReplaceImagePath.Text = openFileDialog1.FileName;
                    }
                    catch
                    {
                        MessageBox.Show("Error opening " + openFileDialog1.FileName, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // The replace function stays in the list while any of the three channel boxes is
                // ticked.
                else if ((Control)sender == chkReplaceRed)
                {
                    CommonVariables.AddFunctionInList("ReplaceChannelsFunction", chkReplaceRed.Checked || chkReplaceGreen.Checked || chkReplaceBlue.Checked);
                    CommonVariables.replaceRedEnable = chkReplaceRed.Checked;
                }
                else if ((Control)sender == chkReplaceGreen)
                {
                    CommonVariables.AddFunctionInList("ReplaceChannelsFunction", chkReplaceRed.Checked || chkReplaceGreen.Checked || chkReplaceBlue.Checked);
                    CommonVariables.replaceGreenEnable = chkReplaceGreen.Checked;
                }
                else if ((Control)sender == chkReplaceBlue)
                {
                    CommonVariables.AddFunctionInList("ReplaceChannelsFunction", chkReplaceRed.Checked || chkReplaceGreen.Checked || chkReplaceBlue.Checked);
                    CommonVariables.replaceBlueEnable = chkReplaceBlue.Checked;
                }
                // CMYFunction filters all three channels once any box is ticked, so an unticked
                // channel keeps the full range 0..255.
                else if ((Control)sender == chkCyan)
                {
                    CommonVariables.AddFunctionInList("CMYFunction", chkCyan.Checked || chkMagenta.Checked || chkYellow.Checked);
                    trbCyan.Enabled = CommonVariables.cyanEnable = chkCyan.Checked;
                    // Unticking cyan stores 255 and disables the slider; ticking it again takes
                    // the slider's current value, for example 120, so the last setting comes back.
                    CommonVariables.cyanValue = (CommonVariables.cyanEnable) ? trbCyan.Value : 255;
                }
                else if ((Control)sender == trbCyan)
                    lblCyan.Text = (CommonVariables.cyanValue = trbCyan.Value).ToString();
                else if ((Control)sender == chkMagenta)
                {
                    CommonVariables.AddFunctionInList("CMYFunction", chkCyan.Checked || chkMagenta.Checked || chkYellow.Checked);
                    trbMagenta.Enabled = CommonVariables.magentaEnable = chkMagenta.Checked;
                    CommonVariables.magentaValue = (CommonVariables.magentaEnable) ? trbMagenta.Value : 255;
                }
                else if ((Control)sender == trbMagenta)
                    lblMagenta.Text = (CommonVariables.magentaValue = trbMagenta.Value).ToString();
                else if ((Control)sender == chkYellow)
                {
                    CommonVariables.AddFunctionInList("CMYFunction", chkCyan.Checked || chkMagenta.Checked || chkYellow.Checked);
                    trbYellow.Enabled = CommonVariables.yellowEnable = chkYellow.Checked;
                    CommonVariables.yellowValue = (CommonVariables.yellowEnable) ? trbYellow.Value : 255;
                }
                else if ((Control)sender == trbYellow)
                    lblYellow.Text = (CommonVariables.yellowValue = trbYellow.Value).ToString();

                // Runs after any branch, including the browse branch when a load failed. The
                // rebuilt image replaces the viewer's current preview.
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
            // Sets each slider's Value before ticking its box, so any code that reads
            // trbCyan.Value on the tick sees the loaded number. The (int) casts must land within
            // each TrackBar's Minimum..Maximum, or TrackBar throws.
            CommonVariables.replacedImage = data.ReplacedImage;
            txtReplaceImagePath.Text = data.ReplaceImageText;
            chkReplaceRed.Checked = data.ReplaceRedEnable;
            chkReplaceGreen.Checked = data.ReplaceGreenEnable;
            chkReplaceBlue.Checked = data.ReplaceBlueEnable;

            trbCyan.Value = (int)data.CyanValue;
            lblCyan.Text = trbCyan.Value.ToString();
            chkCyan.Checked = data.CyanEnable;
            // Assigned after the tick, so the stored value wins even for an unticked channel,
            // where the tick path would have set 255.
            CommonVariables.cyanValue = data.CyanValue;

            trbMagenta.Value = (int)data.MagentaValue;
            lblMagenta.Text = trbMagenta.Value.ToString();
            chkMagenta.Checked = data.MagentaEnable;
            CommonVariables.magentaValue = data.MagentaValue;

            trbYellow.Value = (int)data.YellowValue;
            lblYellow.Text = trbYellow.Value.ToString();
            chkYellow.Checked = data.YellowEnable;
            CommonVariables.yellowValue = data.YellowValue;
        }

        private void frmReplaceColors_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        #endregion

        #region Functions
        private void trb_Scroll(object sender, EventArgs e)
        {
            // A keyboard or wheel scroll leaves mouseDown false and applies at once. A drag only
            // refreshes the label until trb_MouseUp.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(String value, Control parent, Control sender)
        {
            // Pairs each slider with its label by name, for example trbYellow to lblYellow, among
            // the slider's siblings. If no sibling matches, no label changes.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final value of the drag before clearing the flag. This also runs after a
            // plain click on the slider.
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
            // Hides this screen rather than closing it, so its control values stay for the next
            // visit, and clears the selection on the left panel.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }
    }
}

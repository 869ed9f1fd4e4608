/*
 * Light-effect settings (soft glow, lens flare, light brightness, tile reflection, blinds) are
 * copied from this form's controls into shared static state on CommonVariables, and the viewer
 * image is then rebuilt. Checkbox, radio button and button clicks go to VariablesSetup, and
 * trackbar changes reach it through trb_Scroll or trb_MouseUp. It matches the sender to a control,
 * writes the matching CommonVariables value, and then replaces viewerForm.image with the result of
 * ImageSetup(true). LoadAlphaImagerData restores a saved settings object by setting the controls
 * and replaying VariablesSetup for each trackbar.
 */
using System;
using System.Windows.Forms;

namespace Bradavan
{
    public partial class frmLightVideo : TransDialog
    {
        /// <summary>
        /// True from MouseDown to MouseUp on any trackbar. trb_Scroll skips the re-render while it
        /// is set, so dragging updates only the label and the value is committed once on release.
        /// </summary>
        bool mouseDown = false;

        public frmLightVideo()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Hands this form's DockPanel to CommonVariables so the shared viewer is set up against
        /// it.
        /// </summary>
        private void frmLightVideo_Load(object sender, EventArgs e)
        {
            //Common Variables
            CommonVariables.SetupViewer(DockPanel);
        }

        /// <summary>
        /// Setup variables for using in the Image Processing routine
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            //Light
            if ((Control)sender == chkSoftGlowEnable)//Lighting
            {
                // Each effect checkbox follows the same pattern: pass the effect name and checked
                // state to AddFunctionInList, enable or disable that effect's group box, and store
                // the same flag as the effect's enable setting.
                CommonVariables.AddFunctionInList("SoftGlowFunction", chkSoftGlowEnable.Checked);
                bool check = gbxSoftGlow.Enabled = chkSoftGlowEnable.Checked;
                CommonVariables.SoftGlowEnable = check;
            }
            else if ((Control)sender == trbSoftGlowSmooth)//Lighting
                lblSoftGlowSmooth.Text = (CommonVariables.SoftGlowSmooth = trbSoftGlowSmooth.Value).ToString();
            else if ((Control)sender == trbSoftGlowBright)//Lighting
                lblSoftGlowBright.Text = (CommonVariables.SoftGlowBrightness = trbSoftGlowBright.Value).ToString();
            else if ((Control)sender == trbSoftGlowContrast)//Lighting
                lblSoftGlowContrast.Text = (CommonVariables.SoftGlowContrast = trbSoftGlowContrast.Value).ToString();
            else if ((Control)sender == chkLensFlare)//Lighting
            {
                CommonVariables.AddFunctionInList("LensFlareFunction", chkLensFlare.Checked);
                // Below this, the arrow images move the flare centre by nudMoveSpeed (1 to 50).
                // For example, Up at speed 10 takes LensFlareY from 100 to 90. Reset puts both
                // coordinates back to 100.
                bool check = gbxLensFlare.Enabled = chkLensFlare.Checked;
                CommonVariables.LensFlareEnable = check;
            }
            else if ((Control)sender == picMoveUp)//Lighting
                CommonVariables.LensFlareY -= (Int32)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveLeft)//Lighting
                CommonVariables.LensFlareX -= (Int32)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveDown)//Lighting
                CommonVariables.LensFlareY += (Int32)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveRight)//Lighting
                CommonVariables.LensFlareX += (Int32)nudMoveSpeed.Value;
            else if ((Control)sender == btnResetMove)//Lighting
                CommonVariables.LensFlareX = CommonVariables.LensFlareY = 100;
            else if ((Control)sender == chkLightBrightness)
            {
                CommonVariables.AddFunctionInList("LightBrightnessFunction", chkLightBrightness.Checked);
                // Light brightness has no effect group box, so the checkbox enables the channel
                // panel and the slider directly.
                pnlPixelBrightnessChannel.Enabled = trbLightBrightnessValue.Enabled = chkLightBrightness.Checked;
                bool check = chkLightBrightness.Checked;
                CommonVariables.LightBrightnessEnable = check;
            }
            else if ((Control)sender == trbLightBrightnessValue)
                lblLightBrightnessValue.Text = (CommonVariables.LightBrightnessValue = trbLightBrightnessValue.Value).ToString();
            else if ((Control)sender == rdbLightBrightnessRGB)
                CommonVariables.LightBrightnessChannel = ColorChannel.RGB;
            else if ((Control)sender == rdbLightBrightnessRed)
                CommonVariables.LightBrightnessChannel = ColorChannel.Red;
            else if ((Control)sender == rdbLightBrightnessGreen)
                CommonVariables.LightBrightnessChannel = ColorChannel.Green;
            else if ((Control)sender == rdbLightBrightnessBlue)
                CommonVariables.LightBrightnessChannel = ColorChannel.Blue;
            else if ((Control)sender == chkTileReflection)
            {
                CommonVariables.AddFunctionInList("TileReflectionFunction", chkTileReflection.Checked);
                bool check = gbxTileReflection.Enabled = chkTileReflection.Checked;
                CommonVariables.TileReflectionEnable = check;
            }
            else if ((Control)sender == trbTileReflectionCurvature)
                lblTileReflectionCurvature.Text = (CommonVariables.TileReflectionCurvature = trbTileReflectionCurvature.Value).ToString();
            else if ((Control)sender == trbTileReflectionSize)
                lblTileReflectionSize.Text = (CommonVariables.TileReflectionSize = trbTileReflectionSize.Value).ToString();
            else if ((Control)sender == trbTileReflectionAngle)
                lblTileReflectionAngle.Text = (CommonVariables.TileReflectionAngle = trbTileReflectionAngle.Value).ToString();
            else if ((Control)sender == chkBlindsEnable)
            {
                CommonVariables.AddFunctionInList("BlindsFunction", chkBlindsEnable.Checked);
                bool check = gbxBlinds.Enabled = chkBlindsEnable.Checked;
                CommonVariables.BlindsEnable = check;
            }
            else if ((Control)sender == trbBlindsWidth)
                lblBlindsWidth.Text = (CommonVariables.BlindsWidth = trbBlindsWidth.Value).ToString();
            else if ((Control)sender == trbBlindsOpticity)
                lblBlindsOpticity.Text = (CommonVariables.BlindsOpticity = trbBlindsOpticity.Value).ToString();
            else if ((Control)sender == rdbBlindsHorizontal)
                CommonVariables.BlindsDirection = BLIND_TYPE.BLIND_X;
            else if ((Control)sender == rdbBlindsVertical)
                CommonVariables.BlindsDirection = BLIND_TYPE.BLIND_Y;
            else if ((Control)sender == btnBlindsColor)
            {
                // The dialog opens on the swatch's current colour. Cancelling returns early, so
                // the colour is unchanged and no re-render happens; this is the only exit that
                // skips it.
                colorDialog1.Color = picBlindsColor.BackColor;
                DialogResult dr = colorDialog1.ShowDialog();
                if (dr != DialogResult.OK)
                    return;
                picBlindsColor.BackColor = CommonVariables.BlindsColor = colorDialog1.Color;
            }


            // Every call ends here, including senders that match no branch, so any handled change
            // rebuilds the viewer image.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        private void frmLightVideo_DockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///Loading Batch Files
        /// </summary>
        public void LoadAlphaImagerData(AlphaImagerData data)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes, so
            // VariablesSetup runs for a checkbox or radio button only if the saved state differs
            // from the current one. The direction radios are set before blinds are enabled.
            chkLensFlare.Checked = data.LensFlareEnable;
            chkSoftGlowEnable.Checked = data.SoftGlowEnable;
            chkTileReflection.Checked = data.TileReflectionEnable;
            if (data.BlindsDirection == BLIND_TYPE.BLIND_X)
                rdbBlindsHorizontal.Checked = true;
            else if (data.BlindsDirection == BLIND_TYPE.BLIND_Y)
                rdbBlindsVertical.Checked = true;
            chkBlindsEnable.Checked = data.BlindsEnable;

            // Setting Value in code does not raise Scroll, so each trackbar is followed by an
            // explicit VariablesSetup call to copy the value into CommonVariables and its label.
            // Each call re-renders the image. Saved values must lie within each trackbar's
            // Minimum..Maximum range (smooth 1..20, for example), or the assignment throws.
            trbSoftGlowSmooth.Value = data.SoftGlowSmooth;
            VariablesSetup(trbSoftGlowSmooth, null);

            trbSoftGlowBright.Value = data.SoftGlowBrightness;
            VariablesSetup(trbSoftGlowBright, null);

            trbSoftGlowContrast.Value = data.SoftGlowContrast;
            VariablesSetup(trbSoftGlowContrast, null);

            // The flare position has no control of its own, so it is written straight into
            // CommonVariables.
            CommonVariables.LensFlareX = data.LensFlareX;
            CommonVariables.LensFlareY = data.LensFlareY;

            trbTileReflectionCurvature.Value = data.TileReflectionCurvature;
            VariablesSetup(trbTileReflectionCurvature, null);

            trbTileReflectionSize.Value = data.TileReflectionSize;
            VariablesSetup(trbTileReflectionSize, null);

            trbTileReflectionAngle.Value = data.TileReflectionAngle;
            VariablesSetup(trbTileReflectionAngle, null);

            trbBlindsWidth.Value = data.BlindsWidth;
            VariablesSetup(trbBlindsWidth, null);

            trbBlindsOpticity.Value = data.BlindsOpticity;
            VariablesSetup(trbBlindsOpticity, null);

            // The blinds colour bypasses the dialog and updates both the swatch and the shared
            // setting in one chained assignment.
            picBlindsColor.BackColor = CommonVariables.BlindsColor = data.BlindsColor;

        }

        private void frmLightVideo_Enter(object sender, EventArgs e)
        {
            // Registers this form with CommonVariables each time it receives focus.
            CommonVariables.AddScreen(this);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Set event on all trackbars
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is refreshed on every scroll tick, even during a drag.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        private void SetLabelValue(String value, Control parent, Control sender)
        {
            // The matching label is found by name, for example trbBlindsWidth gives
            // lblBlindsWidth. The search covers only the trackbar's own parent, stops at the first
            // match, and changes nothing if no sibling has that name.
            String newName = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Event for executing operation when mouse is up
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Commits the final trackbar value and re-renders before clearing the flag. Keyboard
            // scrolling never sets mouseDown, so it commits on every Scroll event instead.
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
            // Hides this panel and brings the left panel back with nothing selected.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this panel.
            CommonVariables.OpenHelp("light_adjustment.htm");
        }
    }
}

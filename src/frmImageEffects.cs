/*
 * Lets the user switch image effects on and off and tune their settings, storing every choice in
 * shared CommonVariables fields that the rest of the program reads. Every checkbox, radio button,
 * button and trackbar funnels into VariablesSetup, which works out which control fired, updates
 * the matching shared value, enables or disables that effect's controls, and then rebuilds the
 * viewer's image. Trackbars go through trb_Scroll, which refreshes the value label at once but
 * holds back the rebuild while the mouse is pressed. The rebuild then runs once, from trb_MouseUp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.Drawing.Imaging;
namespace Bradavan
{
    public partial class frmImageEffects : TransDialog
    {

        #region Variables

        /// <summary>
        /// Set by trb_MouseDown and cleared by trb_MouseUp. While it is true, trb_Scroll only
        /// updates the label. A drag therefore rebuilds the image once on release rather than at
        /// every tick, while keyboard scrolling, with the flag false, rebuilds at each step.
        /// </summary>
        bool mouseDown = false;

        #endregion



        #region Public methods

        public frmImageEffects()
        {
            InitializeComponent();
        }

        private void frmEffects_Load(object sender, EventArgs e)
        {
            // Hands this form's DockPanel to the shared setup when the form loads.
            CommonVariables.SetupViewer(DockPanel);
        }

        /// <summary>
        /// Picks its branch by comparing sender against each control in a single else-if chain, so
        /// at most one branch runs. Effect checkboxes also pass their state to AddFunctionInList
        /// under a fixed function name. The rebuild at the end runs after any branch, and also when
        /// sender matches none.
        /// </summary>
        public void VariablesSetup(object sender, System.EventArgs e)
        {
            DialogResult result;
            if ((Control)sender == chkMove)
            {
                // Checking Move registers MoveFunction. The chained assignment below copies the
                // checkbox state into both the shared flag and the enabled state of the arrow
                // group.
                CommonVariables.AddFunctionInList("MoveFunction", chkMove.Checked);
                CommonVariables.moveenable = gbxMove.Enabled = chkMove.Checked;
            }
            else if ((Control)sender == picMoveUp)
                CommonVariables.yMove += (int)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveLeft)    
                CommonVariables.xMove += (int)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveDown)
                CommonVariables.yMove -= (int)nudMoveSpeed.Value;
            else if ((Control)sender == picMoveRight)
                CommonVariables.xMove -= (int)nudMoveSpeed.Value;
            else if ((Control)sender == btnResetMove)
                CommonVariables.xMove = CommonVariables.yMove = 0;
            else if ((Control)sender == chkFlip)
            {
                CommonVariables.AddFunctionInList("FlipFunction", chkFlip.Checked);
                // Shows the stored flipValue in the combo before enabling it, so flipValue must be
                // a valid index into Horz, Vert, Both (0 to 2). Up adds the speed to yMove and
                // Down subtracts it. Left adds the speed to xMove and Right subtracts it. For
                // example, speed 10 clicked Up twice gives yMove 20.
                cmbFlip.Text = cmbFlip.Items[CommonVariables.flipValue].ToString();
                CommonVariables.flipEnable = cmbFlip.Enabled = chkFlip.Checked;
            }
            else if ((Control)sender == cmbFlip)
                CommonVariables.flipValue = cmbFlip.SelectedIndex;
            else if ((Control)sender == chkRotate)
            {
                CommonVariables.AddFunctionInList("RotateFunction", chkRotate.Checked);
                CommonVariables.rotateEnable = trbRotate.Enabled = chkRotate.Checked;
            }
            else if ((Control)sender == trbRotate)
                lblRotate.Text = (CommonVariables.rotateValue = trbRotate.Value).ToString();
            else if ((Control)sender == chkSkew)
            {
                CommonVariables.AddFunctionInList("SkewFunction", chkSkew.Checked);
                CommonVariables.skewEnabled = gbxSkew.Enabled = chkSkew.Checked;
            }
            else if ((Control)sender == trbXSkew)
                lblXSkew.Text = (CommonVariables.SkewX = trbXSkew.Value).ToString();
            else if ((Control)sender == trbYSkew)
                lblYSkew.Text = (CommonVariables.SkewY = trbYSkew.Value).ToString();
            else if ((Control)sender == chkGradient)
            {
                CommonVariables.AddFunctionInList("GradientFunction", chkGradient.Checked);
                // One checkbox state drives three targets here: the side radio panel, the strength
                // trackbar and the shared gradientEnable flag.
                pnlGradient.Enabled = trbGradientValue.Enabled = CommonVariables.gradientEnable = chkGradient.Checked;
            }
            else if ((Control)sender == trbGradientValue)
                lblGradientValue.Text = (CommonVariables.gradientValue = trbGradientValue.Value).ToString();
            else if ((Control)sender == rdbGradientLeft)
                CommonVariables.gradientSides = GradientSides.Left;
            else if ((Control)sender == rdbGradientTop)
                CommonVariables.gradientSides = GradientSides.Top;
            else if ((Control)sender == rdbGradientRight)
                CommonVariables.gradientSides = GradientSides.Right;
            else if ((Control)sender == rdbGradientBottom)
                CommonVariables.gradientSides = GradientSides.Bottom;
            else if ((Control)sender == rdbGradientAll)
                CommonVariables.gradientSides = GradientSides.All;
            else if ((Control)sender == chkIllusion)
            {
                CommonVariables.AddFunctionInList("IllusionFunction", chkIllusion.Checked);
                CommonVariables.IllusionEnable = trbIllusionAmount.Enabled = chkIllusion.Checked;
            }
            else if ((Control)sender == trbIllusionAmount)
                lblIllusionAmount.Text = (CommonVariables.IllusionAmount = trbIllusionAmount.Value).ToString();
            else if ((Control)sender == chkRipple)
            {
                CommonVariables.AddFunctionInList("RippleFunction", chkRipple.Checked);
                CommonVariables.RippleEnable = pnlRipple.Enabled = chkRipple.Checked;
            }
            else if ((Control)sender == trbRippleWaveLength)
                lblRippleWaveLength.Text = (CommonVariables.RippleWaveLength = trbRippleWaveLength.Value).ToString();
            else if ((Control)sender == trbRippleAmplitude)
                lblRippleAmplitude.Text = (CommonVariables.RippleAmplitude = trbRippleAmplitude.Value).ToString();
            else if ((Control)sender == rdbSine)
                CommonVariables.RippleSinType = true;
            else if ((Control)sender == rdbSawtooth)
                CommonVariables.RippleSinType = false;
            else if ((Control)sender == chkBackground)
            {
                CommonVariables.AddFunctionInList("BackgroundFunction", chkBackground.Checked);
                CommonVariables.backgroundEnable = pnlBackgroundColor.Enabled = chkBackground.Checked;
            }
            else if ((Control)sender == btnBackground)
            {
                // Opens the dialog on the colour currently shown in the swatch.
                colorDialog1.Color = picBackgroundColor.BackColor;
                result = result = colorDialog1.ShowDialog();
                // On cancel the method returns before the rebuild below, so neither the colour nor
                // the image changes.
                if (result != DialogResult.OK)
                    return;
                CommonVariables.backgroundColor = picBackgroundColor.BackColor = colorDialog1.Color;
            }
            else if ((Control)sender == chkDropShadow)
            {
                CommonVariables.AddFunctionInList("DropShadowFunction", chkDropShadow.Checked);
                CommonVariables.DropShadowEnabled = chkDropShadow.Checked;           
            }
            else if ((Control)sender == chkReproduce)
            {
                CommonVariables.AddFunctionInList("ReproduceFunction", chkReproduce.Checked);
                CommonVariables.reproduceEnabled = pnlReproduce.Enabled = chkReproduce.Checked;
            }
            else if ((Control)sender == trbReproduceWidth)
                lblReproduceWidth.Text = (CommonVariables.reproduceWidth = trbReproduceWidth.Value).ToString();
            else if ((Control)sender == trbReproduceHeight)
                lblReproduceHeight.Text = (CommonVariables.reproduceHeight = trbReproduceHeight.Value).ToString();
            else if ((Control)sender == chkRounded)
            {
                CommonVariables.AddFunctionInList("RoundedFunction", chkRounded.Checked);
                CommonVariables.RoundedEnabled = trbRounded.Enabled = chkRounded.Checked;
            }
            else if ((Control)sender == trbRounded)
                lblRounded.Text = (CommonVariables.RoundedValue = trbRounded.Value).ToString();
            // Rebuilds the image from the shared settings and assigns it to the viewer form.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Walks every pane's contents and returns the first frmFrame found, matched by comparing
        /// full type names. If none is docked, it returns a new frmFrame that is not attached to
        /// any pane.
        /// </summary>
        private frmFrame getFramesForm()
        {
            for (int i = 0; i < DockPanel.Panes.Count; i++)
            {
                for (int j = 0; j < DockPanel.Panes[i].Contents.Count; j++)
                    if (DockPanel.Panes[i].Contents[j].DockHandler.Content.GetType().FullName == typeof(frmFrame).ToString())
                        return (frmFrame)DockPanel.Panes[i].Contents[j].DockHandler.Content;
            }
            return new frmFrame();  
        }
        #endregion
        private void frmEffects_DockStateChanged(object sender, EventArgs e)
        {

        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }

        private void frmEffects_Enter(object sender, EventArgs e)
        {
            // Registers this form with the shared screen list each time it gains focus.
            CommonVariables.AddScreen(this);
        }

        #region TrackBar events

        /// <summary>
        /// When the trackbar is moving
        /// set its value and call variablesetup
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // Updates the label on every scroll step. The image is rebuilt only when no mouse drag
            // is in progress.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if(!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the label by turning the trackbar's name from "trb…" into "lbl…" and searching
        /// only the direct children of the trackbar's parent. It stops at the first match. If no
        /// label matches, nothing changes.
        /// </summary>
        private void SetLabelValue(String value, Control parent, Control sender)
        {
            String lblName = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb","lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
            }
        }
        /// <summary>
        /// When the trackbar stop to drag
        /// the value 
        /// set the value and call variablesetup
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final dragged value before clearing the flag, so a drag triggers exactly
            // one rebuild.
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        /// <summary>
        /// Slider is down
        /// </summary>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        #endregion

        private void btnGoHome_Click(object sender, EventArgs e)
        {
            // Hides this form, shows the shared left panel and clears its selection.
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help page for this form by its page name.
            CommonVariables.OpenHelp("image_effects.htm");
        }

    }

}

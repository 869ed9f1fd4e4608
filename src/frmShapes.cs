/*
 * Collects the user's texture-shape settings for five groups (circle, dots, lines, other, waves)
 * and hands them to the shared CommonVariables state, then re-renders the viewer image. Each group
 * has an enable check box, a row of texture pictures and three track bars (resize 20 to 300,
 * brightness and contrast -255 to 255). Check box changes, picture clicks and track bar releases
 * all go through VariablesSetup, which works out the group from the sender. It updates that
 * group's bitmap or label, calls AddTexture with the group's current values, and rebuilds the
 * preview. During a mouse drag, trb_Scroll refreshes only the value label; the image rebuild waits
 * for MouseUp.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Bradavan
{
    public partial class frmShapes : TransDialog
    {
        #region Global Variables

        /// <summary>
        /// Bitmap currently chosen for each group. Each starts at texture 1, which matches the
        /// constructor marking picture 1 as selected in every panel.
        /// </summary>
        Bitmap CircleBmp = Properties.Resources.Circle1;
        Bitmap DotsBmp = Properties.Resources.Dots1;
        Bitmap LinesBmp = Properties.Resources.Lines1;
        Bitmap OtherBmp = Properties.Resources.OtherShapes1;
        Bitmap WavesBmp = Properties.Resources.Waves1;

        /// <summary>
        /// True between MouseDown and MouseUp on a track bar. While it is true, Scroll events only
        /// refresh the label and skip the image rebuild.
        /// </summary>
        bool mouseDown = false;

        #endregion

        /// <summary>
        /// Wires the texture pictures at runtime, because the Designer hooks up only the check
        /// boxes and track bars.
        /// </summary>
        public frmShapes()
        {
            InitializeComponent();

            // Walks form → GroupBox → Panel → uscTexturePicture by exact type name, so subclasses
            // are not matched. The header groupBox1 has no Panel child, and panel2 sits directly
            // on the form, so both are passed over.
            for (int i = 0; i < Controls.Count; i++)
                if (Controls[i].GetType().Name == "GroupBox")
                {
                    for (int j = 0; j < Controls[i].Controls.Count; j++)
                        if (Controls[i].Controls[j].GetType().Name == "Panel")
                        {
                            // Highlights texture 1 in the panel before any click happens. No
                            // AddTexture call is made here, so nothing is registered until a
                            // control event fires.
                            setSelectedTexture((Panel)Controls[i].Controls[j], 1);

                            for (int k = 0; k < Controls[i].Controls[j].Controls.Count; k++)
                                if (Controls[i].Controls[j].Controls[k].GetType().Name == "uscTexturePicture")
                                    ((uscTexturePicture)Controls[i].Controls[j].Controls[k]).picture.MouseClick += new MouseEventHandler(VariablesSetup);
                        }
                }
        }

        /// <summary>
        /// Shared handler for check boxes, picture clicks and track bars. Contains is true for any
        /// nested descendant, so a picture inside pnlDots routes to the Dots branch.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            if (gbxCircle.Contains((Control)sender))
            {
                // Enabling the panel makes its pictures and track bars usable. The unchecked state
                // still reaches AddTexture below with enabled=false.
                if (sender == chkCircleEnable) pnlCircle.Enabled = chkCircleEnable.Checked;
                else if (((Control)sender).Parent == uscCircle1)
                {
                    // Clicking picture N swaps in resource N and re-highlights it. Circle has only
                    // two pictures, so only two cases exist here.
                    CircleBmp = Properties.Resources.Circle1;
                    setSelectedTexture(pnlCircle, 1);
                }
                else if (((Control)sender).Parent == uscCircle2)
                {
                    CircleBmp = Properties.Resources.Circle2;
                    setSelectedTexture(pnlCircle, 2);
                }


                else if (sender == trbCircleResize) lblCircleResize.Text = trbCircleResize.Value.ToString() + "%";
                else if (sender == trbCircleBrightness) lblCircleBrightness.Text = trbCircleBrightness.Value.ToString();
                else if (sender == trbCircleContrast) lblCircleContrast.Text = trbCircleContrast.Value.ToString();
                
                // Runs for every sender in this group, including track bar releases. It re-sends
                // all current values, not just the one that changed.
                CommonVariables.AddTexture(CircleBmp, "Circle", trbCircleResize.Value, trbCircleBrightness.Value, trbCircleContrast.Value, chkCircleEnable.Checked);
            }
            else if (gbxDots.Contains((Control)sender))
            {
                // Same pattern as the Circle branch, with five textures.
                if (sender == chkDotsEnable) pnlDots.Enabled = chkDotsEnable.Checked;
                else if (((Control)sender).Parent == uscDots1)
                {
                    DotsBmp = Properties.Resources.Dots1;
                    setSelectedTexture(pnlDots, 1);
                }
                else if (((Control)sender).Parent == uscDots2)
                {
                    DotsBmp = Properties.Resources.Dots2;
                    setSelectedTexture(pnlDots, 2);
                }
                else if (((Control)sender).Parent == uscDots3)
                {
                    DotsBmp = Properties.Resources.Dots3;
                    setSelectedTexture(pnlDots, 3);
                }
                else if (((Control)sender).Parent == uscDots4)
                {
                    DotsBmp = Properties.Resources.Dots4;
                    setSelectedTexture(pnlDots, 4);
                }
                else if (((Control)sender).Parent == uscDots5)
                {
                    DotsBmp = Properties.Resources.Dots5;
                    setSelectedTexture(pnlDots, 5);
                }


                else if (sender == trbDotsResize) lblDotsResize.Text = trbDotsResize.Value.ToString() + "%";
                else if (sender == trbDotsBrightness) lblDotsBrightness.Text = trbDotsBrightness.Value.ToString();
                else if (sender == trbDotsContrast) lblDotsContrast.Text = trbDotsContrast.Value.ToString();
                
                // Passes the group key "Dots" together with the current spacing, brightness and
                // contrast values.
                CommonVariables.AddTexture(DotsBmp, "Dots", trbDotsResize.Value, trbDotsBrightness.Value, trbDotsContrast.Value, chkDotsEnable.Checked);
            }
            else if (gbxOther.Contains((Control)sender))
            {
                // Same pattern for the "Other" group.
                if (sender == chkOtherEnable) pnlOther.Enabled = chkOtherEnable.Checked;
                else if (((Control)sender).Parent == uscOther1)
                {
                    OtherBmp = Properties.Resources.OtherShapes1;
                    setSelectedTexture(pnlOther, 1);
                }
                else if (((Control)sender).Parent == uscOther2)
                {
                    OtherBmp = Properties.Resources.OtherShapes2;
                    setSelectedTexture(pnlOther, 2);
                }
                else if (((Control)sender).Parent == uscOther3)
                {
                    OtherBmp = Properties.Resources.OtherShapes3;
                    setSelectedTexture(pnlOther, 3);
                }
                else if (((Control)sender).Parent == uscOther4)
                {
                    OtherBmp = Properties.Resources.OtherShapes4;
                    setSelectedTexture(pnlOther, 4);
                }
                else if (((Control)sender).Parent == uscOther5)
                {
                    OtherBmp = Properties.Resources.OtherShapes5;
                    setSelectedTexture(pnlOther, 5);
                }


                else if (sender == trbOtherResize) lblOtherResize.Text = trbOtherResize.Value.ToString() + "%";
                else if (sender == trbOtherBrightness) lblOtherBrightness.Text = trbOtherBrightness.Value.ToString();
                else if (sender == trbOtherContrast) lblOtherContrast.Text = trbOtherContrast.Value.ToString();
                
                // Registers this group's current bitmap and settings under the "Other" key.
                CommonVariables.AddTexture(OtherBmp, "Other", trbOtherResize.Value, trbOtherBrightness.Value, trbOtherContrast.Value, chkOtherEnable.Checked);
            }
            else if (gbxLines.Contains((Control)sender))
            {
                // Same pattern for the Lines group.
                if (sender == chkLinesEnable) pnlLines.Enabled = chkLinesEnable.Checked;
                else if (((Control)sender).Parent == uscLines1)
                {
                    LinesBmp = Properties.Resources.Lines1;
                    setSelectedTexture(pnlLines, 1);
                }
                else if (((Control)sender).Parent == uscLines2)
                {
                    LinesBmp = Properties.Resources.Lines2;
                    setSelectedTexture(pnlLines, 2);
                }
                else if (((Control)sender).Parent == uscLines3)
                {
                    LinesBmp = Properties.Resources.Lines3;
                    setSelectedTexture(pnlLines, 3);
                }
                else if (((Control)sender).Parent == uscLines4)
                {
                    LinesBmp = Properties.Resources.Lines4;
                    setSelectedTexture(pnlLines, 4);
                }
                else if (((Control)sender).Parent == uscLines5)
                {
                    LinesBmp = Properties.Resources.Lines5;
                    setSelectedTexture(pnlLines, 5);
                }


                else if (sender == trbLinesResize) lblLinesResize.Text = trbLinesResize.Value.ToString() + "%";
                else if (sender == trbLinesBrightness) lblLinesBrightness.Text = trbLinesBrightness.Value.ToString();
                else if (sender == trbLinesContrast) lblLinesContrast.Text = trbLinesContrast.Value.ToString();
                
                // Registers this group's current bitmap and settings under the "Lines" key.
                CommonVariables.AddTexture(LinesBmp, "Lines", trbLinesResize.Value, trbLinesBrightness.Value, trbLinesContrast.Value, chkLinesEnable.Checked);
            }
            else if (gbxWaves.Contains((Control)sender))
            {
                // Same pattern for the Waves group.
                if (sender == chkWavesEnable) pnlWaves.Enabled = chkWavesEnable.Checked;
                else if (((Control)sender).Parent == uscWaves1)
                {
                    WavesBmp = Properties.Resources.Waves1;
                    setSelectedTexture(pnlWaves, 1);
                }
                else if (((Control)sender).Parent == uscWaves2)
                {
                    WavesBmp = Properties.Resources.Waves2;
                    setSelectedTexture(pnlWaves, 2);
                }
                else if (((Control)sender).Parent == uscWaves3)
                {
                    WavesBmp = Properties.Resources.Waves3;
                    setSelectedTexture(pnlWaves, 3);
                }
                else if (((Control)sender).Parent == uscWaves4)
                {
                    WavesBmp = Properties.Resources.Waves4;
                    setSelectedTexture(pnlWaves, 4);
                }
                else if (((Control)sender).Parent == uscWaves5)
                {
                    WavesBmp = Properties.Resources.Waves5;
                    setSelectedTexture(pnlWaves, 5);
                }


                else if (sender == trbWavesResize) lblWavesResize.Text = trbWavesResize.Value.ToString() + "%";
                else if (sender == trbWavesBrightness) lblWavesBrightness.Text = trbWavesBrightness.Value.ToString();
                else if (sender == trbWavesContrast) lblWavesContrast.Text = trbWavesContrast.Value.ToString();
                
                // Registers this group's current bitmap and settings under the "Waves" key.
                CommonVariables.AddTexture(WavesBmp, "Waves", trbWavesResize.Value, trbWavesBrightness.Value, trbWavesContrast.Value, chkWavesEnable.Checked);
            }

            // Only enable toggles can change how many textures are listed, so the function entry
            // is adjusted only for check boxes.
            if (sender.GetType().Name == "CheckBox")
            {
                // With zero listed textures, TexturesFunction is added with false; with exactly
                // one, with true. For two or more, nothing is changed.
                if (CommonVariables.lstTextures.Count == 0) 
                    CommonVariables.AddFunctionInList("TexturesFunction", false);
                else if (CommonVariables.lstTextures.Count == 1)
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
            }

            // Every call rebuilds the preview, including each picture click and each track bar
            // release.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Marks the picture whose Name ends in the digit string as selected and clears all the
        /// others. For example, selectedNum 3 sets uscDots3 and clears Dots1, 2, 4 and 5. This
        /// suffix match assumes single-digit indices.
        /// </summary>
        void setSelectedTexture(Panel pnl, int selectedNum)
        {
            for (int i = 0; i < pnl.Controls.Count; i++)
                if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
                {
                    if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
                    else
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
                }
        }


        /// <summary>
        /// Registers this form with CommonVariables whenever it receives focus.
        /// </summary>
        private void frmGeometric_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// The label is updated on every scroll step so the number tracks the thumb. The heavy
        /// rebuild is deferred while the mouse is held.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // SetLabelValue writes the bare number. During a drag, the resize label therefore
            // shows "150" rather than "150%" until VariablesSetup runs on MouseUp.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // Keyboard or wheel scrolling never sets mouseDown, so those changes apply
            // immediately.
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the sibling label by name convention: trbLinesContrast becomes lblLinesContrast.
        /// It stops at the first match and does nothing if there is none.
        /// </summary>
        void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
        }

        /// <summary>
        /// Applies the final value once per drag. mouseDown is cleared afterwards, so any Scroll
        /// events raised during the call are still treated as part of the drag.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            // Suppresses the rebuild in trb_Scroll until the button is released.
            mouseDown = true;
        }

        #region Buttons

        /// <summary>
        /// Hides this form rather than closing it, so its selections survive, then returns to the
        /// left panel with nothing selected.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help page for the texture shape effect.
            CommonVariables.OpenHelp("applaying_texture_shape_effect.htm");
        }

        #endregion
    }
}

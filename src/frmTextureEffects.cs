#region Namespaces

using System;
using System.Drawing;
using System.Windows.Forms;


#endregion

namespace Bradavan
{
    public partial class frmTextureEffects : TransDialog
    {

            #region Constructor

        // bitmaps to use for the textures
        System.Drawing.Bitmap CraquelureBmp = Properties.Resources.Craquelure1;
        /// <summary>
        /// Spacing ranges from 20 to 300 percent and starts at 100. Brightness and depth both range
        /// from -255 to 255. These bitmaps are what AddTexture receives until a different sample is
        /// clicked.
        /// </summary>
        System.Drawing.Bitmap GrainyBmp = Properties.Resources.Grainy1;
        System.Drawing.Bitmap RockyBmp = Properties.Resources.Rocky1;
        System.Drawing.Bitmap SandyBmp = Properties.Resources.Sandy1;
        System.Drawing.Bitmap OtherBmp = Properties.Resources.OtherTextures1;
        /// <summary>
        /// Set by trb_MouseDown and cleared by trb_MouseUp. A single flag is shared by all fifteen
        /// track bars, which works because only one can be dragged at a time.
        /// </summary>
        private bool mouseDown = false;

        /// <summary>
        /// Walks only two levels below the form: group box, then panel, then uscTexturePicture. A
        /// picker moved outside that nesting is neither pre-selected nor wired for clicks. Types
        /// are matched by their short name string, so subclasses of these controls are skipped.
        /// </summary>
        public frmTextureEffects()
        {
            InitializeComponent();

            for (int a = 0; a < this.Controls.Count; a++)
                if (this.Controls[a].GetType().Name == "GroupBox")
                {
                    for (int i = 0; i < this.Controls[a].Controls.Count; i++)
                        if (this.Controls[a].Controls[i].GetType().Name == "Panel")
                        {
                            // Marks sample 1 in every panel as selected. This matches the field
                            // initializers, which also start on each family's first bitmap.
                            setSelectedTexture((Panel)this.Controls[a].Controls[i], 1);
                            // Click handling is attached to the inner picture, not to the
                            // uscTexturePicture itself. That is why VariablesSetup tests the
                            // sender's Parent against uscCraquelure1 and the rest.
                            for (int j = 0; j < this.Controls[a].Controls[i].Controls.Count; j++)
                                if (this.Controls[a].Controls[i].Controls[j].GetType().Name == "uscTexturePicture")
                                    ((uscTexturePicture)this.Controls[a].Controls[i].Controls[j]).picture.MouseClick +=
                                        new MouseEventHandler(VariablesSetup);
                        }
                }
        } // end constructor

            #endregion


            #region Craquelure

        /// <summary>
        /// Shared handler for the enable check boxes, the picker pictures and the track bars. The
        /// sender decides which texture family is updated. Group membership comes from Contains,
        /// which also matches nested descendants, so a picture inside a panel inside the group box
        /// is found. Whichever branch runs, AddTexture is called afterwards with the family's
        /// current bitmap, all three slider values and the check state. Every event therefore
        /// re-registers the whole texture, not only the changed setting. A sender outside all five
        /// group boxes skips registration but still triggers the redraw at the end.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // this will execute only if the sender control belongs to the group box
            if (gbxCraquelure.Contains((Control)sender))
            {
                
                //  check for below events

                // if the check box has changed to checked/unchecked
                if (sender == chkCraquelureEnable)
                    //check for if the check box is checked/unchecked
                    pnlCraquelure.Enabled = chkCraquelureEnable.Checked;


                //select the CraquelureBmp to select for texture
                // if user clicks on craquelure_1
                else if (((Control)sender).Parent == uscCraquelure1)
                {
                    // Swaps the bitmap first and then moves the highlight, so the AddTexture call
                    // below already uses the new sample.
                    CraquelureBmp = Properties.Resources.Craquelure1;
                    setSelectedTexture(pnlCraquelure, 1);
                }
                else if (((Control)sender).Parent == uscCraquelure2)
                {
                    CraquelureBmp = Properties.Resources.Craquelure2;
                    setSelectedTexture(pnlCraquelure, 2);
                }
                else if (((Control)sender).Parent == uscCraquelure3)
                {
                    
                    CraquelureBmp = Properties.Resources.Craquelure3;
                    setSelectedTexture(pnlCraquelure, 3);
                }
                else if (((Control)sender).Parent == uscCraquelure4)
                {
                    
                    CraquelureBmp = Properties.Resources.Craquelure4;
                    setSelectedTexture(pnlCraquelure, 4);
                }
                else if (((Control)sender).Parent == uscCraquelure5)
                {
                    
                    CraquelureBmp = Properties.Resources.Craquelure5;
                    setSelectedTexture(pnlCraquelure, 5);
                }


                // If the value of the trackbar has changed
                else if (sender == trbCraquelureResize)
                    lblCraquelureResize.Text = trbCraquelureResize.Value.ToString() + "%";
                else if (sender == trbCraquelureBrightness)
                    lblCraquelureBrightness.Text = trbCraquelureBrightness.Value.ToString();
                else if (sender == trbCraquelureContrast)
                    lblCraquelureContrast.Text = trbCraquelureContrast.Value.ToString();
                

                // add the craquelure function
                CommonVariables.AddTexture(CraquelureBmp, "Craquelure", trbCraquelureResize.Value, trbCraquelureBrightness.Value,
                    trbCraquelureContrast.Value, chkCraquelureEnable.Checked);

            }

            // this will execute only if the sender control belongs to the group box
            else if (gbxGrainy.Contains((Control)sender))
            {
                // check for below events

                // if the check box has changed to checked/unchecked
                if (sender == chkGrainyEnable)
                    //check for if the check box is checked/unchecked
                    pnlGrainy.Enabled = chkGrainyEnable.Checked;


                //select the Bmp to select for texture
                // if user clicks on grainy_1
                else if (((Control)sender).Parent == uscGrainy1)
                {
                    GrainyBmp = Properties.Resources.Grainy1;
                    setSelectedTexture(pnlGrainy, 1);
                }
                else if (((Control)sender).Parent == uscGrainy2)
                {
                    GrainyBmp = Properties.Resources.Grainy2;
                    setSelectedTexture(pnlGrainy, 2);
                }
                else if (((Control)sender).Parent == uscGrainy3)
                {
                    GrainyBmp = Properties.Resources.Grainy3;
                    setSelectedTexture(pnlGrainy, 3);
                }
                else if (((Control)sender).Parent == uscGrainy4)
                {
                    GrainyBmp = Properties.Resources.Grainy4;
                    setSelectedTexture(pnlGrainy, 4);
                }
                else if (((Control)sender).Parent == uscGrainy5)
                {
                    GrainyBmp = Properties.Resources.Grainy5;
                    setSelectedTexture(pnlGrainy, 5);
                }


                // If the value of the trackbar has changed
                else if (sender == trbGrainyResize)
                    lblGrainyResize.Text = trbGrainyResize.Value.ToString() + "%";
                else if (sender == trbGrainyBrightness)
                    lblGrainyBrightness.Text = trbGrainyBrightness.Value.ToString();
                else if (sender == trbGrainyContrast)
                    lblGrainyContrast.Text = trbGrainyContrast.Value.ToString();


                // add the grainy function
                CommonVariables.AddTexture(GrainyBmp, "Grainy", trbGrainyResize.Value, trbGrainyBrightness.Value,
                    trbGrainyContrast.Value, chkGrainyEnable.Checked);


            } // end of Grainy

            // this will execute only if the sender control belongs to the group box
            else if (gbxRocky.Contains((Control)sender))
            {
                //  check for below events

                // if the check box has changed to checked/unchecked
                if (sender == chkRockyEnable)
                    //check for if the check box is checked/unchecked
                    pnlRocky.Enabled = chkRockyEnable.Checked;


                //select the Bmp to select for texture
                // if user clicks on rocky_1
                else if (((Control)sender).Parent == uscRocky1)
                {
                    RockyBmp = Properties.Resources.Rocky1;
                    setSelectedTexture(pnlRocky, 1);
                }
                else if (((Control)sender).Parent == uscRocky2)
                {
                    RockyBmp = Properties.Resources.Rocky2;
                    setSelectedTexture(pnlRocky, 2);
                }
                else if (((Control)sender).Parent == uscRocky3)
                {
                    RockyBmp = Properties.Resources.Rocky3;
                    setSelectedTexture(pnlRocky, 3);
                }
                else if (((Control)sender).Parent == uscRocky4)
                {
                    RockyBmp = Properties.Resources.Rocky4;
                    setSelectedTexture(pnlRocky, 4);
                }
                else if (((Control)sender).Parent == uscRocky5)
                {
                    RockyBmp = Properties.Resources.Rocky5;
                    setSelectedTexture(pnlRocky, 5);
                }


                // If the value of the trackbar has changed
                else if (sender == trbRockyResize)
                    lblRockyResize.Text = trbRockyResize.Value.ToString() + "%";
                else if (sender == trbRockyBrightness)
                    lblRockyBrightness.Text = trbRockyBrightness.Value.ToString();
                else if (sender == trbRockyContrast)
                    lblRockyContrast.Text = trbRockyContrast.Value.ToString();


                // add the rocky function
                CommonVariables.AddTexture(RockyBmp, "Rocky", trbRockyResize.Value, trbRockyBrightness.Value,
                    trbRockyContrast.Value, chkRockyEnable.Checked);


            } // End of Rocky Effect

            // this will execute only if the sender control belongs to the group box
            else if (gbxSandy.Contains((Control)sender))
            {
                // check for below events

                // if the check box has changed to checked/unchecked
                if (sender == chkSandyEnable)
                    //check for if the check box is checked/unchecked
                    pnlSandy.Enabled = chkSandyEnable.Checked;


                //select the Bmp to select for texture
                // if user clicks on sandy_1
                else if (((Control)sender).Parent == uscSandy1)
                {
                    SandyBmp = Properties.Resources.Sandy1;
                    setSelectedTexture(pnlSandy, 1);
                }
                else if (((Control)sender).Parent == uscSandy2)
                {
                    SandyBmp = Properties.Resources.Sandy2;
                    setSelectedTexture(pnlSandy, 2);
                }
                else if (((Control)sender).Parent == uscSandy3)
                {
                    SandyBmp = Properties.Resources.Sandy3;
                    setSelectedTexture(pnlSandy, 3);
                }
                else if (((Control)sender).Parent == uscSandy4)
                {
                    SandyBmp = Properties.Resources.Sandy4;
                    setSelectedTexture(pnlSandy, 4);
                }
                else if (((Control)sender).Parent == uscSandy5)
                {
                    SandyBmp = Properties.Resources.Sandy5;
                    setSelectedTexture(pnlSandy, 5);
                }


                // If the value of the trackbar has changed
                else if (sender == trbSandyResize)
                    lblSandyResize.Text = trbSandyResize.Value.ToString() + "%";
                else if (sender == trbSandyBrightness)
                    lblSandyBrightness.Text = trbSandyBrightness.Value.ToString();
                else if (sender == trbSandyContrast)
                    lblSandyContrast.Text = trbSandyContrast.Value.ToString();


                // add the sandy function
                CommonVariables.AddTexture(SandyBmp, "Sandy", trbSandyResize.Value, trbSandyBrightness.Value,
                    trbSandyContrast.Value, chkSandyEnable.Checked);


            } // end of Sandy

            // this will execute only if the sender control belongs to the group box of Other
            else if (gbxOther.Contains((Control)sender))
            {
                // check for below events

                // if the check box has changed to checked/unchecked
                if (sender == chkOtherEnable)
                    //check for if the check box is checked/unchecked
                    pnlOther.Enabled = chkOtherEnable.Checked;


                //select the Bmp to select for texture
                // if user clicks on Other_1
                else if (((Control)sender).Parent == uscOther1)
                {
                    OtherBmp = Properties.Resources.OtherTextures1;
                    setSelectedTexture(pnlOther, 1);
                }
                else if (((Control)sender).Parent == uscOther2)
                {
                    OtherBmp = Properties.Resources.OtherTextures2;
                    setSelectedTexture(pnlOther, 2);
                }
                else if (((Control)sender).Parent == uscOther3)
                {
                    OtherBmp = Properties.Resources.OtherTextures3;
                    setSelectedTexture(pnlOther, 3);
                }
                else if (((Control)sender).Parent == uscOther4)
                {
                    OtherBmp = Properties.Resources.OtherTextures4;
                    setSelectedTexture(pnlOther, 4);
                }
                else if (((Control)sender).Parent == uscOther5)
                {
                    OtherBmp = Properties.Resources.OtherTextures5;
                    setSelectedTexture(pnlOther, 5);
                }


                // If the value of the trackbar has changed
                else if (sender == trbOtherResize)
                    lblOtherResize.Text = trbOtherResize.Value.ToString() + "%";
                else if (sender == trbOtherBrightness)
                    lblOtherBrightness.Text = trbOtherBrightness.Value.ToString();
                else if (sender == trbOtherContrast)
                    lblOtherContrast.Text = trbOtherContrast.Value.ToString();


                // add the other texture function
                CommonVariables.AddTexture(OtherBmp, "Other", trbOtherResize.Value, trbOtherBrightness.Value,
                    trbOtherContrast.Value, chkOtherEnable.Checked);


            } // end of Other Texture Effect

            // The type name is compared as a string, so only a plain CheckBox counts here. A count
            // of 0 registers TexturesFunction with false and a count of 1 registers it with true.
            // Larger counts leave the registration unchanged. This runs after AddTexture, so the
            // count already includes this change.
            if (sender.GetType().Name == "CheckBox")
            {
                if (CommonVariables.lstTextures.Count == 0)
                    CommonVariables.AddFunctionInList(
                        "TexturesFunction", false);
                else if (CommonVariables.lstTextures.Count == 1)
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
            }

            // to re-reflect the changes that have been made
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);

        }

        /// <summary>
        /// Highlights the one picker whose name ends with selectedNum and clears the others. This
        /// relies on the names ending in the digits 1 to 5. A sixth picker named with 10 or more
        /// would also end in the digits of a smaller number.
        /// </summary>
        private void setSelectedTexture(Panel pnl, int selectedNum)
        {
            for (int a = 0; a < pnl.Controls.Count; a++)
                if (pnl.Controls[a].GetType().Name == "uscTexturePicture")
                {
                    // Every picker in the panel is written, so exactly one is left selected when
                    // exactly one name matches. If none match, none are selected.
                    if (((uscTexturePicture)pnl.Controls[a]).Name.EndsWith(selectedNum.ToString()))
                        ((uscTexturePicture)pnl.Controls[a]).TextureSelected = true;
                    else
                        ((uscTexturePicture)pnl.Controls[a]).TextureSelected = false;
                }
        }

        #endregion

        #region Other

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }



        #endregion

        /// <summary>
        /// Registers this panel as the active screen each time focus enters it.
        /// </summary>
        private void frmTextures_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// The label is updated on every scroll tick so it follows the drag. While the mouse button
        /// is held, the pipeline is not touched. Keyboard or wheel scrolling has no mouse down, so
        /// each step registers and redraws immediately.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // SetLabelValue writes the bare number here, while VariablesSetup writes the spacing
            // label with a "%" suffix. The text shown depends on which of the two ran last.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }
        /// <summary>
        /// Finds the label by turning the track bar name's "trb" into "lbl", for example
        /// trbSandyBrightness into lblSandyBrightness. It searches only the track bar's own parent
        /// and stops at the first match. If no sibling has that name, nothing changes.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int a = 0; a < parent.Controls.Count; a++)
                if (parent.Controls[a].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[a].Text = value;
                    return;
                }
        }

        /// <summary>
        /// Applies the value once when the drag ends. The flag is cleared after the redraw, so
        /// scroll events raised during VariablesSetup still count as part of the drag.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }

        /// <summary>
        /// Held true from press to release so trb_Scroll skips the costly pipeline run on each
        /// intermediate value.
        /// </summary>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        /// <summary>
        /// Hides this panel rather than closing it, so the chosen textures and slider positions
        /// stay as they are when it is shown again. The left panel's selection is cleared after it
        /// becomes visible.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // The argument names a help topic page.
            CommonVariables.OpenHelp("applying_texture_effects.htm");
        } 
    }
}

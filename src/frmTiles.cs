/*
 * Lets the user switch on four tile textures (bricks, ceramic, mosaic and stones), pick one
 * thumbnail for each, and set its size, brightness and depth with track bars. Every change ends in
 * VariablesSetup, which stores the family's bitmap and slider values through
 * CommonVariables.AddTexture and then rebuilds the viewer image with
 * CommonVariables.ImageSetup(true). The constructor marks the first thumbnail of each panel as
 * selected and hooks each thumbnail's inner picture click to VariablesSetup; the check boxes are
 * wired in the designer code. Track bars refresh their labels while being dragged and call
 * VariablesSetup only on mouse-up or on steps not made by a drag, which the shared mouseDown flag
 * tracks. The home button hides the form and shows the left panel form again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Laid out as a header group with help and home buttons above four texture group boxes. Each
    /// texture group holds an enable check box and a panel that starts disabled, so none of a
    /// family's texture controls respond until its box is checked.
    /// </summary>
    public class frmTiles : TransDialog
    {
        /// <summary>
        /// Bitmaps currently chosen for each texture family. Each starts as the first resource of
        /// its set, matching the thumbnail the constructor marks as selected, and is replaced when
        /// another thumbnail is clicked.
        /// </summary>
        private Bitmap BricksBmp = Bradavan.Properties.Resources.Bricks1;
        private Bitmap CeramicBmp = Bradavan.Properties.Resources.Ceramic1;
        private Bitmap MoziacBmp = Bradavan.Properties.Resources.Moziac1;
        private Bitmap StonesBmp = Bradavan.Properties.Resources.Stones1;

        private TrackBar trbCeramicContrast;
        private TrackBar trbCeramicBrightness;
        private TrackBar trbCeramicResize;
        private Label lblCeramicContrast;
        private Label lblCeramicBrightness;
        private Label label4;
        private TrackBar trbMoziacContrast;
        private Label label10;
        private Label label7;
        private uscTexturePicture uscMoziac5;
        private uscTexturePicture uscMoziac4;
        private TrackBar trbMoziacBrightness;
        private TrackBar trbMoziacResize;
        private Label lblMoziacContrast;
        private GroupBox gbxBricks;
        private Panel pnlBricks;
        private TrackBar trbBricksContrast;
        private TrackBar trbBricksBrightness;
        private TrackBar trbBricksResize;
        private Label lblBricksContrast;
        private Label label5;
        private Label lblBricksBrightness;
        private Label label3;
        private uscTexturePicture uscBricks10;
        private uscTexturePicture uscBricks9;
        private uscTexturePicture uscBricks8;
        private uscTexturePicture uscBricks7;
        private uscTexturePicture uscBricks6;
        private uscTexturePicture uscBricks5;
        private uscTexturePicture uscBricks4;
        private uscTexturePicture uscBricks3;
        private uscTexturePicture uscBricks2;
        private uscTexturePicture uscBricks1;
        private Label lblBricksResize;
        private Label label1;
        private Label label6;
        private uscTexturePicture uscCeramic5;
        private Label lblMoziacBrightness;
        private uscTexturePicture uscCeramic4;
        private uscTexturePicture uscMoziac3;
        private uscTexturePicture uscCeramic3;
        private uscTexturePicture uscCeramic2;
        private TrackBar trbStonesContrast;
        private TrackBar trbStonesBrightness;
        private TrackBar trbStonesResize;
        private Label lblStonesContrast;
        private Label label8;
        private Label lblStonesBrightness;
        private Label label13;
        private uscTexturePicture uscMoziac2;
        private uscTexturePicture uscStones5;
        private uscTexturePicture uscStones4;
        private uscTexturePicture uscStones3;
        private uscTexturePicture uscStones2;
        private uscTexturePicture uscStones1;
        private Label lblStonesResize;
        private Label lblMoziacResize;
        private Label label12;
        private GroupBox gbxStones;
        private CheckBox chkStonesEnable;
        private Panel pnlStones;
        private Label label15;
        private uscTexturePicture uscMoziac1;
        private Panel pnlMoziac;
        private uscTexturePicture uscCeramic1;
        private Label lblCeramicResize;
        private Label label9;
        private GroupBox gbxMoziac;
        private CheckBox chkMoziacEnable;
        private CheckBox chkCeramicEnable;
        private GroupBox gbxCeramic;
        private Panel pnlCeramic;
        private CheckBox chkBricksEnable;
        private Panel panel1;
        
        /// <summary>
        /// True between a track bar's MouseDown and MouseUp. While it is set, Scroll events only
        /// refresh the value label, so the image is not rebuilt on every step of a drag.
        /// </summary>
        private Boolean mouseDown = false;
        private GroupBox groupBox1;
        private Label label2;
        private Button btnInformation;
        private Button btnGoHome;
        private ToolTip ToolTip;
        /// <summary>
        /// Container created in InitializeComponent that owns the ToolTip; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTiles()
        {
            this.InitializeComponent();

            // Walks form, then group box, then panel, matching controls by their exact runtime
            // type name, so subclasses of these types would be skipped. The header group box has
            // no panel and panel1 sits directly on the form, so only the four texture panels are
            // touched.
            for (Int32 x = 0; x < this.Controls.Count; x++)
            {
                if (this.Controls[x].GetType().Name == "GroupBox")
                {
                    for (int i = 0; i < this.Controls[x].Controls.Count; i++)
                    {
                        if (this.Controls[x].Controls[i].GetType().Name == "Panel")
                        {
                            // Marks the thumbnail whose name ends in 1 as selected, in step with
                            // the starting values of the bitmap fields.
                            this.setSelectedTexture((Panel)this.Controls[x].Controls[i], 1);

                            // Hooks the click of each thumbnail's inner picture rather than the
                            // thumbnail itself, which is why VariablesSetup compares the sender's
                            // Parent with the thumbnail fields.
                            for (int n = 0; n < this.Controls[x].Controls[i].Controls.Count; n++)
                            {
                                if (this.Controls[x].Controls[i].Controls[n].GetType().Name == "uscTexturePicture")
                                {
                                    ((uscTexturePicture)this.Controls[x].Controls[i].Controls[n]).picture.MouseClick += new MouseEventHandler(VariablesSetup);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared handler for the enable check boxes, thumbnail picture clicks and track bars. It
        /// finds the family whose group box contains the sender and updates that family's panel,
        /// bitmap or label. It then stores the family's full current settings with AddTexture and
        /// finally rebuilds the viewer image. A sender outside the four group boxes skips straight
        /// to the check-box test and the rebuild.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // Control.Contains matches descendants at any depth, so the check box, the panel's
            // track bars and the picture nested two levels down inside a thumbnail all select this
            // branch.
            if (this.gbxBricks.Contains((Control)sender))
            {
                if ((Control)sender == this.chkBricksEnable)
                {
                    // Unchecking disables the whole panel, so the thumbnails and track bars of a
                    // switched-off family cannot raise events.
                    this.pnlBricks.Enabled = this.chkBricksEnable.Checked;
                }
                else if (((Control)sender).Parent == this.uscBricks1)
                {
                    // The sender here is the picture inside uscBricks1, hence the Parent test. The
                    // bitmap and the selection mark are changed together so that they stay in
                    // step.
                    this.BricksBmp = Properties.Resources.Bricks1;
                    this.setSelectedTexture(pnlBricks, 1);
                }
                else if (((Control)sender).Parent == this.uscBricks2)
                {
                    this.BricksBmp = Properties.Resources.Bricks2;
                    this.setSelectedTexture(pnlBricks, 2);
                }
                else if (((Control)sender).Parent == this.uscBricks3)
                {
                    this.BricksBmp = Properties.Resources.Bricks3;
                    this.setSelectedTexture(pnlBricks, 3);
                }
                else if (((Control)sender).Parent == this.uscBricks4)
                {
                    this.BricksBmp = Properties.Resources.Bricks4;
                    this.setSelectedTexture(pnlBricks, 4);
                }
                else if (((Control)sender).Parent == this.uscBricks5)
                {
                    this.BricksBmp = Properties.Resources.Bricks5;
                    this.setSelectedTexture(pnlBricks, 5);
                }
                else if (((Control)sender).Parent == this.uscBricks6)
                {
                    this.BricksBmp = Properties.Resources.Bricks6;
                    this.setSelectedTexture(pnlBricks, 6);
                }
                else if (((Control)sender).Parent == this.uscBricks7)
                {
                    this.BricksBmp = Properties.Resources.Bricks7;
                    this.setSelectedTexture(pnlBricks, 7);
                }
                else if (((Control)sender).Parent == this.uscBricks8)
                {
                    this.BricksBmp = Properties.Resources.Bricks8;
                    this.setSelectedTexture(pnlBricks, 8);
                }
                else if (((Control)sender).Parent == this.uscBricks9)
                {
                    this.BricksBmp = Properties.Resources.Bricks9;
                    this.setSelectedTexture(pnlBricks, 9);
                }
                else if (((Control)sender).Parent == this.uscBricks10)
                {
                    this.BricksBmp = Properties.Resources.Bricks10;
                    this.setSelectedTexture(pnlBricks, 10);
                }
                else if (sender == this.trbBricksResize)
                {
                    // Resize runs from 20 to 300 with a default of 100 and is shown with a percent
                    // sign. Brightness and depth run from -255 to 255 and show the bare number.
                    this.lblBricksResize.Text = this.trbBricksResize.Value.ToString() + "%";
                }
                else if (sender == this.trbBricksBrightness)
                {
                    this.lblBricksBrightness.Text = this.trbBricksBrightness.Value.ToString();
                }
                else if (sender == this.trbBricksContrast)
                {
                    this.lblBricksContrast.Text = this.trbBricksContrast.Value.ToString();
                }

                // Called for every sender in this group, not only when the bitmap changes. The
                // stored entry therefore always carries the current bitmap, all three slider
                // values and the enable flag, including false when the box has just been cleared.
                CommonVariables.AddTexture(BricksBmp, "Bricks", trbBricksResize.Value, trbBricksBrightness.Value, trbBricksContrast.Value, chkBricksEnable.Checked);
            }
            else if (gbxCeramic.Contains((Control)sender))
            {
                // Ceramic, mosaic and stones follow the same pattern as bricks, with five
                // thumbnails each.
                if (sender == this.chkCeramicEnable)
                {
                    this.pnlCeramic.Enabled = this.chkCeramicEnable.Checked;
                }
                else if (((Control)sender).Parent == this.uscCeramic1)
                {
                    this.CeramicBmp = Properties.Resources.Ceramic1;
                    this.setSelectedTexture(pnlCeramic, 1);
                }
                else if (((Control)sender).Parent == this.uscCeramic2)
                {
                    this.CeramicBmp = Properties.Resources.Ceramic2;
                    this.setSelectedTexture(pnlCeramic, 2);
                }
                else if (((Control)sender).Parent == this.uscCeramic3)
                {
                    this.CeramicBmp = Properties.Resources.Ceramic3;
                    this.setSelectedTexture(pnlCeramic, 3);
                }
                else if (((Control)sender).Parent == this.uscCeramic4)
                {
                    this.CeramicBmp = Properties.Resources.Ceramic4;
                    this.setSelectedTexture(pnlCeramic, 4);
                }
                else if (((Control)sender).Parent == this.uscCeramic5)
                {
                    this.CeramicBmp = Properties.Resources.Ceramic5;
                    this.setSelectedTexture(pnlCeramic, 5);
                }
                else if (sender == this.trbCeramicResize)
                {
                    this.lblCeramicResize.Text = this.trbCeramicResize.Value.ToString() + "%";
                }
                else if (sender == this.trbCeramicBrightness)
                {
                    this.lblCeramicBrightness.Text = this.trbCeramicBrightness.Value.ToString();
                }
                else if (sender == this.trbCeramicContrast)
                {
                    this.lblCeramicContrast.Text = this.trbCeramicContrast.Value.ToString();
                }

                CommonVariables.AddTexture(CeramicBmp, "Ceramic", trbCeramicResize.Value, trbCeramicBrightness.Value, trbCeramicContrast.Value, chkCeramicEnable.Checked);
            }
            else if (gbxMoziac.Contains((Control)sender))
            {
                if (sender == this.chkMoziacEnable)
                {
                    this.pnlMoziac.Enabled = this.chkMoziacEnable.Checked;
                }
                else if (((Control)sender).Parent == this.uscMoziac1)
                {
                    this.MoziacBmp = Properties.Resources.Moziac1;
                    this.setSelectedTexture(pnlMoziac, 1);
                }
                else if (((Control)sender).Parent == this.uscMoziac2)
                {
                    this.MoziacBmp = Properties.Resources.Moziac2;
                    this.setSelectedTexture(pnlMoziac, 2);
                }
                else if (((Control)sender).Parent == this.uscMoziac3)
                {
                    this.MoziacBmp = Properties.Resources.Moziac3;
                    this.setSelectedTexture(pnlMoziac, 3);
                }
                else if (((Control)sender).Parent == this.uscMoziac4)
                {
                    this.MoziacBmp = Properties.Resources.Moziac4;
                    this.setSelectedTexture(pnlMoziac, 4);
                }
                else if (((Control)sender).Parent == this.uscMoziac5)
                {
                    this.MoziacBmp = Properties.Resources.Moziac5;
                    this.setSelectedTexture(pnlMoziac, 5);
                }
                else if (sender == this.trbMoziacResize)
                {
                    this.lblMoziacResize.Text = this.trbMoziacResize.Value.ToString() + "%";
                }
                else if (sender == this.trbMoziacBrightness)
                {
                    this.lblMoziacBrightness.Text = this.trbMoziacBrightness.Value.ToString();
                }
                else if (sender == this.trbMoziacContrast)
                {
                    this.lblMoziacContrast.Text = this.trbMoziacContrast.Value.ToString();
                }

                CommonVariables.AddTexture(MoziacBmp, "Moziac", trbMoziacResize.Value, trbMoziacBrightness.Value, trbMoziacContrast.Value, chkMoziacEnable.Checked);
            }
            else if (gbxStones.Contains((Control)sender))
            {
                // Stones is the top group on the form but is tested last here; the order of these
                // branches does not matter because each sender lies in only one group box.
                if (sender == this.chkStonesEnable)
                {
                    this.pnlStones.Enabled = this.chkStonesEnable.Checked;
                }
                else if (((Control)sender).Parent == this.uscStones1)
                {
                    this.StonesBmp = Properties.Resources.Stones1;
                    this.setSelectedTexture(pnlStones, 1);
                }
                else if (((Control)sender).Parent == this.uscStones2)
                {
                    this.StonesBmp = Properties.Resources.Stones2;
                    this.setSelectedTexture(pnlStones, 2);
                }
                else if (((Control)sender).Parent == this.uscStones3)
                {
                    this.StonesBmp = Properties.Resources.Stones3;
                    this.setSelectedTexture(pnlStones, 3);
                }
                else if (((Control)sender).Parent == this.uscStones4)
                {
                    this.StonesBmp = Properties.Resources.Stones4;
                    this.setSelectedTexture(pnlStones, 4);
                }
                else if (((Control)sender).Parent == this.uscStones5)
                {
                    this.StonesBmp = Properties.Resources.Stones5;
                    this.setSelectedTexture(pnlStones, 5);
                }
                else if (sender == this.trbStonesResize)
                {
                    this.lblStonesResize.Text = this.trbStonesResize.Value.ToString() + "%";
                }
                else if (sender == this.trbStonesBrightness)
                {
                    this.lblStonesBrightness.Text = this.trbStonesBrightness.Value.ToString();
                }
                else if (sender == this.trbStonesContrast)
                {
                    this.lblStonesContrast.Text = this.trbStonesContrast.Value.ToString();
                }

                CommonVariables.AddTexture(StonesBmp, "Stones", trbStonesResize.Value, trbStonesBrightness.Value, trbStonesContrast.Value, chkStonesEnable.Checked);
            }

            // Only check-box toggles change a family's enable flag, so only they re-evaluate the
            // TexturesFunction entry, matched here by exact type name. The count is read after
            // AddTexture above has run: with zero entries it is added with false, with exactly one
            // it is added with true, and with two or more nothing is called.
            if (sender.GetType().Name == "CheckBox")
            {
                if (CommonVariables.lstTextures.Count == 0)
                    CommonVariables.AddFunctionInList("TexturesFunction", false);
                else if (CommonVariables.lstTextures.Count == 1)
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
            }

            // Runs for every sender, replacing the viewer form's image with one rebuilt from the
            // stored settings.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Marks one thumbnail in the panel as selected and clears the others, matching by the
        /// number at the end of each control's name.
        /// </summary>
        private void setSelectedTexture(Panel pnl, int selectedNum)
        {
            for (Int32 i = 0; i < pnl.Controls.Count; i++)
            {
                if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
                {
                    // For example, selectedNum 1 gives "1", which matches uscBricks1 but not
                    // uscBricks10 because that name ends in "0"; 10 matches only uscBricks10. A
                    // number that no name ends with leaves every thumbnail cleared.
                    if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
                    else
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
                }
            }
        }

        /// <summary>
        /// Registers this form with CommonVariables.AddScreen each time focus enters it.
        /// </summary>
        private void frmTiles_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Fires on every step of a track bar, whether it is dragged with the mouse or moved with
        /// the keyboard or wheel.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label gets the bare number here, so during a drag the resize label shows no
            // percent sign until VariablesSetup rewrites it on mouse-up.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // Keyboard and wheel steps leave mouseDown false and rebuild the image at once; a drag
            // waits for trb_MouseUp instead.
            if(!mouseDown)
                this.VariablesSetup(sender, null);
        }

        /// <summary>
        /// Writes the value into the label whose name is the track bar's name with "trb" replaced
        /// by "lbl", for example trbStonesResize to lblStonesResize, searching only the track bar's
        /// siblings.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string tempSenderName;
            tempSenderName = ((TrackBar)sender).Name.Replace("trb", "lbl");

            for (int i = 0; i < parent.Controls.Count; i++)
            {
                // The label must sit in the same parent as the track bar; if no name matches,
                // nothing is written.
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    // Stops at the first match.
                    return;
                }
            }
        }

        /// <summary>
        /// Commits the dragged value once: VariablesSetup updates the label and the image, then the
        /// flag is cleared so that later keyboard or wheel steps rebuild the image again.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            this.VariablesSetup(sender, null);
            this.mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDown = true;
        }

        /// <summary>
        /// Returns to the left panel form. This form is only hidden, not closed, so its check
        /// boxes, sliders and selections keep their state for the next time it is shown.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this dialog through CommonVariables.OpenHelp.
            CommonVariables.OpenHelp("applying_tile_texture.htm");
        }

        /// <summary>
        /// Disposes the component container, and with it the ToolTip created on it, before the base
        /// form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bradavan.frmTiles));
            this.trbCeramicContrast = new System.Windows.Forms.TrackBar();
            this.trbCeramicBrightness = new System.Windows.Forms.TrackBar();
            this.trbCeramicResize = new System.Windows.Forms.TrackBar();
            this.lblCeramicContrast = new System.Windows.Forms.Label();
            this.lblCeramicBrightness = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.trbMoziacContrast = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uscMoziac5 = new Bradavan.uscTexturePicture();
            this.uscMoziac4 = new Bradavan.uscTexturePicture();
            this.trbMoziacBrightness = new System.Windows.Forms.TrackBar();
            this.trbMoziacResize = new System.Windows.Forms.TrackBar();
            this.lblMoziacContrast = new System.Windows.Forms.Label();
            this.gbxBricks = new System.Windows.Forms.GroupBox();
            this.pnlBricks = new System.Windows.Forms.Panel();
            this.trbBricksContrast = new System.Windows.Forms.TrackBar();
            this.trbBricksBrightness = new System.Windows.Forms.TrackBar();
            this.trbBricksResize = new System.Windows.Forms.TrackBar();
            this.lblBricksContrast = new System.Windows.Forms.Label();
            this.lblBricksBrightness = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uscBricks10 = new Bradavan.uscTexturePicture();
            this.uscBricks9 = new Bradavan.uscTexturePicture();
            this.uscBricks8 = new Bradavan.uscTexturePicture();
            this.uscBricks7 = new Bradavan.uscTexturePicture();
            this.uscBricks6 = new Bradavan.uscTexturePicture();
            this.uscBricks5 = new Bradavan.uscTexturePicture();
            this.uscBricks4 = new Bradavan.uscTexturePicture();
            this.uscBricks3 = new Bradavan.uscTexturePicture();
            this.uscBricks2 = new Bradavan.uscTexturePicture();
            this.uscBricks1 = new Bradavan.uscTexturePicture();
            this.lblBricksResize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBricksEnable = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uscCeramic5 = new Bradavan.uscTexturePicture();
            this.lblMoziacBrightness = new System.Windows.Forms.Label();
            this.uscCeramic4 = new Bradavan.uscTexturePicture();
            this.uscMoziac3 = new Bradavan.uscTexturePicture();
            this.uscCeramic3 = new Bradavan.uscTexturePicture();
            this.uscCeramic2 = new Bradavan.uscTexturePicture();
            this.trbStonesContrast = new System.Windows.Forms.TrackBar();
            this.trbStonesBrightness = new System.Windows.Forms.TrackBar();
            this.trbStonesResize = new System.Windows.Forms.TrackBar();
            this.lblStonesContrast = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblStonesBrightness = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.uscMoziac2 = new Bradavan.uscTexturePicture();
            this.uscStones5 = new Bradavan.uscTexturePicture();
            this.uscStones4 = new Bradavan.uscTexturePicture();
            this.uscStones3 = new Bradavan.uscTexturePicture();
            this.uscStones2 = new Bradavan.uscTexturePicture();
            this.uscStones1 = new Bradavan.uscTexturePicture();
            this.lblStonesResize = new System.Windows.Forms.Label();
            this.lblMoziacResize = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbxStones = new System.Windows.Forms.GroupBox();
            this.chkStonesEnable = new System.Windows.Forms.CheckBox();
            this.pnlStones = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.uscMoziac1 = new Bradavan.uscTexturePicture();
            this.pnlMoziac = new System.Windows.Forms.Panel();
            this.uscCeramic1 = new Bradavan.uscTexturePicture();
            this.lblCeramicResize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbxMoziac = new System.Windows.Forms.GroupBox();
            this.chkMoziacEnable = new System.Windows.Forms.CheckBox();
            this.chkCeramicEnable = new System.Windows.Forms.CheckBox();
            this.gbxCeramic = new System.Windows.Forms.GroupBox();
            this.pnlCeramic = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicResize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacResize)).BeginInit();
            this.gbxBricks.SuspendLayout();
            this.pnlBricks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksResize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesResize)).BeginInit();
            this.gbxStones.SuspendLayout();
            this.pnlStones.SuspendLayout();
            this.pnlMoziac.SuspendLayout();
            this.gbxMoziac.SuspendLayout();
            this.gbxCeramic.SuspendLayout();
            this.pnlCeramic.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // trbCeramicContrast
            // 
            this.trbCeramicContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCeramicContrast.AutoSize = false;
            this.trbCeramicContrast.Location = new System.Drawing.Point(366, 78);
            this.trbCeramicContrast.Maximum = 255;
            this.trbCeramicContrast.Minimum = -255;
            this.trbCeramicContrast.Name = "trbCeramicContrast";
            this.trbCeramicContrast.Size = new System.Drawing.Size(48, 22);
            this.trbCeramicContrast.TabIndex = 240;
            this.trbCeramicContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCeramicContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCeramicContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCeramicContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCeramicBrightness
            // 
            this.trbCeramicBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCeramicBrightness.AutoSize = false;
            this.trbCeramicBrightness.Location = new System.Drawing.Point(366, 45);
            this.trbCeramicBrightness.Maximum = 255;
            this.trbCeramicBrightness.Minimum = -255;
            this.trbCeramicBrightness.Name = "trbCeramicBrightness";
            this.trbCeramicBrightness.Size = new System.Drawing.Size(48, 22);
            this.trbCeramicBrightness.TabIndex = 237;
            this.trbCeramicBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCeramicBrightness.Value = 1;
            this.trbCeramicBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCeramicBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCeramicBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCeramicResize
            // 
            this.trbCeramicResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCeramicResize.AutoSize = false;
            this.trbCeramicResize.Location = new System.Drawing.Point(366, 11);
            this.trbCeramicResize.Maximum = 300;
            this.trbCeramicResize.Minimum = 20;
            this.trbCeramicResize.Name = "trbCeramicResize";
            this.trbCeramicResize.Size = new System.Drawing.Size(48, 22);
            this.trbCeramicResize.TabIndex = 224;
            this.trbCeramicResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCeramicResize.Value = 100;
            this.trbCeramicResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCeramicResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCeramicResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblCeramicContrast
            // 
            this.lblCeramicContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCeramicContrast.AutoSize = true;
            this.lblCeramicContrast.Location = new System.Drawing.Point(418, 82);
            this.lblCeramicContrast.Name = "lblCeramicContrast";
            this.lblCeramicContrast.Size = new System.Drawing.Size(13, 13);
            this.lblCeramicContrast.TabIndex = 239;
            this.lblCeramicContrast.Text = "0";
            // 
            // lblCeramicBrightness
            // 
            this.lblCeramicBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCeramicBrightness.AutoSize = true;
            this.lblCeramicBrightness.Location = new System.Drawing.Point(418, 49);
            this.lblCeramicBrightness.Name = "lblCeramicBrightness";
            this.lblCeramicBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblCeramicBrightness.TabIndex = 236;
            this.lblCeramicBrightness.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(373, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 238;
            this.label4.Text = "Depth";
            // 
            // trbMoziacContrast
            // 
            this.trbMoziacContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMoziacContrast.AutoSize = false;
            this.trbMoziacContrast.Location = new System.Drawing.Point(366, 77);
            this.trbMoziacContrast.Maximum = 255;
            this.trbMoziacContrast.Minimum = -255;
            this.trbMoziacContrast.Name = "trbMoziacContrast";
            this.trbMoziacContrast.Size = new System.Drawing.Size(48, 22);
            this.trbMoziacContrast.TabIndex = 240;
            this.trbMoziacContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMoziacContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMoziacContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMoziacContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(362, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 235;
            this.label10.Text = "Brightness";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Brightness";
            // 
            // uscMoziac5
            // 
            this.uscMoziac5.BackColor = System.Drawing.Color.Transparent;
            this.uscMoziac5.Location = new System.Drawing.Point(283, 25);
            this.uscMoziac5.Name = "uscMoziac5";
            this.uscMoziac5.Size = new System.Drawing.Size(64, 58);
            this.uscMoziac5.TabIndex = 229;
            this.uscMoziac5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMoziac5.TextureImage")));
            this.uscMoziac5.TextureSelected = false;
            // 
            // uscMoziac4
            // 
            this.uscMoziac4.BackColor = System.Drawing.Color.Transparent;
            this.uscMoziac4.Location = new System.Drawing.Point(213, 25);
            this.uscMoziac4.Name = "uscMoziac4";
            this.uscMoziac4.Size = new System.Drawing.Size(64, 58);
            this.uscMoziac4.TabIndex = 228;
            this.uscMoziac4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMoziac4.TextureImage")));
            this.uscMoziac4.TextureSelected = false;
            // 
            // trbMoziacBrightness
            // 
            this.trbMoziacBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMoziacBrightness.AutoSize = false;
            this.trbMoziacBrightness.Location = new System.Drawing.Point(366, 44);
            this.trbMoziacBrightness.Maximum = 255;
            this.trbMoziacBrightness.Minimum = -255;
            this.trbMoziacBrightness.Name = "trbMoziacBrightness";
            this.trbMoziacBrightness.Size = new System.Drawing.Size(48, 22);
            this.trbMoziacBrightness.TabIndex = 237;
            this.trbMoziacBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMoziacBrightness.Value = 1;
            this.trbMoziacBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMoziacBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMoziacBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbMoziacResize
            // 
            this.trbMoziacResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMoziacResize.AutoSize = false;
            this.trbMoziacResize.Location = new System.Drawing.Point(366, 10);
            this.trbMoziacResize.Maximum = 300;
            this.trbMoziacResize.Minimum = 20;
            this.trbMoziacResize.Name = "trbMoziacResize";
            this.trbMoziacResize.Size = new System.Drawing.Size(48, 22);
            this.trbMoziacResize.TabIndex = 224;
            this.trbMoziacResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMoziacResize.Value = 100;
            this.trbMoziacResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMoziacResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMoziacResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMoziacContrast
            // 
            this.lblMoziacContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoziacContrast.AutoSize = true;
            this.lblMoziacContrast.Location = new System.Drawing.Point(418, 81);
            this.lblMoziacContrast.Name = "lblMoziacContrast";
            this.lblMoziacContrast.Size = new System.Drawing.Size(13, 13);
            this.lblMoziacContrast.TabIndex = 239;
            this.lblMoziacContrast.Text = "0";
            // 
            // gbxBricks
            // 
            this.gbxBricks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBricks.Controls.Add(this.pnlBricks);
            this.gbxBricks.Controls.Add(this.chkBricksEnable);
            this.gbxBricks.Location = new System.Drawing.Point(8, 424);
            this.gbxBricks.Name = "gbxBricks";
            this.gbxBricks.Size = new System.Drawing.Size(467, 168);
            this.gbxBricks.TabIndex = 4;
            this.gbxBricks.TabStop = false;
            this.gbxBricks.Text = "Bricks";
            // 
            // pnlBricks
            // 
            this.pnlBricks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlBricks.Controls.Add(this.trbBricksContrast);
            this.pnlBricks.Controls.Add(this.trbBricksBrightness);
            this.pnlBricks.Controls.Add(this.trbBricksResize);
            this.pnlBricks.Controls.Add(this.lblBricksContrast);
            this.pnlBricks.Controls.Add(this.lblBricksBrightness);
            this.pnlBricks.Controls.Add(this.label3);
            this.pnlBricks.Controls.Add(this.uscBricks10);
            this.pnlBricks.Controls.Add(this.uscBricks9);
            this.pnlBricks.Controls.Add(this.uscBricks8);
            this.pnlBricks.Controls.Add(this.uscBricks7);
            this.pnlBricks.Controls.Add(this.uscBricks6);
            this.pnlBricks.Controls.Add(this.uscBricks5);
            this.pnlBricks.Controls.Add(this.uscBricks4);
            this.pnlBricks.Controls.Add(this.uscBricks3);
            this.pnlBricks.Controls.Add(this.uscBricks2);
            this.pnlBricks.Controls.Add(this.uscBricks1);
            this.pnlBricks.Controls.Add(this.lblBricksResize);
            this.pnlBricks.Controls.Add(this.label1);
            this.pnlBricks.Controls.Add(this.label5);
            this.pnlBricks.Enabled = false;
            this.pnlBricks.Location = new System.Drawing.Point(3, 35);
            this.pnlBricks.Name = "pnlBricks";
            this.pnlBricks.Size = new System.Drawing.Size(460, 130);
            this.pnlBricks.TabIndex = 1;
            // 
            // trbBricksContrast
            // 
            this.trbBricksContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBricksContrast.AutoSize = false;
            this.trbBricksContrast.Location = new System.Drawing.Point(373, 97);
            this.trbBricksContrast.Maximum = 255;
            this.trbBricksContrast.Minimum = -255;
            this.trbBricksContrast.Name = "trbBricksContrast";
            this.trbBricksContrast.Size = new System.Drawing.Size(48, 22);
            this.trbBricksContrast.TabIndex = 240;
            this.trbBricksContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBricksContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBricksContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBricksContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbBricksBrightness
            // 
            this.trbBricksBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBricksBrightness.AutoSize = false;
            this.trbBricksBrightness.Location = new System.Drawing.Point(373, 61);
            this.trbBricksBrightness.Maximum = 255;
            this.trbBricksBrightness.Minimum = -255;
            this.trbBricksBrightness.Name = "trbBricksBrightness";
            this.trbBricksBrightness.Size = new System.Drawing.Size(48, 22);
            this.trbBricksBrightness.TabIndex = 237;
            this.trbBricksBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBricksBrightness.Value = 1;
            this.trbBricksBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBricksBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBricksBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbBricksResize
            // 
            this.trbBricksResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBricksResize.AutoSize = false;
            this.trbBricksResize.Location = new System.Drawing.Point(373, 25);
            this.trbBricksResize.Maximum = 300;
            this.trbBricksResize.Minimum = 20;
            this.trbBricksResize.Name = "trbBricksResize";
            this.trbBricksResize.Size = new System.Drawing.Size(48, 22);
            this.trbBricksResize.TabIndex = 224;
            this.trbBricksResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBricksResize.Value = 100;
            this.trbBricksResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBricksResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBricksResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblBricksContrast
            // 
            this.lblBricksContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBricksContrast.AutoSize = true;
            this.lblBricksContrast.Location = new System.Drawing.Point(420, 101);
            this.lblBricksContrast.Name = "lblBricksContrast";
            this.lblBricksContrast.Size = new System.Drawing.Size(13, 13);
            this.lblBricksContrast.TabIndex = 239;
            this.lblBricksContrast.Text = "0";
            // 
            // lblBricksBrightness
            // 
            this.lblBricksBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBricksBrightness.AutoSize = true;
            this.lblBricksBrightness.Location = new System.Drawing.Point(420, 65);
            this.lblBricksBrightness.Name = "lblBricksBrightness";
            this.lblBricksBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblBricksBrightness.TabIndex = 236;
            this.lblBricksBrightness.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "Brightness";
            // 
            // uscBricks10
            // 
            this.uscBricks10.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks10.Location = new System.Drawing.Point(283, 69);
            this.uscBricks10.Name = "uscBricks10";
            this.uscBricks10.Size = new System.Drawing.Size(64, 58);
            this.uscBricks10.TabIndex = 234;
            this.uscBricks10.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks10.TextureImage")));
            this.uscBricks10.TextureSelected = false;
            // 
            // uscBricks9
            // 
            this.uscBricks9.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks9.Location = new System.Drawing.Point(213, 69);
            this.uscBricks9.Name = "uscBricks9";
            this.uscBricks9.Size = new System.Drawing.Size(64, 58);
            this.uscBricks9.TabIndex = 233;
            this.uscBricks9.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks9.TextureImage")));
            this.uscBricks9.TextureSelected = false;
            // 
            // uscBricks8
            // 
            this.uscBricks8.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks8.Location = new System.Drawing.Point(143, 69);
            this.uscBricks8.Name = "uscBricks8";
            this.uscBricks8.Size = new System.Drawing.Size(64, 58);
            this.uscBricks8.TabIndex = 232;
            this.uscBricks8.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks8.TextureImage")));
            this.uscBricks8.TextureSelected = false;
            // 
            // uscBricks7
            // 
            this.uscBricks7.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks7.Location = new System.Drawing.Point(73, 69);
            this.uscBricks7.Name = "uscBricks7";
            this.uscBricks7.Size = new System.Drawing.Size(64, 58);
            this.uscBricks7.TabIndex = 231;
            this.uscBricks7.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks7.TextureImage")));
            this.uscBricks7.TextureSelected = false;
            // 
            // uscBricks6
            // 
            this.uscBricks6.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks6.Location = new System.Drawing.Point(3, 69);
            this.uscBricks6.Name = "uscBricks6";
            this.uscBricks6.Size = new System.Drawing.Size(64, 58);
            this.uscBricks6.TabIndex = 230;
            this.uscBricks6.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks6.TextureImage")));
            this.uscBricks6.TextureSelected = false;
            // 
            // uscBricks5
            // 
            this.uscBricks5.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks5.Location = new System.Drawing.Point(283, 5);
            this.uscBricks5.Name = "uscBricks5";
            this.uscBricks5.Size = new System.Drawing.Size(64, 58);
            this.uscBricks5.TabIndex = 229;
            this.uscBricks5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks5.TextureImage")));
            this.uscBricks5.TextureSelected = false;
            // 
            // uscBricks4
            // 
            this.uscBricks4.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks4.Location = new System.Drawing.Point(213, 5);
            this.uscBricks4.Name = "uscBricks4";
            this.uscBricks4.Size = new System.Drawing.Size(64, 58);
            this.uscBricks4.TabIndex = 228;
            this.uscBricks4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks4.TextureImage")));
            this.uscBricks4.TextureSelected = false;
            // 
            // uscBricks3
            // 
            this.uscBricks3.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks3.Location = new System.Drawing.Point(143, 5);
            this.uscBricks3.Name = "uscBricks3";
            this.uscBricks3.Size = new System.Drawing.Size(64, 58);
            this.uscBricks3.TabIndex = 227;
            this.uscBricks3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks3.TextureImage")));
            this.uscBricks3.TextureSelected = false;
            // 
            // uscBricks2
            // 
            this.uscBricks2.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks2.Location = new System.Drawing.Point(73, 5);
            this.uscBricks2.Name = "uscBricks2";
            this.uscBricks2.Size = new System.Drawing.Size(64, 58);
            this.uscBricks2.TabIndex = 226;
            this.uscBricks2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks2.TextureImage")));
            this.uscBricks2.TextureSelected = false;
            // 
            // uscBricks1
            // 
            this.uscBricks1.BackColor = System.Drawing.Color.Transparent;
            this.uscBricks1.Location = new System.Drawing.Point(3, 5);
            this.uscBricks1.Name = "uscBricks1";
            this.uscBricks1.Size = new System.Drawing.Size(64, 58);
            this.uscBricks1.TabIndex = 225;
            this.uscBricks1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscBricks1.TextureImage")));
            this.uscBricks1.TextureSelected = false;
            // 
            // lblBricksResize
            // 
            this.lblBricksResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBricksResize.AutoSize = true;
            this.lblBricksResize.Location = new System.Drawing.Point(420, 29);
            this.lblBricksResize.Name = "lblBricksResize";
            this.lblBricksResize.Size = new System.Drawing.Size(36, 13);
            this.lblBricksResize.TabIndex = 223;
            this.lblBricksResize.Text = "100%";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(374, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bricks size";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 238;
            this.label5.Text = "Depth";
            // 
            // chkBricksEnable
            // 
            this.chkBricksEnable.AutoSize = true;
            this.chkBricksEnable.Location = new System.Drawing.Point(7, 19);
            this.chkBricksEnable.Name = "chkBricksEnable";
            this.chkBricksEnable.Size = new System.Drawing.Size(241, 17);
            this.chkBricksEnable.TabIndex = 0;
            this.chkBricksEnable.Text = "Make photos as if they are made up of bricks";
            this.chkBricksEnable.UseVisualStyleBackColor = true;
            this.chkBricksEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(373, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = "Depth";
            // 
            // uscCeramic5
            // 
            this.uscCeramic5.BackColor = System.Drawing.Color.Transparent;
            this.uscCeramic5.Location = new System.Drawing.Point(283, 25);
            this.uscCeramic5.Name = "uscCeramic5";
            this.uscCeramic5.Size = new System.Drawing.Size(64, 58);
            this.uscCeramic5.TabIndex = 229;
            this.uscCeramic5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCeramic5.TextureImage")));
            this.uscCeramic5.TextureSelected = false;
            // 
            // lblMoziacBrightness
            // 
            this.lblMoziacBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoziacBrightness.AutoSize = true;
            this.lblMoziacBrightness.Location = new System.Drawing.Point(418, 48);
            this.lblMoziacBrightness.Name = "lblMoziacBrightness";
            this.lblMoziacBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblMoziacBrightness.TabIndex = 236;
            this.lblMoziacBrightness.Text = "0";
            // 
            // uscCeramic4
            // 
            this.uscCeramic4.BackColor = System.Drawing.Color.Transparent;
            this.uscCeramic4.Location = new System.Drawing.Point(213, 25);
            this.uscCeramic4.Name = "uscCeramic4";
            this.uscCeramic4.Size = new System.Drawing.Size(64, 58);
            this.uscCeramic4.TabIndex = 228;
            this.uscCeramic4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCeramic4.TextureImage")));
            this.uscCeramic4.TextureSelected = false;
            // 
            // uscMoziac3
            // 
            this.uscMoziac3.BackColor = System.Drawing.Color.Transparent;
            this.uscMoziac3.Location = new System.Drawing.Point(143, 25);
            this.uscMoziac3.Name = "uscMoziac3";
            this.uscMoziac3.Size = new System.Drawing.Size(64, 58);
            this.uscMoziac3.TabIndex = 227;
            this.uscMoziac3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMoziac3.TextureImage")));
            this.uscMoziac3.TextureSelected = false;
            // 
            // uscCeramic3
            // 
            this.uscCeramic3.BackColor = System.Drawing.Color.Transparent;
            this.uscCeramic3.Location = new System.Drawing.Point(143, 25);
            this.uscCeramic3.Name = "uscCeramic3";
            this.uscCeramic3.Size = new System.Drawing.Size(64, 58);
            this.uscCeramic3.TabIndex = 227;
            this.uscCeramic3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCeramic3.TextureImage")));
            this.uscCeramic3.TextureSelected = false;
            // 
            // uscCeramic2
            // 
            this.uscCeramic2.BackColor = System.Drawing.Color.Transparent;
            this.uscCeramic2.Location = new System.Drawing.Point(73, 25);
            this.uscCeramic2.Name = "uscCeramic2";
            this.uscCeramic2.Size = new System.Drawing.Size(64, 58);
            this.uscCeramic2.TabIndex = 226;
            this.uscCeramic2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCeramic2.TextureImage")));
            this.uscCeramic2.TextureSelected = false;
            // 
            // trbStonesContrast
            // 
            this.trbStonesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbStonesContrast.AutoSize = false;
            this.trbStonesContrast.Location = new System.Drawing.Point(366, 77);
            this.trbStonesContrast.Maximum = 255;
            this.trbStonesContrast.Minimum = -255;
            this.trbStonesContrast.Name = "trbStonesContrast";
            this.trbStonesContrast.Size = new System.Drawing.Size(48, 22);
            this.trbStonesContrast.TabIndex = 240;
            this.trbStonesContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbStonesContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbStonesContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbStonesContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbStonesBrightness
            // 
            this.trbStonesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbStonesBrightness.AutoSize = false;
            this.trbStonesBrightness.Location = new System.Drawing.Point(366, 44);
            this.trbStonesBrightness.Maximum = 255;
            this.trbStonesBrightness.Minimum = -255;
            this.trbStonesBrightness.Name = "trbStonesBrightness";
            this.trbStonesBrightness.Size = new System.Drawing.Size(48, 22);
            this.trbStonesBrightness.TabIndex = 237;
            this.trbStonesBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbStonesBrightness.Value = 1;
            this.trbStonesBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbStonesBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbStonesBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbStonesResize
            // 
            this.trbStonesResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbStonesResize.AutoSize = false;
            this.trbStonesResize.Location = new System.Drawing.Point(366, 10);
            this.trbStonesResize.Maximum = 300;
            this.trbStonesResize.Minimum = 20;
            this.trbStonesResize.Name = "trbStonesResize";
            this.trbStonesResize.Size = new System.Drawing.Size(48, 22);
            this.trbStonesResize.TabIndex = 224;
            this.trbStonesResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbStonesResize.Value = 100;
            this.trbStonesResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbStonesResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbStonesResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblStonesContrast
            // 
            this.lblStonesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStonesContrast.AutoSize = true;
            this.lblStonesContrast.Location = new System.Drawing.Point(418, 81);
            this.lblStonesContrast.Name = "lblStonesContrast";
            this.lblStonesContrast.Size = new System.Drawing.Size(13, 13);
            this.lblStonesContrast.TabIndex = 239;
            this.lblStonesContrast.Text = "0";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(373, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 238;
            this.label8.Text = "Depth";
            // 
            // lblStonesBrightness
            // 
            this.lblStonesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStonesBrightness.AutoSize = true;
            this.lblStonesBrightness.Location = new System.Drawing.Point(418, 48);
            this.lblStonesBrightness.Name = "lblStonesBrightness";
            this.lblStonesBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblStonesBrightness.TabIndex = 236;
            this.lblStonesBrightness.Text = "0";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(362, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 235;
            this.label13.Text = "Brightness";
            // 
            // uscMoziac2
            // 
            this.uscMoziac2.BackColor = System.Drawing.Color.Transparent;
            this.uscMoziac2.Location = new System.Drawing.Point(73, 25);
            this.uscMoziac2.Name = "uscMoziac2";
            this.uscMoziac2.Size = new System.Drawing.Size(64, 58);
            this.uscMoziac2.TabIndex = 226;
            this.uscMoziac2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMoziac2.TextureImage")));
            this.uscMoziac2.TextureSelected = false;
            // 
            // uscStones5
            // 
            this.uscStones5.BackColor = System.Drawing.Color.Transparent;
            this.uscStones5.Location = new System.Drawing.Point(283, 25);
            this.uscStones5.Name = "uscStones5";
            this.uscStones5.Size = new System.Drawing.Size(64, 58);
            this.uscStones5.TabIndex = 229;
            this.uscStones5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStones5.TextureImage")));
            this.uscStones5.TextureSelected = false;
            // 
            // uscStones4
            // 
            this.uscStones4.BackColor = System.Drawing.Color.Transparent;
            this.uscStones4.Location = new System.Drawing.Point(213, 25);
            this.uscStones4.Name = "uscStones4";
            this.uscStones4.Size = new System.Drawing.Size(64, 58);
            this.uscStones4.TabIndex = 228;
            this.uscStones4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStones4.TextureImage")));
            this.uscStones4.TextureSelected = false;
            // 
            // uscStones3
            // 
            this.uscStones3.BackColor = System.Drawing.Color.Transparent;
            this.uscStones3.Location = new System.Drawing.Point(143, 25);
            this.uscStones3.Name = "uscStones3";
            this.uscStones3.Size = new System.Drawing.Size(64, 58);
            this.uscStones3.TabIndex = 227;
            this.uscStones3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStones3.TextureImage")));
            this.uscStones3.TextureSelected = false;
            // 
            // uscStones2
            // 
            this.uscStones2.BackColor = System.Drawing.Color.Transparent;
            this.uscStones2.Location = new System.Drawing.Point(73, 25);
            this.uscStones2.Name = "uscStones2";
            this.uscStones2.Size = new System.Drawing.Size(64, 58);
            this.uscStones2.TabIndex = 226;
            this.uscStones2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStones2.TextureImage")));
            this.uscStones2.TextureSelected = false;
            // 
            // uscStones1
            // 
            this.uscStones1.BackColor = System.Drawing.Color.Transparent;
            this.uscStones1.Location = new System.Drawing.Point(3, 25);
            this.uscStones1.Name = "uscStones1";
            this.uscStones1.Size = new System.Drawing.Size(64, 58);
            this.uscStones1.TabIndex = 225;
            this.uscStones1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscStones1.TextureImage")));
            this.uscStones1.TextureSelected = false;
            // 
            // lblStonesResize
            // 
            this.lblStonesResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStonesResize.AutoSize = true;
            this.lblStonesResize.Location = new System.Drawing.Point(418, 14);
            this.lblStonesResize.Name = "lblStonesResize";
            this.lblStonesResize.Size = new System.Drawing.Size(36, 13);
            this.lblStonesResize.TabIndex = 223;
            this.lblStonesResize.Text = "100%";
            // 
            // lblMoziacResize
            // 
            this.lblMoziacResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoziacResize.AutoSize = true;
            this.lblMoziacResize.Location = new System.Drawing.Point(418, 14);
            this.lblMoziacResize.Name = "lblMoziacResize";
            this.lblMoziacResize.Size = new System.Drawing.Size(36, 13);
            this.lblMoziacResize.TabIndex = 223;
            this.lblMoziacResize.Text = "100%";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(364, -1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Mosaic size";
            // 
            // gbxStones
            // 
            this.gbxStones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxStones.Controls.Add(this.chkStonesEnable);
            this.gbxStones.Controls.Add(this.pnlStones);
            this.gbxStones.Location = new System.Drawing.Point(8, 73);
            this.gbxStones.Name = "gbxStones";
            this.gbxStones.Size = new System.Drawing.Size(467, 115);
            this.gbxStones.TabIndex = 1;
            this.gbxStones.TabStop = false;
            this.gbxStones.Text = "Stones";
            // 
            // chkStonesEnable
            // 
            this.chkStonesEnable.AutoSize = true;
            this.chkStonesEnable.Location = new System.Drawing.Point(6, 16);
            this.chkStonesEnable.Name = "chkStonesEnable";
            this.chkStonesEnable.Size = new System.Drawing.Size(246, 17);
            this.chkStonesEnable.TabIndex = 0;
            this.chkStonesEnable.Text = "Make photos as if they are made up of stones";
            this.chkStonesEnable.UseVisualStyleBackColor = true;
            this.chkStonesEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlStones
            // 
            this.pnlStones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlStones.Controls.Add(this.trbStonesContrast);
            this.pnlStones.Controls.Add(this.trbStonesBrightness);
            this.pnlStones.Controls.Add(this.trbStonesResize);
            this.pnlStones.Controls.Add(this.lblStonesContrast);
            this.pnlStones.Controls.Add(this.lblStonesBrightness);
            this.pnlStones.Controls.Add(this.label13);
            this.pnlStones.Controls.Add(this.uscStones5);
            this.pnlStones.Controls.Add(this.uscStones4);
            this.pnlStones.Controls.Add(this.uscStones3);
            this.pnlStones.Controls.Add(this.uscStones2);
            this.pnlStones.Controls.Add(this.uscStones1);
            this.pnlStones.Controls.Add(this.lblStonesResize);
            this.pnlStones.Controls.Add(this.label15);
            this.pnlStones.Controls.Add(this.label8);
            this.pnlStones.Enabled = false;
            this.pnlStones.Location = new System.Drawing.Point(3, 12);
            this.pnlStones.Name = "pnlStones";
            this.pnlStones.Size = new System.Drawing.Size(460, 100);
            this.pnlStones.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(361, -1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Stone size";
            // 
            // uscMoziac1
            // 
            this.uscMoziac1.BackColor = System.Drawing.Color.Transparent;
            this.uscMoziac1.Location = new System.Drawing.Point(3, 25);
            this.uscMoziac1.Name = "uscMoziac1";
            this.uscMoziac1.Size = new System.Drawing.Size(64, 58);
            this.uscMoziac1.TabIndex = 225;
            this.uscMoziac1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMoziac1.TextureImage")));
            this.uscMoziac1.TextureSelected = false;
            // 
            // pnlMoziac
            // 
            this.pnlMoziac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlMoziac.Controls.Add(this.trbMoziacContrast);
            this.pnlMoziac.Controls.Add(this.trbMoziacBrightness);
            this.pnlMoziac.Controls.Add(this.trbMoziacResize);
            this.pnlMoziac.Controls.Add(this.lblMoziacContrast);
            this.pnlMoziac.Controls.Add(this.lblMoziacBrightness);
            this.pnlMoziac.Controls.Add(this.label10);
            this.pnlMoziac.Controls.Add(this.uscMoziac5);
            this.pnlMoziac.Controls.Add(this.uscMoziac4);
            this.pnlMoziac.Controls.Add(this.uscMoziac3);
            this.pnlMoziac.Controls.Add(this.uscMoziac2);
            this.pnlMoziac.Controls.Add(this.uscMoziac1);
            this.pnlMoziac.Controls.Add(this.lblMoziacResize);
            this.pnlMoziac.Controls.Add(this.label12);
            this.pnlMoziac.Controls.Add(this.label6);
            this.pnlMoziac.Enabled = false;
            this.pnlMoziac.Location = new System.Drawing.Point(3, 14);
            this.pnlMoziac.Name = "pnlMoziac";
            this.pnlMoziac.Size = new System.Drawing.Size(460, 100);
            this.pnlMoziac.TabIndex = 1;
            // 
            // uscCeramic1
            // 
            this.uscCeramic1.BackColor = System.Drawing.Color.Transparent;
            this.uscCeramic1.Location = new System.Drawing.Point(3, 25);
            this.uscCeramic1.Name = "uscCeramic1";
            this.uscCeramic1.Size = new System.Drawing.Size(64, 58);
            this.uscCeramic1.TabIndex = 225;
            this.uscCeramic1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCeramic1.TextureImage")));
            this.uscCeramic1.TextureSelected = false;
            // 
            // lblCeramicResize
            // 
            this.lblCeramicResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCeramicResize.AutoSize = true;
            this.lblCeramicResize.Location = new System.Drawing.Point(418, 15);
            this.lblCeramicResize.Name = "lblCeramicResize";
            this.lblCeramicResize.Size = new System.Drawing.Size(36, 13);
            this.lblCeramicResize.TabIndex = 223;
            this.lblCeramicResize.Text = "100%";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(362, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Ceramic size";
            // 
            // gbxMoziac
            // 
            this.gbxMoziac.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMoziac.Controls.Add(this.chkMoziacEnable);
            this.gbxMoziac.Controls.Add(this.pnlMoziac);
            this.gbxMoziac.Location = new System.Drawing.Point(8, 306);
            this.gbxMoziac.Name = "gbxMoziac";
            this.gbxMoziac.Size = new System.Drawing.Size(467, 118);
            this.gbxMoziac.TabIndex = 3;
            this.gbxMoziac.TabStop = false;
            this.gbxMoziac.Text = "Mosaic";
            // 
            // chkMoziacEnable
            // 
            this.chkMoziacEnable.AutoSize = true;
            this.chkMoziacEnable.Location = new System.Drawing.Point(6, 19);
            this.chkMoziacEnable.Name = "chkMoziacEnable";
            this.chkMoziacEnable.Size = new System.Drawing.Size(246, 17);
            this.chkMoziacEnable.TabIndex = 0;
            this.chkMoziacEnable.Text = "Make photos as if they are made up of mosaic";
            this.chkMoziacEnable.UseVisualStyleBackColor = true;
            this.chkMoziacEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkCeramicEnable
            // 
            this.chkCeramicEnable.AutoSize = true;
            this.chkCeramicEnable.Location = new System.Drawing.Point(6, 19);
            this.chkCeramicEnable.Name = "chkCeramicEnable";
            this.chkCeramicEnable.Size = new System.Drawing.Size(250, 17);
            this.chkCeramicEnable.TabIndex = 0;
            this.chkCeramicEnable.Text = "Make photos as if they are made up of ceramic";
            this.chkCeramicEnable.UseVisualStyleBackColor = true;
            this.chkCeramicEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxCeramic
            // 
            this.gbxCeramic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCeramic.Controls.Add(this.chkCeramicEnable);
            this.gbxCeramic.Controls.Add(this.pnlCeramic);
            this.gbxCeramic.Location = new System.Drawing.Point(8, 188);
            this.gbxCeramic.Name = "gbxCeramic";
            this.gbxCeramic.Size = new System.Drawing.Size(467, 118);
            this.gbxCeramic.TabIndex = 2;
            this.gbxCeramic.TabStop = false;
            this.gbxCeramic.Text = "Ceramic";
            // 
            // pnlCeramic
            // 
            this.pnlCeramic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.pnlCeramic.Controls.Add(this.trbCeramicContrast);
            this.pnlCeramic.Controls.Add(this.trbCeramicBrightness);
            this.pnlCeramic.Controls.Add(this.trbCeramicResize);
            this.pnlCeramic.Controls.Add(this.lblCeramicContrast);
            this.pnlCeramic.Controls.Add(this.lblCeramicBrightness);
            this.pnlCeramic.Controls.Add(this.label7);
            this.pnlCeramic.Controls.Add(this.uscCeramic5);
            this.pnlCeramic.Controls.Add(this.uscCeramic4);
            this.pnlCeramic.Controls.Add(this.uscCeramic3);
            this.pnlCeramic.Controls.Add(this.uscCeramic2);
            this.pnlCeramic.Controls.Add(this.uscCeramic1);
            this.pnlCeramic.Controls.Add(this.lblCeramicResize);
            this.pnlCeramic.Controls.Add(this.label9);
            this.pnlCeramic.Controls.Add(this.label4);
            this.pnlCeramic.Enabled = false;
            this.pnlCeramic.Location = new System.Drawing.Point(3, 15);
            this.pnlCeramic.Name = "pnlCeramic";
            this.pnlCeramic.Size = new System.Drawing.Size(460, 101);
            this.pnlCeramic.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 357);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 21);
            this.panel1.TabIndex = 236;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(8, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(366, 39);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 192;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(268, 39);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 191;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Verdana", 8F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(453, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the tile check box that you want to make your images as if they are made up o" +
                "f";
            // 
            // frmTiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(482, 634);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxStones);
            this.Controls.Add(this.gbxMoziac);
            this.Controls.Add(this.gbxCeramic);
            this.Controls.Add(this.gbxBricks);
            this.Controls.Add(this.panel1);
            this.Name = "frmTiles";
            this.TabText = "Tiles";
            this.Text = "Tiles";
            this.Enter += new System.EventHandler(this.frmTiles_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCeramicResize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoziacResize)).EndInit();
            this.gbxBricks.ResumeLayout(false);
            this.gbxBricks.PerformLayout();
            this.pnlBricks.ResumeLayout(false);
            this.pnlBricks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBricksResize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbStonesResize)).EndInit();
            this.gbxStones.ResumeLayout(false);
            this.gbxStones.PerformLayout();
            this.pnlStones.ResumeLayout(false);
            this.pnlStones.PerformLayout();
            this.pnlMoziac.ResumeLayout(false);
            this.pnlMoziac.PerformLayout();
            this.gbxMoziac.ResumeLayout(false);
            this.gbxMoziac.PerformLayout();
            this.gbxCeramic.ResumeLayout(false);
            this.gbxCeramic.PerformLayout();
            this.pnlCeramic.ResumeLayout(false);
            this.pnlCeramic.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Lets the user pick one texture image in each of four groups (Artistic, Occasions, Seasons,
 * Other), set its resize, brightness and depth sliders, and switch each group on or off. Every
 * change ends in VariablesSetup, which passes the group's current bitmap, slider values and
 * enabled flag to CommonVariables.AddTexture and then rebuilds the viewer image with
 * CommonVariables.ImageSetup(true). The constructor marks texture 1 as selected in each group
 * panel and routes clicks on every texture picture to VariablesSetup. Slider events go through
 * trb_Scroll, which updates the value label at once but leaves the preview rebuild for trb_MouseUp
 * while the mouse button is held, because mouseDown is shared between the three slider handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using Bradavan.Properties;


namespace Bradavan
{
    /// <summary>
    /// A dockable dialog whose four settings groups share one set of handlers; each handler finds
    /// the group from the sender, so every group must keep the same control layout and naming
    /// pattern.
    /// </summary>
    public class frmGeneral : TransDialog
    {
        internal GroupBox gbxSeasons;
        internal GroupBox gbxOccasions;
        internal GroupBox gbxOther;
        internal Panel pnlOther;
        internal TrackBar trbOtherContrast;
        internal TrackBar trbOtherBrightness;
        internal TrackBar trbOtherResize;
        internal Label lblOtherContrast;
        internal Label label5;
        internal Label lblOtherBrightness;
        internal Label label3;
        internal uscTexturePicture uscOther10;
        internal uscTexturePicture uscOther9;
        internal uscTexturePicture uscOther8;
        internal uscTexturePicture uscOther7;
        internal uscTexturePicture uscOther6;
        internal uscTexturePicture uscOther5;
        internal uscTexturePicture uscOther4;
        internal uscTexturePicture uscOther3;
        internal uscTexturePicture uscOther2;
        internal uscTexturePicture uscOther1;
        internal Label lblOtherResize;
        internal Label label1;
        internal CheckBox chkOtherEnable;
        internal GroupBox gbxArtistic;
        internal CheckBox chkArtisticEnable;
        internal Panel pnlArtistic;
        internal TrackBar trbArtisticContrast;
        internal TrackBar trbArtisticBrightness;
        internal TrackBar trbArtisticResize;
        internal Label lblArtisticContrast;
        internal Label label4;
        internal Label lblArtisticBrightness;
        internal Label label7;
        internal uscTexturePicture uscArtistic5;
        internal uscTexturePicture uscArtistic4;
        internal uscTexturePicture uscArtistic3;
        internal uscTexturePicture uscArtistic2;
        internal uscTexturePicture uscArtistic1;
        internal Label lblArtisticResize;
        internal Label label9;
        internal CheckBox chkSeasonsEnable;
        internal Panel pnlSeasons;
        internal TrackBar trbSeasonsContrast;
        internal TrackBar trbSeasonsBrightness;
        internal TrackBar trbSeasonsResize;
        internal Label lblSeasonsContrast;
        internal Label label14;
        internal Label lblSeasonsBrightness;
        internal Label label16;
        internal uscTexturePicture uscSeasons5;
        internal uscTexturePicture uscSeasons4;
        internal uscTexturePicture uscSeasons3;
        internal uscTexturePicture uscSeasons2;
        internal uscTexturePicture uscSeasons1;
        internal Label lblSeasonsResize;
        internal Label label18;
        internal CheckBox chkOccasionsEnable;
        internal Panel pnlOccasions;
        internal TrackBar trbOccasionsContrast;
        internal TrackBar trbOccasionsBrightness;
        internal TrackBar trbOccasionsResize;
        internal Label lblOccasionsContrast;
        internal Label label6;
        internal Label lblOccasionsBrightness;
        internal Label label10;
        internal uscTexturePicture uscOccasions5;
        internal uscTexturePicture uscOccasions4;
        internal uscTexturePicture uscOccasions3;
        internal uscTexturePicture uscOccasions2;
        internal uscTexturePicture uscOccasions1;
        internal Label lblOccasionsResize;
        internal Label label12;
        internal Panel panel2;
        internal GroupBox groupBox1;
        internal Button btnInformation;
        internal Button btnGoHome;
        internal Label label2;
        /// <summary>
        /// The bitmap last chosen in each group, sent to AddTexture on every change in that group.
        /// Each starts at texture 1 to match the selection the constructor marks.
        /// </summary>
        private System.Drawing.Bitmap ArtisticBmp = Resources.Artistic1;
        private System.Drawing.Bitmap OccasionsBmp = Resources.Occasions1;
        private System.Drawing.Bitmap OtherBmp = Resources.Other1;
        private System.Drawing.Bitmap SeasonsBmp = Resources.Seasons1;
        internal ToolTip ToolTip;
        /// <summary>
        /// True from trb_MouseDown until trb_MouseUp; while set, trb_Scroll updates only the label
        /// and skips the expensive preview rebuild.
        /// </summary>
        private bool mouseDown = false;
        private System.ComponentModel.IContainer components = null;

        public frmGeneral()
        {
            InitializeComponent();

            // Only direct children of the form are scanned and types are matched by exact class
            // name, so a subclass of GroupBox or Panel would be skipped. groupBox1 has no Panel
            // child and panel2 is not inside a group box, so neither is touched.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].GetType().Name == "GroupBox")
                {
                    for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                    {
                        if (this.Controls[i].Controls[j].GetType().Name == "Panel")
                        {
                            // Selects the texture whose control name ends in "1" in each group
                            // panel, for example uscArtistic1, so the highlight agrees with the
                            // default bitmap fields.
                            setSelectedTexture((Panel)this.Controls[i].Controls[j], 1);

                            for (int k = 0; k < this.Controls[i].Controls[j].Controls.Count; k++)
                            {
                                // The handler goes on the inner picture, not on the texture
                                // control itself, so in VariablesSetup the sender is the picture
                                // and its Parent is the uscTexturePicture it is compared against.
                                if (this.Controls[i].Controls[j].Controls[k].GetType().Name == "uscTexturePicture")
                                {
                                    ((uscTexturePicture)this.Controls[i].Controls[j].Controls[k]).picture.MouseClick += new MouseEventHandler(this.VariablesSetup);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Applies the texture settings of the group that holds the sender and refreshes the preview.
        /// </summary>     
        private void VariablesSetup(object sender, EventArgs e)
        {
            // Contains searches all descendants, so a picture nested inside a texture control
            // inside the panel still counts as part of the group box.
            if (gbxArtistic.Contains((Control)sender))
            {
                if (sender == chkArtisticEnable)
                {
                    pnlArtistic.Enabled = chkArtisticEnable.Checked;
                }
                else if (((Control)sender).Parent == uscArtistic1)
                {
                    // Clicking a texture stores its bitmap for later slider and checkbox events
                    // and moves the highlight; the chain goes by the picture's Parent, so one
                    // branch is needed per texture control.
                    ArtisticBmp = Resources.Artistic1;
                    setSelectedTexture(pnlArtistic, 1);
                }
                else if (((Control)sender).Parent == uscArtistic2)
                {
                    ArtisticBmp = Resources.Artistic2;
                    setSelectedTexture(pnlArtistic, 2);
                }
                else if (((Control)sender).Parent == uscArtistic3)
                {
                    ArtisticBmp = Resources.Artistic3;
                    setSelectedTexture(pnlArtistic, 3);
                }
                else if (((Control)sender).Parent == uscArtistic4)
                {
                    ArtisticBmp = Resources.Artistic4;
                    setSelectedTexture(pnlArtistic, 4);
                }
                else if (((Control)sender).Parent == uscArtistic5)
                {
                    ArtisticBmp = Resources.Artistic5;
                    setSelectedTexture(pnlArtistic, 5);
                }
                else if (sender == trbArtisticResize)
                {
                    // The resize label gets a percent sign here; trb_Scroll writes the bare number
                    // first, so while dragging trbArtisticResize to 150 the label shows "150" and
                    // becomes "150%" on mouse-up.
                    lblArtisticResize.Text = trbArtisticResize.Value.ToString() + "%";
                }
                else if (sender == trbArtisticBrightness)
                {
                    lblArtisticBrightness.Text = trbArtisticBrightness.Value.ToString();
                }
                else if (sender == trbArtisticContrast)
                {
                    lblArtisticContrast.Text = trbArtisticContrast.Value.ToString();
                }
                // Runs for every event in this group, even with the box unchecked, so the enabled
                // flag passed last is what tells the receiver whether to use the texture.
                CommonVariables.AddTexture(ArtisticBmp, "Artistic", trbArtisticResize.Value, trbArtisticBrightness.Value, trbArtisticContrast.Value, chkArtisticEnable.Checked);
            }
            else if (gbxOccasions.Contains((Control)sender))
            {

                if (sender == chkOccasionsEnable)
                {
                    pnlOccasions.Enabled = chkOccasionsEnable.Checked;
                }
                else if (((Control)sender).Parent == uscOccasions1)
                {
                    OccasionsBmp = Resources.Occasions1;
                    setSelectedTexture(pnlOccasions, 1);
                }
                else if (((Control)sender).Parent == uscOccasions2)
                {
                    OccasionsBmp = Resources.Occasions2;
                    setSelectedTexture(pnlOccasions, 2);
                }
                else if (((Control)sender).Parent == uscOccasions3)
                {
                    OccasionsBmp = Resources.Occasions3;
                    setSelectedTexture(pnlOccasions, 3);
                }
                else if (((Control)sender).Parent == uscOccasions4)
                {
                    OccasionsBmp = Resources.Occasions4;
                    setSelectedTexture(pnlOccasions, 4);
                }
                else if (((Control)sender).Parent == uscOccasions5)
                {
                    OccasionsBmp = Resources.Occasions5;
                    setSelectedTexture(pnlOccasions, 5);
                }
                else if (sender == trbOccasionsResize)
                {
                    lblOccasionsResize.Text = trbOccasionsResize.Value.ToString() + "%";
                }
                else if (sender == trbOccasionsBrightness)
                {
                    lblOccasionsBrightness.Text = trbOccasionsBrightness.Value.ToString();
                }
                else if (sender == trbOccasionsContrast)
                {
                    lblOccasionsContrast.Text = trbOccasionsContrast.Value.ToString();
                }
                CommonVariables.AddTexture(OccasionsBmp, "Occasions", trbOccasionsResize.Value, trbOccasionsBrightness.Value, trbOccasionsContrast.Value, chkOccasionsEnable.Checked);
            }
            else if (gbxOther.Contains((Control)sender))
            {

                if (sender == chkOtherEnable)
                {
                    pnlOther.Enabled = chkOtherEnable.Checked;
                }
                else if (((Control)sender).Parent == uscOther1)
                {
                    OtherBmp = Resources.Other1;
                    setSelectedTexture(pnlOther, 1);
                }
                else if (((Control)sender).Parent == uscOther2)
                {
                    OtherBmp = Resources.Other2;
                    setSelectedTexture(pnlOther, 2);
                } 
                else if (((Control)sender).Parent == uscOther3)
                {
                    OtherBmp = Resources.Other3;
                    setSelectedTexture(pnlOther, 3);
                }
                else if (((Control)sender).Parent == uscOther4)
                {
                    OtherBmp = Resources.Other4;
                    setSelectedTexture(pnlOther, 4);
                }
                else if (((Control)sender).Parent == uscOther5)
                {
                    OtherBmp = Resources.Other5;
                    setSelectedTexture(pnlOther, 5);
                }
                else if (((Control)sender).Parent == uscOther6)
                {
                    OtherBmp = Resources.Other6;
                    setSelectedTexture(pnlOther, 6);
                }
                else if (((Control)sender).Parent == uscOther7)
                {
                    OtherBmp = Resources.Other7;
                    setSelectedTexture(pnlOther, 7);
                }
                else if (((Control)sender).Parent == uscOther8)
                {
                    OtherBmp = Resources.Other8;
                    setSelectedTexture(pnlOther, 8);
                }
                else if (((Control)sender).Parent == uscOther9)
                {
                    OtherBmp = Resources.Other9;
                    setSelectedTexture(pnlOther, 9);
                }
                else if (((Control)sender).Parent == uscOther10)
                {
                    OtherBmp = Resources.Other10;
                    setSelectedTexture(pnlOther, 10);
                }
                else if (sender == trbOtherResize)
                {
                    lblOtherResize.Text = trbOtherResize.Value.ToString() + "%";
                }
                else if (sender == trbOtherBrightness)
                {
                    lblOtherBrightness.Text = trbOtherBrightness.Value.ToString();
                }
                else if (sender == trbOtherContrast)
                {
                    lblOtherContrast.Text = trbOtherContrast.Value.ToString();
                }


                CommonVariables.AddTexture(OtherBmp, "Other", trbOtherResize.Value, trbOtherBrightness.Value, trbOtherContrast.Value, chkOtherEnable.Checked);
            }
            else if (gbxSeasons.Contains((Control)sender))
            {

                if (sender == chkSeasonsEnable)
                {
                    pnlSeasons.Enabled = chkSeasonsEnable.Checked;
                }
                else if (((Control)sender).Parent == uscSeasons1)
                {
                    SeasonsBmp = Resources.Seasons1;
                    setSelectedTexture(pnlSeasons, 1);
                }
                else if (((Control)sender).Parent == uscSeasons2)
                {
                    SeasonsBmp = Resources.Seasons2;
                    setSelectedTexture(pnlSeasons, 2);
                }
                else if (((Control)sender).Parent == uscSeasons3)
                {
                    SeasonsBmp = Resources.Seasons3;
                    setSelectedTexture(pnlSeasons, 3);
                }
                else if (((Control)sender).Parent == uscSeasons4)
                {
                    SeasonsBmp = Resources.Seasons4;
                    setSelectedTexture(pnlSeasons, 4);
                }
                else if (((Control)sender).Parent == uscSeasons5)
                {
                    SeasonsBmp = Resources.Seasons5;
                    setSelectedTexture(pnlSeasons, 5);
                }
                else if (sender == trbSeasonsResize)
                {
                    lblSeasonsResize.Text = trbSeasonsResize.Value.ToString() + "%";
                }
                else if (sender == trbSeasonsBrightness)
                {
                    lblSeasonsBrightness.Text = trbSeasonsBrightness.Value.ToString();
                }
                else if (sender == trbSeasonsContrast)
                {
                    lblSeasonsContrast.Text = trbSeasonsContrast.Value.ToString();
                }
                CommonVariables.AddTexture(SeasonsBmp, "Seasons", trbSeasonsResize.Value, trbSeasonsBrightness.Value, trbSeasonsContrast.Value, chkSeasonsEnable.Checked);
            }

            // Matched by type name, so only the enable checkboxes reach this step; picture clicks
            // and slider changes leave the function list alone.
            if (sender.GetType().Name == "CheckBox")
            {
                // Counted after the AddTexture call above: an empty texture list turns the
                // function off and exactly one entry turns it on. With two or more entries the
                // flag is left as it is.
                if (CommonVariables.lstTextures.Count == 0)
                {
                    CommonVariables.AddFunctionInList("TexturesFunction", false);
                }
                else if (CommonVariables.lstTextures.Count == 1)
                {
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
                }
            }


            // Rebuilds and assigns the preview on every call, whatever the sender, so each click
            // or released slider costs one full image setup.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }

        /// <summary>
        /// Marks one texture control in the panel as selected and clears all the others, matching
        /// by the last characters of the control name. For example, selectedNum 10 matches only
        /// uscOther10, and selectedNum 1 matches uscOther1 but not uscOther10, which ends in "0".
        /// Panel children that are not texture controls are ignored.
        /// </summary>
        private void setSelectedTexture(Panel pnl, int selectedNum)
        {
            for (int i = 0; i < pnl.Controls.Count; i++)
            {
                if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
                {
                    if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
                    {
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
                    }
                    else
                    {
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
                    }

                }
            }
        }

        /// <summary>
        /// Registers this form with CommonVariables each time it receives focus.
        /// </summary>
        private void frmGeneral_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Keyboard or wheel scrolling, where mouseDown is false, applies the value at once. A
        /// mouse drag raises many Scroll events and leaves the single rebuild to trb_MouseUp.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (mouseDown == false) this.VariablesSetup(sender, null);
        }

        /// <summary>
        /// Finds the value label by renaming the slider, for example trbSeasonsBrightness becomes
        /// lblSeasonsBrightness, and searching only the slider's siblings. It stops at the first
        /// match and does nothing if no sibling has that name, so a renamed label silently stops
        /// updating.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string lblName = ((TrackBar)sender).Name.Replace("trb", "lbl");

            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
            }
        }

        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            // Applies the final slider value once when the button is released. This also covers a
            // plain click on the track that changed the value without a drag.
            this.VariablesSetup(sender, null);
            mouseDown = false;
        }

        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void btnGoHome_Click(System.Object sender, System.EventArgs e)
        {
            // Hides rather than closes, so the chosen textures and slider values are kept if the
            // form is shown again; the left panel is then shown with its selection cleared.
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        private void btnInformation_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the help page for this dialog through the shared help opener.
            CommonVariables.OpenHelp("applying_general_texture_effects.htm");
        }

        /// <summary>
        /// Disposes the component container, which owns the ToolTip, before the base form releases
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four groups with the same layout. Each panel starts disabled, so textures and
        /// sliders respond only after the group's checkbox is ticked. Resize sliders run from 20 to
        /// 300 and start at 100; brightness and contrast sliders run from -255 to 255, with
        /// brightness starting at 1 and contrast at 0. Each slider's Scroll, MouseDown and MouseUp
        /// go to the shared trb handlers, and each checkbox's CheckedChanged goes to
        /// VariablesSetup; texture clicks are wired later by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneral));
            this.gbxSeasons = new GroupBox();
            this.chkSeasonsEnable = new CheckBox();
            this.pnlSeasons = new Panel();
            this.uscSeasons5 = new uscTexturePicture();
            this.trbSeasonsContrast = new TrackBar();
            this.trbSeasonsBrightness = new TrackBar();
            this.trbSeasonsResize = new TrackBar();
            this.lblSeasonsContrast = new Label();
            this.lblSeasonsBrightness = new Label();
            this.label16 = new Label();
            this.lblSeasonsResize = new Label();
            this.label18 = new Label();
            this.uscSeasons4 = new uscTexturePicture();
            this.uscSeasons3 = new uscTexturePicture();
            this.uscSeasons2 = new uscTexturePicture();
            this.uscSeasons1 = new uscTexturePicture();
            this.label14 = new Label();
            this.gbxOccasions = new GroupBox();
            this.chkOccasionsEnable = new CheckBox();
            this.pnlOccasions = new Panel();
            this.uscOccasions5 = new uscTexturePicture();
            this.trbOccasionsContrast = new TrackBar();
            this.trbOccasionsBrightness = new TrackBar();
            this.trbOccasionsResize = new TrackBar();
            this.lblOccasionsContrast = new Label();
            this.lblOccasionsBrightness = new Label();
            this.label10 = new Label();
            this.lblOccasionsResize = new Label();
            this.label12 = new Label();
            this.uscOccasions4 = new uscTexturePicture();
            this.uscOccasions3 = new uscTexturePicture();
            this.uscOccasions2 = new uscTexturePicture();
            this.uscOccasions1 = new uscTexturePicture();
            this.label6 = new Label();
            this.gbxOther = new GroupBox();
            this.pnlOther = new Panel();
            this.uscOther10 = new uscTexturePicture();
            this.uscOther5 = new uscTexturePicture();
            this.trbOtherContrast = new TrackBar();
            this.trbOtherBrightness = new TrackBar();
            this.trbOtherResize = new TrackBar();
            this.lblOtherContrast = new Label();
            this.lblOtherBrightness = new Label();
            this.label3 = new Label();
            this.lblOtherResize = new Label();
            this.label1 = new Label();
            this.uscOther9 = new uscTexturePicture();
            this.uscOther8 = new uscTexturePicture();
            this.uscOther7 = new uscTexturePicture();
            this.uscOther6 = new uscTexturePicture();
            this.uscOther4 = new uscTexturePicture();
            this.uscOther3 = new uscTexturePicture();
            this.uscOther2 = new uscTexturePicture();
            this.uscOther1 = new uscTexturePicture();
            this.label5 = new Label();
            this.chkOtherEnable = new CheckBox();
            this.gbxArtistic = new GroupBox();
            this.chkArtisticEnable = new CheckBox();
            this.pnlArtistic = new Panel();
            this.trbArtisticContrast = new TrackBar();
            this.trbArtisticBrightness = new TrackBar();
            this.trbArtisticResize = new TrackBar();
            this.lblArtisticContrast = new Label();
            this.lblArtisticBrightness = new Label();
            this.label7 = new Label();
            this.lblArtisticResize = new Label();
            this.label9 = new Label();
            this.uscArtistic5 = new uscTexturePicture();
            this.uscArtistic4 = new uscTexturePicture();
            this.uscArtistic3 = new uscTexturePicture();
            this.uscArtistic2 = new uscTexturePicture();
            this.uscArtistic1 = new uscTexturePicture();
            this.label4 = new Label();
            this.panel2 = new Panel();
            this.groupBox1 = new GroupBox();
            this.btnInformation = new Button();
            this.btnGoHome = new Button();
            this.label2 = new Label();
            this.ToolTip = new ToolTip(this.components);
            this.gbxSeasons.SuspendLayout();
            this.pnlSeasons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsResize)).BeginInit();
            this.gbxOccasions.SuspendLayout();
            this.pnlOccasions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsResize)).BeginInit();
            this.gbxOther.SuspendLayout();
            this.pnlOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).BeginInit();
            this.gbxArtistic.SuspendLayout();
            this.pnlArtistic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticResize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSeasons
            // 
            this.gbxSeasons.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxSeasons.Controls.Add(this.chkSeasonsEnable);
            this.gbxSeasons.Controls.Add(this.pnlSeasons);
            this.gbxSeasons.Location = new Point(7, 316);
            this.gbxSeasons.Name = "gbxSeasons";
            this.gbxSeasons.Size = new Size(468, 122);
            this.gbxSeasons.TabIndex = 3;
            this.gbxSeasons.TabStop = false;
            this.gbxSeasons.Text = "Seasons";
            // 
            // chkSeasonsEnable
            // 
            this.chkSeasonsEnable.AutoSize = true;
            this.chkSeasonsEnable.Location = new Point(6, 19);
            this.chkSeasonsEnable.Name = "chkSeasonsEnable";
            this.chkSeasonsEnable.Size = new Size(207, 17);
            this.chkSeasonsEnable.TabIndex = 0;
            this.chkSeasonsEnable.Text = "Add season textures onto your photo";
            this.chkSeasonsEnable.UseVisualStyleBackColor = true;
            this.chkSeasonsEnable.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // pnlSeasons
            // 
            this.pnlSeasons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSeasons.Controls.Add(this.uscSeasons5);
            this.pnlSeasons.Controls.Add(this.trbSeasonsContrast);
            this.pnlSeasons.Controls.Add(this.trbSeasonsBrightness);
            this.pnlSeasons.Controls.Add(this.trbSeasonsResize);
            this.pnlSeasons.Controls.Add(this.lblSeasonsContrast);
            this.pnlSeasons.Controls.Add(this.lblSeasonsBrightness);
            this.pnlSeasons.Controls.Add(this.label16);
            this.pnlSeasons.Controls.Add(this.lblSeasonsResize);
            this.pnlSeasons.Controls.Add(this.label18);
            this.pnlSeasons.Controls.Add(this.uscSeasons4);
            this.pnlSeasons.Controls.Add(this.uscSeasons3);
            this.pnlSeasons.Controls.Add(this.uscSeasons2);
            this.pnlSeasons.Controls.Add(this.uscSeasons1);
            this.pnlSeasons.Controls.Add(this.label14);
            this.pnlSeasons.Enabled = false;
            this.pnlSeasons.Location = new Point(3, 17);
            this.pnlSeasons.Name = "pnlSeasons";
            this.pnlSeasons.Size = new Size(462, 104);
            this.pnlSeasons.TabIndex = 1;
            // 
            // uscSeasons5
            // 
            this.uscSeasons5.BackColor = Color.Transparent;
            this.uscSeasons5.Location = new Point(286, 25);
            this.uscSeasons5.Name = "uscSeasons5";
            this.uscSeasons5.Size = new Size(64, 58);
            this.uscSeasons5.TabIndex = 229;
            this.uscSeasons5.TextureImage = ((Image)(resources.GetObject("uscSeasons5.TextureImage")));
            this.uscSeasons5.TextureSelected = false;
            // 
            // trbSeasonsContrast
            // 
            this.trbSeasonsContrast.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbSeasonsContrast.AutoSize = false;
            this.trbSeasonsContrast.Location = new Point(365, 81);
            this.trbSeasonsContrast.Maximum = 255;
            this.trbSeasonsContrast.Minimum = -255;
            this.trbSeasonsContrast.Name = "trbSeasonsContrast";
            this.trbSeasonsContrast.Size = new Size(49, 22);
            this.trbSeasonsContrast.TabIndex = 240;
            this.trbSeasonsContrast.TickStyle = TickStyle.None;
            this.trbSeasonsContrast.Scroll += new EventHandler(this.trb_Scroll);
            this.trbSeasonsContrast.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbSeasonsContrast.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSeasonsBrightness
            // 
            this.trbSeasonsBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbSeasonsBrightness.AutoSize = false;
            this.trbSeasonsBrightness.Location = new Point(365, 48);
            this.trbSeasonsBrightness.Maximum = 255;
            this.trbSeasonsBrightness.Minimum = -255;
            this.trbSeasonsBrightness.Name = "trbSeasonsBrightness";
            this.trbSeasonsBrightness.Size = new Size(49, 22);
            this.trbSeasonsBrightness.TabIndex = 237;
            this.trbSeasonsBrightness.TickStyle = TickStyle.None;
            this.trbSeasonsBrightness.Value = 1;
            this.trbSeasonsBrightness.Scroll += new EventHandler(this.trb_Scroll);
            this.trbSeasonsBrightness.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbSeasonsBrightness.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSeasonsResize
            // 
            this.trbSeasonsResize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbSeasonsResize.AutoSize = false;
            this.trbSeasonsResize.Location = new Point(365, 14);
            this.trbSeasonsResize.Maximum = 300;
            this.trbSeasonsResize.Minimum = 20;
            this.trbSeasonsResize.Name = "trbSeasonsResize";
            this.trbSeasonsResize.Size = new Size(49, 22);
            this.trbSeasonsResize.TabIndex = 224;
            this.trbSeasonsResize.TickStyle = TickStyle.None;
            this.trbSeasonsResize.Value = 100;
            this.trbSeasonsResize.Scroll += new EventHandler(this.trb_Scroll);
            this.trbSeasonsResize.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbSeasonsResize.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSeasonsContrast
            // 
            this.lblSeasonsContrast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSeasonsContrast.AutoSize = true;
            this.lblSeasonsContrast.Location = new Point(411, 85);
            this.lblSeasonsContrast.Name = "lblSeasonsContrast";
            this.lblSeasonsContrast.Size = new Size(13, 13);
            this.lblSeasonsContrast.TabIndex = 239;
            this.lblSeasonsContrast.Text = "0";
            // 
            // lblSeasonsBrightness
            // 
            this.lblSeasonsBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSeasonsBrightness.AutoSize = true;
            this.lblSeasonsBrightness.Location = new Point(411, 52);
            this.lblSeasonsBrightness.Name = "lblSeasonsBrightness";
            this.lblSeasonsBrightness.Size = new Size(13, 13);
            this.lblSeasonsBrightness.TabIndex = 236;
            this.lblSeasonsBrightness.Text = "0";
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(363, 35);
            this.label16.Name = "label16";
            this.label16.Size = new Size(57, 13);
            this.label16.TabIndex = 235;
            this.label16.Text = "Brightness";
            // 
            // lblSeasonsResize
            // 
            this.lblSeasonsResize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSeasonsResize.AutoSize = true;
            this.lblSeasonsResize.Location = new Point(411, 18);
            this.lblSeasonsResize.Name = "lblSeasonsResize";
            this.lblSeasonsResize.Size = new Size(36, 13);
            this.lblSeasonsResize.TabIndex = 223;
            this.lblSeasonsResize.Text = "100%";
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(339, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(125, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Seasons texture spacing";
            // 
            // uscSeasons4
            // 
            this.uscSeasons4.BackColor = Color.Transparent;
            this.uscSeasons4.Location = new Point(216, 25);
            this.uscSeasons4.Name = "uscSeasons4";
            this.uscSeasons4.Size = new Size(64, 58);
            this.uscSeasons4.TabIndex = 228;
            this.uscSeasons4.TextureImage = ((Image)(resources.GetObject("uscSeasons4.TextureImage")));
            this.uscSeasons4.TextureSelected = false;
            // 
            // uscSeasons3
            // 
            this.uscSeasons3.BackColor = Color.Transparent;
            this.uscSeasons3.Location = new Point(146, 25);
            this.uscSeasons3.Name = "uscSeasons3";
            this.uscSeasons3.Size = new Size(64, 58);
            this.uscSeasons3.TabIndex = 227;
            this.uscSeasons3.TextureImage = ((Image)(resources.GetObject("uscSeasons3.TextureImage")));
            this.uscSeasons3.TextureSelected = false;
            // 
            // uscSeasons2
            // 
            this.uscSeasons2.BackColor = Color.Transparent;
            this.uscSeasons2.Location = new Point(76, 25);
            this.uscSeasons2.Name = "uscSeasons2";
            this.uscSeasons2.Size = new Size(64, 58);
            this.uscSeasons2.TabIndex = 226;
            this.uscSeasons2.TextureImage = ((Image)(resources.GetObject("uscSeasons2.TextureImage")));
            this.uscSeasons2.TextureSelected = false;
            // 
            // uscSeasons1
            // 
            this.uscSeasons1.BackColor = Color.Transparent;
            this.uscSeasons1.Location = new Point(5, 25);
            this.uscSeasons1.Name = "uscSeasons1";
            this.uscSeasons1.Size = new Size(64, 58);
            this.uscSeasons1.TabIndex = 225;
            this.uscSeasons1.TextureImage = ((Image)(resources.GetObject("uscSeasons1.TextureImage")));
            this.uscSeasons1.TextureSelected = false;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(374, 68);
            this.label14.Name = "label14";
            this.label14.Size = new Size(36, 13);
            this.label14.TabIndex = 238;
            this.label14.Text = "Depth";
            // 
            // gbxOccasions
            // 
            this.gbxOccasions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxOccasions.Controls.Add(this.chkOccasionsEnable);
            this.gbxOccasions.Controls.Add(this.pnlOccasions);
            this.gbxOccasions.Location = new Point(7, 194);
            this.gbxOccasions.Name = "gbxOccasions";
            this.gbxOccasions.Size = new Size(468, 122);
            this.gbxOccasions.TabIndex = 2;
            this.gbxOccasions.TabStop = false;
            this.gbxOccasions.Text = "Occasions";
            // 
            // chkOccasionsEnable
            // 
            this.chkOccasionsEnable.AutoSize = true;
            this.chkOccasionsEnable.Location = new Point(6, 19);
            this.chkOccasionsEnable.Name = "chkOccasionsEnable";
            this.chkOccasionsEnable.Size = new Size(214, 17);
            this.chkOccasionsEnable.TabIndex = 0;
            this.chkOccasionsEnable.Text = "Add occasion textures onto your photo";
            this.chkOccasionsEnable.UseVisualStyleBackColor = true;
            this.chkOccasionsEnable.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // pnlOccasions
            // 
            this.pnlOccasions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlOccasions.Controls.Add(this.uscOccasions5);
            this.pnlOccasions.Controls.Add(this.trbOccasionsContrast);
            this.pnlOccasions.Controls.Add(this.trbOccasionsBrightness);
            this.pnlOccasions.Controls.Add(this.trbOccasionsResize);
            this.pnlOccasions.Controls.Add(this.lblOccasionsContrast);
            this.pnlOccasions.Controls.Add(this.lblOccasionsBrightness);
            this.pnlOccasions.Controls.Add(this.label10);
            this.pnlOccasions.Controls.Add(this.lblOccasionsResize);
            this.pnlOccasions.Controls.Add(this.label12);
            this.pnlOccasions.Controls.Add(this.uscOccasions4);
            this.pnlOccasions.Controls.Add(this.uscOccasions3);
            this.pnlOccasions.Controls.Add(this.uscOccasions2);
            this.pnlOccasions.Controls.Add(this.uscOccasions1);
            this.pnlOccasions.Controls.Add(this.label6);
            this.pnlOccasions.Enabled = false;
            this.pnlOccasions.Location = new Point(3, 16);
            this.pnlOccasions.Name = "pnlOccasions";
            this.pnlOccasions.Size = new Size(462, 104);
            this.pnlOccasions.TabIndex = 1;
            // 
            // uscOccasions5
            // 
            this.uscOccasions5.BackColor = Color.Transparent;
            this.uscOccasions5.Location = new Point(286, 25);
            this.uscOccasions5.Name = "uscOccasions5";
            this.uscOccasions5.Size = new Size(64, 58);
            this.uscOccasions5.TabIndex = 229;
            this.uscOccasions5.TextureImage = ((Image)(resources.GetObject("uscOccasions5.TextureImage")));
            this.uscOccasions5.TextureSelected = false;
            // 
            // trbOccasionsContrast
            // 
            this.trbOccasionsContrast.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOccasionsContrast.AutoSize = false;
            this.trbOccasionsContrast.Location = new Point(365, 82);
            this.trbOccasionsContrast.Maximum = 255;
            this.trbOccasionsContrast.Minimum = -255;
            this.trbOccasionsContrast.Name = "trbOccasionsContrast";
            this.trbOccasionsContrast.Size = new Size(49, 22);
            this.trbOccasionsContrast.TabIndex = 240;
            this.trbOccasionsContrast.TickStyle = TickStyle.None;
            this.trbOccasionsContrast.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOccasionsContrast.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOccasionsContrast.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOccasionsBrightness
            // 
            this.trbOccasionsBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOccasionsBrightness.AutoSize = false;
            this.trbOccasionsBrightness.Location = new Point(365, 49);
            this.trbOccasionsBrightness.Maximum = 255;
            this.trbOccasionsBrightness.Minimum = -255;
            this.trbOccasionsBrightness.Name = "trbOccasionsBrightness";
            this.trbOccasionsBrightness.Size = new Size(49, 22);
            this.trbOccasionsBrightness.TabIndex = 237;
            this.trbOccasionsBrightness.TickStyle = TickStyle.None;
            this.trbOccasionsBrightness.Value = 1;
            this.trbOccasionsBrightness.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOccasionsBrightness.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOccasionsBrightness.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOccasionsResize
            // 
            this.trbOccasionsResize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOccasionsResize.AutoSize = false;
            this.trbOccasionsResize.Location = new Point(365, 15);
            this.trbOccasionsResize.Maximum = 300;
            this.trbOccasionsResize.Minimum = 20;
            this.trbOccasionsResize.Name = "trbOccasionsResize";
            this.trbOccasionsResize.Size = new Size(49, 22);
            this.trbOccasionsResize.TabIndex = 224;
            this.trbOccasionsResize.TickStyle = TickStyle.None;
            this.trbOccasionsResize.Value = 100;
            this.trbOccasionsResize.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOccasionsResize.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOccasionsResize.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblOccasionsContrast
            // 
            this.lblOccasionsContrast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOccasionsContrast.AutoSize = true;
            this.lblOccasionsContrast.Location = new Point(411, 86);
            this.lblOccasionsContrast.Name = "lblOccasionsContrast";
            this.lblOccasionsContrast.Size = new Size(13, 13);
            this.lblOccasionsContrast.TabIndex = 239;
            this.lblOccasionsContrast.Text = "0";
            // 
            // lblOccasionsBrightness
            // 
            this.lblOccasionsBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOccasionsBrightness.AutoSize = true;
            this.lblOccasionsBrightness.Location = new Point(411, 53);
            this.lblOccasionsBrightness.Name = "lblOccasionsBrightness";
            this.lblOccasionsBrightness.Size = new Size(13, 13);
            this.lblOccasionsBrightness.TabIndex = 236;
            this.lblOccasionsBrightness.Text = "0";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(363, 36);
            this.label10.Name = "label10";
            this.label10.Size = new Size(57, 13);
            this.label10.TabIndex = 235;
            this.label10.Text = "Brightness";
            // 
            // lblOccasionsResize
            // 
            this.lblOccasionsResize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOccasionsResize.AutoSize = true;
            this.lblOccasionsResize.Location = new Point(411, 19);
            this.lblOccasionsResize.Name = "lblOccasionsResize";
            this.lblOccasionsResize.Size = new Size(36, 13);
            this.lblOccasionsResize.TabIndex = 223;
            this.lblOccasionsResize.Text = "100%";
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(328, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(133, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Occasions texture spacing";
            // 
            // uscOccasions4
            // 
            this.uscOccasions4.BackColor = Color.Transparent;
            this.uscOccasions4.Location = new Point(216, 25);
            this.uscOccasions4.Name = "uscOccasions4";
            this.uscOccasions4.Size = new Size(64, 58);
            this.uscOccasions4.TabIndex = 228;
            this.uscOccasions4.TextureImage = ((Image)(resources.GetObject("uscOccasions4.TextureImage")));
            this.uscOccasions4.TextureSelected = false;
            // 
            // uscOccasions3
            // 
            this.uscOccasions3.BackColor = Color.Transparent;
            this.uscOccasions3.Location = new Point(146, 25);
            this.uscOccasions3.Name = "uscOccasions3";
            this.uscOccasions3.Size = new Size(64, 58);
            this.uscOccasions3.TabIndex = 227;
            this.uscOccasions3.TextureImage = ((Image)(resources.GetObject("uscOccasions3.TextureImage")));
            this.uscOccasions3.TextureSelected = false;
            // 
            // uscOccasions2
            // 
            this.uscOccasions2.BackColor = Color.Transparent;
            this.uscOccasions2.Location = new Point(76, 25);
            this.uscOccasions2.Name = "uscOccasions2";
            this.uscOccasions2.Size = new Size(64, 58);
            this.uscOccasions2.TabIndex = 226;
            this.uscOccasions2.TextureImage = ((Image)(resources.GetObject("uscOccasions2.TextureImage")));
            this.uscOccasions2.TextureSelected = false;
            // 
            // uscOccasions1
            // 
            this.uscOccasions1.BackColor = Color.Transparent;
            this.uscOccasions1.Location = new Point(5, 25);
            this.uscOccasions1.Name = "uscOccasions1";
            this.uscOccasions1.Size = new Size(64, 58);
            this.uscOccasions1.TabIndex = 225;
            this.uscOccasions1.TextureImage = ((Image)(resources.GetObject("uscOccasions1.TextureImage")));
            this.uscOccasions1.TextureSelected = false;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(374, 69);
            this.label6.Name = "label6";
            this.label6.Size = new Size(36, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = "Depth";
            // 
            // gbxOther
            // 
            this.gbxOther.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxOther.Controls.Add(this.pnlOther);
            this.gbxOther.Controls.Add(this.chkOtherEnable);
            this.gbxOther.Location = new Point(7, 438);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new Size(468, 176);
            this.gbxOther.TabIndex = 4;
            this.gbxOther.TabStop = false;
            this.gbxOther.Text = "Other";
            // 
            // pnlOther
            // 
            this.pnlOther.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlOther.Controls.Add(this.uscOther10);
            this.pnlOther.Controls.Add(this.uscOther5);
            this.pnlOther.Controls.Add(this.trbOtherContrast);
            this.pnlOther.Controls.Add(this.trbOtherBrightness);
            this.pnlOther.Controls.Add(this.trbOtherResize);
            this.pnlOther.Controls.Add(this.lblOtherContrast);
            this.pnlOther.Controls.Add(this.lblOtherBrightness);
            this.pnlOther.Controls.Add(this.label3);
            this.pnlOther.Controls.Add(this.lblOtherResize);
            this.pnlOther.Controls.Add(this.label1);
            this.pnlOther.Controls.Add(this.uscOther9);
            this.pnlOther.Controls.Add(this.uscOther8);
            this.pnlOther.Controls.Add(this.uscOther7);
            this.pnlOther.Controls.Add(this.uscOther6);
            this.pnlOther.Controls.Add(this.uscOther4);
            this.pnlOther.Controls.Add(this.uscOther3);
            this.pnlOther.Controls.Add(this.uscOther2);
            this.pnlOther.Controls.Add(this.uscOther1);
            this.pnlOther.Controls.Add(this.label5);
            this.pnlOther.Enabled = false;
            this.pnlOther.Location = new Point(3, 39);
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new Size(462, 132);
            this.pnlOther.TabIndex = 1;
            // 
            // uscOther10
            // 
            this.uscOther10.BackColor = Color.Transparent;
            this.uscOther10.Location = new Point(286, 69);
            this.uscOther10.Name = "uscOther10";
            this.uscOther10.Size = new Size(64, 58);
            this.uscOther10.TabIndex = 234;
            this.uscOther10.TextureImage = ((Image)(resources.GetObject("uscOther10.TextureImage")));
            this.uscOther10.TextureSelected = false;
            // 
            // uscOther5
            // 
            this.uscOther5.BackColor = Color.Transparent;
            this.uscOther5.Location = new Point(286, 5);
            this.uscOther5.Name = "uscOther5";
            this.uscOther5.Size = new Size(64, 58);
            this.uscOther5.TabIndex = 229;
            this.uscOther5.TextureImage = ((Image)(resources.GetObject("uscOther5.TextureImage")));
            this.uscOther5.TextureSelected = false;
            // 
            // trbOtherContrast
            // 
            this.trbOtherContrast.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOtherContrast.AutoSize = false;
            this.trbOtherContrast.Location = new Point(365, 102);
            this.trbOtherContrast.Maximum = 255;
            this.trbOtherContrast.Minimum = -255;
            this.trbOtherContrast.Name = "trbOtherContrast";
            this.trbOtherContrast.Size = new Size(49, 22);
            this.trbOtherContrast.TabIndex = 240;
            this.trbOtherContrast.TickStyle = TickStyle.None;
            this.trbOtherContrast.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOtherContrast.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOtherContrast.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherBrightness
            // 
            this.trbOtherBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOtherBrightness.AutoSize = false;
            this.trbOtherBrightness.Location = new Point(365, 66);
            this.trbOtherBrightness.Maximum = 255;
            this.trbOtherBrightness.Minimum = -255;
            this.trbOtherBrightness.Name = "trbOtherBrightness";
            this.trbOtherBrightness.Size = new Size(49, 22);
            this.trbOtherBrightness.TabIndex = 237;
            this.trbOtherBrightness.TickStyle = TickStyle.None;
            this.trbOtherBrightness.Value = 1;
            this.trbOtherBrightness.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOtherBrightness.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOtherBrightness.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherResize
            // 
            this.trbOtherResize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbOtherResize.AutoSize = false;
            this.trbOtherResize.Location = new Point(365, 30);
            this.trbOtherResize.Maximum = 300;
            this.trbOtherResize.Minimum = 20;
            this.trbOtherResize.Name = "trbOtherResize";
            this.trbOtherResize.Size = new Size(49, 22);
            this.trbOtherResize.TabIndex = 224;
            this.trbOtherResize.TickStyle = TickStyle.None;
            this.trbOtherResize.Value = 100;
            this.trbOtherResize.Scroll += new EventHandler(this.trb_Scroll);
            this.trbOtherResize.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbOtherResize.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblOtherContrast
            // 
            this.lblOtherContrast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOtherContrast.AutoSize = true;
            this.lblOtherContrast.Location = new Point(411, 106);
            this.lblOtherContrast.Name = "lblOtherContrast";
            this.lblOtherContrast.Size = new Size(13, 13);
            this.lblOtherContrast.TabIndex = 239;
            this.lblOtherContrast.Text = "0";
            // 
            // lblOtherBrightness
            // 
            this.lblOtherBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOtherBrightness.AutoSize = true;
            this.lblOtherBrightness.Location = new Point(411, 70);
            this.lblOtherBrightness.Name = "lblOtherBrightness";
            this.lblOtherBrightness.Size = new Size(13, 13);
            this.lblOtherBrightness.TabIndex = 236;
            this.lblOtherBrightness.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(363, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(57, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "Brightness";
            // 
            // lblOtherResize
            // 
            this.lblOtherResize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOtherResize.AutoSize = true;
            this.lblOtherResize.Location = new Point(411, 34);
            this.lblOtherResize.Name = "lblOtherResize";
            this.lblOtherResize.Size = new Size(36, 13);
            this.lblOtherResize.TabIndex = 223;
            this.lblOtherResize.Text = "100%";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(351, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Other texture spacing";
            // 
            // uscOther9
            // 
            this.uscOther9.BackColor = Color.Transparent;
            this.uscOther9.Location = new Point(216, 69);
            this.uscOther9.Name = "uscOther9";
            this.uscOther9.Size = new Size(64, 58);
            this.uscOther9.TabIndex = 233;
            this.uscOther9.TextureImage = ((Image)(resources.GetObject("uscOther9.TextureImage")));
            this.uscOther9.TextureSelected = false;
            // 
            // uscOther8
            // 
            this.uscOther8.BackColor = Color.Transparent;
            this.uscOther8.Location = new Point(146, 69);
            this.uscOther8.Name = "uscOther8";
            this.uscOther8.Size = new Size(64, 58);
            this.uscOther8.TabIndex = 232;
            this.uscOther8.TextureImage = ((Image)(resources.GetObject("uscOther8.TextureImage")));
            this.uscOther8.TextureSelected = false;
            // 
            // uscOther7
            // 
            this.uscOther7.BackColor = Color.Transparent;
            this.uscOther7.Location = new Point(76, 69);
            this.uscOther7.Name = "uscOther7";
            this.uscOther7.Size = new Size(64, 58);
            this.uscOther7.TabIndex = 231;
            this.uscOther7.TextureImage = ((Image)(resources.GetObject("uscOther7.TextureImage")));
            this.uscOther7.TextureSelected = false;
            // 
            // uscOther6
            // 
            this.uscOther6.BackColor = Color.Transparent;
            this.uscOther6.Location = new Point(5, 69);
            this.uscOther6.Name = "uscOther6";
            this.uscOther6.Size = new Size(64, 58);
            this.uscOther6.TabIndex = 230;
            this.uscOther6.TextureImage = ((Image)(resources.GetObject("uscOther6.TextureImage")));
            this.uscOther6.TextureSelected = false;
            // 
            // uscOther4
            // 
            this.uscOther4.BackColor = Color.Transparent;
            this.uscOther4.Location = new Point(216, 5);
            this.uscOther4.Name = "uscOther4";
            this.uscOther4.Size = new Size(64, 58);
            this.uscOther4.TabIndex = 228;
            this.uscOther4.TextureImage = ((Image)(resources.GetObject("uscOther4.TextureImage")));
            this.uscOther4.TextureSelected = false;
            // 
            // uscOther3
            // 
            this.uscOther3.BackColor = Color.Transparent;
            this.uscOther3.Location = new Point(146, 5);
            this.uscOther3.Name = "uscOther3";
            this.uscOther3.Size = new Size(64, 58);
            this.uscOther3.TabIndex = 227;
            this.uscOther3.TextureImage = ((Image)(resources.GetObject("uscOther3.TextureImage")));
            this.uscOther3.TextureSelected = false;
            // 
            // uscOther2
            // 
            this.uscOther2.BackColor = Color.Transparent;
            this.uscOther2.Location = new Point(76, 5);
            this.uscOther2.Name = "uscOther2";
            this.uscOther2.Size = new Size(64, 58);
            this.uscOther2.TabIndex = 226;
            this.uscOther2.TextureImage = ((Image)(resources.GetObject("uscOther2.TextureImage")));
            this.uscOther2.TextureSelected = false;
            // 
            // uscOther1
            // 
            this.uscOther1.BackColor = Color.Transparent;
            this.uscOther1.Location = new Point(5, 5);
            this.uscOther1.Name = "uscOther1";
            this.uscOther1.Size = new Size(64, 58);
            this.uscOther1.TabIndex = 225;
            this.uscOther1.TextureImage = ((Image)(resources.GetObject("uscOther1.TextureImage")));
            this.uscOther1.TextureSelected = false;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(372, 89);
            this.label5.Name = "label5";
            this.label5.Size = new Size(36, 13);
            this.label5.TabIndex = 238;
            this.label5.Text = "Depth";
            // 
            // chkOtherEnable
            // 
            this.chkOtherEnable.AutoSize = true;
            this.chkOtherEnable.Location = new Point(6, 19);
            this.chkOtherEnable.Name = "chkOtherEnable";
            this.chkOtherEnable.Size = new Size(199, 17);
            this.chkOtherEnable.TabIndex = 0;
            this.chkOtherEnable.Text = "Add other textures onto your photo";
            this.chkOtherEnable.UseVisualStyleBackColor = true;
            this.chkOtherEnable.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // gbxArtistic
            // 
            this.gbxArtistic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbxArtistic.Controls.Add(this.chkArtisticEnable);
            this.gbxArtistic.Controls.Add(this.pnlArtistic);
            this.gbxArtistic.Location = new Point(7, 72);
            this.gbxArtistic.Name = "gbxArtistic";
            this.gbxArtistic.Size = new Size(468, 122);
            this.gbxArtistic.TabIndex = 1;
            this.gbxArtistic.TabStop = false;
            this.gbxArtistic.Text = "Artistic";
            // 
            // chkArtisticEnable
            // 
            this.chkArtisticEnable.AutoSize = true;
            this.chkArtisticEnable.Location = new Point(6, 17);
            this.chkArtisticEnable.Name = "chkArtisticEnable";
            this.chkArtisticEnable.Size = new Size(205, 17);
            this.chkArtisticEnable.TabIndex = 0;
            this.chkArtisticEnable.Text = "Add artistic textures onto your photo";
            this.chkArtisticEnable.UseVisualStyleBackColor = true;
            this.chkArtisticEnable.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // pnlArtistic
            // 
            this.pnlArtistic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlArtistic.Controls.Add(this.trbArtisticContrast);
            this.pnlArtistic.Controls.Add(this.trbArtisticBrightness);
            this.pnlArtistic.Controls.Add(this.trbArtisticResize);
            this.pnlArtistic.Controls.Add(this.lblArtisticContrast);
            this.pnlArtistic.Controls.Add(this.lblArtisticBrightness);
            this.pnlArtistic.Controls.Add(this.label7);
            this.pnlArtistic.Controls.Add(this.lblArtisticResize);
            this.pnlArtistic.Controls.Add(this.label9);
            this.pnlArtistic.Controls.Add(this.uscArtistic5);
            this.pnlArtistic.Controls.Add(this.uscArtistic4);
            this.pnlArtistic.Controls.Add(this.uscArtistic3);
            this.pnlArtistic.Controls.Add(this.uscArtistic2);
            this.pnlArtistic.Controls.Add(this.uscArtistic1);
            this.pnlArtistic.Controls.Add(this.label4);
            this.pnlArtistic.Enabled = false;
            this.pnlArtistic.Location = new Point(3, 13);
            this.pnlArtistic.Name = "pnlArtistic";
            this.pnlArtistic.Size = new Size(462, 104);
            this.pnlArtistic.TabIndex = 1;
            // 
            // trbArtisticContrast
            // 
            this.trbArtisticContrast.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbArtisticContrast.AutoSize = false;
            this.trbArtisticContrast.Location = new Point(365, 83);
            this.trbArtisticContrast.Maximum = 255;
            this.trbArtisticContrast.Minimum = -255;
            this.trbArtisticContrast.Name = "trbArtisticContrast";
            this.trbArtisticContrast.Size = new Size(49, 22);
            this.trbArtisticContrast.TabIndex = 240;
            this.trbArtisticContrast.TickStyle = TickStyle.None;
            this.trbArtisticContrast.Scroll += new EventHandler(this.trb_Scroll);
            this.trbArtisticContrast.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbArtisticContrast.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbArtisticBrightness
            // 
            this.trbArtisticBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbArtisticBrightness.AutoSize = false;
            this.trbArtisticBrightness.Location = new Point(365, 50);
            this.trbArtisticBrightness.Maximum = 255;
            this.trbArtisticBrightness.Minimum = -255;
            this.trbArtisticBrightness.Name = "trbArtisticBrightness";
            this.trbArtisticBrightness.Size = new Size(49, 22);
            this.trbArtisticBrightness.TabIndex = 237;
            this.trbArtisticBrightness.TickStyle = TickStyle.None;
            this.trbArtisticBrightness.Value = 1;
            this.trbArtisticBrightness.Scroll += new EventHandler(this.trb_Scroll);
            this.trbArtisticBrightness.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbArtisticBrightness.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // trbArtisticResize
            // 
            this.trbArtisticResize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trbArtisticResize.AutoSize = false;
            this.trbArtisticResize.Location = new Point(365, 16);
            this.trbArtisticResize.Maximum = 300;
            this.trbArtisticResize.Minimum = 20;
            this.trbArtisticResize.Name = "trbArtisticResize";
            this.trbArtisticResize.Size = new Size(49, 22);
            this.trbArtisticResize.TabIndex = 224;
            this.trbArtisticResize.TickStyle = TickStyle.None;
            this.trbArtisticResize.Value = 100;
            this.trbArtisticResize.Scroll += new EventHandler(this.trb_Scroll);
            this.trbArtisticResize.MouseDown += new MouseEventHandler(this.trb_MouseDown);
            this.trbArtisticResize.MouseUp += new MouseEventHandler(this.trb_MouseUp);
            // 
            // lblArtisticContrast
            // 
            this.lblArtisticContrast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblArtisticContrast.AutoSize = true;
            this.lblArtisticContrast.Location = new Point(411, 87);
            this.lblArtisticContrast.Name = "lblArtisticContrast";
            this.lblArtisticContrast.Size = new Size(13, 13);
            this.lblArtisticContrast.TabIndex = 239;
            this.lblArtisticContrast.Text = "0";
            // 
            // lblArtisticBrightness
            // 
            this.lblArtisticBrightness.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblArtisticBrightness.AutoSize = true;
            this.lblArtisticBrightness.Location = new Point(411, 54);
            this.lblArtisticBrightness.Name = "lblArtisticBrightness";
            this.lblArtisticBrightness.Size = new Size(13, 13);
            this.lblArtisticBrightness.TabIndex = 236;
            this.lblArtisticBrightness.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(363, 37);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Brightness";
            // 
            // lblArtisticResize
            // 
            this.lblArtisticResize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblArtisticResize.AutoSize = true;
            this.lblArtisticResize.Location = new Point(411, 20);
            this.lblArtisticResize.Name = "lblArtisticResize";
            this.lblArtisticResize.Size = new Size(36, 13);
            this.lblArtisticResize.TabIndex = 223;
            this.lblArtisticResize.Text = "100%";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(343, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(118, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Artistic texture spacing";
            // 
            // uscArtistic5
            // 
            this.uscArtistic5.BackColor = Color.Transparent;
            this.uscArtistic5.Location = new Point(286, 25);
            this.uscArtistic5.Name = "uscArtistic5";
            this.uscArtistic5.Size = new Size(64, 58);
            this.uscArtistic5.TabIndex = 229;
            this.uscArtistic5.TextureImage = ((Image)(resources.GetObject("uscArtistic5.TextureImage")));
            this.uscArtistic5.TextureSelected = false;
            // 
            // uscArtistic4
            // 
            this.uscArtistic4.BackColor = Color.Transparent;
            this.uscArtistic4.Location = new Point(216, 25);
            this.uscArtistic4.Name = "uscArtistic4";
            this.uscArtistic4.Size = new Size(64, 58);
            this.uscArtistic4.TabIndex = 228;
            this.uscArtistic4.TextureImage = ((Image)(resources.GetObject("uscArtistic4.TextureImage")));
            this.uscArtistic4.TextureSelected = false;
            // 
            // uscArtistic3
            // 
            this.uscArtistic3.BackColor = Color.Transparent;
            this.uscArtistic3.Location = new Point(146, 25);
            this.uscArtistic3.Name = "uscArtistic3";
            this.uscArtistic3.Size = new Size(64, 58);
            this.uscArtistic3.TabIndex = 227;
            this.uscArtistic3.TextureImage = ((Image)(resources.GetObject("uscArtistic3.TextureImage")));
            this.uscArtistic3.TextureSelected = false;
            // 
            // uscArtistic2
            // 
            this.uscArtistic2.BackColor = Color.Transparent;
            this.uscArtistic2.Location = new Point(76, 25);
            this.uscArtistic2.Name = "uscArtistic2";
            this.uscArtistic2.Size = new Size(64, 58);
            this.uscArtistic2.TabIndex = 226;
            this.uscArtistic2.TextureImage = ((Image)(resources.GetObject("uscArtistic2.TextureImage")));
            this.uscArtistic2.TextureSelected = false;
            // 
            // uscArtistic1
            // 
            this.uscArtistic1.BackColor = Color.Transparent;
            this.uscArtistic1.Location = new Point(5, 25);
            this.uscArtistic1.Name = "uscArtistic1";
            this.uscArtistic1.Size = new Size(64, 58);
            this.uscArtistic1.TabIndex = 225;
            this.uscArtistic1.TextureImage = ((Image)(resources.GetObject("uscArtistic1.TextureImage")));
            this.uscArtistic1.TextureSelected = false;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(374, 70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 238;
            this.label4.Text = "Depth";
            // 
            // panel2
            // 
            this.panel2.Location = new Point(0, 327);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(482, 21);
            this.panel2.TabIndex = 230;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new Point(7, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(468, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnInformation.BackColor = Color.WhiteSmoke;
            this.btnInformation.Image = ((Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new Point(368, 40);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new Size(96, 26);
            this.btnInformation.TabIndex = 192;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnGoHome.BackColor = Color.WhiteSmoke;
            this.btnGoHome.Image = ((Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new Point(270, 40);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new Size(96, 26);
            this.btnGoHome.TabIndex = 191;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.Font = new Font("Verdana", 8F);
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(454, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the texture command check box that you want to apply to your images";
            // 
            // frmGeneral
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(482, 623);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxSeasons);
            this.Controls.Add(this.gbxOccasions);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.gbxArtistic);
            this.Controls.Add(this.panel2);
            this.Name = "frmGeneral";
            this.TabText = "General textures";
            this.Text = "General textures";
            this.Enter += new EventHandler(this.frmGeneral_Enter);
            this.gbxSeasons.ResumeLayout(false);
            this.gbxSeasons.PerformLayout();
            this.pnlSeasons.ResumeLayout(false);
            this.pnlSeasons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSeasonsResize)).EndInit();
            this.gbxOccasions.ResumeLayout(false);
            this.gbxOccasions.PerformLayout();
            this.pnlOccasions.ResumeLayout(false);
            this.pnlOccasions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOccasionsResize)).EndInit();
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.pnlOther.ResumeLayout(false);
            this.pnlOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).EndInit();
            this.gbxArtistic.ResumeLayout(false);
            this.gbxArtistic.PerformLayout();
            this.pnlArtistic.ResumeLayout(false);
            this.pnlArtistic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbArtisticResize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

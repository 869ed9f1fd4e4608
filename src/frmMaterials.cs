/*
 * Lets the user pick a texture (wood, papers, marbles or glass blocks) to paint photos onto, with
 * a thumbnail choice, size, brightness and depth sliders and an enable box for each material. The
 * constructor marks the first thumbnail in every material panel as selected and hooks the clicks
 * on each thumbnail's inner picture to VariablesSetup. Checkbox changes, thumbnail clicks and
 * finished slider moves all go through VariablesSetup. For the material group that holds the
 * sender, it updates that material's bitmap or label, sends the whole group state to
 * CommonVariables.AddTexture, and then rebuilds the viewer's image. The mouseDown flag makes a
 * slider drag update only its label until the button is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    public class frmMaterials : TransDialog
    {
        #region constructors
        /// <summary>
        /// The order matters here: InitializeComponent must build the control tree before it can be
        /// walked.
        /// </summary>
        public frmMaterials()
        {
            InitializeComponent();

            // Controls are matched by exact runtime type name, so only a Panel placed directly
            // inside a GroupBox on the form is visited. panel2 sits on the form itself, and
            // groupBox1 holds no panel, so both are skipped.
            foreach (Control c in this.Controls)
                if (c.GetType().Name == "GroupBox")
                    foreach (Control c1 in c.Controls)
                        if (c1.GetType().Name == "Panel")
                        {
                            // Highlights thumbnail number 1 so the display matches the *Bmp
                            // fields, which also start at resource 1.
                            setSelectedTexture((Panel)c1, 1);
                            // The handler is attached to the thumbnail's inner picture, not the
                            // thumbnail itself. As a result, the sender seen in VariablesSetup is
                            // that picture, and its Parent is the uscTexturePicture.
                            foreach (Control c2 in c1.Controls)
                                if (c2.GetType().Name == "uscTexturePicture")
                                    ((uscTexturePicture)c2).picture.MouseClick += new MouseEventHandler(VariablesSetup);
                        }
        }
        #endregion

        #region variables
        /// <summary>
        /// Bitmap currently chosen for wood. It is sent to AddTexture on every wood-group event,
        /// not only thumbnail clicks.
        /// </summary>
        private Bitmap woodBmp = Bradavan.Properties.Resources.Wood1;
        private Bitmap PapersBmp = Bradavan.Properties.Resources.Papers1;
        private Bitmap MarbelsBmp = Bradavan.Properties.Resources.marbels1;
        private Bitmap GlassBmp = Bradavan.Properties.Resources.Glass1;
        /// <summary>
        /// True between a slider's MouseDown and MouseUp. While it is set, trb_Scroll updates only
        /// the label and defers the texture and image work.
        /// </summary>
        private bool mouseDown = false;
        #endregion

        #region private methods
        /// <summary>
        /// Shared handler for CheckedChanged on the four enable boxes and for thumbnail clicks, and
        /// it is called from trb_Scroll and trb_MouseUp with a null e. The material is found with
        /// GroupBox.Contains, which also matches controls nested inside the group's panel. A sender
        /// outside all four groups skips straight to the checkbox and image steps.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            if (gbxWood.Contains((Control)sender))
            {
                // Each panel starts disabled in the designer. Ticking the box unlocks its
                // thumbnails and sliders; unticking locks them again without resetting their
                // values.
                if (sender == chkWoodEnable) pnlWood.Enabled = chkWoodEnable.Checked;
                else if (((Control)sender).Parent == uscWood1)
                {
                    // Picking a thumbnail swaps the bitmap and then moves the highlight to it. The
                    // number passed must match the trailing digits of the thumbnail's name.
                    woodBmp = Bradavan.Properties.Resources.Wood1;
                    setSelectedTexture(pnlWood, 1);
                }
                else if (((Control)sender).Parent == uscWood2)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood2;
                    setSelectedTexture(pnlWood, 2);
                }
                else if (((Control)sender).Parent == uscWood3)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood3;
                    setSelectedTexture(pnlWood, 3);
                }
                else if (((Control)sender).Parent == uscWood4)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood4;
                    setSelectedTexture(pnlWood, 4);
                }
                else if (((Control)sender).Parent == uscWood5)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood5;
                    setSelectedTexture(pnlWood, 5);
                }
                else if (((Control)sender).Parent == uscWood6)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood6;
                    setSelectedTexture(pnlWood, 6);
                }
                else if (((Control)sender).Parent == uscWood7)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood7;
                    setSelectedTexture(pnlWood, 7);
                }
                else if (((Control)sender).Parent == uscWood8)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood8;
                    setSelectedTexture(pnlWood, 8);
                }
                else if (((Control)sender).Parent == uscWood9)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood9;
                    setSelectedTexture(pnlWood, 9);
                }
                else if (((Control)sender).Parent == uscWood10)
                {
                    woodBmp = Bradavan.Properties.Resources.Wood10;
                    setSelectedTexture(pnlWood, 10);
                }
                else if (sender == trbWoodResize)
                {
                    // Resize values are shown as percentages, for example 150 becomes "150%".
                    // Brightness and depth are shown as plain numbers.
                    lblWoodResize.Text = trbWoodResize.Value.ToString() + "%";
                }
                else if (sender == trbWoodBrightness)
                {
                    lblWoodBrightness.Text = trbWoodBrightness.Value.ToString();
                }
                else if (sender == trbWoodContrast)
                {
                    lblWoodContrast.Text = trbWoodContrast.Value.ToString();
                }

                // Every branch in this group, including a checkbox toggle or an unmatched sender,
                // ends here. So AddTexture always receives the current bitmap, the "Wood" key, all
                // three slider values and the enabled state together.
                CommonVariables.AddTexture(woodBmp, "Wood", trbWoodResize.Value, trbWoodBrightness.Value, trbWoodContrast.Value, chkWoodEnable.Checked);
            }
            else if (gbxPapers.Contains((Control)sender))
            {
                if (sender == chkPapersEnable) pnlPapers.Enabled = chkPapersEnable.Checked;
                else if (((Control)sender).Parent == uscPapers1)
                {
                    PapersBmp = Bradavan.Properties.Resources.Papers1;
                    setSelectedTexture(pnlPapers, 1);
                }
                else if (((Control)sender).Parent == uscPapers2)
                {
                    PapersBmp = Bradavan.Properties.Resources.Papers2;
                    setSelectedTexture(pnlPapers, 2);
                }
                else if (((Control)sender).Parent == uscPapers3)
                {
                    PapersBmp = Bradavan.Properties.Resources.Papers3;
                    setSelectedTexture(pnlPapers, 3);
                }
                else if (((Control)sender).Parent == uscPapers4)
                {
                    PapersBmp = Bradavan.Properties.Resources.Papers4;
                    setSelectedTexture(pnlPapers, 4);
                }
                else if (((Control)sender).Parent == uscPapers5)
                {
                    PapersBmp = Bradavan.Properties.Resources.Papers5;
                    setSelectedTexture(pnlPapers, 5);
                }
                else if (sender == trbPapersResize)
                {
                    lblPapersResize.Text = trbPapersResize.Value.ToString() + "%";
                }
                else if (sender == trbPapersBrightness)
                {
                    lblPapersBrightness.Text = trbPapersBrightness.Value.ToString();
                }
                else if (sender == trbPapersContrast)
                {
                    lblPapersContrast.Text = trbPapersContrast.Value.ToString();
                }

                CommonVariables.AddTexture(PapersBmp, "Papers", trbPapersResize.Value, trbPapersBrightness.Value, trbPapersContrast.Value, chkPapersEnable.Checked);
            }
            else if (gbxMarbels.Contains((Control)sender))
            {
                if (sender == chkMarbelsEnable) pnlMarbels.Enabled = chkMarbelsEnable.Checked;
                else if (((Control)sender).Parent == uscMarbels1)
                {
                    MarbelsBmp = Bradavan.Properties.Resources.marbels1;
                    setSelectedTexture(pnlMarbels, 1);
                }
                else if (((Control)sender).Parent == uscMarbels2)
                {
                    MarbelsBmp = Bradavan.Properties.Resources.marbels2;
                    setSelectedTexture(pnlMarbels, 2);
                }
                else if (((Control)sender).Parent == uscMarbels3)
                {
                    MarbelsBmp = Bradavan.Properties.Resources.marbels3;
                    setSelectedTexture(pnlMarbels, 3);
                }
                else if (((Control)sender).Parent == uscMarbels4)
                {
                    MarbelsBmp = Bradavan.Properties.Resources.marbels4;
                    setSelectedTexture(pnlMarbels, 4);
                }
                else if (((Control)sender).Parent == uscMarbels5)
                {
                    MarbelsBmp = Bradavan.Properties.Resources.marbels5;
                    setSelectedTexture(pnlMarbels, 5);
                }
                else if (sender == trbMarbelsResize)
                {
                    lblMarbelsResize.Text = trbMarbelsResize.Value.ToString() + "%";
                }
                else if (sender == trbMarbelsBrightness)
                {
                    lblMarbelsBrightness.Text = trbMarbelsBrightness.Value.ToString();
                }
                else if (sender == trbMarbelsContrast)
                {
                    lblMarbelsContrast.Text = trbMarbelsContrast.Value.ToString();
                }

                CommonVariables.AddTexture(MarbelsBmp, "Marbels", trbMarbelsResize.Value, trbMarbelsBrightness.Value, trbMarbelsContrast.Value, chkMarbelsEnable.Checked);
            }
            else if (gbxGlass.Contains((Control)sender))
            {
                if (sender == chkGlassEnable) pnlGlass.Enabled = chkGlassEnable.Checked;
                else if (((Control)sender).Parent == uscGlass1)
                {
                    GlassBmp = Bradavan.Properties.Resources.Glass1;
                    setSelectedTexture(pnlGlass, 1);
                }
                else if (((Control)sender).Parent == uscGlass2)
                {
                    GlassBmp = Bradavan.Properties.Resources.Glass2;
                    setSelectedTexture(pnlGlass, 2);
                }
                else if (((Control)sender).Parent == uscGlass3)
                {
                    GlassBmp = Bradavan.Properties.Resources.Glass3;
                    setSelectedTexture(pnlGlass, 3);
                }
                else if (((Control)sender).Parent == uscGlass4)
                {
                    GlassBmp = Bradavan.Properties.Resources.Glass4;
                    setSelectedTexture(pnlGlass, 4);
                }
                else if (((Control)sender).Parent == uscGlass5)
                {
                    GlassBmp = Bradavan.Properties.Resources.Glass5;
                    setSelectedTexture(pnlGlass, 5);
                }
                else if (sender == trbGlassResize)
                {
                    lblGlassResize.Text = trbGlassResize.Value.ToString() + "%";
                }
                else if (sender == trbGlassBrightness)
                {
                    lblGlassBrightness.Text = trbGlassBrightness.Value.ToString();
                }
                else if (sender == trbGlassContrast)
                {
                    lblGlassContrast.Text = trbGlassContrast.Value.ToString();
                }

                CommonVariables.AddTexture(GlassBmp, "Glass", trbGlassResize.Value, trbGlassBrightness.Value, trbGlassContrast.Value, chkGlassEnable.Checked);
            }
            // The type name is checked exactly, so only the four enable boxes get here. Traced
            // after AddTexture: a list count of 0 passes false and a count of 1 passes true. Two
            // or more textures leave the registration alone.
            if (sender.GetType().Name == "CheckBox")
            {
                if (CommonVariables.lstTextures.Count == 0)
                    CommonVariables.AddFunctionInList("TexturesFunction", false);
                else if (CommonVariables.lstTextures.Count == 1)
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
            }
            // Runs for every event, so each slider release, thumbnail click or toggle re-renders
            // the viewer image once.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }
        //This is a helper method for set the view back to the clicked texture from the list of textures.
        private void setSelectedTexture(Panel pnl, int selectedNum)
        {
            // Every thumbnail in the panel is set, so exactly the matching one ends up highlighted
            // and the rest are cleared. The match uses the name suffix. For example, 10 matches
            // "uscWood10" but not "uscWood1", and 1 matches "uscWood1" but not "uscWood10", which
            // ends in "0".
            for (int i = 0; i < pnl.Controls.Count; i++)
                if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
                {
                    if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
                    else ((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
                }
        }
        /// <summary>
        /// Each time the form gains focus, it is passed to CommonVariables.AddScreen.
        /// </summary>
        private void frmMaterials_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is refreshed on every scroll step, even during a drag, so the number
            // follows the thumb live.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);

            // Keyboard and wheel scrolling never raise MouseDown, so they apply immediately. A
            // mouse drag waits for trb_MouseUp, which avoids re-rendering the image on every step.
            if (!mouseDown) VariablesSetup(sender, null);

        }
        /// <summary>
        /// Finds the label that shares the slider's parent and whose name is the slider's name with
        /// "trb" replaced by "lbl", for example trbGlassBrightness becomes lblGlassBrightness. It
        /// sets only the first match; if no match exists, nothing changes. No "%" is added here, so
        /// during a drag the size label reads "150" until VariablesSetup rewrites it as "150%".
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            string find = ((TrackBar)sender).Name.Replace("trb", "lbl");
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    return;
                }
        }
        /// <summary>
        /// Applies the final slider value once the drag ends. This also fires on a plain click that
        /// did not move the thumb.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            mouseDown = false;
        }
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }
        /// <summary>
        /// Hides this form rather than closing it, so the slider, thumbnail and checkbox states
        /// persist for the next time it is shown. The left panel is shown and its selection is
        /// cleared.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Opens the materials topic through CommonVariables.OpenHelp.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("applying_material_texture.htm");
        }
        #endregion

        #region generated code
        /// <summary>
        /// Each material uses the same layout: a gbx group holding a chk enable box and a pnl
        /// panel, with thumbnails, trb sliders and matching lbl labels inside the panel.
        /// VariablesSetup, SetLabelValue and setSelectedTexture all rely on these names and this
        /// nesting.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxWood;
        private Panel pnlWood;
        private CheckBox chkWoodEnable;
        private Label label1;
        private TrackBar trbWoodResize;
        private Label lblWoodResize;
        private uscTexturePicture uscWood1;
        private TrackBar trbWoodContrast;
        private TrackBar trbWoodBrightness;
        private Label lblWoodContrast;
        private Label label5;
        private Label lblWoodBrightness;
        private Label label3;
        private uscTexturePicture uscWood10;
        private uscTexturePicture uscWood9;
        private uscTexturePicture uscWood8;
        private uscTexturePicture uscWood7;
        private uscTexturePicture uscWood6;
        private uscTexturePicture uscWood5;
        private uscTexturePicture uscWood4;
        private uscTexturePicture uscWood3;
        private uscTexturePicture uscWood2;
        private GroupBox gbxPapers;
        private Panel pnlPapers;
        private TrackBar trbPapersContrast;
        private TrackBar trbPapersBrightness;
        private TrackBar trbPapersResize;
        private Label lblPapersContrast;
        private Label label4;
        private Label lblPapersBrightness;
        private Label label7;
        private uscTexturePicture uscPapers5;
        private uscTexturePicture uscPapers4;
        private uscTexturePicture uscPapers3;
        private uscTexturePicture uscPapers2;
        private uscTexturePicture uscPapers1;
        private Label lblPapersResize;
        private Label label9;
        private CheckBox chkPapersEnable;
        private GroupBox gbxMarbels;
        private CheckBox chkMarbelsEnable;
        private Panel pnlMarbels;
        private TrackBar trbMarbelsContrast;
        private TrackBar trbMarbelsBrightness;
        private TrackBar trbMarbelsResize;
        private Label lblMarbelsContrast;
        private Label label6;
        private Label lblMarbelsBrightness;
        private Label label10;
        private uscTexturePicture uscMarbels5;
        private uscTexturePicture uscMarbels4;
        private uscTexturePicture uscMarbels3;
        private uscTexturePicture uscMarbels2;
        private uscTexturePicture uscMarbels1;
        private Label lblMarbelsResize;
        private Label label12;
        private GroupBox gbxGlass;
        private CheckBox chkGlassEnable;
        private Panel pnlGlass;
        private TrackBar trbGlassContrast;
        private TrackBar trbGlassBrightness;
        private TrackBar trbGlassResize;
        private Label lblGlassContrast;
        private Label label8;
        private Label lblGlassBrightness;
        private Label label13;
        private uscTexturePicture uscGlass5;
        private uscTexturePicture uscGlass4;
        private uscTexturePicture uscGlass3;
        private uscTexturePicture uscGlass2;
        private uscTexturePicture uscGlass1;
        private Label lblGlassResize;
        private Label label15;
        private Panel panel2;
        private GroupBox groupBox1;
        private Button btnInformation;
        private Button btnGoHome;
        private Label label2;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container, which holds the ToolTip, before the base form
        /// disposes its controls.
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
        /// Size sliders run from 20 to 300 and start at 100. Brightness and depth sliders run from
        /// -255 to 255, with brightness starting at 1 and depth at 0. Every slider routes Scroll,
        /// MouseDown and MouseUp to the shared handlers, and only the enable boxes wire
        /// CheckedChanged to VariablesSetup here; thumbnail clicks are hooked in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaterials));
            this.gbxWood = new System.Windows.Forms.GroupBox();
            this.pnlWood = new System.Windows.Forms.Panel();
            this.trbWoodContrast = new System.Windows.Forms.TrackBar();
            this.trbWoodBrightness = new System.Windows.Forms.TrackBar();
            this.trbWoodResize = new System.Windows.Forms.TrackBar();
            this.lblWoodContrast = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblWoodBrightness = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uscWood10 = new Bradavan.uscTexturePicture();
            this.uscWood9 = new Bradavan.uscTexturePicture();
            this.uscWood8 = new Bradavan.uscTexturePicture();
            this.uscWood7 = new Bradavan.uscTexturePicture();
            this.uscWood6 = new Bradavan.uscTexturePicture();
            this.uscWood5 = new Bradavan.uscTexturePicture();
            this.uscWood4 = new Bradavan.uscTexturePicture();
            this.uscWood3 = new Bradavan.uscTexturePicture();
            this.uscWood2 = new Bradavan.uscTexturePicture();
            this.uscWood1 = new Bradavan.uscTexturePicture();
            this.lblWoodResize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkWoodEnable = new System.Windows.Forms.CheckBox();
            this.gbxPapers = new System.Windows.Forms.GroupBox();
            this.chkPapersEnable = new System.Windows.Forms.CheckBox();
            this.pnlPapers = new System.Windows.Forms.Panel();
            this.trbPapersContrast = new System.Windows.Forms.TrackBar();
            this.trbPapersBrightness = new System.Windows.Forms.TrackBar();
            this.trbPapersResize = new System.Windows.Forms.TrackBar();
            this.lblPapersContrast = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPapersBrightness = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uscPapers5 = new Bradavan.uscTexturePicture();
            this.uscPapers4 = new Bradavan.uscTexturePicture();
            this.uscPapers3 = new Bradavan.uscTexturePicture();
            this.uscPapers2 = new Bradavan.uscTexturePicture();
            this.uscPapers1 = new Bradavan.uscTexturePicture();
            this.lblPapersResize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbxMarbels = new System.Windows.Forms.GroupBox();
            this.chkMarbelsEnable = new System.Windows.Forms.CheckBox();
            this.pnlMarbels = new System.Windows.Forms.Panel();
            this.trbMarbelsContrast = new System.Windows.Forms.TrackBar();
            this.trbMarbelsBrightness = new System.Windows.Forms.TrackBar();
            this.trbMarbelsResize = new System.Windows.Forms.TrackBar();
            this.lblMarbelsContrast = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMarbelsBrightness = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.uscMarbels5 = new Bradavan.uscTexturePicture();
            this.uscMarbels4 = new Bradavan.uscTexturePicture();
            this.uscMarbels3 = new Bradavan.uscTexturePicture();
            this.uscMarbels2 = new Bradavan.uscTexturePicture();
            this.uscMarbels1 = new Bradavan.uscTexturePicture();
            this.lblMarbelsResize = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbxGlass = new System.Windows.Forms.GroupBox();
            this.chkGlassEnable = new System.Windows.Forms.CheckBox();
            this.pnlGlass = new System.Windows.Forms.Panel();
            this.trbGlassContrast = new System.Windows.Forms.TrackBar();
            this.trbGlassBrightness = new System.Windows.Forms.TrackBar();
            this.trbGlassResize = new System.Windows.Forms.TrackBar();
            this.lblGlassContrast = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblGlassBrightness = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.uscGlass5 = new Bradavan.uscTexturePicture();
            this.uscGlass4 = new Bradavan.uscTexturePicture();
            this.uscGlass3 = new Bradavan.uscTexturePicture();
            this.uscGlass2 = new Bradavan.uscTexturePicture();
            this.uscGlass1 = new Bradavan.uscTexturePicture();
            this.lblGlassResize = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxWood.SuspendLayout();
            this.pnlWood.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodResize)).BeginInit();
            this.gbxPapers.SuspendLayout();
            this.pnlPapers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersResize)).BeginInit();
            this.gbxMarbels.SuspendLayout();
            this.pnlMarbels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsResize)).BeginInit();
            this.gbxGlass.SuspendLayout();
            this.pnlGlass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassResize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxWood
            // 
            this.gbxWood.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWood.Controls.Add(this.pnlWood);
            this.gbxWood.Controls.Add(this.chkWoodEnable);
            this.gbxWood.Location = new System.Drawing.Point(9, 73);
            this.gbxWood.Name = "gbxWood";
            this.gbxWood.Size = new System.Drawing.Size(458, 165);
            this.gbxWood.TabIndex = 1;
            this.gbxWood.TabStop = false;
            this.gbxWood.Text = "Wood";
            // 
            // pnlWood
            // 
            this.pnlWood.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWood.Controls.Add(this.trbWoodContrast);
            this.pnlWood.Controls.Add(this.trbWoodBrightness);
            this.pnlWood.Controls.Add(this.trbWoodResize);
            this.pnlWood.Controls.Add(this.lblWoodContrast);
            this.pnlWood.Controls.Add(this.label5);
            this.pnlWood.Controls.Add(this.lblWoodBrightness);
            this.pnlWood.Controls.Add(this.label3);
            this.pnlWood.Controls.Add(this.uscWood10);
            this.pnlWood.Controls.Add(this.uscWood9);
            this.pnlWood.Controls.Add(this.uscWood8);
            this.pnlWood.Controls.Add(this.uscWood7);
            this.pnlWood.Controls.Add(this.uscWood6);
            this.pnlWood.Controls.Add(this.uscWood5);
            this.pnlWood.Controls.Add(this.uscWood4);
            this.pnlWood.Controls.Add(this.uscWood3);
            this.pnlWood.Controls.Add(this.uscWood2);
            this.pnlWood.Controls.Add(this.uscWood1);
            this.pnlWood.Controls.Add(this.lblWoodResize);
            this.pnlWood.Controls.Add(this.label1);
            this.pnlWood.Enabled = false;
            this.pnlWood.Location = new System.Drawing.Point(3, 33);
            this.pnlWood.Name = "pnlWood";
            this.pnlWood.Size = new System.Drawing.Size(452, 130);
            this.pnlWood.TabIndex = 1;
            // 
            // trbWoodContrast
            // 
            this.trbWoodContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWoodContrast.AutoSize = false;
            this.trbWoodContrast.Location = new System.Drawing.Point(369, 97);
            this.trbWoodContrast.Maximum = 255;
            this.trbWoodContrast.Minimum = -255;
            this.trbWoodContrast.Name = "trbWoodContrast";
            this.trbWoodContrast.Size = new System.Drawing.Size(40, 22);
            this.trbWoodContrast.TabIndex = 240;
            this.trbWoodContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWoodContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWoodContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWoodContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWoodBrightness
            // 
            this.trbWoodBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWoodBrightness.AutoSize = false;
            this.trbWoodBrightness.Location = new System.Drawing.Point(369, 61);
            this.trbWoodBrightness.Maximum = 255;
            this.trbWoodBrightness.Minimum = -255;
            this.trbWoodBrightness.Name = "trbWoodBrightness";
            this.trbWoodBrightness.Size = new System.Drawing.Size(40, 22);
            this.trbWoodBrightness.TabIndex = 237;
            this.trbWoodBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWoodBrightness.Value = 1;
            this.trbWoodBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWoodBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWoodBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWoodResize
            // 
            this.trbWoodResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWoodResize.AutoSize = false;
            this.trbWoodResize.Location = new System.Drawing.Point(369, 25);
            this.trbWoodResize.Maximum = 300;
            this.trbWoodResize.Minimum = 20;
            this.trbWoodResize.Name = "trbWoodResize";
            this.trbWoodResize.Size = new System.Drawing.Size(40, 22);
            this.trbWoodResize.TabIndex = 224;
            this.trbWoodResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWoodResize.Value = 100;
            this.trbWoodResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWoodResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWoodResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWoodContrast
            // 
            this.lblWoodContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWoodContrast.AutoSize = true;
            this.lblWoodContrast.Location = new System.Drawing.Point(408, 101);
            this.lblWoodContrast.Name = "lblWoodContrast";
            this.lblWoodContrast.Size = new System.Drawing.Size(13, 13);
            this.lblWoodContrast.TabIndex = 239;
            this.lblWoodContrast.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(373, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 238;
            this.label5.Text = "Depth";
            // 
            // lblWoodBrightness
            // 
            this.lblWoodBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWoodBrightness.AutoSize = true;
            this.lblWoodBrightness.Location = new System.Drawing.Point(408, 65);
            this.lblWoodBrightness.Name = "lblWoodBrightness";
            this.lblWoodBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblWoodBrightness.TabIndex = 236;
            this.lblWoodBrightness.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(363, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "Brightness";
            // 
            // uscWood10
            // 
            this.uscWood10.BackColor = System.Drawing.Color.Transparent;
            this.uscWood10.Location = new System.Drawing.Point(283, 69);
            this.uscWood10.Name = "uscWood10";
            this.uscWood10.Size = new System.Drawing.Size(64, 58);
            this.uscWood10.TabIndex = 234;
            this.uscWood10.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood10.TextureImage")));
            this.uscWood10.TextureSelected = false;
            // 
            // uscWood9
            // 
            this.uscWood9.BackColor = System.Drawing.Color.Transparent;
            this.uscWood9.Location = new System.Drawing.Point(213, 69);
            this.uscWood9.Name = "uscWood9";
            this.uscWood9.Size = new System.Drawing.Size(64, 58);
            this.uscWood9.TabIndex = 233;
            this.uscWood9.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood9.TextureImage")));
            this.uscWood9.TextureSelected = false;
            // 
            // uscWood8
            // 
            this.uscWood8.BackColor = System.Drawing.Color.Transparent;
            this.uscWood8.Location = new System.Drawing.Point(143, 69);
            this.uscWood8.Name = "uscWood8";
            this.uscWood8.Size = new System.Drawing.Size(64, 58);
            this.uscWood8.TabIndex = 232;
            this.uscWood8.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood8.TextureImage")));
            this.uscWood8.TextureSelected = false;
            // 
            // uscWood7
            // 
            this.uscWood7.BackColor = System.Drawing.Color.Transparent;
            this.uscWood7.Location = new System.Drawing.Point(73, 69);
            this.uscWood7.Name = "uscWood7";
            this.uscWood7.Size = new System.Drawing.Size(64, 58);
            this.uscWood7.TabIndex = 231;
            this.uscWood7.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood7.TextureImage")));
            this.uscWood7.TextureSelected = false;
            // 
            // uscWood6
            // 
            this.uscWood6.BackColor = System.Drawing.Color.Transparent;
            this.uscWood6.Location = new System.Drawing.Point(3, 69);
            this.uscWood6.Name = "uscWood6";
            this.uscWood6.Size = new System.Drawing.Size(64, 58);
            this.uscWood6.TabIndex = 230;
            this.uscWood6.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood6.TextureImage")));
            this.uscWood6.TextureSelected = false;
            // 
            // uscWood5
            // 
            this.uscWood5.BackColor = System.Drawing.Color.Transparent;
            this.uscWood5.Location = new System.Drawing.Point(283, 5);
            this.uscWood5.Name = "uscWood5";
            this.uscWood5.Size = new System.Drawing.Size(64, 58);
            this.uscWood5.TabIndex = 229;
            this.uscWood5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood5.TextureImage")));
            this.uscWood5.TextureSelected = false;
            // 
            // uscWood4
            // 
            this.uscWood4.BackColor = System.Drawing.Color.Transparent;
            this.uscWood4.Location = new System.Drawing.Point(213, 5);
            this.uscWood4.Name = "uscWood4";
            this.uscWood4.Size = new System.Drawing.Size(64, 58);
            this.uscWood4.TabIndex = 228;
            this.uscWood4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood4.TextureImage")));
            this.uscWood4.TextureSelected = false;
            // 
            // uscWood3
            // 
            this.uscWood3.BackColor = System.Drawing.Color.Transparent;
            this.uscWood3.Location = new System.Drawing.Point(143, 5);
            this.uscWood3.Name = "uscWood3";
            this.uscWood3.Size = new System.Drawing.Size(64, 58);
            this.uscWood3.TabIndex = 227;
            this.uscWood3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood3.TextureImage")));
            this.uscWood3.TextureSelected = false;
            // 
            // uscWood2
            // 
            this.uscWood2.BackColor = System.Drawing.Color.Transparent;
            this.uscWood2.Location = new System.Drawing.Point(73, 5);
            this.uscWood2.Name = "uscWood2";
            this.uscWood2.Size = new System.Drawing.Size(64, 58);
            this.uscWood2.TabIndex = 226;
            this.uscWood2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood2.TextureImage")));
            this.uscWood2.TextureSelected = false;
            // 
            // uscWood1
            // 
            this.uscWood1.BackColor = System.Drawing.Color.Transparent;
            this.uscWood1.Location = new System.Drawing.Point(3, 5);
            this.uscWood1.Name = "uscWood1";
            this.uscWood1.Size = new System.Drawing.Size(64, 58);
            this.uscWood1.TabIndex = 225;
            this.uscWood1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWood1.TextureImage")));
            this.uscWood1.TextureSelected = false;
            // 
            // lblWoodResize
            // 
            this.lblWoodResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWoodResize.AutoSize = true;
            this.lblWoodResize.Location = new System.Drawing.Point(408, 29);
            this.lblWoodResize.Name = "lblWoodResize";
            this.lblWoodResize.Size = new System.Drawing.Size(36, 13);
            this.lblWoodResize.TabIndex = 223;
            this.lblWoodResize.Text = "100%";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(365, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wood size";
            // 
            // chkWoodEnable
            // 
            this.chkWoodEnable.AutoSize = true;
            this.chkWoodEnable.Location = new System.Drawing.Point(6, 16);
            this.chkWoodEnable.Name = "chkWoodEnable";
            this.chkWoodEnable.Size = new System.Drawing.Size(237, 17);
            this.chkWoodEnable.TabIndex = 0;
            this.chkWoodEnable.Text = "Make photos as if they are painted on wood";
            this.chkWoodEnable.UseVisualStyleBackColor = true;
            this.chkWoodEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPapers
            // 
            this.gbxPapers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPapers.Controls.Add(this.chkPapersEnable);
            this.gbxPapers.Controls.Add(this.pnlPapers);
            this.gbxPapers.Location = new System.Drawing.Point(9, 238);
            this.gbxPapers.Name = "gbxPapers";
            this.gbxPapers.Size = new System.Drawing.Size(458, 117);
            this.gbxPapers.TabIndex = 2;
            this.gbxPapers.TabStop = false;
            this.gbxPapers.Text = "Papers";
            // 
            // chkPapersEnable
            // 
            this.chkPapersEnable.AutoSize = true;
            this.chkPapersEnable.Location = new System.Drawing.Point(6, 16);
            this.chkPapersEnable.Name = "chkPapersEnable";
            this.chkPapersEnable.Size = new System.Drawing.Size(244, 17);
            this.chkPapersEnable.TabIndex = 0;
            this.chkPapersEnable.Text = "Make photos as if they are painted on papers";
            this.chkPapersEnable.UseVisualStyleBackColor = true;
            this.chkPapersEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlPapers
            // 
            this.pnlPapers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPapers.Controls.Add(this.trbPapersContrast);
            this.pnlPapers.Controls.Add(this.trbPapersBrightness);
            this.pnlPapers.Controls.Add(this.trbPapersResize);
            this.pnlPapers.Controls.Add(this.lblPapersContrast);
            this.pnlPapers.Controls.Add(this.label4);
            this.pnlPapers.Controls.Add(this.lblPapersBrightness);
            this.pnlPapers.Controls.Add(this.label7);
            this.pnlPapers.Controls.Add(this.uscPapers5);
            this.pnlPapers.Controls.Add(this.uscPapers4);
            this.pnlPapers.Controls.Add(this.uscPapers3);
            this.pnlPapers.Controls.Add(this.uscPapers2);
            this.pnlPapers.Controls.Add(this.uscPapers1);
            this.pnlPapers.Controls.Add(this.lblPapersResize);
            this.pnlPapers.Controls.Add(this.label9);
            this.pnlPapers.Enabled = false;
            this.pnlPapers.Location = new System.Drawing.Point(3, 15);
            this.pnlPapers.Name = "pnlPapers";
            this.pnlPapers.Size = new System.Drawing.Size(452, 100);
            this.pnlPapers.TabIndex = 1;
            // 
            // trbPapersContrast
            // 
            this.trbPapersContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPapersContrast.AutoSize = false;
            this.trbPapersContrast.Location = new System.Drawing.Point(366, 77);
            this.trbPapersContrast.Maximum = 255;
            this.trbPapersContrast.Minimum = -255;
            this.trbPapersContrast.Name = "trbPapersContrast";
            this.trbPapersContrast.Size = new System.Drawing.Size(40, 22);
            this.trbPapersContrast.TabIndex = 240;
            this.trbPapersContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPapersContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPapersContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPapersContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPapersBrightness
            // 
            this.trbPapersBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPapersBrightness.AutoSize = false;
            this.trbPapersBrightness.Location = new System.Drawing.Point(366, 44);
            this.trbPapersBrightness.Maximum = 255;
            this.trbPapersBrightness.Minimum = -255;
            this.trbPapersBrightness.Name = "trbPapersBrightness";
            this.trbPapersBrightness.Size = new System.Drawing.Size(40, 22);
            this.trbPapersBrightness.TabIndex = 237;
            this.trbPapersBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPapersBrightness.Value = 1;
            this.trbPapersBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPapersBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPapersBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbPapersResize
            // 
            this.trbPapersResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPapersResize.AutoSize = false;
            this.trbPapersResize.Location = new System.Drawing.Point(366, 10);
            this.trbPapersResize.Maximum = 300;
            this.trbPapersResize.Minimum = 20;
            this.trbPapersResize.Name = "trbPapersResize";
            this.trbPapersResize.Size = new System.Drawing.Size(40, 22);
            this.trbPapersResize.TabIndex = 224;
            this.trbPapersResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPapersResize.Value = 100;
            this.trbPapersResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPapersResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPapersResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPapersContrast
            // 
            this.lblPapersContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPapersContrast.AutoSize = true;
            this.lblPapersContrast.Location = new System.Drawing.Point(410, 81);
            this.lblPapersContrast.Name = "lblPapersContrast";
            this.lblPapersContrast.Size = new System.Drawing.Size(13, 13);
            this.lblPapersContrast.TabIndex = 239;
            this.lblPapersContrast.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(371, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 238;
            this.label4.Text = "Depth";
            // 
            // lblPapersBrightness
            // 
            this.lblPapersBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPapersBrightness.AutoSize = true;
            this.lblPapersBrightness.Location = new System.Drawing.Point(410, 48);
            this.lblPapersBrightness.Name = "lblPapersBrightness";
            this.lblPapersBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblPapersBrightness.TabIndex = 236;
            this.lblPapersBrightness.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(360, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Brightness";
            // 
            // uscPapers5
            // 
            this.uscPapers5.BackColor = System.Drawing.Color.Transparent;
            this.uscPapers5.Location = new System.Drawing.Point(283, 25);
            this.uscPapers5.Name = "uscPapers5";
            this.uscPapers5.Size = new System.Drawing.Size(64, 58);
            this.uscPapers5.TabIndex = 229;
            this.uscPapers5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscPapers5.TextureImage")));
            this.uscPapers5.TextureSelected = false;
            // 
            // uscPapers4
            // 
            this.uscPapers4.BackColor = System.Drawing.Color.Transparent;
            this.uscPapers4.Location = new System.Drawing.Point(213, 25);
            this.uscPapers4.Name = "uscPapers4";
            this.uscPapers4.Size = new System.Drawing.Size(64, 58);
            this.uscPapers4.TabIndex = 228;
            this.uscPapers4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscPapers4.TextureImage")));
            this.uscPapers4.TextureSelected = false;
            // 
            // uscPapers3
            // 
            this.uscPapers3.BackColor = System.Drawing.Color.Transparent;
            this.uscPapers3.Location = new System.Drawing.Point(143, 25);
            this.uscPapers3.Name = "uscPapers3";
            this.uscPapers3.Size = new System.Drawing.Size(64, 58);
            this.uscPapers3.TabIndex = 227;
            this.uscPapers3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscPapers3.TextureImage")));
            this.uscPapers3.TextureSelected = false;
            // 
            // uscPapers2
            // 
            this.uscPapers2.BackColor = System.Drawing.Color.Transparent;
            this.uscPapers2.Location = new System.Drawing.Point(73, 25);
            this.uscPapers2.Name = "uscPapers2";
            this.uscPapers2.Size = new System.Drawing.Size(64, 58);
            this.uscPapers2.TabIndex = 226;
            this.uscPapers2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscPapers2.TextureImage")));
            this.uscPapers2.TextureSelected = false;
            // 
            // uscPapers1
            // 
            this.uscPapers1.BackColor = System.Drawing.Color.Transparent;
            this.uscPapers1.Location = new System.Drawing.Point(3, 25);
            this.uscPapers1.Name = "uscPapers1";
            this.uscPapers1.Size = new System.Drawing.Size(64, 58);
            this.uscPapers1.TabIndex = 225;
            this.uscPapers1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscPapers1.TextureImage")));
            this.uscPapers1.TextureSelected = false;
            // 
            // lblPapersResize
            // 
            this.lblPapersResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPapersResize.AutoSize = true;
            this.lblPapersResize.Location = new System.Drawing.Point(410, 14);
            this.lblPapersResize.Name = "lblPapersResize";
            this.lblPapersResize.Size = new System.Drawing.Size(36, 13);
            this.lblPapersResize.TabIndex = 223;
            this.lblPapersResize.Text = "100%";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(361, -3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Paper size";
            // 
            // gbxMarbels
            // 
            this.gbxMarbels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMarbels.Controls.Add(this.chkMarbelsEnable);
            this.gbxMarbels.Controls.Add(this.pnlMarbels);
            this.gbxMarbels.Location = new System.Drawing.Point(9, 355);
            this.gbxMarbels.Name = "gbxMarbels";
            this.gbxMarbels.Size = new System.Drawing.Size(458, 116);
            this.gbxMarbels.TabIndex = 3;
            this.gbxMarbels.TabStop = false;
            this.gbxMarbels.Text = "Marbles";
            // 
            // chkMarbelsEnable
            // 
            this.chkMarbelsEnable.AutoSize = true;
            this.chkMarbelsEnable.Location = new System.Drawing.Point(6, 15);
            this.chkMarbelsEnable.Name = "chkMarbelsEnable";
            this.chkMarbelsEnable.Size = new System.Drawing.Size(248, 17);
            this.chkMarbelsEnable.TabIndex = 0;
            this.chkMarbelsEnable.Text = "Make photos as if they are painted on marbles";
            this.chkMarbelsEnable.UseVisualStyleBackColor = true;
            this.chkMarbelsEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlMarbels
            // 
            this.pnlMarbels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMarbels.Controls.Add(this.trbMarbelsContrast);
            this.pnlMarbels.Controls.Add(this.trbMarbelsBrightness);
            this.pnlMarbels.Controls.Add(this.trbMarbelsResize);
            this.pnlMarbels.Controls.Add(this.lblMarbelsContrast);
            this.pnlMarbels.Controls.Add(this.label6);
            this.pnlMarbels.Controls.Add(this.lblMarbelsBrightness);
            this.pnlMarbels.Controls.Add(this.label10);
            this.pnlMarbels.Controls.Add(this.uscMarbels5);
            this.pnlMarbels.Controls.Add(this.uscMarbels4);
            this.pnlMarbels.Controls.Add(this.uscMarbels3);
            this.pnlMarbels.Controls.Add(this.uscMarbels2);
            this.pnlMarbels.Controls.Add(this.uscMarbels1);
            this.pnlMarbels.Controls.Add(this.lblMarbelsResize);
            this.pnlMarbels.Controls.Add(this.label12);
            this.pnlMarbels.Enabled = false;
            this.pnlMarbels.Location = new System.Drawing.Point(3, 14);
            this.pnlMarbels.Name = "pnlMarbels";
            this.pnlMarbels.Size = new System.Drawing.Size(452, 100);
            this.pnlMarbels.TabIndex = 1;
            // 
            // trbMarbelsContrast
            // 
            this.trbMarbelsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMarbelsContrast.AutoSize = false;
            this.trbMarbelsContrast.Location = new System.Drawing.Point(366, 76);
            this.trbMarbelsContrast.Maximum = 255;
            this.trbMarbelsContrast.Minimum = -255;
            this.trbMarbelsContrast.Name = "trbMarbelsContrast";
            this.trbMarbelsContrast.Size = new System.Drawing.Size(40, 22);
            this.trbMarbelsContrast.TabIndex = 240;
            this.trbMarbelsContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMarbelsContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMarbelsContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMarbelsContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbMarbelsBrightness
            // 
            this.trbMarbelsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMarbelsBrightness.AutoSize = false;
            this.trbMarbelsBrightness.Location = new System.Drawing.Point(366, 43);
            this.trbMarbelsBrightness.Maximum = 255;
            this.trbMarbelsBrightness.Minimum = -255;
            this.trbMarbelsBrightness.Name = "trbMarbelsBrightness";
            this.trbMarbelsBrightness.Size = new System.Drawing.Size(40, 22);
            this.trbMarbelsBrightness.TabIndex = 237;
            this.trbMarbelsBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMarbelsBrightness.Value = 1;
            this.trbMarbelsBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMarbelsBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMarbelsBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbMarbelsResize
            // 
            this.trbMarbelsResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMarbelsResize.AutoSize = false;
            this.trbMarbelsResize.Location = new System.Drawing.Point(366, 9);
            this.trbMarbelsResize.Maximum = 300;
            this.trbMarbelsResize.Minimum = 20;
            this.trbMarbelsResize.Name = "trbMarbelsResize";
            this.trbMarbelsResize.Size = new System.Drawing.Size(40, 22);
            this.trbMarbelsResize.TabIndex = 224;
            this.trbMarbelsResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMarbelsResize.Value = 100;
            this.trbMarbelsResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMarbelsResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMarbelsResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMarbelsContrast
            // 
            this.lblMarbelsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarbelsContrast.AutoSize = true;
            this.lblMarbelsContrast.Location = new System.Drawing.Point(410, 80);
            this.lblMarbelsContrast.Name = "lblMarbelsContrast";
            this.lblMarbelsContrast.Size = new System.Drawing.Size(13, 13);
            this.lblMarbelsContrast.TabIndex = 239;
            this.lblMarbelsContrast.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(372, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = "Depth";
            // 
            // lblMarbelsBrightness
            // 
            this.lblMarbelsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarbelsBrightness.AutoSize = true;
            this.lblMarbelsBrightness.Location = new System.Drawing.Point(410, 47);
            this.lblMarbelsBrightness.Name = "lblMarbelsBrightness";
            this.lblMarbelsBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblMarbelsBrightness.TabIndex = 236;
            this.lblMarbelsBrightness.Text = "0";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(360, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 235;
            this.label10.Text = "Brightness";
            // 
            // uscMarbels5
            // 
            this.uscMarbels5.BackColor = System.Drawing.Color.Transparent;
            this.uscMarbels5.Location = new System.Drawing.Point(283, 25);
            this.uscMarbels5.Name = "uscMarbels5";
            this.uscMarbels5.Size = new System.Drawing.Size(64, 58);
            this.uscMarbels5.TabIndex = 229;
            this.uscMarbels5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMarbels5.TextureImage")));
            this.uscMarbels5.TextureSelected = false;
            // 
            // uscMarbels4
            // 
            this.uscMarbels4.BackColor = System.Drawing.Color.Transparent;
            this.uscMarbels4.Location = new System.Drawing.Point(213, 25);
            this.uscMarbels4.Name = "uscMarbels4";
            this.uscMarbels4.Size = new System.Drawing.Size(64, 58);
            this.uscMarbels4.TabIndex = 228;
            this.uscMarbels4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMarbels4.TextureImage")));
            this.uscMarbels4.TextureSelected = false;
            // 
            // uscMarbels3
            // 
            this.uscMarbels3.BackColor = System.Drawing.Color.Transparent;
            this.uscMarbels3.Location = new System.Drawing.Point(143, 25);
            this.uscMarbels3.Name = "uscMarbels3";
            this.uscMarbels3.Size = new System.Drawing.Size(64, 58);
            this.uscMarbels3.TabIndex = 227;
            this.uscMarbels3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMarbels3.TextureImage")));
            this.uscMarbels3.TextureSelected = false;
            // 
            // uscMarbels2
            // 
            this.uscMarbels2.BackColor = System.Drawing.Color.Transparent;
            this.uscMarbels2.Location = new System.Drawing.Point(73, 25);
            this.uscMarbels2.Name = "uscMarbels2";
            this.uscMarbels2.Size = new System.Drawing.Size(64, 58);
            this.uscMarbels2.TabIndex = 226;
            this.uscMarbels2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMarbels2.TextureImage")));
            this.uscMarbels2.TextureSelected = false;
            // 
            // uscMarbels1
            // 
            this.uscMarbels1.BackColor = System.Drawing.Color.Transparent;
            this.uscMarbels1.Location = new System.Drawing.Point(3, 25);
            this.uscMarbels1.Name = "uscMarbels1";
            this.uscMarbels1.Size = new System.Drawing.Size(64, 58);
            this.uscMarbels1.TabIndex = 225;
            this.uscMarbels1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscMarbels1.TextureImage")));
            this.uscMarbels1.TextureSelected = false;
            // 
            // lblMarbelsResize
            // 
            this.lblMarbelsResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMarbelsResize.AutoSize = true;
            this.lblMarbelsResize.Location = new System.Drawing.Point(410, 13);
            this.lblMarbelsResize.Name = "lblMarbelsResize";
            this.lblMarbelsResize.Size = new System.Drawing.Size(36, 13);
            this.lblMarbelsResize.TabIndex = 223;
            this.lblMarbelsResize.Text = "100%";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(358, -2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Marble size";
            // 
            // gbxGlass
            // 
            this.gbxGlass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGlass.Controls.Add(this.chkGlassEnable);
            this.gbxGlass.Controls.Add(this.pnlGlass);
            this.gbxGlass.Location = new System.Drawing.Point(9, 471);
            this.gbxGlass.Name = "gbxGlass";
            this.gbxGlass.Size = new System.Drawing.Size(458, 115);
            this.gbxGlass.TabIndex = 4;
            this.gbxGlass.TabStop = false;
            this.gbxGlass.Text = "Glass blocks";
            // 
            // chkGlassEnable
            // 
            this.chkGlassEnable.AutoSize = true;
            this.chkGlassEnable.Location = new System.Drawing.Point(6, 17);
            this.chkGlassEnable.Name = "chkGlassEnable";
            this.chkGlassEnable.Size = new System.Drawing.Size(267, 17);
            this.chkGlassEnable.TabIndex = 0;
            this.chkGlassEnable.Text = "Make photos as if they are painted on glass blocks";
            this.chkGlassEnable.UseVisualStyleBackColor = true;
            this.chkGlassEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlGlass
            // 
            this.pnlGlass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGlass.Controls.Add(this.trbGlassContrast);
            this.pnlGlass.Controls.Add(this.trbGlassBrightness);
            this.pnlGlass.Controls.Add(this.trbGlassResize);
            this.pnlGlass.Controls.Add(this.lblGlassContrast);
            this.pnlGlass.Controls.Add(this.label8);
            this.pnlGlass.Controls.Add(this.lblGlassBrightness);
            this.pnlGlass.Controls.Add(this.label13);
            this.pnlGlass.Controls.Add(this.uscGlass5);
            this.pnlGlass.Controls.Add(this.uscGlass4);
            this.pnlGlass.Controls.Add(this.uscGlass3);
            this.pnlGlass.Controls.Add(this.uscGlass2);
            this.pnlGlass.Controls.Add(this.uscGlass1);
            this.pnlGlass.Controls.Add(this.lblGlassResize);
            this.pnlGlass.Controls.Add(this.label15);
            this.pnlGlass.Enabled = false;
            this.pnlGlass.Location = new System.Drawing.Point(3, 14);
            this.pnlGlass.Name = "pnlGlass";
            this.pnlGlass.Size = new System.Drawing.Size(452, 100);
            this.pnlGlass.TabIndex = 1;
            // 
            // trbGlassContrast
            // 
            this.trbGlassContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGlassContrast.AutoSize = false;
            this.trbGlassContrast.Location = new System.Drawing.Point(366, 76);
            this.trbGlassContrast.Maximum = 255;
            this.trbGlassContrast.Minimum = -255;
            this.trbGlassContrast.Name = "trbGlassContrast";
            this.trbGlassContrast.Size = new System.Drawing.Size(40, 22);
            this.trbGlassContrast.TabIndex = 240;
            this.trbGlassContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGlassContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGlassContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGlassContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGlassBrightness
            // 
            this.trbGlassBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGlassBrightness.AutoSize = false;
            this.trbGlassBrightness.Location = new System.Drawing.Point(366, 43);
            this.trbGlassBrightness.Maximum = 255;
            this.trbGlassBrightness.Minimum = -255;
            this.trbGlassBrightness.Name = "trbGlassBrightness";
            this.trbGlassBrightness.Size = new System.Drawing.Size(40, 22);
            this.trbGlassBrightness.TabIndex = 237;
            this.trbGlassBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGlassBrightness.Value = 1;
            this.trbGlassBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGlassBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGlassBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGlassResize
            // 
            this.trbGlassResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGlassResize.AutoSize = false;
            this.trbGlassResize.Location = new System.Drawing.Point(366, 9);
            this.trbGlassResize.Maximum = 300;
            this.trbGlassResize.Minimum = 20;
            this.trbGlassResize.Name = "trbGlassResize";
            this.trbGlassResize.Size = new System.Drawing.Size(40, 22);
            this.trbGlassResize.TabIndex = 224;
            this.trbGlassResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGlassResize.Value = 100;
            this.trbGlassResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGlassResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGlassResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblGlassContrast
            // 
            this.lblGlassContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGlassContrast.AutoSize = true;
            this.lblGlassContrast.Location = new System.Drawing.Point(410, 80);
            this.lblGlassContrast.Name = "lblGlassContrast";
            this.lblGlassContrast.Size = new System.Drawing.Size(13, 13);
            this.lblGlassContrast.TabIndex = 239;
            this.lblGlassContrast.Text = "0";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(369, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 238;
            this.label8.Text = "Depth";
            // 
            // lblGlassBrightness
            // 
            this.lblGlassBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGlassBrightness.AutoSize = true;
            this.lblGlassBrightness.Location = new System.Drawing.Point(410, 47);
            this.lblGlassBrightness.Name = "lblGlassBrightness";
            this.lblGlassBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblGlassBrightness.TabIndex = 236;
            this.lblGlassBrightness.Text = "0";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(360, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 235;
            this.label13.Text = "Brightness";
            // 
            // uscGlass5
            // 
            this.uscGlass5.BackColor = System.Drawing.Color.Transparent;
            this.uscGlass5.Location = new System.Drawing.Point(283, 25);
            this.uscGlass5.Name = "uscGlass5";
            this.uscGlass5.Size = new System.Drawing.Size(64, 58);
            this.uscGlass5.TabIndex = 229;
            this.uscGlass5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGlass5.TextureImage")));
            this.uscGlass5.TextureSelected = false;
            // 
            // uscGlass4
            // 
            this.uscGlass4.BackColor = System.Drawing.Color.Transparent;
            this.uscGlass4.Location = new System.Drawing.Point(213, 25);
            this.uscGlass4.Name = "uscGlass4";
            this.uscGlass4.Size = new System.Drawing.Size(64, 58);
            this.uscGlass4.TabIndex = 228;
            this.uscGlass4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGlass4.TextureImage")));
            this.uscGlass4.TextureSelected = false;
            // 
            // uscGlass3
            // 
            this.uscGlass3.BackColor = System.Drawing.Color.Transparent;
            this.uscGlass3.Location = new System.Drawing.Point(143, 25);
            this.uscGlass3.Name = "uscGlass3";
            this.uscGlass3.Size = new System.Drawing.Size(64, 58);
            this.uscGlass3.TabIndex = 227;
            this.uscGlass3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGlass3.TextureImage")));
            this.uscGlass3.TextureSelected = false;
            // 
            // uscGlass2
            // 
            this.uscGlass2.BackColor = System.Drawing.Color.Transparent;
            this.uscGlass2.Location = new System.Drawing.Point(73, 25);
            this.uscGlass2.Name = "uscGlass2";
            this.uscGlass2.Size = new System.Drawing.Size(64, 58);
            this.uscGlass2.TabIndex = 226;
            this.uscGlass2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGlass2.TextureImage")));
            this.uscGlass2.TextureSelected = false;
            // 
            // uscGlass1
            // 
            this.uscGlass1.BackColor = System.Drawing.Color.Transparent;
            this.uscGlass1.Location = new System.Drawing.Point(3, 25);
            this.uscGlass1.Name = "uscGlass1";
            this.uscGlass1.Size = new System.Drawing.Size(64, 58);
            this.uscGlass1.TabIndex = 225;
            this.uscGlass1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGlass1.TextureImage")));
            this.uscGlass1.TextureSelected = false;
            // 
            // lblGlassResize
            // 
            this.lblGlassResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGlassResize.AutoSize = true;
            this.lblGlassResize.Location = new System.Drawing.Point(410, 13);
            this.lblGlassResize.Name = "lblGlassResize";
            this.lblGlassResize.Size = new System.Drawing.Size(36, 13);
            this.lblGlassResize.TabIndex = 223;
            this.lblGlassResize.Text = "100%";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(353, -2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Glass block  size";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(9, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(465, 21);
            this.panel2.TabIndex = 231;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(9, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(356, 39);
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
            this.btnGoHome.Location = new System.Drawing.Point(259, 39);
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
            this.label2.Size = new System.Drawing.Size(444, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the material check box that you want to make your images as if they are pain" +
                "ted on";
            // 
            // frmMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(475, 614);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxGlass);
            this.Controls.Add(this.gbxMarbels);
            this.Controls.Add(this.gbxPapers);
            this.Controls.Add(this.gbxWood);
            this.Controls.Add(this.panel2);
            this.Name = "frmMaterials";
            this.TabText = "Materials";
            this.Text = "Materials";
            this.Enter += new System.EventHandler(this.frmMaterials_Enter);
            this.gbxWood.ResumeLayout(false);
            this.gbxWood.PerformLayout();
            this.pnlWood.ResumeLayout(false);
            this.pnlWood.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWoodResize)).EndInit();
            this.gbxPapers.ResumeLayout(false);
            this.gbxPapers.PerformLayout();
            this.pnlPapers.ResumeLayout(false);
            this.pnlPapers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPapersResize)).EndInit();
            this.gbxMarbels.ResumeLayout(false);
            this.gbxMarbels.PerformLayout();
            this.pnlMarbels.ResumeLayout(false);
            this.pnlMarbels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMarbelsResize)).EndInit();
            this.gbxGlass.ResumeLayout(false);
            this.gbxGlass.PerformLayout();
            this.pnlGlass.ResumeLayout(false);
            this.pnlGlass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGlassResize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

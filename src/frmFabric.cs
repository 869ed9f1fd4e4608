/*
 * A dialog with three fabric groups (hard, soft and other), where each group lets the user choose
 * a texture thumbnail, set resize, brightness and contrast trackbars, and switch the effect on or
 * off. The constructor marks thumbnail 1 as selected in every group panel and routes clicks on the
 * thumbnails' inner pictures to VariablesSetup. The enable CheckBoxes and the trackbars also route
 * to VariablesSetup. VariablesSetup finds which group the sender belongs to, updates that group's
 * bitmap field or label, and pushes the group's full current state to CommonVariables.AddTexture.
 * It then rebuilds the viewer image. Trackbar drags are held back by the mouseDown flag, so a drag
 * is applied once on MouseUp rather than on every Scroll tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    public class frmFabric:TransDialog
    {
        #region Window Designer Variables
        /// <summary>
        /// Each group GroupBox holds an enable CheckBox and a Panel. The Panel contains the
        /// numbered uscTexturePicture thumbnails and trb/lbl pairs. The code depends on these
        /// names: thumbnails must end in their number, and each value label must be named like its
        /// trackbar with "trb" replaced by "lbl".
        /// </summary>
        private System.Windows.Forms.GroupBox gbxHard;
        private System.Windows.Forms.Panel pnlHard;
        private System.Windows.Forms.TrackBar trbHardContrast;
        private System.Windows.Forms.TrackBar trbHardBrightness;
        private System.Windows.Forms.TrackBar trbHardResize;
        private System.Windows.Forms.Label lblHardContrast;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblHardBrightness;
        private System.Windows.Forms.Label label2;
        private uscTexturePicture uscHard10;
        private uscTexturePicture uscHard9;
        private uscTexturePicture uscHard8;
        private uscTexturePicture uscHard7;
        private uscTexturePicture uscHard6;
        private uscTexturePicture uscHard5;
        private uscTexturePicture uscHard4;
        private uscTexturePicture uscHard3;
        private uscTexturePicture uscHard2;
        private uscTexturePicture uscHard1;
        private System.Windows.Forms.Label lblHardResize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkHardEnable;
        private System.Windows.Forms.GroupBox gbxSoft;
        private System.Windows.Forms.Panel pnlSoft;
        private System.Windows.Forms.TrackBar trbSoftContrast;
        private System.Windows.Forms.TrackBar trbSoftBrightness;
        private System.Windows.Forms.TrackBar trbSoftResize;
        private System.Windows.Forms.Label lblSoftContrast;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSoftBrightness;
        private System.Windows.Forms.Label label8;
        private uscTexturePicture uscSoft10;
        private uscTexturePicture uscSoft9;
        private uscTexturePicture uscSoft8;
        private uscTexturePicture uscSoft7;
        private uscTexturePicture uscSoft6;
        private uscTexturePicture uscSoft5;
        private uscTexturePicture uscSoft4;
        private uscTexturePicture uscSoft3;
        private uscTexturePicture uscSoft2;
        private uscTexturePicture uscSoft1;
        private System.Windows.Forms.Label lblSoftResize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkSoftEnable;
        private System.Windows.Forms.GroupBox gbxOther;
        private System.Windows.Forms.CheckBox chkOtherEnable;
        private System.Windows.Forms.Panel pnlOther;
        private System.Windows.Forms.TrackBar trbOtherContrast;
        private System.Windows.Forms.TrackBar trbOtherBrightness;
        private System.Windows.Forms.TrackBar trbOtherResize;
        private System.Windows.Forms.Label lblOtherContrast;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblOtherBrightness;
        private System.Windows.Forms.Label label11;
        private uscTexturePicture uscOther5;
        private uscTexturePicture uscOther4;
        private uscTexturePicture uscOther3;
        private uscTexturePicture uscOther2;
        private uscTexturePicture uscOther1;
        private System.Windows.Forms.Label lblOtherResize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolTip ToolTip;

        #endregion

        #region Variables
        /// <summary>
        /// These three fields hold the bitmap currently chosen for each group and are passed to
        /// AddTexture. Each starts at texture 1, which matches the constructor marking thumbnail 1
        /// as selected.
        /// </summary>
        private Bitmap HardBmp = Bradavan.Properties.Resources.HardFabric1;
        private Bitmap SoftBmp = Bradavan.Properties.Resources.SoftFabric1;
        private Bitmap OtherBmp = Bradavan.Properties.Resources.OtherFabric1;
        /// <summary>
        /// This flag is true between MouseDown and MouseUp on any trackbar. While it is set,
        /// trb_Scroll only refreshes the label and does not re-render.
        /// </summary>
        private bool mouseDown = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Window functions
        /// <summary>
        /// Builds the controls, then walks three levels of the control tree (form, GroupBox, Panel)
        /// to set the initial selection and hook up thumbnail clicks.
        /// </summary>
        public frmFabric()
        {
            InitializeComponent();

            //PictureBox
            for (int i = 0; i < this.Controls.Count; i++)
                if (this.Controls[i].GetType().Name == "GroupBox")
                {
                    // The type checks compare exact type names, so a subclass of GroupBox, Panel
                    // or uscTexturePicture would be skipped. groupBox1 contains no Panel, so
                    // nothing is done for it.
                    for (int j = 0;j < this.Controls[i].Controls.Count; j++)
                        if (this.Controls[i].Controls[j].GetType().Name == "Panel")
                        {
                            // Every panel starts with thumbnail 1 highlighted, which matches the
                            // HardBmp, SoftBmp and OtherBmp initial values.
                            setSelectedTexture((Panel)this.Controls[i].Controls[j], 1);

                            // The handler is attached to each thumbnail's inner picture control,
                            // not to the uscTexturePicture itself. For these clicks,
                            // VariablesSetup therefore receives the picture as sender and
                            // identifies the thumbnail through sender.Parent.
                            for (int k = 0; k < this.Controls[i].Controls[j].Controls.Count; k++)
                                if (this.Controls[i].Controls[j].Controls[k].GetType().Name == "uscTexturePicture")
                                    ((uscTexturePicture)this.Controls[i].Controls[j].Controls[k]).picture.MouseClick += new MouseEventHandler(VariablesSetup);
                        }

                }
        }
        
        /// <summary>
        /// This is the central handler for the group checkboxes, thumbnail pictures and trackbars.
        /// The e argument is never read, so trackbar callers pass null.
        /// </summary>
        private void VariablesSetup(object sender, EventArgs e)
        {
            // Control.Contains is true for any descendant, so a thumbnail picture two levels down
            // inside pnlHard still selects this branch.
            if (gbxHard.Contains((Control)sender))
            {
                // Turning a group off disables its whole panel, which blocks thumbnail clicks and
                // trackbar changes until the group is turned on again.
                if ((Control)sender == chkHardEnable)
                    pnlHard.Enabled = chkHardEnable.Checked;
                else if (((Control)sender).Parent == uscHard1)
                {
                    // A matched thumbnail swaps the group bitmap for the matching resource and
                    // moves the highlight. Thumbnail N maps to resource N.
                    HardBmp = Bradavan.Properties.Resources.HardFabric1;
                    setSelectedTexture(pnlHard, 1);
                }
                else if (((Control)sender).Parent == uscHard2)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric2;
                    setSelectedTexture(pnlHard, 2);
                }
                else if (((Control)sender).Parent == uscHard3)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric3;
                    setSelectedTexture(pnlHard, 3);
                }
                else if (((Control)sender).Parent == uscHard4)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric4;
                    setSelectedTexture(pnlHard, 4);
                }
                else if (((Control)sender).Parent == uscHard5)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric5;
                    setSelectedTexture(pnlHard, 5);
                }
                else if (((Control)sender).Parent == uscHard6)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric6;
                    setSelectedTexture(pnlHard, 6);
                }
                else if (((Control)sender).Parent == uscHard7)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric7;
                    setSelectedTexture(pnlHard, 7);
                }
                else if (((Control)sender).Parent == uscHard8)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric8;
                    setSelectedTexture(pnlHard, 8);
                }
                else if (((Control)sender).Parent == uscHard9)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric9;
                    setSelectedTexture(pnlHard, 9);
                }
                else if (((Control)sender).Parent == uscHard10)
                {
                    HardBmp = Bradavan.Properties.Resources.HardFabric10;
                    setSelectedTexture(pnlHard, 10);
                }
                else if (sender == trbHardResize)
                {
                    // Only the resize value is shown with a percent sign. During a mouse drag,
                    // SetLabelValue writes the bare number, and the "%" appears when MouseUp runs
                    // this method.
                    lblHardResize.Text = trbHardResize.Value.ToString() + "%";
                }
                else if (sender == trbHardBrightness)
                {
                    lblHardBrightness.Text = trbHardBrightness.Value.ToString();
                }
                else if (sender == trbHardContrast)
                {
                    lblHardContrast.Text = trbHardContrast.Value.ToString();
                }


                // AddTexture runs after every branch, even when the sender matched none of them.
                // It always receives all of the group's current values, not only the one that
                // changed.
                CommonVariables.AddTexture(HardBmp, "Hard", trbHardResize.Value, trbHardBrightness.Value, trbHardContrast.Value, chkHardEnable.Checked);
            }
            else if(gbxSoft.Contains((Control)sender))
            {
                if (sender == chkSoftEnable)
                    pnlSoft.Enabled = chkSoftEnable.Checked;
                else if (((Control)sender).Parent == uscSoft1)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric1;
                    setSelectedTexture(pnlSoft, 1);
                }
                else if (((Control)sender).Parent == uscSoft2)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric2;
                    setSelectedTexture(pnlSoft, 2);
                }
                else if (((Control)sender).Parent == uscSoft3)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric3;
                    setSelectedTexture(pnlSoft, 3);
                }
                else if (((Control)sender).Parent == uscSoft4)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric4;
                    setSelectedTexture(pnlSoft, 4);
                }
                else if (((Control)sender).Parent == uscSoft5)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric5;
                    setSelectedTexture(pnlSoft, 5);
                }
                else if (((Control)sender).Parent == uscSoft6)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric6;
                    setSelectedTexture(pnlSoft, 6);
                }
                else if (((Control)sender).Parent == uscSoft7)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric7;
                    setSelectedTexture(pnlSoft, 7);
                }
                else if (((Control)sender).Parent == uscSoft8)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric8;
                    setSelectedTexture(pnlSoft, 8);
                }
                else if (((Control)sender).Parent == uscSoft9)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric9;
                    setSelectedTexture(pnlSoft, 9);
                }
                else if (((Control)sender).Parent == uscSoft10)
                {
                    SoftBmp = Bradavan.Properties.Resources.SoftFabric10;
                    setSelectedTexture(pnlSoft, 10);
                }
                else if (sender == trbSoftResize)
                {
                    lblSoftResize.Text = trbSoftResize.Value.ToString() + "%";
                }
                else if (sender == trbSoftBrightness)
                {
                    lblSoftBrightness.Text = trbSoftBrightness.Value.ToString();
                }
                else if (sender == trbSoftContrast)
                {
                    lblSoftContrast.Text = trbSoftContrast.Value.ToString();
                }

                CommonVariables.AddTexture(SoftBmp, "Soft", trbSoftResize.Value, trbSoftBrightness.Value, trbSoftContrast.Value, chkSoftEnable.Checked);
            }
            else if (gbxOther.Contains((Control)sender))
            {
                if (sender == chkOtherEnable)
                    pnlOther.Enabled = chkOtherEnable.Checked;
                else if (((Control)sender).Parent == uscOther1)
                {
                    OtherBmp = Bradavan.Properties.Resources.OtherFabric1;
                    setSelectedTexture(pnlOther, 1);
                }
                else if (((Control)sender).Parent == uscOther2)
                {
                    OtherBmp = Bradavan.Properties.Resources.OtherFabric2;
                    setSelectedTexture(pnlOther, 2);
                }
                else if (((Control)sender).Parent == uscOther3)
                {
                    OtherBmp = Bradavan.Properties.Resources.OtherFabric3;
                    setSelectedTexture(pnlOther, 3);
                }
                else if (((Control)sender).Parent == uscOther4)
                {
                    OtherBmp = Bradavan.Properties.Resources.OtherFabric4;
                    setSelectedTexture(pnlOther, 4);
                }
                else if (((Control)sender).Parent == uscOther5)
                {
                    OtherBmp = Bradavan.Properties.Resources.OtherFabric5;
                    setSelectedTexture(pnlOther, 5);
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

            // This runs after the per-group AddTexture, so the count reflects the list as that
            // call left it. A count of 0 passes false and a count of 1 passes true. Any larger
            // count leaves the function entry untouched.
            if (sender.GetType().Name == "CheckBox")
            {
                if (CommonVariables.lstTextures.Count == 0)
                    CommonVariables.AddFunctionInList("TexturesFunction", false);
                else if (CommonVariables.lstTextures.Count == 1)
                    CommonVariables.AddFunctionInList("TexturesFunction", true);
            
            }


            // The viewer image is rebuilt on every call, whatever control triggered it.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }
        
        /// <summary>
        /// Sets TextureSelected on every thumbnail in the panel, true only where the control name
        /// ends with selectedNum. Other child controls are ignored.
        /// </summary>
        private void setSelectedTexture(Panel pnl, int selectedNum)
        {
            for (int i = 0; i < pnl.Controls.Count; i++)
                if (pnl.Controls[i].GetType().Name == "uscTexturePicture")
                {
                    // The comparison is a suffix match on the decimal string. For selectedNum 1,
                    // "uscHard1" matches but "uscHard10" does not, because its last character is
                    // "0". For selectedNum 10, only "uscHard10" matches. Each number from 1 to 10
                    // therefore selects exactly one thumbnail.
                    if (((uscTexturePicture)pnl.Controls[i]).Name.EndsWith(selectedNum.ToString()))
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = true;
                    else
                        ((uscTexturePicture)pnl.Controls[i]).TextureSelected = false;
                }

        }

        public void LoadAlphaImagerData(AlphaImagerData data)
        {
        }

        /// <summary>
        /// When focus enters the form, the form registers itself with CommonVariables.AddScreen.
        /// </summary>
        private void frmFabric_Enter(object sender, EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Scroll fires for mouse drags as well as keyboard and wheel changes. The label is always
        /// updated, but rendering is deferred while a mouse button is held.
        /// </summary>
        private void trb_Scroll(object sender, EventArgs e)
        {
            // The label is found by name rather than through the group fields, so one handler
            // serves all nine trackbars.
            SetLabelValue(((TrackBar)sender).Value.ToString(), ((TrackBar)sender).Parent, (Control)sender);
            if (!mouseDown)
                VariablesSetup(sender, null);
        }

        /// <summary>
        /// Sets the text of the first child of parent whose name equals the sender's name with
        /// "trb" replaced by "lbl". For example, trbSoftContrast leads to lblSoftContrast. If no
        /// child matches, nothing changes.
        /// </summary>
        private void SetLabelValue(string value, Control parent, Control sender)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
                if (parent.Controls[i].Name == sender.Name.Replace("trb", "lbl"))
                {
                    parent.Controls[i].Text = value;
                    break;
                }
        }

        /// <summary>
        /// Applies the final trackbar value once the drag ends. It also runs after a plain click
        /// that did not move the thumb.
        /// </summary>
        private void trb_MouseUp(object sender, MouseEventArgs e)
        {
            VariablesSetup(sender, null);
            // The flag is cleared only after VariablesSetup has run. Scroll events raised during
            // that call are therefore still treated as part of the drag.
            mouseDown = false;
        }

        /// <summary>
        /// Marks the start of a mouse interaction so that trb_Scroll skips re-rendering until
        /// trb_MouseUp.
        /// </summary>
        private void trb_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
        }

        private void btnInformation_Click(object sender, EventArgs e)
        {
            // Opens the help topic for this dialog through CommonVariables.OpenHelp.
            CommonVariables.OpenHelp("applaying_fabric_texture.htm");

        }

        /// <summary>
        /// Hides this form, then shows CommonVariables.leftPanelForm and calls its DeselectAll.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip, so disposing it also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout. Resize trackbars range from 20 to 300 with 100 as the initial value;
        /// brightness and contrast trackbars range from -255 to 255. All three group panels start
        /// disabled with their checkboxes unchecked, and every thumbnail starts unselected until
        /// the constructor runs setSelectedTexture.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFabric));
            this.gbxHard = new System.Windows.Forms.GroupBox();
            this.chkHardEnable = new System.Windows.Forms.CheckBox();
            this.pnlHard = new System.Windows.Forms.Panel();
            this.lblHardContrast = new System.Windows.Forms.Label();
            this.lblHardBrightness = new System.Windows.Forms.Label();
            this.lblHardResize = new System.Windows.Forms.Label();
            this.trbHardContrast = new System.Windows.Forms.TrackBar();
            this.trbHardBrightness = new System.Windows.Forms.TrackBar();
            this.trbHardResize = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.uscHard10 = new Bradavan.uscTexturePicture();
            this.uscHard9 = new Bradavan.uscTexturePicture();
            this.uscHard8 = new Bradavan.uscTexturePicture();
            this.uscHard7 = new Bradavan.uscTexturePicture();
            this.uscHard6 = new Bradavan.uscTexturePicture();
            this.uscHard5 = new Bradavan.uscTexturePicture();
            this.uscHard4 = new Bradavan.uscTexturePicture();
            this.uscHard3 = new Bradavan.uscTexturePicture();
            this.uscHard2 = new Bradavan.uscTexturePicture();
            this.uscHard1 = new Bradavan.uscTexturePicture();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbxSoft = new System.Windows.Forms.GroupBox();
            this.pnlSoft = new System.Windows.Forms.Panel();
            this.lblSoftContrast = new System.Windows.Forms.Label();
            this.lblSoftBrightness = new System.Windows.Forms.Label();
            this.lblSoftResize = new System.Windows.Forms.Label();
            this.trbSoftContrast = new System.Windows.Forms.TrackBar();
            this.trbSoftBrightness = new System.Windows.Forms.TrackBar();
            this.trbSoftResize = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.uscSoft10 = new Bradavan.uscTexturePicture();
            this.uscSoft9 = new Bradavan.uscTexturePicture();
            this.uscSoft8 = new Bradavan.uscTexturePicture();
            this.uscSoft7 = new Bradavan.uscTexturePicture();
            this.uscSoft6 = new Bradavan.uscTexturePicture();
            this.uscSoft5 = new Bradavan.uscTexturePicture();
            this.uscSoft4 = new Bradavan.uscTexturePicture();
            this.uscSoft3 = new Bradavan.uscTexturePicture();
            this.uscSoft2 = new Bradavan.uscTexturePicture();
            this.uscSoft1 = new Bradavan.uscTexturePicture();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkSoftEnable = new System.Windows.Forms.CheckBox();
            this.gbxOther = new System.Windows.Forms.GroupBox();
            this.chkOtherEnable = new System.Windows.Forms.CheckBox();
            this.pnlOther = new System.Windows.Forms.Panel();
            this.lblOtherContrast = new System.Windows.Forms.Label();
            this.lblOtherBrightness = new System.Windows.Forms.Label();
            this.lblOtherResize = new System.Windows.Forms.Label();
            this.trbOtherContrast = new System.Windows.Forms.TrackBar();
            this.trbOtherBrightness = new System.Windows.Forms.TrackBar();
            this.trbOtherResize = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.uscOther5 = new Bradavan.uscTexturePicture();
            this.uscOther4 = new Bradavan.uscTexturePicture();
            this.uscOther3 = new Bradavan.uscTexturePicture();
            this.uscOther2 = new Bradavan.uscTexturePicture();
            this.uscOther1 = new Bradavan.uscTexturePicture();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxHard.SuspendLayout();
            this.pnlHard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardResize)).BeginInit();
            this.gbxSoft.SuspendLayout();
            this.pnlSoft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftResize)).BeginInit();
            this.gbxOther.SuspendLayout();
            this.pnlOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxHard
            // 
            this.gbxHard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxHard.Controls.Add(this.chkHardEnable);
            this.gbxHard.Controls.Add(this.pnlHard);
            this.gbxHard.Location = new System.Drawing.Point(7, 73);
            this.gbxHard.Name = "gbxHard";
            this.gbxHard.Size = new System.Drawing.Size(471, 167);
            this.gbxHard.TabIndex = 1;
            this.gbxHard.TabStop = false;
            this.gbxHard.Text = "Hard";
            // 
            // chkHardEnable
            // 
            this.chkHardEnable.AutoSize = true;
            this.chkHardEnable.Location = new System.Drawing.Point(6, 16);
            this.chkHardEnable.Name = "chkHardEnable";
            this.chkHardEnable.Size = new System.Drawing.Size(161, 17);
            this.chkHardEnable.TabIndex = 0;
            this.chkHardEnable.Text = "Paint photos on hard fabrics";
            this.chkHardEnable.UseVisualStyleBackColor = true;
            this.chkHardEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlHard
            // 
            this.pnlHard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHard.Controls.Add(this.lblHardContrast);
            this.pnlHard.Controls.Add(this.lblHardBrightness);
            this.pnlHard.Controls.Add(this.lblHardResize);
            this.pnlHard.Controls.Add(this.trbHardContrast);
            this.pnlHard.Controls.Add(this.trbHardBrightness);
            this.pnlHard.Controls.Add(this.trbHardResize);
            this.pnlHard.Controls.Add(this.label2);
            this.pnlHard.Controls.Add(this.uscHard10);
            this.pnlHard.Controls.Add(this.uscHard9);
            this.pnlHard.Controls.Add(this.uscHard8);
            this.pnlHard.Controls.Add(this.uscHard7);
            this.pnlHard.Controls.Add(this.uscHard6);
            this.pnlHard.Controls.Add(this.uscHard5);
            this.pnlHard.Controls.Add(this.uscHard4);
            this.pnlHard.Controls.Add(this.uscHard3);
            this.pnlHard.Controls.Add(this.uscHard2);
            this.pnlHard.Controls.Add(this.uscHard1);
            this.pnlHard.Controls.Add(this.label6);
            this.pnlHard.Controls.Add(this.label5);
            this.pnlHard.Enabled = false;
            this.pnlHard.Location = new System.Drawing.Point(3, 35);
            this.pnlHard.Name = "pnlHard";
            this.pnlHard.Size = new System.Drawing.Size(467, 130);
            this.pnlHard.TabIndex = 1;
            // 
            // lblHardContrast
            // 
            this.lblHardContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHardContrast.AutoSize = true;
            this.lblHardContrast.Location = new System.Drawing.Point(420, 101);
            this.lblHardContrast.Name = "lblHardContrast";
            this.lblHardContrast.Size = new System.Drawing.Size(13, 13);
            this.lblHardContrast.TabIndex = 239;
            this.lblHardContrast.Text = "0";
            // 
            // lblHardBrightness
            // 
            this.lblHardBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHardBrightness.AutoSize = true;
            this.lblHardBrightness.Location = new System.Drawing.Point(420, 65);
            this.lblHardBrightness.Name = "lblHardBrightness";
            this.lblHardBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblHardBrightness.TabIndex = 236;
            this.lblHardBrightness.Text = "0";
            // 
            // lblHardResize
            // 
            this.lblHardResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHardResize.AutoSize = true;
            this.lblHardResize.Location = new System.Drawing.Point(420, 29);
            this.lblHardResize.Name = "lblHardResize";
            this.lblHardResize.Size = new System.Drawing.Size(36, 13);
            this.lblHardResize.TabIndex = 223;
            this.lblHardResize.Text = "100%";
            // 
            // trbHardContrast
            // 
            this.trbHardContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbHardContrast.AutoSize = false;
            this.trbHardContrast.Location = new System.Drawing.Point(372, 97);
            this.trbHardContrast.Maximum = 255;
            this.trbHardContrast.Minimum = -255;
            this.trbHardContrast.Name = "trbHardContrast";
            this.trbHardContrast.Size = new System.Drawing.Size(52, 22);
            this.trbHardContrast.TabIndex = 240;
            this.trbHardContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbHardContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbHardContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbHardContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbHardBrightness
            // 
            this.trbHardBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbHardBrightness.AutoSize = false;
            this.trbHardBrightness.Location = new System.Drawing.Point(372, 61);
            this.trbHardBrightness.Maximum = 255;
            this.trbHardBrightness.Minimum = -255;
            this.trbHardBrightness.Name = "trbHardBrightness";
            this.trbHardBrightness.Size = new System.Drawing.Size(52, 22);
            this.trbHardBrightness.TabIndex = 237;
            this.trbHardBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbHardBrightness.Value = 1;
            this.trbHardBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbHardBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbHardBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbHardResize
            // 
            this.trbHardResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbHardResize.AutoSize = false;
            this.trbHardResize.Location = new System.Drawing.Point(372, 25);
            this.trbHardResize.Maximum = 300;
            this.trbHardResize.Minimum = 20;
            this.trbHardResize.Name = "trbHardResize";
            this.trbHardResize.Size = new System.Drawing.Size(52, 22);
            this.trbHardResize.TabIndex = 224;
            this.trbHardResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbHardResize.Value = 100;
            this.trbHardResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbHardResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbHardResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 235;
            this.label2.Text = "Brightness";
            // 
            // uscHard10
            // 
            this.uscHard10.BackColor = System.Drawing.Color.Transparent;
            this.uscHard10.Location = new System.Drawing.Point(285, 69);
            this.uscHard10.Name = "uscHard10";
            this.uscHard10.Size = new System.Drawing.Size(64, 58);
            this.uscHard10.TabIndex = 234;
            this.uscHard10.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard10.TextureImage")));
            this.uscHard10.TextureSelected = false;
            // 
            // uscHard9
            // 
            this.uscHard9.BackColor = System.Drawing.Color.Transparent;
            this.uscHard9.Location = new System.Drawing.Point(215, 69);
            this.uscHard9.Name = "uscHard9";
            this.uscHard9.Size = new System.Drawing.Size(64, 58);
            this.uscHard9.TabIndex = 233;
            this.uscHard9.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard9.TextureImage")));
            this.uscHard9.TextureSelected = false;
            // 
            // uscHard8
            // 
            this.uscHard8.BackColor = System.Drawing.Color.Transparent;
            this.uscHard8.Location = new System.Drawing.Point(145, 69);
            this.uscHard8.Name = "uscHard8";
            this.uscHard8.Size = new System.Drawing.Size(64, 58);
            this.uscHard8.TabIndex = 232;
            this.uscHard8.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard8.TextureImage")));
            this.uscHard8.TextureSelected = false;
            // 
            // uscHard7
            // 
            this.uscHard7.BackColor = System.Drawing.Color.Transparent;
            this.uscHard7.Location = new System.Drawing.Point(75, 69);
            this.uscHard7.Name = "uscHard7";
            this.uscHard7.Size = new System.Drawing.Size(64, 58);
            this.uscHard7.TabIndex = 231;
            this.uscHard7.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard7.TextureImage")));
            this.uscHard7.TextureSelected = false;
            // 
            // uscHard6
            // 
            this.uscHard6.BackColor = System.Drawing.Color.Transparent;
            this.uscHard6.Location = new System.Drawing.Point(5, 69);
            this.uscHard6.Name = "uscHard6";
            this.uscHard6.Size = new System.Drawing.Size(64, 58);
            this.uscHard6.TabIndex = 230;
            this.uscHard6.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard6.TextureImage")));
            this.uscHard6.TextureSelected = false;
            // 
            // uscHard5
            // 
            this.uscHard5.BackColor = System.Drawing.Color.Transparent;
            this.uscHard5.Location = new System.Drawing.Point(285, 5);
            this.uscHard5.Name = "uscHard5";
            this.uscHard5.Size = new System.Drawing.Size(64, 58);
            this.uscHard5.TabIndex = 229;
            this.uscHard5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard5.TextureImage")));
            this.uscHard5.TextureSelected = false;
            // 
            // uscHard4
            // 
            this.uscHard4.BackColor = System.Drawing.Color.Transparent;
            this.uscHard4.Location = new System.Drawing.Point(215, 5);
            this.uscHard4.Name = "uscHard4";
            this.uscHard4.Size = new System.Drawing.Size(64, 58);
            this.uscHard4.TabIndex = 228;
            this.uscHard4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard4.TextureImage")));
            this.uscHard4.TextureSelected = false;
            // 
            // uscHard3
            // 
            this.uscHard3.BackColor = System.Drawing.Color.Transparent;
            this.uscHard3.Location = new System.Drawing.Point(145, 5);
            this.uscHard3.Name = "uscHard3";
            this.uscHard3.Size = new System.Drawing.Size(64, 58);
            this.uscHard3.TabIndex = 227;
            this.uscHard3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard3.TextureImage")));
            this.uscHard3.TextureSelected = false;
            // 
            // uscHard2
            // 
            this.uscHard2.BackColor = System.Drawing.Color.Transparent;
            this.uscHard2.Location = new System.Drawing.Point(75, 5);
            this.uscHard2.Name = "uscHard2";
            this.uscHard2.Size = new System.Drawing.Size(64, 58);
            this.uscHard2.TabIndex = 226;
            this.uscHard2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard2.TextureImage")));
            this.uscHard2.TextureSelected = false;
            // 
            // uscHard1
            // 
            this.uscHard1.BackColor = System.Drawing.Color.Transparent;
            this.uscHard1.Location = new System.Drawing.Point(5, 5);
            this.uscHard1.Name = "uscHard1";
            this.uscHard1.Size = new System.Drawing.Size(64, 58);
            this.uscHard1.TabIndex = 225;
            this.uscHard1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscHard1.TextureImage")));
            this.uscHard1.TextureSelected = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(363, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Fabric spacing";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(382, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 238;
            this.label5.Text = "Depth";
            // 
            // gbxSoft
            // 
            this.gbxSoft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSoft.Controls.Add(this.pnlSoft);
            this.gbxSoft.Controls.Add(this.chkSoftEnable);
            this.gbxSoft.Location = new System.Drawing.Point(7, 240);
            this.gbxSoft.Name = "gbxSoft";
            this.gbxSoft.Size = new System.Drawing.Size(471, 166);
            this.gbxSoft.TabIndex = 2;
            this.gbxSoft.TabStop = false;
            this.gbxSoft.Text = "Soft";
            // 
            // pnlSoft
            // 
            this.pnlSoft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSoft.Controls.Add(this.lblSoftContrast);
            this.pnlSoft.Controls.Add(this.lblSoftBrightness);
            this.pnlSoft.Controls.Add(this.lblSoftResize);
            this.pnlSoft.Controls.Add(this.trbSoftContrast);
            this.pnlSoft.Controls.Add(this.trbSoftBrightness);
            this.pnlSoft.Controls.Add(this.trbSoftResize);
            this.pnlSoft.Controls.Add(this.label8);
            this.pnlSoft.Controls.Add(this.uscSoft10);
            this.pnlSoft.Controls.Add(this.uscSoft9);
            this.pnlSoft.Controls.Add(this.uscSoft8);
            this.pnlSoft.Controls.Add(this.uscSoft7);
            this.pnlSoft.Controls.Add(this.uscSoft6);
            this.pnlSoft.Controls.Add(this.uscSoft5);
            this.pnlSoft.Controls.Add(this.uscSoft4);
            this.pnlSoft.Controls.Add(this.uscSoft3);
            this.pnlSoft.Controls.Add(this.uscSoft2);
            this.pnlSoft.Controls.Add(this.uscSoft1);
            this.pnlSoft.Controls.Add(this.label9);
            this.pnlSoft.Controls.Add(this.label7);
            this.pnlSoft.Enabled = false;
            this.pnlSoft.Location = new System.Drawing.Point(3, 34);
            this.pnlSoft.Name = "pnlSoft";
            this.pnlSoft.Size = new System.Drawing.Size(467, 130);
            this.pnlSoft.TabIndex = 1;
            // 
            // lblSoftContrast
            // 
            this.lblSoftContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftContrast.AutoSize = true;
            this.lblSoftContrast.Location = new System.Drawing.Point(420, 102);
            this.lblSoftContrast.Name = "lblSoftContrast";
            this.lblSoftContrast.Size = new System.Drawing.Size(13, 13);
            this.lblSoftContrast.TabIndex = 239;
            this.lblSoftContrast.Text = "0";
            // 
            // lblSoftBrightness
            // 
            this.lblSoftBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftBrightness.AutoSize = true;
            this.lblSoftBrightness.Location = new System.Drawing.Point(420, 65);
            this.lblSoftBrightness.Name = "lblSoftBrightness";
            this.lblSoftBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblSoftBrightness.TabIndex = 236;
            this.lblSoftBrightness.Text = "0";
            // 
            // lblSoftResize
            // 
            this.lblSoftResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftResize.AutoSize = true;
            this.lblSoftResize.Location = new System.Drawing.Point(420, 29);
            this.lblSoftResize.Name = "lblSoftResize";
            this.lblSoftResize.Size = new System.Drawing.Size(36, 13);
            this.lblSoftResize.TabIndex = 223;
            this.lblSoftResize.Text = "100%";
            // 
            // trbSoftContrast
            // 
            this.trbSoftContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftContrast.AutoSize = false;
            this.trbSoftContrast.Location = new System.Drawing.Point(372, 98);
            this.trbSoftContrast.Maximum = 255;
            this.trbSoftContrast.Minimum = -255;
            this.trbSoftContrast.Name = "trbSoftContrast";
            this.trbSoftContrast.Size = new System.Drawing.Size(52, 22);
            this.trbSoftContrast.TabIndex = 240;
            this.trbSoftContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSoftBrightness
            // 
            this.trbSoftBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftBrightness.AutoSize = false;
            this.trbSoftBrightness.Location = new System.Drawing.Point(372, 61);
            this.trbSoftBrightness.Maximum = 255;
            this.trbSoftBrightness.Minimum = -255;
            this.trbSoftBrightness.Name = "trbSoftBrightness";
            this.trbSoftBrightness.Size = new System.Drawing.Size(52, 22);
            this.trbSoftBrightness.TabIndex = 237;
            this.trbSoftBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftBrightness.Value = 1;
            this.trbSoftBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSoftResize
            // 
            this.trbSoftResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftResize.AutoSize = false;
            this.trbSoftResize.Location = new System.Drawing.Point(372, 25);
            this.trbSoftResize.Maximum = 300;
            this.trbSoftResize.Minimum = 20;
            this.trbSoftResize.Name = "trbSoftResize";
            this.trbSoftResize.Size = new System.Drawing.Size(52, 22);
            this.trbSoftResize.TabIndex = 224;
            this.trbSoftResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftResize.Value = 100;
            this.trbSoftResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(370, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = "Brightness";
            // 
            // uscSoft10
            // 
            this.uscSoft10.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft10.Location = new System.Drawing.Point(285, 69);
            this.uscSoft10.Name = "uscSoft10";
            this.uscSoft10.Size = new System.Drawing.Size(64, 58);
            this.uscSoft10.TabIndex = 234;
            this.uscSoft10.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft10.TextureImage")));
            this.uscSoft10.TextureSelected = false;
            // 
            // uscSoft9
            // 
            this.uscSoft9.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft9.Location = new System.Drawing.Point(215, 69);
            this.uscSoft9.Name = "uscSoft9";
            this.uscSoft9.Size = new System.Drawing.Size(64, 58);
            this.uscSoft9.TabIndex = 233;
            this.uscSoft9.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft9.TextureImage")));
            this.uscSoft9.TextureSelected = false;
            // 
            // uscSoft8
            // 
            this.uscSoft8.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft8.Location = new System.Drawing.Point(145, 69);
            this.uscSoft8.Name = "uscSoft8";
            this.uscSoft8.Size = new System.Drawing.Size(64, 58);
            this.uscSoft8.TabIndex = 232;
            this.uscSoft8.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft8.TextureImage")));
            this.uscSoft8.TextureSelected = false;
            // 
            // uscSoft7
            // 
            this.uscSoft7.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft7.Location = new System.Drawing.Point(75, 69);
            this.uscSoft7.Name = "uscSoft7";
            this.uscSoft7.Size = new System.Drawing.Size(64, 58);
            this.uscSoft7.TabIndex = 231;
            this.uscSoft7.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft7.TextureImage")));
            this.uscSoft7.TextureSelected = false;
            // 
            // uscSoft6
            // 
            this.uscSoft6.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft6.Location = new System.Drawing.Point(5, 69);
            this.uscSoft6.Name = "uscSoft6";
            this.uscSoft6.Size = new System.Drawing.Size(64, 58);
            this.uscSoft6.TabIndex = 230;
            this.uscSoft6.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft6.TextureImage")));
            this.uscSoft6.TextureSelected = false;
            // 
            // uscSoft5
            // 
            this.uscSoft5.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft5.Location = new System.Drawing.Point(285, 5);
            this.uscSoft5.Name = "uscSoft5";
            this.uscSoft5.Size = new System.Drawing.Size(64, 58);
            this.uscSoft5.TabIndex = 229;
            this.uscSoft5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft5.TextureImage")));
            this.uscSoft5.TextureSelected = false;
            // 
            // uscSoft4
            // 
            this.uscSoft4.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft4.Location = new System.Drawing.Point(215, 5);
            this.uscSoft4.Name = "uscSoft4";
            this.uscSoft4.Size = new System.Drawing.Size(64, 58);
            this.uscSoft4.TabIndex = 228;
            this.uscSoft4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft4.TextureImage")));
            this.uscSoft4.TextureSelected = false;
            // 
            // uscSoft3
            // 
            this.uscSoft3.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft3.Location = new System.Drawing.Point(145, 5);
            this.uscSoft3.Name = "uscSoft3";
            this.uscSoft3.Size = new System.Drawing.Size(64, 58);
            this.uscSoft3.TabIndex = 227;
            this.uscSoft3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft3.TextureImage")));
            this.uscSoft3.TextureSelected = false;
            // 
            // uscSoft2
            // 
            this.uscSoft2.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft2.Location = new System.Drawing.Point(75, 5);
            this.uscSoft2.Name = "uscSoft2";
            this.uscSoft2.Size = new System.Drawing.Size(64, 58);
            this.uscSoft2.TabIndex = 226;
            this.uscSoft2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft2.TextureImage")));
            this.uscSoft2.TextureSelected = false;
            // 
            // uscSoft1
            // 
            this.uscSoft1.BackColor = System.Drawing.Color.Transparent;
            this.uscSoft1.Location = new System.Drawing.Point(5, 5);
            this.uscSoft1.Name = "uscSoft1";
            this.uscSoft1.Size = new System.Drawing.Size(64, 58);
            this.uscSoft1.TabIndex = 225;
            this.uscSoft1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSoft1.TextureImage")));
            this.uscSoft1.TextureSelected = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(363, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Fabric spacing";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(382, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 238;
            this.label7.Text = "Depth";
            // 
            // chkSoftEnable
            // 
            this.chkSoftEnable.AutoSize = true;
            this.chkSoftEnable.Location = new System.Drawing.Point(7, 16);
            this.chkSoftEnable.Name = "chkSoftEnable";
            this.chkSoftEnable.Size = new System.Drawing.Size(158, 17);
            this.chkSoftEnable.TabIndex = 0;
            this.chkSoftEnable.Text = "Paint photos on soft fabrics";
            this.chkSoftEnable.UseVisualStyleBackColor = true;
            this.chkSoftEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxOther
            // 
            this.gbxOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOther.Controls.Add(this.chkOtherEnable);
            this.gbxOther.Controls.Add(this.pnlOther);
            this.gbxOther.Location = new System.Drawing.Point(7, 406);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new System.Drawing.Size(471, 119);
            this.gbxOther.TabIndex = 3;
            this.gbxOther.TabStop = false;
            this.gbxOther.Text = "Other";
            // 
            // chkOtherEnable
            // 
            this.chkOtherEnable.AutoSize = true;
            this.chkOtherEnable.Location = new System.Drawing.Point(6, 15);
            this.chkOtherEnable.Name = "chkOtherEnable";
            this.chkOtherEnable.Size = new System.Drawing.Size(165, 17);
            this.chkOtherEnable.TabIndex = 0;
            this.chkOtherEnable.Text = "Paint photos on other fabrics";
            this.chkOtherEnable.UseVisualStyleBackColor = true;
            this.chkOtherEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlOther
            // 
            this.pnlOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOther.Controls.Add(this.lblOtherContrast);
            this.pnlOther.Controls.Add(this.lblOtherBrightness);
            this.pnlOther.Controls.Add(this.lblOtherResize);
            this.pnlOther.Controls.Add(this.trbOtherContrast);
            this.pnlOther.Controls.Add(this.trbOtherBrightness);
            this.pnlOther.Controls.Add(this.trbOtherResize);
            this.pnlOther.Controls.Add(this.label11);
            this.pnlOther.Controls.Add(this.uscOther5);
            this.pnlOther.Controls.Add(this.uscOther4);
            this.pnlOther.Controls.Add(this.uscOther3);
            this.pnlOther.Controls.Add(this.uscOther2);
            this.pnlOther.Controls.Add(this.uscOther1);
            this.pnlOther.Controls.Add(this.label12);
            this.pnlOther.Controls.Add(this.label10);
            this.pnlOther.Enabled = false;
            this.pnlOther.Location = new System.Drawing.Point(3, 14);
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new System.Drawing.Size(467, 102);
            this.pnlOther.TabIndex = 1;
            // 
            // lblOtherContrast
            // 
            this.lblOtherContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherContrast.AutoSize = true;
            this.lblOtherContrast.Location = new System.Drawing.Point(420, 84);
            this.lblOtherContrast.Name = "lblOtherContrast";
            this.lblOtherContrast.Size = new System.Drawing.Size(13, 13);
            this.lblOtherContrast.TabIndex = 239;
            this.lblOtherContrast.Text = "0";
            // 
            // lblOtherBrightness
            // 
            this.lblOtherBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherBrightness.AutoSize = true;
            this.lblOtherBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblOtherBrightness.Name = "lblOtherBrightness";
            this.lblOtherBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblOtherBrightness.TabIndex = 236;
            this.lblOtherBrightness.Text = "0";
            // 
            // lblOtherResize
            // 
            this.lblOtherResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherResize.AutoSize = true;
            this.lblOtherResize.Location = new System.Drawing.Point(420, 16);
            this.lblOtherResize.Name = "lblOtherResize";
            this.lblOtherResize.Size = new System.Drawing.Size(36, 13);
            this.lblOtherResize.TabIndex = 223;
            this.lblOtherResize.Text = "100%";
            // 
            // trbOtherContrast
            // 
            this.trbOtherContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherContrast.AutoSize = false;
            this.trbOtherContrast.Location = new System.Drawing.Point(372, 80);
            this.trbOtherContrast.Maximum = 255;
            this.trbOtherContrast.Minimum = -255;
            this.trbOtherContrast.Name = "trbOtherContrast";
            this.trbOtherContrast.Size = new System.Drawing.Size(52, 22);
            this.trbOtherContrast.TabIndex = 240;
            this.trbOtherContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherBrightness
            // 
            this.trbOtherBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherBrightness.AutoSize = false;
            this.trbOtherBrightness.Location = new System.Drawing.Point(372, 46);
            this.trbOtherBrightness.Maximum = 255;
            this.trbOtherBrightness.Minimum = -255;
            this.trbOtherBrightness.Name = "trbOtherBrightness";
            this.trbOtherBrightness.Size = new System.Drawing.Size(52, 22);
            this.trbOtherBrightness.TabIndex = 237;
            this.trbOtherBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherBrightness.Value = 1;
            this.trbOtherBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherResize
            // 
            this.trbOtherResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherResize.AutoSize = false;
            this.trbOtherResize.Location = new System.Drawing.Point(372, 12);
            this.trbOtherResize.Maximum = 300;
            this.trbOtherResize.Minimum = 20;
            this.trbOtherResize.Name = "trbOtherResize";
            this.trbOtherResize.Size = new System.Drawing.Size(52, 22);
            this.trbOtherResize.TabIndex = 224;
            this.trbOtherResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherResize.Value = 100;
            this.trbOtherResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(370, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 235;
            this.label11.Text = "Brightness";
            // 
            // uscOther5
            // 
            this.uscOther5.BackColor = System.Drawing.Color.Transparent;
            this.uscOther5.Location = new System.Drawing.Point(285, 25);
            this.uscOther5.Name = "uscOther5";
            this.uscOther5.Size = new System.Drawing.Size(64, 58);
            this.uscOther5.TabIndex = 229;
            this.uscOther5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther5.TextureImage")));
            this.uscOther5.TextureSelected = false;
            // 
            // uscOther4
            // 
            this.uscOther4.BackColor = System.Drawing.Color.Transparent;
            this.uscOther4.Location = new System.Drawing.Point(215, 25);
            this.uscOther4.Name = "uscOther4";
            this.uscOther4.Size = new System.Drawing.Size(64, 58);
            this.uscOther4.TabIndex = 228;
            this.uscOther4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther4.TextureImage")));
            this.uscOther4.TextureSelected = false;
            // 
            // uscOther3
            // 
            this.uscOther3.BackColor = System.Drawing.Color.Transparent;
            this.uscOther3.Location = new System.Drawing.Point(145, 25);
            this.uscOther3.Name = "uscOther3";
            this.uscOther3.Size = new System.Drawing.Size(64, 58);
            this.uscOther3.TabIndex = 227;
            this.uscOther3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther3.TextureImage")));
            this.uscOther3.TextureSelected = false;
            // 
            // uscOther2
            // 
            this.uscOther2.BackColor = System.Drawing.Color.Transparent;
            this.uscOther2.Location = new System.Drawing.Point(75, 25);
            this.uscOther2.Name = "uscOther2";
            this.uscOther2.Size = new System.Drawing.Size(64, 58);
            this.uscOther2.TabIndex = 226;
            this.uscOther2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther2.TextureImage")));
            this.uscOther2.TextureSelected = false;
            // 
            // uscOther1
            // 
            this.uscOther1.BackColor = System.Drawing.Color.Transparent;
            this.uscOther1.Location = new System.Drawing.Point(5, 25);
            this.uscOther1.Name = "uscOther1";
            this.uscOther1.Size = new System.Drawing.Size(64, 58);
            this.uscOther1.TabIndex = 225;
            this.uscOther1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther1.TextureImage")));
            this.uscOther1.TextureSelected = false;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(363, -1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Fabric spacing";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(382, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 238;
            this.label10.Text = "Depth";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 484);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 21);
            this.panel1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(370, 39);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 192;
            this.ToolTip.SetToolTip(this.btnInformation, "More information");
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(273, 39);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 191;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Verdana", 8F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(457, 51);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mark the fabric check box that you want to make your images as if they are painte" +
                "d on";
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(192, 45);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "tabPage1";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 74);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage2";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // frmFabric
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(486, 552);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.gbxSoft);
            this.Controls.Add(this.gbxHard);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFabric";
            this.TabText = "Fabric";
            this.Text = "Fabric";
            this.Enter += new System.EventHandler(this.frmFabric_Enter);
            this.gbxHard.ResumeLayout(false);
            this.gbxHard.PerformLayout();
            this.pnlHard.ResumeLayout(false);
            this.pnlHard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbHardResize)).EndInit();
            this.gbxSoft.ResumeLayout(false);
            this.gbxSoft.PerformLayout();
            this.pnlSoft.ResumeLayout(false);
            this.pnlSoft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftResize)).EndInit();
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.pnlOther.ResumeLayout(false);
            this.pnlOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

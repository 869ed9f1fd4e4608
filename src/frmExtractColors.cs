/*
 * A dockable panel of check boxes, one per channel of RGB, HSL, YUV, YIQ, XYZ and CMYK, that
 * chooses which colour channels are extracted from images. Every check box's CheckedChanged goes
 * to VariablesSetup, which records the choice in the shared CommonVariables state twice, as a
 * named function entry and as a matching enable flag, and then rebuilds the viewer's image.
 * LoadAlphaImagerData restores saved settings through that same path. The home button hides this
 * panel and shows the left panel with nothing selected.
 */
namespace Bradavan
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmExtractColors : TransDialog
    {
        private GroupBox groupBox23;
        private CheckBox chkRedChannel;
        private CheckBox chkBlueChannel;
        private CheckBox chkGreenChannel;
        private GroupBox groupBox1;
        private CheckBox chkHSL_H;
        private CheckBox chkHSL_L;
        private CheckBox chkHSL_S;
        private GroupBox groupBox2;
        private CheckBox chkYUV_Y;
        private CheckBox chkYUV_V;
        private CheckBox chkYUV_U;
        private GroupBox groupBox3;
        private CheckBox chkYIQ_Y;
        private CheckBox chkYIQ_Q;
        private CheckBox chkYIQ_I;
        private GroupBox groupBox4;
        private CheckBox chkXYZ_X;
        private CheckBox chkXYZ_Z;
        private CheckBox chkXYZ_Y;
        private GroupBox groupBox5;
        private CheckBox chkCMYK_K;
        private CheckBox chkCMYK_C;
        private CheckBox chkCMYK_Y;
        private CheckBox chkCMYK_M;
        private Panel panel2;
        private GroupBox groupBox6;
        private Button btnInformation;
        private Button btnGoHome;
        private Label label2;
        private ToolTip ToolTip;
        /// <summary>
        /// Owns the ToolTip created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;


        public frmExtractColors()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A single handler for all nineteen channel check boxes, which tells them apart by
        /// reference through sender. Each box updates both the function list and its flag, so the
        /// two stay in step.
        /// </summary>
        private void VariablesSetup(object sender, System.EventArgs e)
        {
            if (sender == this.chkRedChannel)
            {
                CommonVariables.AddFunctionInList("ExtractRedFunction", this.chkRedChannel.Checked);
                CommonVariables.extractRedEnable = this.chkRedChannel.Checked;
            }
            else if (sender == this.chkGreenChannel)
            {
                CommonVariables.AddFunctionInList("ExtractGreenFunction", this.chkGreenChannel.Checked);
                CommonVariables.extractGreenEnable = this.chkGreenChannel.Checked;
            }
            else if (sender == this.chkBlueChannel)
            {
                CommonVariables.AddFunctionInList("ExtractBlueFunction", this.chkBlueChannel.Checked);
                CommonVariables.extractBlueEnable = this.chkBlueChannel.Checked;
            }

            // Each colour space has its own if-chain, but a sender matches at most one box, so
            // only one branch in the whole method runs per event.
            if (sender == this.chkHSL_H)
            {
                CommonVariables.AddFunctionInList("ExtractHSL_HFunction", this.chkHSL_H.Checked);
                CommonVariables.extractHSL_HEnable = this.chkHSL_H.Checked;
            }
            else if (sender == this.chkHSL_S)
            {
                CommonVariables.AddFunctionInList("ExtractHSL_SFunction", this.chkHSL_S.Checked);
                CommonVariables.extractHSL_SEnable = this.chkHSL_S.Checked;
            }
            else if (sender == this.chkHSL_L)
            {
                CommonVariables.AddFunctionInList("ExtractHSL_LFunction", this.chkHSL_L.Checked);
                CommonVariables.extractHSL_LEnable = this.chkHSL_L.Checked;
            }

            if (sender == this.chkYUV_Y)
            {
                CommonVariables.AddFunctionInList("ExtractYUV_YFunction", this.chkYUV_Y.Checked);
                CommonVariables.extractYUV_YEnable = this.chkYUV_Y.Checked;
            }
            else if (sender == this.chkYUV_U)
            {
                CommonVariables.AddFunctionInList("ExtractYUV_UFunction", this.chkYUV_U.Checked);
                CommonVariables.extractYUV_UEnable = this.chkYUV_U.Checked;
            }
            else if (sender == this.chkYUV_V)
            {
                CommonVariables.AddFunctionInList("ExtractYUV_VFunction", this.chkYUV_V.Checked);
                CommonVariables.extractYUV_VEnable = this.chkYUV_V.Checked;
            }

            if (sender == this.chkYIQ_Y)
            {
                CommonVariables.AddFunctionInList("ExtractYIQ_YFunction", this.chkYIQ_Y.Checked);
                CommonVariables.extractYIQ_YEnable = this.chkYIQ_Y.Checked;
            }
            else if (sender == this.chkYIQ_I)
            {
                CommonVariables.AddFunctionInList("ExtractYIQ_IFunction", this.chkYIQ_I.Checked);
                CommonVariables.extractYIQ_IEnable = this.chkYIQ_I.Checked;
            }
            else if (sender == this.chkYIQ_Q)
            {
                CommonVariables.AddFunctionInList("ExtractYIQ_QFunction", this.chkYIQ_Q.Checked);
                CommonVariables.extractYIQ_QEnable = this.chkYIQ_Q.Checked;
            }

            if (sender == this.chkXYZ_X)
            {
                CommonVariables.AddFunctionInList("ExtractXYZ_XFunction", this.chkXYZ_X.Checked);
                CommonVariables.extractXYZ_XEnable = this.chkXYZ_X.Checked;
            }
            else if (sender == this.chkXYZ_Y)
            {
                CommonVariables.AddFunctionInList("ExtractXYZ_YFunction", this.chkXYZ_Y.Checked);
                CommonVariables.extractXYZ_YEnable = this.chkXYZ_Y.Checked;
            }
            else if (sender == this.chkXYZ_Z)
            {
                CommonVariables.AddFunctionInList("ExtractXYZ_ZFunction", this.chkXYZ_Z.Checked);
                CommonVariables.extractXYZ_ZEnable = this.chkXYZ_Z.Checked;
            }

            if (sender == this.chkCMYK_C)
            {
                CommonVariables.AddFunctionInList("ExtractCMYK_CFunction", this.chkCMYK_C.Checked);
                CommonVariables.extractCMYK_CEnable = this.chkCMYK_C.Checked;
            }
            else if (sender == this.chkCMYK_M)
            {
                CommonVariables.AddFunctionInList("ExtractCMYK_MFunction", this.chkCMYK_M.Checked);
                CommonVariables.extractCMYK_MEnable = this.chkCMYK_M.Checked;
            }
            else if (sender == this.chkCMYK_Y)
            {
                CommonVariables.AddFunctionInList("ExtractCMYK_YFunction", this.chkCMYK_Y.Checked);
                CommonVariables.extractCMYK_YEnable = this.chkCMYK_Y.Checked;
            }
            else if (sender == this.chkCMYK_K)
            {
                CommonVariables.AddFunctionInList("ExtractCMYK_KFunction", this.chkCMYK_K.Checked);
                CommonVariables.extractCMYK_KEnable = this.chkCMYK_K.Checked;
            }

            // The viewer image is rebuilt after every toggle, even when sender matches no box.
            // This rebuild reads the flags set above, so it must come after them.
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);
        }


        /// <summary>
        /// Only the RGB boxes are restored here, and the other colour spaces keep their current
        /// state. Setting Checked raises CheckedChanged only when the value actually changes, so
        /// each changed box runs VariablesSetup and triggers its own image rebuild, while unchanged
        /// boxes leave the shared state untouched.
        /// </summary>
        public void LoadAlphaImagerData(AlphaImagerData data)
        {
            this.chkRedChannel.Checked = data.ExtractRedEnable;
            this.chkGreenChannel.Checked = data.ExtractGreenEnable;
            this.chkBlueChannel.Checked = data.ExtractBlueEnable;
        }


        /// <summary>
        /// Registers this panel with CommonVariables each time it gains focus.
        /// </summary>
        private void frmExtractColors_Enter(object sender, System.EventArgs e)
        {
            CommonVariables.AddScreen(this);
        }

        /// <summary>
        /// Hiding the panel leaves every extraction flag and list entry as it is, so the chosen
        /// channels stay in effect after returning home.
        /// </summary>
        private void btnGoHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            CommonVariables.leftPanelForm.Show();
            CommonVariables.leftPanelForm.DeselectAll();
        }

        /// <summary>
        /// Opens the help topic for channel extraction by its file name.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            CommonVariables.OpenHelp("extract_color_channels.htm");
        }

        /// <summary>
        /// The components container holds the ToolTip, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with one group box per colour space stacked down the panel. It wires
        /// every channel check box's CheckedChanged to VariablesSetup, so a new channel box needs
        /// both that wiring and a matching branch in the handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmExtractColors));
            this.groupBox23 = new GroupBox();
            this.chkRedChannel = new CheckBox();
            this.chkBlueChannel = new CheckBox();
            this.chkGreenChannel = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.chkHSL_H = new CheckBox();
            this.chkHSL_L = new CheckBox();
            this.chkHSL_S = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.chkYUV_Y = new CheckBox();
            this.chkYUV_V = new CheckBox();
            this.chkYUV_U = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.chkYIQ_Y = new CheckBox();
            this.chkYIQ_Q = new CheckBox();
            this.chkYIQ_I = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.chkXYZ_X = new CheckBox();
            this.chkXYZ_Z = new CheckBox();
            this.chkXYZ_Y = new CheckBox();
            this.groupBox5 = new GroupBox();
            this.chkCMYK_K = new CheckBox();
            this.chkCMYK_C = new CheckBox();
            this.chkCMYK_Y = new CheckBox();
            this.chkCMYK_M = new CheckBox();
            this.panel2 = new Panel();
            this.groupBox6 = new GroupBox();
            this.btnInformation = new Button();
            this.btnGoHome = new Button();
            this.label2 = new Label();
            this.ToolTip = new ToolTip(this.components);
            this.groupBox23.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox23
            // 
            this.groupBox23.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox23.Controls.Add(this.chkRedChannel);
            this.groupBox23.Controls.Add(this.chkBlueChannel);
            this.groupBox23.Controls.Add(this.chkGreenChannel);
            this.groupBox23.Location = new Point(5, 77);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new Size(388, 53);
            this.groupBox23.TabIndex = 48;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Extract RGB Colors Channels";
            // 
            // chkRedChannel
            // 
            this.chkRedChannel.AutoSize = true;
            this.chkRedChannel.Location = new Point(11, 27);
            this.chkRedChannel.Name = "chkRedChannel";
            this.chkRedChannel.Size = new Size(75, 17);
            this.chkRedChannel.TabIndex = 40;
            this.chkRedChannel.Text = "R Channel";
            this.chkRedChannel.UseVisualStyleBackColor = true;
            this.chkRedChannel.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkBlueChannel
            // 
            this.chkBlueChannel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkBlueChannel.AutoSize = true;
            this.chkBlueChannel.Location = new Point(287, 27);
            this.chkBlueChannel.Name = "chkBlueChannel";
            this.chkBlueChannel.Size = new Size(74, 17);
            this.chkBlueChannel.TabIndex = 42;
            this.chkBlueChannel.Text = "B Channel";
            this.chkBlueChannel.UseVisualStyleBackColor = true;
            this.chkBlueChannel.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkGreenChannel
            // 
            this.chkGreenChannel.Anchor = AnchorStyles.Top;
            this.chkGreenChannel.AutoSize = true;
            this.chkGreenChannel.Location = new Point(148, 27);
            this.chkGreenChannel.Name = "chkGreenChannel";
            this.chkGreenChannel.Size = new Size(75, 17);
            this.chkGreenChannel.TabIndex = 41;
            this.chkGreenChannel.Text = "G Channel";
            this.chkGreenChannel.UseVisualStyleBackColor = true;
            this.chkGreenChannel.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.chkHSL_H);
            this.groupBox1.Controls.Add(this.chkHSL_L);
            this.groupBox1.Controls.Add(this.chkHSL_S);
            this.groupBox1.Location = new Point(4, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(388, 53);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Extract HSL Colors Channels";
            // 
            // chkHSL_H
            // 
            this.chkHSL_H.AutoSize = true;
            this.chkHSL_H.Location = new Point(11, 27);
            this.chkHSL_H.Name = "chkHSL_H";
            this.chkHSL_H.Size = new Size(75, 17);
            this.chkHSL_H.TabIndex = 40;
            this.chkHSL_H.Text = "H Channel";
            this.chkHSL_H.UseVisualStyleBackColor = true;
            this.chkHSL_H.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkHSL_L
            // 
            this.chkHSL_L.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkHSL_L.AutoSize = true;
            this.chkHSL_L.Location = new Point(287, 27);
            this.chkHSL_L.Name = "chkHSL_L";
            this.chkHSL_L.Size = new Size(73, 17);
            this.chkHSL_L.TabIndex = 42;
            this.chkHSL_L.Text = "L Channel";
            this.chkHSL_L.UseVisualStyleBackColor = true;
            this.chkHSL_L.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkHSL_S
            // 
            this.chkHSL_S.Anchor = AnchorStyles.Top;
            this.chkHSL_S.AutoSize = true;
            this.chkHSL_S.Location = new Point(148, 27);
            this.chkHSL_S.Name = "chkHSL_S";
            this.chkHSL_S.Size = new Size(74, 17);
            this.chkHSL_S.TabIndex = 41;
            this.chkHSL_S.Text = "S Channel";
            this.chkHSL_S.UseVisualStyleBackColor = true;
            this.chkHSL_S.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.chkYUV_Y);
            this.groupBox2.Controls.Add(this.chkYUV_V);
            this.groupBox2.Controls.Add(this.chkYUV_U);
            this.groupBox2.Location = new Point(4, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(388, 53);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Extract YUV Colors Channels";
            // 
            // chkYUV_Y
            // 
            this.chkYUV_Y.AutoSize = true;
            this.chkYUV_Y.Location = new Point(11, 27);
            this.chkYUV_Y.Name = "chkYUV_Y";
            this.chkYUV_Y.Size = new Size(74, 17);
            this.chkYUV_Y.TabIndex = 40;
            this.chkYUV_Y.Text = "Y Channel";
            this.chkYUV_Y.UseVisualStyleBackColor = true;
            this.chkYUV_Y.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkYUV_V
            // 
            this.chkYUV_V.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkYUV_V.AutoSize = true;
            this.chkYUV_V.Location = new Point(287, 27);
            this.chkYUV_V.Name = "chkYUV_V";
            this.chkYUV_V.Size = new Size(74, 17);
            this.chkYUV_V.TabIndex = 42;
            this.chkYUV_V.Text = "V Channel";
            this.chkYUV_V.UseVisualStyleBackColor = true;
            this.chkYUV_V.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkYUV_U
            // 
            this.chkYUV_U.Anchor = AnchorStyles.Top;
            this.chkYUV_U.AutoSize = true;
            this.chkYUV_U.Location = new Point(148, 27);
            this.chkYUV_U.Name = "chkYUV_U";
            this.chkYUV_U.Size = new Size(75, 17);
            this.chkYUV_U.TabIndex = 41;
            this.chkYUV_U.Text = "U Channel";
            this.chkYUV_U.UseVisualStyleBackColor = true;
            this.chkYUV_U.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.chkYIQ_Y);
            this.groupBox3.Controls.Add(this.chkYIQ_Q);
            this.groupBox3.Controls.Add(this.chkYIQ_I);
            this.groupBox3.Location = new Point(4, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(388, 53);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Extract YIQ Colors Channels";
            // 
            // chkYIQ_Y
            // 
            this.chkYIQ_Y.AutoSize = true;
            this.chkYIQ_Y.Location = new Point(11, 27);
            this.chkYIQ_Y.Name = "chkYIQ_Y";
            this.chkYIQ_Y.Size = new Size(74, 17);
            this.chkYIQ_Y.TabIndex = 40;
            this.chkYIQ_Y.Text = "Y Channel";
            this.chkYIQ_Y.UseVisualStyleBackColor = true;
            this.chkYIQ_Y.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkYIQ_Q
            // 
            this.chkYIQ_Q.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkYIQ_Q.AutoSize = true;
            this.chkYIQ_Q.Location = new Point(287, 27);
            this.chkYIQ_Q.Name = "chkYIQ_Q";
            this.chkYIQ_Q.Size = new Size(76, 17);
            this.chkYIQ_Q.TabIndex = 42;
            this.chkYIQ_Q.Text = "Q Channel";
            this.chkYIQ_Q.UseVisualStyleBackColor = true;
            this.chkYIQ_Q.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkYIQ_I
            // 
            this.chkYIQ_I.Anchor = AnchorStyles.Top;
            this.chkYIQ_I.AutoSize = true;
            this.chkYIQ_I.Location = new Point(148, 27);
            this.chkYIQ_I.Name = "chkYIQ_I";
            this.chkYIQ_I.Size = new Size(72, 17);
            this.chkYIQ_I.TabIndex = 41;
            this.chkYIQ_I.Text = "I Channel";
            this.chkYIQ_I.UseVisualStyleBackColor = true;
            this.chkYIQ_I.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.chkXYZ_X);
            this.groupBox4.Controls.Add(this.chkXYZ_Z);
            this.groupBox4.Controls.Add(this.chkXYZ_Y);
            this.groupBox4.Location = new Point(4, 321);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(388, 53);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Extract XYZ Colors Channels";
            // 
            // chkXYZ_X
            // 
            this.chkXYZ_X.AutoSize = true;
            this.chkXYZ_X.Location = new Point(11, 27);
            this.chkXYZ_X.Name = "chkXYZ_X";
            this.chkXYZ_X.Size = new Size(74, 17);
            this.chkXYZ_X.TabIndex = 40;
            this.chkXYZ_X.Text = "X Channel";
            this.chkXYZ_X.UseVisualStyleBackColor = true;
            this.chkXYZ_X.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkXYZ_Z
            // 
            this.chkXYZ_Z.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkXYZ_Z.AutoSize = true;
            this.chkXYZ_Z.Location = new Point(287, 27);
            this.chkXYZ_Z.Name = "chkXYZ_Z";
            this.chkXYZ_Z.Size = new Size(74, 17);
            this.chkXYZ_Z.TabIndex = 42;
            this.chkXYZ_Z.Text = "Z Channel";
            this.chkXYZ_Z.UseVisualStyleBackColor = true;
            this.chkXYZ_Z.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkXYZ_Y
            // 
            this.chkXYZ_Y.Anchor = AnchorStyles.Top;
            this.chkXYZ_Y.AutoSize = true;
            this.chkXYZ_Y.Location = new Point(148, 27);
            this.chkXYZ_Y.Name = "chkXYZ_Y";
            this.chkXYZ_Y.Size = new Size(74, 17);
            this.chkXYZ_Y.TabIndex = 41;
            this.chkXYZ_Y.Text = "Y Channel";
            this.chkXYZ_Y.UseVisualStyleBackColor = true;
            this.chkXYZ_Y.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.chkCMYK_K);
            this.groupBox5.Controls.Add(this.chkCMYK_C);
            this.groupBox5.Controls.Add(this.chkCMYK_Y);
            this.groupBox5.Controls.Add(this.chkCMYK_M);
            this.groupBox5.Location = new Point(5, 380);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(388, 91);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Extract CMYK Colors Channels";
            // 
            // chkCMYK_K
            // 
            this.chkCMYK_K.AutoSize = true;
            this.chkCMYK_K.Location = new Point(10, 62);
            this.chkCMYK_K.Name = "chkCMYK_K";
            this.chkCMYK_K.Size = new Size(74, 17);
            this.chkCMYK_K.TabIndex = 43;
            this.chkCMYK_K.Text = "K Channel";
            this.chkCMYK_K.UseVisualStyleBackColor = true;
            this.chkCMYK_K.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkCMYK_C
            // 
            this.chkCMYK_C.AutoSize = true;
            this.chkCMYK_C.Location = new Point(11, 27);
            this.chkCMYK_C.Name = "chkCMYK_C";
            this.chkCMYK_C.Size = new Size(75, 17);
            this.chkCMYK_C.TabIndex = 40;
            this.chkCMYK_C.Text = "C Channel";
            this.chkCMYK_C.UseVisualStyleBackColor = true;
            this.chkCMYK_C.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkCMYK_Y
            // 
            this.chkCMYK_Y.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkCMYK_Y.AutoSize = true;
            this.chkCMYK_Y.Location = new Point(287, 27);
            this.chkCMYK_Y.Name = "chkCMYK_Y";
            this.chkCMYK_Y.Size = new Size(74, 17);
            this.chkCMYK_Y.TabIndex = 42;
            this.chkCMYK_Y.Text = "Y Channel";
            this.chkCMYK_Y.UseVisualStyleBackColor = true;
            this.chkCMYK_Y.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // chkCMYK_M
            // 
            this.chkCMYK_M.Anchor = AnchorStyles.Top;
            this.chkCMYK_M.AutoSize = true;
            this.chkCMYK_M.Location = new Point(148, 27);
            this.chkCMYK_M.Name = "chkCMYK_M";
            this.chkCMYK_M.Size = new Size(76, 17);
            this.chkCMYK_M.TabIndex = 41;
            this.chkCMYK_M.Text = "M Channel";
            this.chkCMYK_M.UseVisualStyleBackColor = true;
            this.chkCMYK_M.CheckedChanged += new EventHandler(this.VariablesSetup);
            // 
            // panel2
            // 
            this.panel2.Location = new Point(1, 314);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(397, 21);
            this.panel2.TabIndex = 227;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox6.Controls.Add(this.btnInformation);
            this.groupBox6.Controls.Add(this.btnGoHome);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Location = new Point(4, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(389, 71);
            this.groupBox6.TabIndex = 243;
            this.groupBox6.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnInformation.BackColor = Color.WhiteSmoke;
            this.btnInformation.Image = (Image)resources.GetObject("btnInformation.Image");
            this.btnInformation.Location = new Point(288, 39);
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
            this.btnGoHome.Image = (Image)resources.GetObject("btnGoHome.Image");
            this.btnGoHome.Location = new Point(191, 39);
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
            this.label2.Size = new Size(375, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the color check box that you want to extract from your images";
            // 
            // frmExtractColors
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(398, 517);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox23);
            this.Controls.Add(this.panel2);
            this.Name = "frmExtractColors";
            this.TabText = "Extract Colors";
            this.Text = "Extract Colors";
            this.Enter += new EventHandler(this.frmExtractColors_Enter);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

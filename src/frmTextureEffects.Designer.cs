namespace Bradavan
{
    partial class frmTextureEffects
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextureEffects));
            this.gbxOther = new System.Windows.Forms.GroupBox();
            this.chkOtherEnable = new System.Windows.Forms.CheckBox();
            this.pnlOther = new System.Windows.Forms.Panel();
            this.trbOtherContrast = new System.Windows.Forms.TrackBar();
            this.trbOtherBrightness = new System.Windows.Forms.TrackBar();
            this.trbOtherResize = new System.Windows.Forms.TrackBar();
            this.lblOtherContrast = new System.Windows.Forms.Label();
            this.lblOtherBrightness = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.uscOther5 = new uscTexturePicture();
            this.uscOther4 = new uscTexturePicture();
            this.uscOther3 = new uscTexturePicture();
            this.uscOther2 = new uscTexturePicture();
            this.uscOther1 = new uscTexturePicture();
            this.lblOtherResize = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gbxRocky = new System.Windows.Forms.GroupBox();
            this.chkRockyEnable = new System.Windows.Forms.CheckBox();
            this.pnlRocky = new System.Windows.Forms.Panel();
            this.trbRockyContrast = new System.Windows.Forms.TrackBar();
            this.trbRockyBrightness = new System.Windows.Forms.TrackBar();
            this.trbRockyResize = new System.Windows.Forms.TrackBar();
            this.lblRockyContrast = new System.Windows.Forms.Label();
            this.lblRockyBrightness = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.uscRocky5 = new uscTexturePicture();
            this.uscRocky4 = new uscTexturePicture();
            this.uscRocky3 = new uscTexturePicture();
            this.uscRocky2 = new uscTexturePicture();
            this.uscRocky1 = new uscTexturePicture();
            this.lblRockyResize = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbxGrainy = new System.Windows.Forms.GroupBox();
            this.chkGrainyEnable = new System.Windows.Forms.CheckBox();
            this.pnlGrainy = new System.Windows.Forms.Panel();
            this.trbGrainyContrast = new System.Windows.Forms.TrackBar();
            this.trbGrainyBrightness = new System.Windows.Forms.TrackBar();
            this.trbGrainyResize = new System.Windows.Forms.TrackBar();
            this.lblGrainyContrast = new System.Windows.Forms.Label();
            this.lblGrainyBrightness = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uscGrainy5 = new uscTexturePicture();
            this.uscGrainy4 = new uscTexturePicture();
            this.uscGrainy3 = new uscTexturePicture();
            this.uscGrainy2 = new uscTexturePicture();
            this.uscGrainy1 = new uscTexturePicture();
            this.lblGrainyResize = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbxCraquelure = new System.Windows.Forms.GroupBox();
            this.chkCraquelureEnable = new System.Windows.Forms.CheckBox();
            this.pnlCraquelure = new System.Windows.Forms.Panel();
            this.trbCraquelureContrast = new System.Windows.Forms.TrackBar();
            this.trbCraquelureBrightness = new System.Windows.Forms.TrackBar();
            this.trbCraquelureResize = new System.Windows.Forms.TrackBar();
            this.lblCraquelureContrast = new System.Windows.Forms.Label();
            this.lblCraquelureBrightness = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uscCraquelure5 = new uscTexturePicture();
            this.uscCraquelure4 = new uscTexturePicture();
            this.uscCraquelure3 = new uscTexturePicture();
            this.uscCraquelure2 = new uscTexturePicture();
            this.uscCraquelure1 = new uscTexturePicture();
            this.lblCraquelureResize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbxSandy = new System.Windows.Forms.GroupBox();
            this.chkSandyEnable = new System.Windows.Forms.CheckBox();
            this.pnlSandy = new System.Windows.Forms.Panel();
            this.trbSandyContrast = new System.Windows.Forms.TrackBar();
            this.trbSandyBrightness = new System.Windows.Forms.TrackBar();
            this.trbSandyResize = new System.Windows.Forms.TrackBar();
            this.lblSandyContrast = new System.Windows.Forms.Label();
            this.lblSandyBrightness = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uscSandy5 = new uscTexturePicture();
            this.uscSandy4 = new uscTexturePicture();
            this.uscSandy3 = new uscTexturePicture();
            this.uscSandy2 = new uscTexturePicture();
            this.uscSandy1 = new uscTexturePicture();
            this.lblSandyResize = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxOther.SuspendLayout();
            this.pnlOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).BeginInit();
            this.gbxRocky.SuspendLayout();
            this.pnlRocky.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyResize)).BeginInit();
            this.gbxGrainy.SuspendLayout();
            this.pnlGrainy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyResize)).BeginInit();
            this.gbxCraquelure.SuspendLayout();
            this.pnlCraquelure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureResize)).BeginInit();
            this.gbxSandy.SuspendLayout();
            this.pnlSandy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyResize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxOther
            // 
            this.gbxOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOther.Controls.Add(this.chkOtherEnable);
            this.gbxOther.Controls.Add(this.pnlOther);
            this.gbxOther.Location = new System.Drawing.Point(6, 537);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new System.Drawing.Size(469, 120);
            this.gbxOther.TabIndex = 5;
            this.gbxOther.TabStop = false;
            this.gbxOther.Text = "Other";
            // 
            // chkOtherEnable
            // 
            this.chkOtherEnable.AutoSize = true;
            this.chkOtherEnable.Location = new System.Drawing.Point(6, 16);
            this.chkOtherEnable.Name = "chkOtherEnable";
            this.chkOtherEnable.Size = new System.Drawing.Size(183, 17);
            this.chkOtherEnable.TabIndex = 0;
            this.chkOtherEnable.Text = "Give photos general texture look";
            this.chkOtherEnable.UseVisualStyleBackColor = true;
            this.chkOtherEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlOther
            // 
            this.pnlOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOther.Controls.Add(this.trbOtherContrast);
            this.pnlOther.Controls.Add(this.trbOtherBrightness);
            this.pnlOther.Controls.Add(this.trbOtherResize);
            this.pnlOther.Controls.Add(this.lblOtherContrast);
            this.pnlOther.Controls.Add(this.lblOtherBrightness);
            this.pnlOther.Controls.Add(this.label11);
            this.pnlOther.Controls.Add(this.uscOther5);
            this.pnlOther.Controls.Add(this.uscOther4);
            this.pnlOther.Controls.Add(this.uscOther3);
            this.pnlOther.Controls.Add(this.uscOther2);
            this.pnlOther.Controls.Add(this.uscOther1);
            this.pnlOther.Controls.Add(this.lblOtherResize);
            this.pnlOther.Controls.Add(this.label12);
            this.pnlOther.Controls.Add(this.label10);
            this.pnlOther.Enabled = false;
            this.pnlOther.Location = new System.Drawing.Point(3, 13);
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new System.Drawing.Size(462, 104);
            this.pnlOther.TabIndex = 1;
            // 
            // trbOtherContrast
            // 
            this.trbOtherContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherContrast.AutoSize = false;
            this.trbOtherContrast.Location = new System.Drawing.Point(366, 81);
            this.trbOtherContrast.Maximum = 255;
            this.trbOtherContrast.Minimum = -255;
            this.trbOtherContrast.Name = "trbOtherContrast";
            this.trbOtherContrast.Size = new System.Drawing.Size(50, 22);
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
            this.trbOtherBrightness.Location = new System.Drawing.Point(366, 47);
            this.trbOtherBrightness.Maximum = 255;
            this.trbOtherBrightness.Minimum = -255;
            this.trbOtherBrightness.Name = "trbOtherBrightness";
            this.trbOtherBrightness.Size = new System.Drawing.Size(50, 22);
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
            this.trbOtherResize.Location = new System.Drawing.Point(366, 13);
            this.trbOtherResize.Maximum = 300;
            this.trbOtherResize.Minimum = 20;
            this.trbOtherResize.Name = "trbOtherResize";
            this.trbOtherResize.Size = new System.Drawing.Size(50, 22);
            this.trbOtherResize.TabIndex = 224;
            this.trbOtherResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherResize.Value = 100;
            this.trbOtherResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblOtherContrast
            // 
            this.lblOtherContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherContrast.AutoSize = true;
            this.lblOtherContrast.Location = new System.Drawing.Point(420, 85);
            this.lblOtherContrast.Name = "lblOtherContrast";
            this.lblOtherContrast.Size = new System.Drawing.Size(13, 13);
            this.lblOtherContrast.TabIndex = 239;
            this.lblOtherContrast.Text = "0";
            // 
            // lblOtherBrightness
            // 
            this.lblOtherBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherBrightness.AutoSize = true;
            this.lblOtherBrightness.Location = new System.Drawing.Point(420, 51);
            this.lblOtherBrightness.Name = "lblOtherBrightness";
            this.lblOtherBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblOtherBrightness.TabIndex = 236;
            this.lblOtherBrightness.Text = "0";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(362, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 235;
            this.label11.Text = "Brightness";
            // 
            // uscOther5
            // 
            this.uscOther5.BackColor = System.Drawing.Color.Transparent;
            this.uscOther5.Location = new System.Drawing.Point(283, 25);
            this.uscOther5.Name = "uscOther5";
            this.uscOther5.Size = new System.Drawing.Size(64, 58);
            this.uscOther5.TabIndex = 229;
            this.uscOther5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther5.TextureImage")));
            this.uscOther5.TextureSelected = false;
            // 
            // uscOther4
            // 
            this.uscOther4.BackColor = System.Drawing.Color.Transparent;
            this.uscOther4.Location = new System.Drawing.Point(213, 25);
            this.uscOther4.Name = "uscOther4";
            this.uscOther4.Size = new System.Drawing.Size(64, 58);
            this.uscOther4.TabIndex = 228;
            this.uscOther4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther4.TextureImage")));
            this.uscOther4.TextureSelected = false;
            // 
            // uscOther3
            // 
            this.uscOther3.BackColor = System.Drawing.Color.Transparent;
            this.uscOther3.Location = new System.Drawing.Point(143, 25);
            this.uscOther3.Name = "uscOther3";
            this.uscOther3.Size = new System.Drawing.Size(64, 58);
            this.uscOther3.TabIndex = 227;
            this.uscOther3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther3.TextureImage")));
            this.uscOther3.TextureSelected = false;
            // 
            // uscOther2
            // 
            this.uscOther2.BackColor = System.Drawing.Color.Transparent;
            this.uscOther2.Location = new System.Drawing.Point(73, 25);
            this.uscOther2.Name = "uscOther2";
            this.uscOther2.Size = new System.Drawing.Size(64, 58);
            this.uscOther2.TabIndex = 226;
            this.uscOther2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther2.TextureImage")));
            this.uscOther2.TextureSelected = false;
            // 
            // uscOther1
            // 
            this.uscOther1.BackColor = System.Drawing.Color.Transparent;
            this.uscOther1.Location = new System.Drawing.Point(3, 25);
            this.uscOther1.Name = "uscOther1";
            this.uscOther1.Size = new System.Drawing.Size(64, 58);
            this.uscOther1.TabIndex = 225;
            this.uscOther1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther1.TextureImage")));
            this.uscOther1.TextureSelected = false;
            // 
            // lblOtherResize
            // 
            this.lblOtherResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherResize.AutoSize = true;
            this.lblOtherResize.Location = new System.Drawing.Point(420, 17);
            this.lblOtherResize.Name = "lblOtherResize";
            this.lblOtherResize.Size = new System.Drawing.Size(36, 13);
            this.lblOtherResize.TabIndex = 223;
            this.lblOtherResize.Text = "100%";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(348, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Texture spacing";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(374, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 238;
            this.label10.Text = "Depth";
            // 
            // gbxRocky
            // 
            this.gbxRocky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRocky.Controls.Add(this.chkRockyEnable);
            this.gbxRocky.Controls.Add(this.pnlRocky);
            this.gbxRocky.Location = new System.Drawing.Point(6, 304);
            this.gbxRocky.Name = "gbxRocky";
            this.gbxRocky.Size = new System.Drawing.Size(469, 116);
            this.gbxRocky.TabIndex = 3;
            this.gbxRocky.TabStop = false;
            this.gbxRocky.Text = "Rocky";
            // 
            // chkRockyEnable
            // 
            this.chkRockyEnable.AutoSize = true;
            this.chkRockyEnable.Location = new System.Drawing.Point(6, 16);
            this.chkRockyEnable.Name = "chkRockyEnable";
            this.chkRockyEnable.Size = new System.Drawing.Size(143, 17);
            this.chkRockyEnable.TabIndex = 19;
            this.chkRockyEnable.Text = "Give photos a rocky look";
            this.chkRockyEnable.UseVisualStyleBackColor = true;
            this.chkRockyEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlRocky
            // 
            this.pnlRocky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRocky.Controls.Add(this.trbRockyContrast);
            this.pnlRocky.Controls.Add(this.trbRockyBrightness);
            this.pnlRocky.Controls.Add(this.trbRockyResize);
            this.pnlRocky.Controls.Add(this.lblRockyContrast);
            this.pnlRocky.Controls.Add(this.lblRockyBrightness);
            this.pnlRocky.Controls.Add(this.label13);
            this.pnlRocky.Controls.Add(this.uscRocky5);
            this.pnlRocky.Controls.Add(this.uscRocky4);
            this.pnlRocky.Controls.Add(this.uscRocky3);
            this.pnlRocky.Controls.Add(this.uscRocky2);
            this.pnlRocky.Controls.Add(this.uscRocky1);
            this.pnlRocky.Controls.Add(this.lblRockyResize);
            this.pnlRocky.Controls.Add(this.label15);
            this.pnlRocky.Controls.Add(this.label8);
            this.pnlRocky.Enabled = false;
            this.pnlRocky.Location = new System.Drawing.Point(3, 13);
            this.pnlRocky.Name = "pnlRocky";
            this.pnlRocky.Size = new System.Drawing.Size(462, 101);
            this.pnlRocky.TabIndex = 18;
            // 
            // trbRockyContrast
            // 
            this.trbRockyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRockyContrast.AutoSize = false;
            this.trbRockyContrast.Location = new System.Drawing.Point(366, 80);
            this.trbRockyContrast.Maximum = 255;
            this.trbRockyContrast.Minimum = -255;
            this.trbRockyContrast.Name = "trbRockyContrast";
            this.trbRockyContrast.Size = new System.Drawing.Size(50, 22);
            this.trbRockyContrast.TabIndex = 22;
            this.trbRockyContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRockyContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRockyContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRockyContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRockyBrightness
            // 
            this.trbRockyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRockyBrightness.AutoSize = false;
            this.trbRockyBrightness.Location = new System.Drawing.Point(366, 47);
            this.trbRockyBrightness.Maximum = 255;
            this.trbRockyBrightness.Minimum = -255;
            this.trbRockyBrightness.Name = "trbRockyBrightness";
            this.trbRockyBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbRockyBrightness.TabIndex = 21;
            this.trbRockyBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRockyBrightness.Value = 1;
            this.trbRockyBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRockyBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRockyBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRockyResize
            // 
            this.trbRockyResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRockyResize.AutoSize = false;
            this.trbRockyResize.Location = new System.Drawing.Point(366, 13);
            this.trbRockyResize.Maximum = 300;
            this.trbRockyResize.Minimum = 20;
            this.trbRockyResize.Name = "trbRockyResize";
            this.trbRockyResize.Size = new System.Drawing.Size(50, 22);
            this.trbRockyResize.TabIndex = 20;
            this.trbRockyResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRockyResize.Value = 100;
            this.trbRockyResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRockyResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRockyResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblRockyContrast
            // 
            this.lblRockyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRockyContrast.AutoSize = true;
            this.lblRockyContrast.Location = new System.Drawing.Point(420, 84);
            this.lblRockyContrast.Name = "lblRockyContrast";
            this.lblRockyContrast.Size = new System.Drawing.Size(13, 13);
            this.lblRockyContrast.TabIndex = 239;
            this.lblRockyContrast.Text = "0";
            // 
            // lblRockyBrightness
            // 
            this.lblRockyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRockyBrightness.AutoSize = true;
            this.lblRockyBrightness.Location = new System.Drawing.Point(420, 51);
            this.lblRockyBrightness.Name = "lblRockyBrightness";
            this.lblRockyBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblRockyBrightness.TabIndex = 236;
            this.lblRockyBrightness.Text = "0";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(362, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 235;
            this.label13.Text = "Brightness";
            // 
            // uscRocky5
            // 
            this.uscRocky5.BackColor = System.Drawing.Color.Transparent;
            this.uscRocky5.Location = new System.Drawing.Point(283, 25);
            this.uscRocky5.Name = "uscRocky5";
            this.uscRocky5.Size = new System.Drawing.Size(64, 58);
            this.uscRocky5.TabIndex = 229;
            this.uscRocky5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscRocky5.TextureImage")));
            this.uscRocky5.TextureSelected = false;
            // 
            // uscRocky4
            // 
            this.uscRocky4.BackColor = System.Drawing.Color.Transparent;
            this.uscRocky4.Location = new System.Drawing.Point(213, 25);
            this.uscRocky4.Name = "uscRocky4";
            this.uscRocky4.Size = new System.Drawing.Size(64, 58);
            this.uscRocky4.TabIndex = 228;
            this.uscRocky4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscRocky4.TextureImage")));
            this.uscRocky4.TextureSelected = false;
            // 
            // uscRocky3
            // 
            this.uscRocky3.BackColor = System.Drawing.Color.Transparent;
            this.uscRocky3.Location = new System.Drawing.Point(143, 25);
            this.uscRocky3.Name = "uscRocky3";
            this.uscRocky3.Size = new System.Drawing.Size(64, 58);
            this.uscRocky3.TabIndex = 227;
            this.uscRocky3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscRocky3.TextureImage")));
            this.uscRocky3.TextureSelected = false;
            // 
            // uscRocky2
            // 
            this.uscRocky2.BackColor = System.Drawing.Color.Transparent;
            this.uscRocky2.Location = new System.Drawing.Point(73, 25);
            this.uscRocky2.Name = "uscRocky2";
            this.uscRocky2.Size = new System.Drawing.Size(64, 58);
            this.uscRocky2.TabIndex = 226;
            this.uscRocky2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscRocky2.TextureImage")));
            this.uscRocky2.TextureSelected = false;
            // 
            // uscRocky1
            // 
            this.uscRocky1.BackColor = System.Drawing.Color.Transparent;
            this.uscRocky1.Location = new System.Drawing.Point(3, 25);
            this.uscRocky1.Name = "uscRocky1";
            this.uscRocky1.Size = new System.Drawing.Size(64, 58);
            this.uscRocky1.TabIndex = 225;
            this.uscRocky1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscRocky1.TextureImage")));
            this.uscRocky1.TextureSelected = false;
            // 
            // lblRockyResize
            // 
            this.lblRockyResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRockyResize.AutoSize = true;
            this.lblRockyResize.Location = new System.Drawing.Point(420, 17);
            this.lblRockyResize.Name = "lblRockyResize";
            this.lblRockyResize.Size = new System.Drawing.Size(36, 13);
            this.lblRockyResize.TabIndex = 223;
            this.lblRockyResize.Text = "100%";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(353, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Rock spacing";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(374, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 238;
            this.label8.Text = "Depth";
            // 
            // gbxGrainy
            // 
            this.gbxGrainy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGrainy.Controls.Add(this.chkGrainyEnable);
            this.gbxGrainy.Controls.Add(this.pnlGrainy);
            this.gbxGrainy.Location = new System.Drawing.Point(6, 188);
            this.gbxGrainy.Name = "gbxGrainy";
            this.gbxGrainy.Size = new System.Drawing.Size(469, 116);
            this.gbxGrainy.TabIndex = 2;
            this.gbxGrainy.TabStop = false;
            this.gbxGrainy.Text = "Grainy";
            // 
            // chkGrainyEnable
            // 
            this.chkGrainyEnable.AutoSize = true;
            this.chkGrainyEnable.Location = new System.Drawing.Point(6, 16);
            this.chkGrainyEnable.Name = "chkGrainyEnable";
            this.chkGrainyEnable.Size = new System.Drawing.Size(147, 17);
            this.chkGrainyEnable.TabIndex = 13;
            this.chkGrainyEnable.Text = "Give photos a grainy look";
            this.chkGrainyEnable.UseVisualStyleBackColor = true;
            this.chkGrainyEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlGrainy
            // 
            this.pnlGrainy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGrainy.Controls.Add(this.trbGrainyContrast);
            this.pnlGrainy.Controls.Add(this.trbGrainyBrightness);
            this.pnlGrainy.Controls.Add(this.trbGrainyResize);
            this.pnlGrainy.Controls.Add(this.lblGrainyContrast);
            this.pnlGrainy.Controls.Add(this.lblGrainyBrightness);
            this.pnlGrainy.Controls.Add(this.label1);
            this.pnlGrainy.Controls.Add(this.uscGrainy5);
            this.pnlGrainy.Controls.Add(this.uscGrainy4);
            this.pnlGrainy.Controls.Add(this.uscGrainy3);
            this.pnlGrainy.Controls.Add(this.uscGrainy2);
            this.pnlGrainy.Controls.Add(this.uscGrainy1);
            this.pnlGrainy.Controls.Add(this.lblGrainyResize);
            this.pnlGrainy.Controls.Add(this.label2);
            this.pnlGrainy.Controls.Add(this.label6);
            this.pnlGrainy.Enabled = false;
            this.pnlGrainy.Location = new System.Drawing.Point(3, 13);
            this.pnlGrainy.Name = "pnlGrainy";
            this.pnlGrainy.Size = new System.Drawing.Size(462, 101);
            this.pnlGrainy.TabIndex = 12;
            // 
            // trbGrainyContrast
            // 
            this.trbGrainyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGrainyContrast.AutoSize = false;
            this.trbGrainyContrast.Location = new System.Drawing.Point(366, 80);
            this.trbGrainyContrast.Maximum = 255;
            this.trbGrainyContrast.Minimum = -255;
            this.trbGrainyContrast.Name = "trbGrainyContrast";
            this.trbGrainyContrast.Size = new System.Drawing.Size(50, 22);
            this.trbGrainyContrast.TabIndex = 16;
            this.trbGrainyContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGrainyContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGrainyContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGrainyContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGrainyBrightness
            // 
            this.trbGrainyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGrainyBrightness.AutoSize = false;
            this.trbGrainyBrightness.Location = new System.Drawing.Point(366, 47);
            this.trbGrainyBrightness.Maximum = 255;
            this.trbGrainyBrightness.Minimum = -255;
            this.trbGrainyBrightness.Name = "trbGrainyBrightness";
            this.trbGrainyBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbGrainyBrightness.TabIndex = 15;
            this.trbGrainyBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGrainyBrightness.Value = 1;
            this.trbGrainyBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGrainyBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGrainyBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGrainyResize
            // 
            this.trbGrainyResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGrainyResize.AutoSize = false;
            this.trbGrainyResize.Location = new System.Drawing.Point(366, 13);
            this.trbGrainyResize.Maximum = 300;
            this.trbGrainyResize.Minimum = 20;
            this.trbGrainyResize.Name = "trbGrainyResize";
            this.trbGrainyResize.Size = new System.Drawing.Size(50, 22);
            this.trbGrainyResize.TabIndex = 14;
            this.trbGrainyResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGrainyResize.Value = 100;
            this.trbGrainyResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGrainyResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGrainyResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblGrainyContrast
            // 
            this.lblGrainyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrainyContrast.AutoSize = true;
            this.lblGrainyContrast.Location = new System.Drawing.Point(420, 84);
            this.lblGrainyContrast.Name = "lblGrainyContrast";
            this.lblGrainyContrast.Size = new System.Drawing.Size(13, 13);
            this.lblGrainyContrast.TabIndex = 239;
            this.lblGrainyContrast.Text = "0";
            // 
            // lblGrainyBrightness
            // 
            this.lblGrainyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrainyBrightness.AutoSize = true;
            this.lblGrainyBrightness.Location = new System.Drawing.Point(420, 51);
            this.lblGrainyBrightness.Name = "lblGrainyBrightness";
            this.lblGrainyBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblGrainyBrightness.TabIndex = 236;
            this.lblGrainyBrightness.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(362, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 235;
            this.label1.Text = "Brightness";
            // 
            // uscGrainy5
            // 
            this.uscGrainy5.BackColor = System.Drawing.Color.Transparent;
            this.uscGrainy5.Location = new System.Drawing.Point(283, 25);
            this.uscGrainy5.Name = "uscGrainy5";
            this.uscGrainy5.Size = new System.Drawing.Size(64, 58);
            this.uscGrainy5.TabIndex = 229;
            this.uscGrainy5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGrainy5.TextureImage")));
            this.uscGrainy5.TextureSelected = false;
            // 
            // uscGrainy4
            // 
            this.uscGrainy4.BackColor = System.Drawing.Color.Transparent;
            this.uscGrainy4.Location = new System.Drawing.Point(213, 25);
            this.uscGrainy4.Name = "uscGrainy4";
            this.uscGrainy4.Size = new System.Drawing.Size(64, 58);
            this.uscGrainy4.TabIndex = 228;
            this.uscGrainy4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGrainy4.TextureImage")));
            this.uscGrainy4.TextureSelected = false;
            // 
            // uscGrainy3
            // 
            this.uscGrainy3.BackColor = System.Drawing.Color.Transparent;
            this.uscGrainy3.Location = new System.Drawing.Point(143, 25);
            this.uscGrainy3.Name = "uscGrainy3";
            this.uscGrainy3.Size = new System.Drawing.Size(64, 58);
            this.uscGrainy3.TabIndex = 227;
            this.uscGrainy3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGrainy3.TextureImage")));
            this.uscGrainy3.TextureSelected = false;
            // 
            // uscGrainy2
            // 
            this.uscGrainy2.BackColor = System.Drawing.Color.Transparent;
            this.uscGrainy2.Location = new System.Drawing.Point(73, 25);
            this.uscGrainy2.Name = "uscGrainy2";
            this.uscGrainy2.Size = new System.Drawing.Size(64, 58);
            this.uscGrainy2.TabIndex = 226;
            this.uscGrainy2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGrainy2.TextureImage")));
            this.uscGrainy2.TextureSelected = false;
            // 
            // uscGrainy1
            // 
            this.uscGrainy1.BackColor = System.Drawing.Color.Transparent;
            this.uscGrainy1.Location = new System.Drawing.Point(3, 25);
            this.uscGrainy1.Name = "uscGrainy1";
            this.uscGrainy1.Size = new System.Drawing.Size(64, 58);
            this.uscGrainy1.TabIndex = 225;
            this.uscGrainy1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscGrainy1.TextureImage")));
            this.uscGrainy1.TextureSelected = false;
            // 
            // lblGrainyResize
            // 
            this.lblGrainyResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrainyResize.AutoSize = true;
            this.lblGrainyResize.Location = new System.Drawing.Point(420, 17);
            this.lblGrainyResize.Name = "lblGrainyResize";
            this.lblGrainyResize.Size = new System.Drawing.Size(36, 13);
            this.lblGrainyResize.TabIndex = 223;
            this.lblGrainyResize.Text = "100%";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(352, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Grain spacing";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(374, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = "Depth";
            // 
            // gbxCraquelure
            // 
            this.gbxCraquelure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCraquelure.Controls.Add(this.chkCraquelureEnable);
            this.gbxCraquelure.Controls.Add(this.pnlCraquelure);
            this.gbxCraquelure.Location = new System.Drawing.Point(6, 72);
            this.gbxCraquelure.Name = "gbxCraquelure";
            this.gbxCraquelure.Size = new System.Drawing.Size(469, 116);
            this.gbxCraquelure.TabIndex = 1;
            this.gbxCraquelure.TabStop = false;
            this.gbxCraquelure.Text = "Craquelure";
            // 
            // chkCraquelureEnable
            // 
            this.chkCraquelureEnable.AutoSize = true;
            this.chkCraquelureEnable.Location = new System.Drawing.Point(6, 16);
            this.chkCraquelureEnable.Name = "chkCraquelureEnable";
            this.chkCraquelureEnable.Size = new System.Drawing.Size(168, 17);
            this.chkCraquelureEnable.TabIndex = 7;
            this.chkCraquelureEnable.Text = "Give photos a craquelure look";
            this.chkCraquelureEnable.UseVisualStyleBackColor = true;
            this.chkCraquelureEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlCraquelure
            // 
            this.pnlCraquelure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCraquelure.Controls.Add(this.trbCraquelureContrast);
            this.pnlCraquelure.Controls.Add(this.trbCraquelureBrightness);
            this.pnlCraquelure.Controls.Add(this.trbCraquelureResize);
            this.pnlCraquelure.Controls.Add(this.lblCraquelureContrast);
            this.pnlCraquelure.Controls.Add(this.lblCraquelureBrightness);
            this.pnlCraquelure.Controls.Add(this.label7);
            this.pnlCraquelure.Controls.Add(this.uscCraquelure5);
            this.pnlCraquelure.Controls.Add(this.uscCraquelure4);
            this.pnlCraquelure.Controls.Add(this.uscCraquelure3);
            this.pnlCraquelure.Controls.Add(this.uscCraquelure2);
            this.pnlCraquelure.Controls.Add(this.uscCraquelure1);
            this.pnlCraquelure.Controls.Add(this.lblCraquelureResize);
            this.pnlCraquelure.Controls.Add(this.label9);
            this.pnlCraquelure.Controls.Add(this.label4);
            this.pnlCraquelure.Enabled = false;
            this.pnlCraquelure.Location = new System.Drawing.Point(3, 14);
            this.pnlCraquelure.Name = "pnlCraquelure";
            this.pnlCraquelure.Size = new System.Drawing.Size(462, 100);
            this.pnlCraquelure.TabIndex = 6;
            // 
            // trbCraquelureContrast
            // 
            this.trbCraquelureContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCraquelureContrast.AutoSize = false;
            this.trbCraquelureContrast.Location = new System.Drawing.Point(366, 79);
            this.trbCraquelureContrast.Maximum = 255;
            this.trbCraquelureContrast.Minimum = -255;
            this.trbCraquelureContrast.Name = "trbCraquelureContrast";
            this.trbCraquelureContrast.Size = new System.Drawing.Size(50, 22);
            this.trbCraquelureContrast.TabIndex = 10;
            this.trbCraquelureContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCraquelureContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCraquelureContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCraquelureContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCraquelureBrightness
            // 
            this.trbCraquelureBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCraquelureBrightness.AutoSize = false;
            this.trbCraquelureBrightness.Location = new System.Drawing.Point(366, 46);
            this.trbCraquelureBrightness.Maximum = 255;
            this.trbCraquelureBrightness.Minimum = -255;
            this.trbCraquelureBrightness.Name = "trbCraquelureBrightness";
            this.trbCraquelureBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbCraquelureBrightness.TabIndex = 9;
            this.trbCraquelureBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCraquelureBrightness.Value = 1;
            this.trbCraquelureBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCraquelureBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCraquelureBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCraquelureResize
            // 
            this.trbCraquelureResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCraquelureResize.AutoSize = false;
            this.trbCraquelureResize.Location = new System.Drawing.Point(366, 12);
            this.trbCraquelureResize.Maximum = 300;
            this.trbCraquelureResize.Minimum = 20;
            this.trbCraquelureResize.Name = "trbCraquelureResize";
            this.trbCraquelureResize.Size = new System.Drawing.Size(50, 22);
            this.trbCraquelureResize.TabIndex = 8;
            this.trbCraquelureResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCraquelureResize.Value = 100;
            this.trbCraquelureResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCraquelureResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCraquelureResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblCraquelureContrast
            // 
            this.lblCraquelureContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCraquelureContrast.AutoSize = true;
            this.lblCraquelureContrast.Location = new System.Drawing.Point(420, 83);
            this.lblCraquelureContrast.Name = "lblCraquelureContrast";
            this.lblCraquelureContrast.Size = new System.Drawing.Size(13, 13);
            this.lblCraquelureContrast.TabIndex = 239;
            this.lblCraquelureContrast.Text = "0";
            // 
            // lblCraquelureBrightness
            // 
            this.lblCraquelureBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCraquelureBrightness.AutoSize = true;
            this.lblCraquelureBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblCraquelureBrightness.Name = "lblCraquelureBrightness";
            this.lblCraquelureBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblCraquelureBrightness.TabIndex = 236;
            this.lblCraquelureBrightness.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Brightness";
            // 
            // uscCraquelure5
            // 
            this.uscCraquelure5.BackColor = System.Drawing.Color.Transparent;
            this.uscCraquelure5.Location = new System.Drawing.Point(283, 25);
            this.uscCraquelure5.Name = "uscCraquelure5";
            this.uscCraquelure5.Size = new System.Drawing.Size(64, 58);
            this.uscCraquelure5.TabIndex = 229;
            this.uscCraquelure5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCraquelure5.TextureImage")));
            this.uscCraquelure5.TextureSelected = false;
            // 
            // uscCraquelure4
            // 
            this.uscCraquelure4.BackColor = System.Drawing.Color.Transparent;
            this.uscCraquelure4.Location = new System.Drawing.Point(213, 25);
            this.uscCraquelure4.Name = "uscCraquelure4";
            this.uscCraquelure4.Size = new System.Drawing.Size(64, 58);
            this.uscCraquelure4.TabIndex = 228;
            this.uscCraquelure4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCraquelure4.TextureImage")));
            this.uscCraquelure4.TextureSelected = false;
            // 
            // uscCraquelure3
            // 
            this.uscCraquelure3.BackColor = System.Drawing.Color.Transparent;
            this.uscCraquelure3.Location = new System.Drawing.Point(143, 25);
            this.uscCraquelure3.Name = "uscCraquelure3";
            this.uscCraquelure3.Size = new System.Drawing.Size(64, 58);
            this.uscCraquelure3.TabIndex = 227;
            this.uscCraquelure3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCraquelure3.TextureImage")));
            this.uscCraquelure3.TextureSelected = false;
            // 
            // uscCraquelure2
            // 
            this.uscCraquelure2.BackColor = System.Drawing.Color.Transparent;
            this.uscCraquelure2.Location = new System.Drawing.Point(73, 25);
            this.uscCraquelure2.Name = "uscCraquelure2";
            this.uscCraquelure2.Size = new System.Drawing.Size(64, 58);
            this.uscCraquelure2.TabIndex = 226;
            this.uscCraquelure2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCraquelure2.TextureImage")));
            this.uscCraquelure2.TextureSelected = false;
            // 
            // uscCraquelure1
            // 
            this.uscCraquelure1.BackColor = System.Drawing.Color.Transparent;
            this.uscCraquelure1.Location = new System.Drawing.Point(3, 25);
            this.uscCraquelure1.Name = "uscCraquelure1";
            this.uscCraquelure1.Size = new System.Drawing.Size(64, 58);
            this.uscCraquelure1.TabIndex = 225;
            this.uscCraquelure1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCraquelure1.TextureImage")));
            this.uscCraquelure1.TextureSelected = false;
            // 
            // lblCraquelureResize
            // 
            this.lblCraquelureResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCraquelureResize.AutoSize = true;
            this.lblCraquelureResize.Location = new System.Drawing.Point(420, 16);
            this.lblCraquelureResize.Name = "lblCraquelureResize";
            this.lblCraquelureResize.Size = new System.Drawing.Size(36, 13);
            this.lblCraquelureResize.TabIndex = 223;
            this.lblCraquelureResize.Text = "100%";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(342, -3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Craquelure spacing";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(374, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 238;
            this.label4.Text = "Depth";
            // 
            // gbxSandy
            // 
            this.gbxSandy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSandy.Controls.Add(this.chkSandyEnable);
            this.gbxSandy.Controls.Add(this.pnlSandy);
            this.gbxSandy.Location = new System.Drawing.Point(6, 420);
            this.gbxSandy.Name = "gbxSandy";
            this.gbxSandy.Size = new System.Drawing.Size(469, 118);
            this.gbxSandy.TabIndex = 4;
            this.gbxSandy.TabStop = false;
            this.gbxSandy.Text = "Sandy";
            // 
            // chkSandyEnable
            // 
            this.chkSandyEnable.AutoSize = true;
            this.chkSandyEnable.Location = new System.Drawing.Point(6, 16);
            this.chkSandyEnable.Name = "chkSandyEnable";
            this.chkSandyEnable.Size = new System.Drawing.Size(146, 17);
            this.chkSandyEnable.TabIndex = 24;
            this.chkSandyEnable.Text = "Give photos a sandy look";
            this.chkSandyEnable.UseVisualStyleBackColor = true;
            this.chkSandyEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlSandy
            // 
            this.pnlSandy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSandy.Controls.Add(this.trbSandyContrast);
            this.pnlSandy.Controls.Add(this.trbSandyBrightness);
            this.pnlSandy.Controls.Add(this.trbSandyResize);
            this.pnlSandy.Controls.Add(this.lblSandyContrast);
            this.pnlSandy.Controls.Add(this.lblSandyBrightness);
            this.pnlSandy.Controls.Add(this.label5);
            this.pnlSandy.Controls.Add(this.uscSandy5);
            this.pnlSandy.Controls.Add(this.uscSandy4);
            this.pnlSandy.Controls.Add(this.uscSandy3);
            this.pnlSandy.Controls.Add(this.uscSandy2);
            this.pnlSandy.Controls.Add(this.uscSandy1);
            this.pnlSandy.Controls.Add(this.lblSandyResize);
            this.pnlSandy.Controls.Add(this.label14);
            this.pnlSandy.Controls.Add(this.label3);
            this.pnlSandy.Enabled = false;
            this.pnlSandy.Location = new System.Drawing.Point(3, 14);
            this.pnlSandy.Name = "pnlSandy";
            this.pnlSandy.Size = new System.Drawing.Size(462, 102);
            this.pnlSandy.TabIndex = 1;
            // 
            // trbSandyContrast
            // 
            this.trbSandyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSandyContrast.AutoSize = false;
            this.trbSandyContrast.Location = new System.Drawing.Point(366, 80);
            this.trbSandyContrast.Maximum = 255;
            this.trbSandyContrast.Minimum = -255;
            this.trbSandyContrast.Name = "trbSandyContrast";
            this.trbSandyContrast.Size = new System.Drawing.Size(50, 22);
            this.trbSandyContrast.TabIndex = 27;
            this.trbSandyContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSandyContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSandyContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSandyContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSandyBrightness
            // 
            this.trbSandyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSandyBrightness.AutoSize = false;
            this.trbSandyBrightness.Location = new System.Drawing.Point(366, 47);
            this.trbSandyBrightness.Maximum = 255;
            this.trbSandyBrightness.Minimum = -255;
            this.trbSandyBrightness.Name = "trbSandyBrightness";
            this.trbSandyBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbSandyBrightness.TabIndex = 26;
            this.trbSandyBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSandyBrightness.Value = 1;
            this.trbSandyBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSandyBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSandyBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSandyResize
            // 
            this.trbSandyResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSandyResize.AutoSize = false;
            this.trbSandyResize.Location = new System.Drawing.Point(366, 13);
            this.trbSandyResize.Maximum = 300;
            this.trbSandyResize.Minimum = 20;
            this.trbSandyResize.Name = "trbSandyResize";
            this.trbSandyResize.Size = new System.Drawing.Size(50, 22);
            this.trbSandyResize.TabIndex = 25;
            this.trbSandyResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSandyResize.Value = 100;
            this.trbSandyResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSandyResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSandyResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSandyContrast
            // 
            this.lblSandyContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSandyContrast.AutoSize = true;
            this.lblSandyContrast.Location = new System.Drawing.Point(420, 84);
            this.lblSandyContrast.Name = "lblSandyContrast";
            this.lblSandyContrast.Size = new System.Drawing.Size(13, 13);
            this.lblSandyContrast.TabIndex = 239;
            this.lblSandyContrast.Text = "0";
            // 
            // lblSandyBrightness
            // 
            this.lblSandyBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSandyBrightness.AutoSize = true;
            this.lblSandyBrightness.Location = new System.Drawing.Point(420, 51);
            this.lblSandyBrightness.Name = "lblSandyBrightness";
            this.lblSandyBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblSandyBrightness.TabIndex = 236;
            this.lblSandyBrightness.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(362, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 235;
            this.label5.Text = "Brightness";
            // 
            // uscSandy5
            // 
            this.uscSandy5.BackColor = System.Drawing.Color.Transparent;
            this.uscSandy5.Location = new System.Drawing.Point(283, 25);
            this.uscSandy5.Name = "uscSandy5";
            this.uscSandy5.Size = new System.Drawing.Size(64, 58);
            this.uscSandy5.TabIndex = 229;
            this.uscSandy5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSandy5.TextureImage")));
            this.uscSandy5.TextureSelected = false;
            // 
            // uscSandy4
            // 
            this.uscSandy4.BackColor = System.Drawing.Color.Transparent;
            this.uscSandy4.Location = new System.Drawing.Point(213, 25);
            this.uscSandy4.Name = "uscSandy4";
            this.uscSandy4.Size = new System.Drawing.Size(64, 58);
            this.uscSandy4.TabIndex = 228;
            this.uscSandy4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSandy4.TextureImage")));
            this.uscSandy4.TextureSelected = false;
            // 
            // uscSandy3
            // 
            this.uscSandy3.BackColor = System.Drawing.Color.Transparent;
            this.uscSandy3.Location = new System.Drawing.Point(143, 25);
            this.uscSandy3.Name = "uscSandy3";
            this.uscSandy3.Size = new System.Drawing.Size(64, 58);
            this.uscSandy3.TabIndex = 227;
            this.uscSandy3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSandy3.TextureImage")));
            this.uscSandy3.TextureSelected = false;
            // 
            // uscSandy2
            // 
            this.uscSandy2.BackColor = System.Drawing.Color.Transparent;
            this.uscSandy2.Location = new System.Drawing.Point(73, 25);
            this.uscSandy2.Name = "uscSandy2";
            this.uscSandy2.Size = new System.Drawing.Size(64, 58);
            this.uscSandy2.TabIndex = 226;
            this.uscSandy2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSandy2.TextureImage")));
            this.uscSandy2.TextureSelected = false;
            // 
            // uscSandy1
            // 
            this.uscSandy1.BackColor = System.Drawing.Color.Transparent;
            this.uscSandy1.Location = new System.Drawing.Point(3, 25);
            this.uscSandy1.Name = "uscSandy1";
            this.uscSandy1.Size = new System.Drawing.Size(64, 58);
            this.uscSandy1.TabIndex = 225;
            this.uscSandy1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscSandy1.TextureImage")));
            this.uscSandy1.TextureSelected = false;
            // 
            // lblSandyResize
            // 
            this.lblSandyResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSandyResize.AutoSize = true;
            this.lblSandyResize.Location = new System.Drawing.Point(420, 17);
            this.lblSandyResize.Name = "lblSandyResize";
            this.lblSandyResize.Size = new System.Drawing.Size(36, 13);
            this.lblSandyResize.TabIndex = 223;
            this.lblSandyResize.Text = "100%";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(355, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Sand spacing";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(374, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 238;
            this.label3.Text = "Depth";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 405);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 21);
            this.panel1.TabIndex = 235;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(6, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(469, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(369, 40);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(96, 26);
            this.btnInformation.TabIndex = 4;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(271, 40);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 3;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Font = new System.Drawing.Font("Verdana", 8F);
            this.label16.ForeColor = System.Drawing.Color.Gray;
            this.label16.Location = new System.Drawing.Point(6, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(455, 51);
            this.label16.TabIndex = 2;
            this.label16.Text = "Mark the texture command check box that you want to apply to your images";
            // 
            // frmTextureEffects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(482, 739);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxSandy);
            this.Controls.Add(this.gbxRocky);
            this.Controls.Add(this.gbxGrainy);
            this.Controls.Add(this.gbxCraquelure);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTextureEffects";
            this.Opacity = 0.6;
            this.TabText = "Textures";
            this.Text = "Textures";
            this.Enter += new System.EventHandler(this.frmTextures_Enter);
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.pnlOther.ResumeLayout(false);
            this.pnlOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).EndInit();
            this.gbxRocky.ResumeLayout(false);
            this.gbxRocky.PerformLayout();
            this.pnlRocky.ResumeLayout(false);
            this.pnlRocky.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRockyResize)).EndInit();
            this.gbxGrainy.ResumeLayout(false);
            this.gbxGrainy.PerformLayout();
            this.pnlGrainy.ResumeLayout(false);
            this.pnlGrainy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrainyResize)).EndInit();
            this.gbxCraquelure.ResumeLayout(false);
            this.gbxCraquelure.PerformLayout();
            this.pnlCraquelure.ResumeLayout(false);
            this.pnlCraquelure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCraquelureResize)).EndInit();
            this.gbxSandy.ResumeLayout(false);
            this.gbxSandy.PerformLayout();
            this.pnlSandy.ResumeLayout(false);
            this.pnlSandy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSandyResize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.GroupBox gbxRocky;
        private System.Windows.Forms.CheckBox chkRockyEnable;
        private System.Windows.Forms.Panel pnlRocky;
        private System.Windows.Forms.TrackBar trbRockyContrast;
        private System.Windows.Forms.TrackBar trbRockyBrightness;
        private System.Windows.Forms.TrackBar trbRockyResize;
        private System.Windows.Forms.Label lblRockyContrast;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblRockyBrightness;
        private System.Windows.Forms.Label label13;
        private uscTexturePicture uscRocky5;
        private uscTexturePicture uscRocky4;
        private uscTexturePicture uscRocky3;
        private uscTexturePicture uscRocky2;
        private uscTexturePicture uscRocky1;
        private System.Windows.Forms.Label lblRockyResize;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox gbxGrainy;
        private System.Windows.Forms.CheckBox chkGrainyEnable;
        private System.Windows.Forms.Panel pnlGrainy;
        private System.Windows.Forms.TrackBar trbGrainyContrast;
        private System.Windows.Forms.TrackBar trbGrainyBrightness;
        private System.Windows.Forms.TrackBar trbGrainyResize;
        private System.Windows.Forms.Label lblGrainyContrast;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGrainyBrightness;
        private System.Windows.Forms.Label label1;
        private uscTexturePicture uscGrainy5;
        private uscTexturePicture uscGrainy4;
        private uscTexturePicture uscGrainy3;
        private uscTexturePicture uscGrainy2;
        private uscTexturePicture uscGrainy1;
        private System.Windows.Forms.Label lblGrainyResize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxCraquelure;
        private System.Windows.Forms.CheckBox chkCraquelureEnable;
        private System.Windows.Forms.Panel pnlCraquelure;
        private System.Windows.Forms.TrackBar trbCraquelureContrast;
        private System.Windows.Forms.TrackBar trbCraquelureBrightness;
        private System.Windows.Forms.TrackBar trbCraquelureResize;
        private System.Windows.Forms.Label lblCraquelureContrast;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCraquelureBrightness;
        private System.Windows.Forms.Label label7;
        private uscTexturePicture uscCraquelure5;
        private uscTexturePicture uscCraquelure4;
        private uscTexturePicture uscCraquelure3;
        private uscTexturePicture uscCraquelure2;
        private uscTexturePicture uscCraquelure1;
        private System.Windows.Forms.Label lblCraquelureResize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbxSandy;
        private System.Windows.Forms.CheckBox chkSandyEnable;
        private System.Windows.Forms.Panel pnlSandy;
        private System.Windows.Forms.TrackBar trbSandyContrast;
        private System.Windows.Forms.TrackBar trbSandyBrightness;
        private System.Windows.Forms.TrackBar trbSandyResize;
        private System.Windows.Forms.Label lblSandyContrast;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSandyBrightness;
        private System.Windows.Forms.Label label5;
        private uscTexturePicture uscSandy5;
        private uscTexturePicture uscSandy4;
        private uscTexturePicture uscSandy3;
        private uscTexturePicture uscSandy2;
        private uscTexturePicture uscSandy1;
        private System.Windows.Forms.Label lblSandyResize;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}

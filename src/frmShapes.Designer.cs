namespace Bradavan
{
    partial class frmShapes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShapes));
            this.gbxWaves = new System.Windows.Forms.GroupBox();
            this.chkWavesEnable = new System.Windows.Forms.CheckBox();
            this.pnlWaves = new System.Windows.Forms.Panel();
            this.trbWavesContrast = new System.Windows.Forms.TrackBar();
            this.trbWavesBrightness = new System.Windows.Forms.TrackBar();
            this.trbWavesResize = new System.Windows.Forms.TrackBar();
            this.lblWavesContrast = new System.Windows.Forms.Label();
            this.lblWavesBrightness = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.uscWaves5 = new uscTexturePicture();
            this.uscWaves4 = new uscTexturePicture();
            this.uscWaves3 = new uscTexturePicture();
            this.uscWaves2 = new uscTexturePicture();
            this.uscWaves1 = new uscTexturePicture();
            this.lblWavesResize = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gbxLines = new System.Windows.Forms.GroupBox();
            this.chkLinesEnable = new System.Windows.Forms.CheckBox();
            this.pnlLines = new System.Windows.Forms.Panel();
            this.trbLinesContrast = new System.Windows.Forms.TrackBar();
            this.trbLinesBrightness = new System.Windows.Forms.TrackBar();
            this.trbLinesResize = new System.Windows.Forms.TrackBar();
            this.lblLinesContrast = new System.Windows.Forms.Label();
            this.lblLinesBrightness = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.uscLines5 = new uscTexturePicture();
            this.uscLines4 = new uscTexturePicture();
            this.uscLines3 = new uscTexturePicture();
            this.uscLines2 = new uscTexturePicture();
            this.uscLines1 = new uscTexturePicture();
            this.lblLinesResize = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbxOther = new System.Windows.Forms.GroupBox();
            this.chkOtherEnable = new System.Windows.Forms.CheckBox();
            this.pnlOther = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.trbOtherContrast = new System.Windows.Forms.TrackBar();
            this.trbOtherBrightness = new System.Windows.Forms.TrackBar();
            this.trbOtherResize = new System.Windows.Forms.TrackBar();
            this.lblOtherContrast = new System.Windows.Forms.Label();
            this.lblOtherBrightness = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uscOther5 = new uscTexturePicture();
            this.uscOther4 = new uscTexturePicture();
            this.uscOther3 = new uscTexturePicture();
            this.uscOther2 = new uscTexturePicture();
            this.uscOther1 = new uscTexturePicture();
            this.lblOtherResize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbxDots = new System.Windows.Forms.GroupBox();
            this.chkDotsEnable = new System.Windows.Forms.CheckBox();
            this.pnlDots = new System.Windows.Forms.Panel();
            this.trbDotsContrast = new System.Windows.Forms.TrackBar();
            this.trbDotsBrightness = new System.Windows.Forms.TrackBar();
            this.trbDotsResize = new System.Windows.Forms.TrackBar();
            this.lblDotsContrast = new System.Windows.Forms.Label();
            this.lblDotsBrightness = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.uscDots5 = new uscTexturePicture();
            this.uscDots4 = new uscTexturePicture();
            this.uscDots3 = new uscTexturePicture();
            this.uscDots2 = new uscTexturePicture();
            this.uscDots1 = new uscTexturePicture();
            this.lblDotsResize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gbxCircle = new System.Windows.Forms.GroupBox();
            this.chkCircleEnable = new System.Windows.Forms.CheckBox();
            this.pnlCircle = new System.Windows.Forms.Panel();
            this.trbCircleContrast = new System.Windows.Forms.TrackBar();
            this.trbCircleBrightness = new System.Windows.Forms.TrackBar();
            this.trbCircleResize = new System.Windows.Forms.TrackBar();
            this.lblCircleContrast = new System.Windows.Forms.Label();
            this.lblCircleBrightness = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.uscCircle2 = new uscTexturePicture();
            this.uscCircle1 = new uscTexturePicture();
            this.lblCircleResize = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxWaves.SuspendLayout();
            this.pnlWaves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesResize)).BeginInit();
            this.gbxLines.SuspendLayout();
            this.pnlLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesResize)).BeginInit();
            this.gbxOther.SuspendLayout();
            this.pnlOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).BeginInit();
            this.gbxDots.SuspendLayout();
            this.pnlDots.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsResize)).BeginInit();
            this.gbxCircle.SuspendLayout();
            this.pnlCircle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleResize)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxWaves
            // 
            this.gbxWaves.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWaves.Controls.Add(this.chkWavesEnable);
            this.gbxWaves.Controls.Add(this.pnlWaves);
            this.gbxWaves.Location = new System.Drawing.Point(7, 420);
            this.gbxWaves.Name = "gbxWaves";
            this.gbxWaves.Size = new System.Drawing.Size(469, 115);
            this.gbxWaves.TabIndex = 4;
            this.gbxWaves.TabStop = false;
            this.gbxWaves.Text = "Waves";
            // 
            // chkWavesEnable
            // 
            this.chkWavesEnable.AutoSize = true;
            this.chkWavesEnable.Location = new System.Drawing.Point(6, 15);
            this.chkWavesEnable.Name = "chkWavesEnable";
            this.chkWavesEnable.Size = new System.Drawing.Size(231, 17);
            this.chkWavesEnable.TabIndex = 0;
            this.chkWavesEnable.Text = "Add wave texture shapes onto your photo";
            this.chkWavesEnable.UseVisualStyleBackColor = true;
            this.chkWavesEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlWaves
            // 
            this.pnlWaves.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWaves.Controls.Add(this.trbWavesContrast);
            this.pnlWaves.Controls.Add(this.trbWavesBrightness);
            this.pnlWaves.Controls.Add(this.trbWavesResize);
            this.pnlWaves.Controls.Add(this.lblWavesContrast);
            this.pnlWaves.Controls.Add(this.lblWavesBrightness);
            this.pnlWaves.Controls.Add(this.label16);
            this.pnlWaves.Controls.Add(this.uscWaves5);
            this.pnlWaves.Controls.Add(this.uscWaves4);
            this.pnlWaves.Controls.Add(this.uscWaves3);
            this.pnlWaves.Controls.Add(this.uscWaves2);
            this.pnlWaves.Controls.Add(this.uscWaves1);
            this.pnlWaves.Controls.Add(this.lblWavesResize);
            this.pnlWaves.Controls.Add(this.label18);
            this.pnlWaves.Controls.Add(this.label14);
            this.pnlWaves.Enabled = false;
            this.pnlWaves.Location = new System.Drawing.Point(3, 15);
            this.pnlWaves.Name = "pnlWaves";
            this.pnlWaves.Size = new System.Drawing.Size(462, 100);
            this.pnlWaves.TabIndex = 1;
            // 
            // trbWavesContrast
            // 
            this.trbWavesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWavesContrast.AutoSize = false;
            this.trbWavesContrast.Location = new System.Drawing.Point(366, 79);
            this.trbWavesContrast.Maximum = 255;
            this.trbWavesContrast.Minimum = -255;
            this.trbWavesContrast.Name = "trbWavesContrast";
            this.trbWavesContrast.Size = new System.Drawing.Size(50, 22);
            this.trbWavesContrast.TabIndex = 240;
            this.trbWavesContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWavesContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWavesContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWavesContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWavesBrightness
            // 
            this.trbWavesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWavesBrightness.AutoSize = false;
            this.trbWavesBrightness.Location = new System.Drawing.Point(366, 46);
            this.trbWavesBrightness.Maximum = 255;
            this.trbWavesBrightness.Minimum = -255;
            this.trbWavesBrightness.Name = "trbWavesBrightness";
            this.trbWavesBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbWavesBrightness.TabIndex = 237;
            this.trbWavesBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWavesBrightness.Value = 1;
            this.trbWavesBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWavesBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWavesBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWavesResize
            // 
            this.trbWavesResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWavesResize.AutoSize = false;
            this.trbWavesResize.Location = new System.Drawing.Point(366, 12);
            this.trbWavesResize.Maximum = 300;
            this.trbWavesResize.Minimum = 20;
            this.trbWavesResize.Name = "trbWavesResize";
            this.trbWavesResize.Size = new System.Drawing.Size(50, 22);
            this.trbWavesResize.TabIndex = 224;
            this.trbWavesResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWavesResize.Value = 100;
            this.trbWavesResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWavesResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWavesResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWavesContrast
            // 
            this.lblWavesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWavesContrast.AutoSize = true;
            this.lblWavesContrast.Location = new System.Drawing.Point(420, 83);
            this.lblWavesContrast.Name = "lblWavesContrast";
            this.lblWavesContrast.Size = new System.Drawing.Size(13, 13);
            this.lblWavesContrast.TabIndex = 239;
            this.lblWavesContrast.Text = "0";
            // 
            // lblWavesBrightness
            // 
            this.lblWavesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWavesBrightness.AutoSize = true;
            this.lblWavesBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblWavesBrightness.Name = "lblWavesBrightness";
            this.lblWavesBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblWavesBrightness.TabIndex = 236;
            this.lblWavesBrightness.Text = "0";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(361, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 235;
            this.label16.Text = "Brightness";
            // 
            // uscWaves5
            // 
            this.uscWaves5.BackColor = System.Drawing.Color.Transparent;
            this.uscWaves5.Location = new System.Drawing.Point(283, 25);
            this.uscWaves5.Name = "uscWaves5";
            this.uscWaves5.Size = new System.Drawing.Size(64, 58);
            this.uscWaves5.TabIndex = 229;
            this.uscWaves5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWaves5.TextureImage")));
            this.uscWaves5.TextureSelected = false;
            // 
            // uscWaves4
            // 
            this.uscWaves4.BackColor = System.Drawing.Color.Transparent;
            this.uscWaves4.Location = new System.Drawing.Point(213, 25);
            this.uscWaves4.Name = "uscWaves4";
            this.uscWaves4.Size = new System.Drawing.Size(64, 58);
            this.uscWaves4.TabIndex = 228;
            this.uscWaves4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWaves4.TextureImage")));
            this.uscWaves4.TextureSelected = false;
            // 
            // uscWaves3
            // 
            this.uscWaves3.BackColor = System.Drawing.Color.Transparent;
            this.uscWaves3.Location = new System.Drawing.Point(143, 25);
            this.uscWaves3.Name = "uscWaves3";
            this.uscWaves3.Size = new System.Drawing.Size(64, 58);
            this.uscWaves3.TabIndex = 227;
            this.uscWaves3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWaves3.TextureImage")));
            this.uscWaves3.TextureSelected = false;
            // 
            // uscWaves2
            // 
            this.uscWaves2.BackColor = System.Drawing.Color.Transparent;
            this.uscWaves2.Location = new System.Drawing.Point(73, 25);
            this.uscWaves2.Name = "uscWaves2";
            this.uscWaves2.Size = new System.Drawing.Size(64, 58);
            this.uscWaves2.TabIndex = 226;
            this.uscWaves2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWaves2.TextureImage")));
            this.uscWaves2.TextureSelected = false;
            // 
            // uscWaves1
            // 
            this.uscWaves1.BackColor = System.Drawing.Color.Transparent;
            this.uscWaves1.Location = new System.Drawing.Point(3, 25);
            this.uscWaves1.Name = "uscWaves1";
            this.uscWaves1.Size = new System.Drawing.Size(64, 58);
            this.uscWaves1.TabIndex = 225;
            this.uscWaves1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscWaves1.TextureImage")));
            this.uscWaves1.TextureSelected = false;
            // 
            // lblWavesResize
            // 
            this.lblWavesResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWavesResize.AutoSize = true;
            this.lblWavesResize.Location = new System.Drawing.Point(420, 16);
            this.lblWavesResize.Name = "lblWavesResize";
            this.lblWavesResize.Size = new System.Drawing.Size(36, 13);
            this.lblWavesResize.TabIndex = 223;
            this.lblWavesResize.Text = "100%";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(359, -1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Waves spacing";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(375, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 238;
            this.label14.Text = "Depth";
            // 
            // gbxLines
            // 
            this.gbxLines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLines.Controls.Add(this.chkLinesEnable);
            this.gbxLines.Controls.Add(this.pnlLines);
            this.gbxLines.Location = new System.Drawing.Point(7, 304);
            this.gbxLines.Name = "gbxLines";
            this.gbxLines.Size = new System.Drawing.Size(469, 116);
            this.gbxLines.TabIndex = 3;
            this.gbxLines.TabStop = false;
            this.gbxLines.Text = "Lines";
            // 
            // chkLinesEnable
            // 
            this.chkLinesEnable.AutoSize = true;
            this.chkLinesEnable.Location = new System.Drawing.Point(6, 15);
            this.chkLinesEnable.Name = "chkLinesEnable";
            this.chkLinesEnable.Size = new System.Drawing.Size(221, 17);
            this.chkLinesEnable.TabIndex = 0;
            this.chkLinesEnable.Text = "Add line texture shapes onto your photo";
            this.chkLinesEnable.UseVisualStyleBackColor = true;
            this.chkLinesEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlLines
            // 
            this.pnlLines.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLines.Controls.Add(this.trbLinesContrast);
            this.pnlLines.Controls.Add(this.trbLinesBrightness);
            this.pnlLines.Controls.Add(this.trbLinesResize);
            this.pnlLines.Controls.Add(this.lblLinesContrast);
            this.pnlLines.Controls.Add(this.lblLinesBrightness);
            this.pnlLines.Controls.Add(this.label10);
            this.pnlLines.Controls.Add(this.uscLines5);
            this.pnlLines.Controls.Add(this.uscLines4);
            this.pnlLines.Controls.Add(this.uscLines3);
            this.pnlLines.Controls.Add(this.uscLines2);
            this.pnlLines.Controls.Add(this.uscLines1);
            this.pnlLines.Controls.Add(this.lblLinesResize);
            this.pnlLines.Controls.Add(this.label12);
            this.pnlLines.Controls.Add(this.label6);
            this.pnlLines.Enabled = false;
            this.pnlLines.Location = new System.Drawing.Point(3, 13);
            this.pnlLines.Name = "pnlLines";
            this.pnlLines.Size = new System.Drawing.Size(462, 100);
            this.pnlLines.TabIndex = 1;
            // 
            // trbLinesContrast
            // 
            this.trbLinesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbLinesContrast.AutoSize = false;
            this.trbLinesContrast.Location = new System.Drawing.Point(366, 79);
            this.trbLinesContrast.Maximum = 255;
            this.trbLinesContrast.Minimum = -255;
            this.trbLinesContrast.Name = "trbLinesContrast";
            this.trbLinesContrast.Size = new System.Drawing.Size(50, 22);
            this.trbLinesContrast.TabIndex = 240;
            this.trbLinesContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbLinesContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbLinesContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbLinesContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbLinesBrightness
            // 
            this.trbLinesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbLinesBrightness.AutoSize = false;
            this.trbLinesBrightness.Location = new System.Drawing.Point(366, 46);
            this.trbLinesBrightness.Maximum = 255;
            this.trbLinesBrightness.Minimum = -255;
            this.trbLinesBrightness.Name = "trbLinesBrightness";
            this.trbLinesBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbLinesBrightness.TabIndex = 237;
            this.trbLinesBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbLinesBrightness.Value = 1;
            this.trbLinesBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbLinesBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbLinesBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbLinesResize
            // 
            this.trbLinesResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbLinesResize.AutoSize = false;
            this.trbLinesResize.Location = new System.Drawing.Point(366, 12);
            this.trbLinesResize.Maximum = 300;
            this.trbLinesResize.Minimum = 20;
            this.trbLinesResize.Name = "trbLinesResize";
            this.trbLinesResize.Size = new System.Drawing.Size(50, 22);
            this.trbLinesResize.TabIndex = 224;
            this.trbLinesResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbLinesResize.Value = 100;
            this.trbLinesResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbLinesResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbLinesResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblLinesContrast
            // 
            this.lblLinesContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLinesContrast.AutoSize = true;
            this.lblLinesContrast.Location = new System.Drawing.Point(420, 83);
            this.lblLinesContrast.Name = "lblLinesContrast";
            this.lblLinesContrast.Size = new System.Drawing.Size(13, 13);
            this.lblLinesContrast.TabIndex = 239;
            this.lblLinesContrast.Text = "0";
            // 
            // lblLinesBrightness
            // 
            this.lblLinesBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLinesBrightness.AutoSize = true;
            this.lblLinesBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblLinesBrightness.Name = "lblLinesBrightness";
            this.lblLinesBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblLinesBrightness.TabIndex = 236;
            this.lblLinesBrightness.Text = "0";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(361, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 235;
            this.label10.Text = "Brightness";
            // 
            // uscLines5
            // 
            this.uscLines5.BackColor = System.Drawing.Color.Transparent;
            this.uscLines5.Location = new System.Drawing.Point(283, 25);
            this.uscLines5.Name = "uscLines5";
            this.uscLines5.Size = new System.Drawing.Size(64, 58);
            this.uscLines5.TabIndex = 229;
            this.uscLines5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscLines5.TextureImage")));
            this.uscLines5.TextureSelected = false;
            // 
            // uscLines4
            // 
            this.uscLines4.BackColor = System.Drawing.Color.Transparent;
            this.uscLines4.Location = new System.Drawing.Point(213, 25);
            this.uscLines4.Name = "uscLines4";
            this.uscLines4.Size = new System.Drawing.Size(64, 58);
            this.uscLines4.TabIndex = 228;
            this.uscLines4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscLines4.TextureImage")));
            this.uscLines4.TextureSelected = false;
            // 
            // uscLines3
            // 
            this.uscLines3.BackColor = System.Drawing.Color.Transparent;
            this.uscLines3.Location = new System.Drawing.Point(143, 25);
            this.uscLines3.Name = "uscLines3";
            this.uscLines3.Size = new System.Drawing.Size(64, 58);
            this.uscLines3.TabIndex = 227;
            this.uscLines3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscLines3.TextureImage")));
            this.uscLines3.TextureSelected = false;
            // 
            // uscLines2
            // 
            this.uscLines2.BackColor = System.Drawing.Color.Transparent;
            this.uscLines2.Location = new System.Drawing.Point(73, 25);
            this.uscLines2.Name = "uscLines2";
            this.uscLines2.Size = new System.Drawing.Size(64, 58);
            this.uscLines2.TabIndex = 226;
            this.uscLines2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscLines2.TextureImage")));
            this.uscLines2.TextureSelected = false;
            // 
            // uscLines1
            // 
            this.uscLines1.BackColor = System.Drawing.Color.Transparent;
            this.uscLines1.Location = new System.Drawing.Point(3, 25);
            this.uscLines1.Name = "uscLines1";
            this.uscLines1.Size = new System.Drawing.Size(64, 58);
            this.uscLines1.TabIndex = 225;
            this.uscLines1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscLines1.TextureImage")));
            this.uscLines1.TextureSelected = false;
            // 
            // lblLinesResize
            // 
            this.lblLinesResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLinesResize.AutoSize = true;
            this.lblLinesResize.Location = new System.Drawing.Point(420, 16);
            this.lblLinesResize.Name = "lblLinesResize";
            this.lblLinesResize.Size = new System.Drawing.Size(36, 13);
            this.lblLinesResize.TabIndex = 223;
            this.lblLinesResize.Text = "100%";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(361, -1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Lines spacing";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(375, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = "Depth";
            // 
            // gbxOther
            // 
            this.gbxOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOther.Controls.Add(this.chkOtherEnable);
            this.gbxOther.Controls.Add(this.pnlOther);
            this.gbxOther.Location = new System.Drawing.Point(7, 535);
            this.gbxOther.Name = "gbxOther";
            this.gbxOther.Size = new System.Drawing.Size(469, 131);
            this.gbxOther.TabIndex = 5;
            this.gbxOther.TabStop = false;
            this.gbxOther.Text = "Other";
            // 
            // chkOtherEnable
            // 
            this.chkOtherEnable.AutoSize = true;
            this.chkOtherEnable.Location = new System.Drawing.Point(6, 19);
            this.chkOtherEnable.Name = "chkOtherEnable";
            this.chkOtherEnable.Size = new System.Drawing.Size(231, 17);
            this.chkOtherEnable.TabIndex = 0;
            this.chkOtherEnable.Text = "Add other texture shapes onto your photo";
            this.chkOtherEnable.UseVisualStyleBackColor = true;
            this.chkOtherEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlOther
            // 
            this.pnlOther.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOther.Controls.Add(this.label5);
            this.pnlOther.Controls.Add(this.trbOtherContrast);
            this.pnlOther.Controls.Add(this.trbOtherBrightness);
            this.pnlOther.Controls.Add(this.trbOtherResize);
            this.pnlOther.Controls.Add(this.lblOtherContrast);
            this.pnlOther.Controls.Add(this.lblOtherBrightness);
            this.pnlOther.Controls.Add(this.label3);
            this.pnlOther.Controls.Add(this.uscOther5);
            this.pnlOther.Controls.Add(this.uscOther4);
            this.pnlOther.Controls.Add(this.uscOther3);
            this.pnlOther.Controls.Add(this.uscOther2);
            this.pnlOther.Controls.Add(this.uscOther1);
            this.pnlOther.Controls.Add(this.lblOtherResize);
            this.pnlOther.Controls.Add(this.label1);
            this.pnlOther.Enabled = false;
            this.pnlOther.Location = new System.Drawing.Point(3, 15);
            this.pnlOther.Name = "pnlOther";
            this.pnlOther.Size = new System.Drawing.Size(462, 111);
            this.pnlOther.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(382, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 238;
            this.label5.Text = "Depth";
            // 
            // trbOtherContrast
            // 
            this.trbOtherContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherContrast.AutoSize = false;
            this.trbOtherContrast.Location = new System.Drawing.Point(373, 90);
            this.trbOtherContrast.Maximum = 255;
            this.trbOtherContrast.Minimum = -255;
            this.trbOtherContrast.Name = "trbOtherContrast";
            this.trbOtherContrast.Size = new System.Drawing.Size(48, 22);
            this.trbOtherContrast.TabIndex = 240;
            this.trbOtherContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherBrightness
            // 
            this.trbOtherBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherBrightness.AutoSize = false;
            this.trbOtherBrightness.Location = new System.Drawing.Point(373, 52);
            this.trbOtherBrightness.Maximum = 255;
            this.trbOtherBrightness.Minimum = -255;
            this.trbOtherBrightness.Name = "trbOtherBrightness";
            this.trbOtherBrightness.Size = new System.Drawing.Size(48, 22);
            this.trbOtherBrightness.TabIndex = 237;
            this.trbOtherBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOtherBrightness.Value = 1;
            this.trbOtherBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOtherBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOtherBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbOtherResize
            // 
            this.trbOtherResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbOtherResize.AutoSize = false;
            this.trbOtherResize.Location = new System.Drawing.Point(373, 16);
            this.trbOtherResize.Maximum = 300;
            this.trbOtherResize.Minimum = 20;
            this.trbOtherResize.Name = "trbOtherResize";
            this.trbOtherResize.Size = new System.Drawing.Size(48, 22);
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
            this.lblOtherContrast.Location = new System.Drawing.Point(422, 92);
            this.lblOtherContrast.Name = "lblOtherContrast";
            this.lblOtherContrast.Size = new System.Drawing.Size(13, 13);
            this.lblOtherContrast.TabIndex = 239;
            this.lblOtherContrast.Text = "0";
            // 
            // lblOtherBrightness
            // 
            this.lblOtherBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherBrightness.AutoSize = true;
            this.lblOtherBrightness.Location = new System.Drawing.Point(422, 56);
            this.lblOtherBrightness.Name = "lblOtherBrightness";
            this.lblOtherBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblOtherBrightness.TabIndex = 236;
            this.lblOtherBrightness.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(368, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "Brightness";
            // 
            // uscOther5
            // 
            this.uscOther5.BackColor = System.Drawing.Color.Transparent;
            this.uscOther5.Location = new System.Drawing.Point(283, 27);
            this.uscOther5.Name = "uscOther5";
            this.uscOther5.Size = new System.Drawing.Size(64, 58);
            this.uscOther5.TabIndex = 229;
            this.uscOther5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther5.TextureImage")));
            this.uscOther5.TextureSelected = false;
            // 
            // uscOther4
            // 
            this.uscOther4.BackColor = System.Drawing.Color.Transparent;
            this.uscOther4.Location = new System.Drawing.Point(213, 27);
            this.uscOther4.Name = "uscOther4";
            this.uscOther4.Size = new System.Drawing.Size(64, 58);
            this.uscOther4.TabIndex = 228;
            this.uscOther4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther4.TextureImage")));
            this.uscOther4.TextureSelected = false;
            // 
            // uscOther3
            // 
            this.uscOther3.BackColor = System.Drawing.Color.Transparent;
            this.uscOther3.Location = new System.Drawing.Point(143, 27);
            this.uscOther3.Name = "uscOther3";
            this.uscOther3.Size = new System.Drawing.Size(64, 58);
            this.uscOther3.TabIndex = 227;
            this.uscOther3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther3.TextureImage")));
            this.uscOther3.TextureSelected = false;
            // 
            // uscOther2
            // 
            this.uscOther2.BackColor = System.Drawing.Color.Transparent;
            this.uscOther2.Location = new System.Drawing.Point(73, 27);
            this.uscOther2.Name = "uscOther2";
            this.uscOther2.Size = new System.Drawing.Size(64, 58);
            this.uscOther2.TabIndex = 226;
            this.uscOther2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscOther2.TextureImage")));
            this.uscOther2.TextureSelected = false;
            // 
            // uscOther1
            // 
            this.uscOther1.BackColor = System.Drawing.Color.Transparent;
            this.uscOther1.Location = new System.Drawing.Point(3, 27);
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
            this.lblOtherResize.Location = new System.Drawing.Point(422, 20);
            this.lblOtherResize.Name = "lblOtherResize";
            this.lblOtherResize.Size = new System.Drawing.Size(36, 13);
            this.lblOtherResize.TabIndex = 223;
            this.lblOtherResize.Text = "100%";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(365, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Shape spacing";
            // 
            // gbxDots
            // 
            this.gbxDots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDots.Controls.Add(this.chkDotsEnable);
            this.gbxDots.Controls.Add(this.pnlDots);
            this.gbxDots.Location = new System.Drawing.Point(7, 189);
            this.gbxDots.Name = "gbxDots";
            this.gbxDots.Size = new System.Drawing.Size(469, 115);
            this.gbxDots.TabIndex = 2;
            this.gbxDots.TabStop = false;
            this.gbxDots.Text = "Dots";
            // 
            // chkDotsEnable
            // 
            this.chkDotsEnable.AutoSize = true;
            this.chkDotsEnable.Location = new System.Drawing.Point(6, 16);
            this.chkDotsEnable.Name = "chkDotsEnable";
            this.chkDotsEnable.Size = new System.Drawing.Size(221, 17);
            this.chkDotsEnable.TabIndex = 0;
            this.chkDotsEnable.Text = "Add dot texture shapes onto your photo";
            this.chkDotsEnable.UseVisualStyleBackColor = true;
            this.chkDotsEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlDots
            // 
            this.pnlDots.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDots.Controls.Add(this.trbDotsContrast);
            this.pnlDots.Controls.Add(this.trbDotsBrightness);
            this.pnlDots.Controls.Add(this.trbDotsResize);
            this.pnlDots.Controls.Add(this.lblDotsContrast);
            this.pnlDots.Controls.Add(this.lblDotsBrightness);
            this.pnlDots.Controls.Add(this.label7);
            this.pnlDots.Controls.Add(this.uscDots5);
            this.pnlDots.Controls.Add(this.uscDots4);
            this.pnlDots.Controls.Add(this.uscDots3);
            this.pnlDots.Controls.Add(this.uscDots2);
            this.pnlDots.Controls.Add(this.uscDots1);
            this.pnlDots.Controls.Add(this.lblDotsResize);
            this.pnlDots.Controls.Add(this.label9);
            this.pnlDots.Controls.Add(this.label4);
            this.pnlDots.Enabled = false;
            this.pnlDots.Location = new System.Drawing.Point(3, 13);
            this.pnlDots.Name = "pnlDots";
            this.pnlDots.Size = new System.Drawing.Size(462, 100);
            this.pnlDots.TabIndex = 1;
            // 
            // trbDotsContrast
            // 
            this.trbDotsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbDotsContrast.AutoSize = false;
            this.trbDotsContrast.Location = new System.Drawing.Point(366, 79);
            this.trbDotsContrast.Maximum = 255;
            this.trbDotsContrast.Minimum = -255;
            this.trbDotsContrast.Name = "trbDotsContrast";
            this.trbDotsContrast.Size = new System.Drawing.Size(50, 22);
            this.trbDotsContrast.TabIndex = 240;
            this.trbDotsContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbDotsContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbDotsContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbDotsContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbDotsBrightness
            // 
            this.trbDotsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbDotsBrightness.AutoSize = false;
            this.trbDotsBrightness.Location = new System.Drawing.Point(366, 46);
            this.trbDotsBrightness.Maximum = 255;
            this.trbDotsBrightness.Minimum = -255;
            this.trbDotsBrightness.Name = "trbDotsBrightness";
            this.trbDotsBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbDotsBrightness.TabIndex = 237;
            this.trbDotsBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbDotsBrightness.Value = 1;
            this.trbDotsBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbDotsBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbDotsBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbDotsResize
            // 
            this.trbDotsResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbDotsResize.AutoSize = false;
            this.trbDotsResize.Location = new System.Drawing.Point(366, 12);
            this.trbDotsResize.Maximum = 300;
            this.trbDotsResize.Minimum = 20;
            this.trbDotsResize.Name = "trbDotsResize";
            this.trbDotsResize.Size = new System.Drawing.Size(50, 22);
            this.trbDotsResize.TabIndex = 224;
            this.trbDotsResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbDotsResize.Value = 100;
            this.trbDotsResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbDotsResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbDotsResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblDotsContrast
            // 
            this.lblDotsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDotsContrast.AutoSize = true;
            this.lblDotsContrast.Location = new System.Drawing.Point(420, 83);
            this.lblDotsContrast.Name = "lblDotsContrast";
            this.lblDotsContrast.Size = new System.Drawing.Size(13, 13);
            this.lblDotsContrast.TabIndex = 239;
            this.lblDotsContrast.Text = "0";
            // 
            // lblDotsBrightness
            // 
            this.lblDotsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDotsBrightness.AutoSize = true;
            this.lblDotsBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblDotsBrightness.Name = "lblDotsBrightness";
            this.lblDotsBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblDotsBrightness.TabIndex = 236;
            this.lblDotsBrightness.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(361, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 235;
            this.label7.Text = "Brightness";
            // 
            // uscDots5
            // 
            this.uscDots5.BackColor = System.Drawing.Color.Transparent;
            this.uscDots5.Location = new System.Drawing.Point(283, 25);
            this.uscDots5.Name = "uscDots5";
            this.uscDots5.Size = new System.Drawing.Size(64, 58);
            this.uscDots5.TabIndex = 229;
            this.uscDots5.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscDots5.TextureImage")));
            this.uscDots5.TextureSelected = false;
            // 
            // uscDots4
            // 
            this.uscDots4.BackColor = System.Drawing.Color.Transparent;
            this.uscDots4.Location = new System.Drawing.Point(213, 25);
            this.uscDots4.Name = "uscDots4";
            this.uscDots4.Size = new System.Drawing.Size(64, 58);
            this.uscDots4.TabIndex = 228;
            this.uscDots4.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscDots4.TextureImage")));
            this.uscDots4.TextureSelected = false;
            // 
            // uscDots3
            // 
            this.uscDots3.BackColor = System.Drawing.Color.Transparent;
            this.uscDots3.Location = new System.Drawing.Point(143, 25);
            this.uscDots3.Name = "uscDots3";
            this.uscDots3.Size = new System.Drawing.Size(64, 58);
            this.uscDots3.TabIndex = 227;
            this.uscDots3.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscDots3.TextureImage")));
            this.uscDots3.TextureSelected = false;
            // 
            // uscDots2
            // 
            this.uscDots2.BackColor = System.Drawing.Color.Transparent;
            this.uscDots2.Location = new System.Drawing.Point(73, 25);
            this.uscDots2.Name = "uscDots2";
            this.uscDots2.Size = new System.Drawing.Size(64, 58);
            this.uscDots2.TabIndex = 226;
            this.uscDots2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscDots2.TextureImage")));
            this.uscDots2.TextureSelected = false;
            // 
            // uscDots1
            // 
            this.uscDots1.BackColor = System.Drawing.Color.Transparent;
            this.uscDots1.Location = new System.Drawing.Point(3, 25);
            this.uscDots1.Name = "uscDots1";
            this.uscDots1.Size = new System.Drawing.Size(64, 58);
            this.uscDots1.TabIndex = 225;
            this.uscDots1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscDots1.TextureImage")));
            this.uscDots1.TextureSelected = false;
            // 
            // lblDotsResize
            // 
            this.lblDotsResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDotsResize.AutoSize = true;
            this.lblDotsResize.Location = new System.Drawing.Point(420, 16);
            this.lblDotsResize.Name = "lblDotsResize";
            this.lblDotsResize.Size = new System.Drawing.Size(36, 13);
            this.lblDotsResize.TabIndex = 223;
            this.lblDotsResize.Text = "100%";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(363, -1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Dots spacing";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(375, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 238;
            this.label4.Text = "Depth";
            // 
            // gbxCircle
            // 
            this.gbxCircle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCircle.Controls.Add(this.chkCircleEnable);
            this.gbxCircle.Controls.Add(this.pnlCircle);
            this.gbxCircle.Location = new System.Drawing.Point(7, 73);
            this.gbxCircle.Name = "gbxCircle";
            this.gbxCircle.Size = new System.Drawing.Size(469, 116);
            this.gbxCircle.TabIndex = 1;
            this.gbxCircle.TabStop = false;
            this.gbxCircle.Text = "Circle";
            // 
            // chkCircleEnable
            // 
            this.chkCircleEnable.AutoSize = true;
            this.chkCircleEnable.Location = new System.Drawing.Point(6, 16);
            this.chkCircleEnable.Name = "chkCircleEnable";
            this.chkCircleEnable.Size = new System.Drawing.Size(229, 17);
            this.chkCircleEnable.TabIndex = 0;
            this.chkCircleEnable.Text = "Add circle texture shapes onto your photo";
            this.chkCircleEnable.UseVisualStyleBackColor = true;
            this.chkCircleEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlCircle
            // 
            this.pnlCircle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCircle.Controls.Add(this.trbCircleContrast);
            this.pnlCircle.Controls.Add(this.trbCircleBrightness);
            this.pnlCircle.Controls.Add(this.trbCircleResize);
            this.pnlCircle.Controls.Add(this.lblCircleContrast);
            this.pnlCircle.Controls.Add(this.lblCircleBrightness);
            this.pnlCircle.Controls.Add(this.label13);
            this.pnlCircle.Controls.Add(this.uscCircle2);
            this.pnlCircle.Controls.Add(this.uscCircle1);
            this.pnlCircle.Controls.Add(this.lblCircleResize);
            this.pnlCircle.Controls.Add(this.label17);
            this.pnlCircle.Controls.Add(this.label8);
            this.pnlCircle.Enabled = false;
            this.pnlCircle.Location = new System.Drawing.Point(3, 13);
            this.pnlCircle.Name = "pnlCircle";
            this.pnlCircle.Size = new System.Drawing.Size(462, 100);
            this.pnlCircle.TabIndex = 1;
            // 
            // trbCircleContrast
            // 
            this.trbCircleContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCircleContrast.AutoSize = false;
            this.trbCircleContrast.Location = new System.Drawing.Point(366, 79);
            this.trbCircleContrast.Maximum = 255;
            this.trbCircleContrast.Minimum = -255;
            this.trbCircleContrast.Name = "trbCircleContrast";
            this.trbCircleContrast.Size = new System.Drawing.Size(50, 22);
            this.trbCircleContrast.TabIndex = 240;
            this.trbCircleContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCircleContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCircleContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCircleContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCircleBrightness
            // 
            this.trbCircleBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCircleBrightness.AutoSize = false;
            this.trbCircleBrightness.Location = new System.Drawing.Point(366, 46);
            this.trbCircleBrightness.Maximum = 255;
            this.trbCircleBrightness.Minimum = -255;
            this.trbCircleBrightness.Name = "trbCircleBrightness";
            this.trbCircleBrightness.Size = new System.Drawing.Size(50, 22);
            this.trbCircleBrightness.TabIndex = 237;
            this.trbCircleBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCircleBrightness.Value = 1;
            this.trbCircleBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCircleBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCircleBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbCircleResize
            // 
            this.trbCircleResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCircleResize.AutoSize = false;
            this.trbCircleResize.Location = new System.Drawing.Point(366, 12);
            this.trbCircleResize.Maximum = 300;
            this.trbCircleResize.Minimum = 20;
            this.trbCircleResize.Name = "trbCircleResize";
            this.trbCircleResize.Size = new System.Drawing.Size(50, 22);
            this.trbCircleResize.TabIndex = 224;
            this.trbCircleResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCircleResize.Value = 100;
            this.trbCircleResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCircleResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCircleResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblCircleContrast
            // 
            this.lblCircleContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCircleContrast.AutoSize = true;
            this.lblCircleContrast.Location = new System.Drawing.Point(420, 83);
            this.lblCircleContrast.Name = "lblCircleContrast";
            this.lblCircleContrast.Size = new System.Drawing.Size(13, 13);
            this.lblCircleContrast.TabIndex = 239;
            this.lblCircleContrast.Text = "0";
            // 
            // lblCircleBrightness
            // 
            this.lblCircleBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCircleBrightness.AutoSize = true;
            this.lblCircleBrightness.Location = new System.Drawing.Point(420, 50);
            this.lblCircleBrightness.Name = "lblCircleBrightness";
            this.lblCircleBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblCircleBrightness.TabIndex = 236;
            this.lblCircleBrightness.Text = "0";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(361, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 235;
            this.label13.Text = "Brightness";
            // 
            // uscCircle2
            // 
            this.uscCircle2.BackColor = System.Drawing.Color.Transparent;
            this.uscCircle2.Location = new System.Drawing.Point(73, 23);
            this.uscCircle2.Name = "uscCircle2";
            this.uscCircle2.Size = new System.Drawing.Size(64, 58);
            this.uscCircle2.TabIndex = 226;
            this.uscCircle2.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCircle2.TextureImage")));
            this.uscCircle2.TextureSelected = false;
            // 
            // uscCircle1
            // 
            this.uscCircle1.BackColor = System.Drawing.Color.Transparent;
            this.uscCircle1.Location = new System.Drawing.Point(3, 23);
            this.uscCircle1.Name = "uscCircle1";
            this.uscCircle1.Size = new System.Drawing.Size(64, 58);
            this.uscCircle1.TabIndex = 225;
            this.uscCircle1.TextureImage = ((System.Drawing.Image)(resources.GetObject("uscCircle1.TextureImage")));
            this.uscCircle1.TextureSelected = false;
            // 
            // lblCircleResize
            // 
            this.lblCircleResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCircleResize.AutoSize = true;
            this.lblCircleResize.Location = new System.Drawing.Point(420, 16);
            this.lblCircleResize.Name = "lblCircleResize";
            this.lblCircleResize.Size = new System.Drawing.Size(36, 13);
            this.lblCircleResize.TabIndex = 223;
            this.lblCircleResize.Text = "100%";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(359, -1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Circle spacing";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(375, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 238;
            this.label8.Text = "Depth";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 352);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(482, 21);
            this.panel2.TabIndex = 233;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnInformation);
            this.groupBox1.Controls.Add(this.btnGoHome);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(7, 2);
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
            this.btnInformation.Location = new System.Drawing.Point(368, 40);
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
            this.btnGoHome.Location = new System.Drawing.Point(270, 40);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 191;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Verdana", 8F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(455, 51);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the texture shape check box that you want to apply to your images";
            // 
            // frmShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(483, 678);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxCircle);
            this.Controls.Add(this.gbxWaves);
            this.Controls.Add(this.gbxLines);
            this.Controls.Add(this.gbxOther);
            this.Controls.Add(this.gbxDots);
            this.Controls.Add(this.panel2);
            this.Name = "frmShapes";
            this.TabText = "Shapes";
            this.Text = "Shapes";
            this.Enter += new System.EventHandler(this.frmGeometric_Enter);
            this.gbxWaves.ResumeLayout(false);
            this.gbxWaves.PerformLayout();
            this.pnlWaves.ResumeLayout(false);
            this.pnlWaves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWavesResize)).EndInit();
            this.gbxLines.ResumeLayout(false);
            this.gbxLines.PerformLayout();
            this.pnlLines.ResumeLayout(false);
            this.pnlLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbLinesResize)).EndInit();
            this.gbxOther.ResumeLayout(false);
            this.gbxOther.PerformLayout();
            this.pnlOther.ResumeLayout(false);
            this.pnlOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOtherResize)).EndInit();
            this.gbxDots.ResumeLayout(false);
            this.gbxDots.PerformLayout();
            this.pnlDots.ResumeLayout(false);
            this.pnlDots.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbDotsResize)).EndInit();
            this.gbxCircle.ResumeLayout(false);
            this.gbxCircle.PerformLayout();
            this.pnlCircle.ResumeLayout(false);
            this.pnlCircle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbCircleResize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxWaves;
        private System.Windows.Forms.CheckBox chkWavesEnable;
        private System.Windows.Forms.Panel pnlWaves;
        private System.Windows.Forms.TrackBar trbWavesContrast;
        private System.Windows.Forms.TrackBar trbWavesBrightness;
        private System.Windows.Forms.TrackBar trbWavesResize;
        private System.Windows.Forms.Label lblWavesContrast;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblWavesBrightness;
        private System.Windows.Forms.Label label16;
        private uscTexturePicture uscWaves5;
        private uscTexturePicture uscWaves4;
        private uscTexturePicture uscWaves3;
        private uscTexturePicture uscWaves2;
        private uscTexturePicture uscWaves1;
        private System.Windows.Forms.Label lblWavesResize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox gbxLines;
        private System.Windows.Forms.CheckBox chkLinesEnable;
        private System.Windows.Forms.Panel pnlLines;
        private System.Windows.Forms.TrackBar trbLinesContrast;
        private System.Windows.Forms.TrackBar trbLinesBrightness;
        private System.Windows.Forms.TrackBar trbLinesResize;
        private System.Windows.Forms.Label lblLinesContrast;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblLinesBrightness;
        private System.Windows.Forms.Label label10;
        private uscTexturePicture uscLines5;
        private uscTexturePicture uscLines4;
        private uscTexturePicture uscLines3;
        private uscTexturePicture uscLines2;
        private uscTexturePicture uscLines1;
        private System.Windows.Forms.Label lblLinesResize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbxOther;
        private System.Windows.Forms.Panel pnlOther;
        private System.Windows.Forms.TrackBar trbOtherContrast;
        private System.Windows.Forms.TrackBar trbOtherBrightness;
        private System.Windows.Forms.TrackBar trbOtherResize;
        private System.Windows.Forms.Label lblOtherContrast;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblOtherBrightness;
        private System.Windows.Forms.Label label3;
        private uscTexturePicture uscOther5;
        private uscTexturePicture uscOther4;
        private uscTexturePicture uscOther3;
        private uscTexturePicture uscOther2;
        private uscTexturePicture uscOther1;
        private System.Windows.Forms.Label lblOtherResize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkOtherEnable;
        private System.Windows.Forms.GroupBox gbxDots;
        private System.Windows.Forms.CheckBox chkDotsEnable;
        private System.Windows.Forms.Panel pnlDots;
        private System.Windows.Forms.TrackBar trbDotsContrast;
        private System.Windows.Forms.TrackBar trbDotsBrightness;
        private System.Windows.Forms.TrackBar trbDotsResize;
        private System.Windows.Forms.Label lblDotsContrast;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDotsBrightness;
        private System.Windows.Forms.Label label7;
        private uscTexturePicture uscDots5;
        private uscTexturePicture uscDots4;
        private uscTexturePicture uscDots3;
        private uscTexturePicture uscDots2;
        private uscTexturePicture uscDots1;
        private System.Windows.Forms.Label lblDotsResize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbxCircle;
        private System.Windows.Forms.CheckBox chkCircleEnable;
        private System.Windows.Forms.Panel pnlCircle;
        private System.Windows.Forms.TrackBar trbCircleContrast;
        private System.Windows.Forms.TrackBar trbCircleBrightness;
        private System.Windows.Forms.TrackBar trbCircleResize;
        private System.Windows.Forms.Label lblCircleContrast;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCircleBrightness;
        private System.Windows.Forms.Label label13;
        private uscTexturePicture uscCircle2;
        private uscTexturePicture uscCircle1;
        private System.Windows.Forms.Label lblCircleResize;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}

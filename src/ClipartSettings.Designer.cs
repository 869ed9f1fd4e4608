namespace Bradavan
{
    partial class ClipartSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClipartSettings));
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.picClipart = new System.Windows.Forms.PictureBox();
            this.chkOilPainting = new System.Windows.Forms.CheckBox();
            this.lblOilPainting = new System.Windows.Forms.Label();
            this.chkPixelate = new System.Windows.Forms.CheckBox();
            this.btnRestoreDefaults = new System.Windows.Forms.Button();
            this.chkSmooth = new System.Windows.Forms.CheckBox();
            this.chkPixelSharp = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbxContrast = new System.Windows.Forms.GroupBox();
            this.lblPixelContrastValue = new System.Windows.Forms.Label();
            this.trbPixelContrastValue = new System.Windows.Forms.TrackBar();
            this.pnlPixelContrastChannel = new System.Windows.Forms.Panel();
            this.rdbPixelContrastGreen = new System.Windows.Forms.RadioButton();
            this.rdbPixelContrastBlue = new System.Windows.Forms.RadioButton();
            this.rdbPixelContrastRGB = new System.Windows.Forms.RadioButton();
            this.rdbPixelContrastRed = new System.Windows.Forms.RadioButton();
            this.chkPixelContrast = new System.Windows.Forms.CheckBox();
            this.gbxPixelBrightness = new System.Windows.Forms.GroupBox();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.trbBrightness = new System.Windows.Forms.TrackBar();
            this.pnlPixelBrightnessChannel = new System.Windows.Forms.Panel();
            this.rdbPixelBrightnessGreen = new System.Windows.Forms.RadioButton();
            this.rdbPixelBrightnessBlue = new System.Windows.Forms.RadioButton();
            this.rdbPixelBrightnessRGB = new System.Windows.Forms.RadioButton();
            this.rdbPixelBrightnessRed = new System.Windows.Forms.RadioButton();
            this.chkPixelBrightness = new System.Windows.Forms.CheckBox();
            this.gbxRGBValue = new System.Windows.Forms.GroupBox();
            this.trbBlue = new System.Windows.Forms.TrackBar();
            this.trbGreen = new System.Windows.Forms.TrackBar();
            this.trbRed = new System.Windows.Forms.TrackBar();
            this.chkRed = new System.Windows.Forms.CheckBox();
            this.chkGreen = new System.Windows.Forms.CheckBox();
            this.lblBlue = new System.Windows.Forms.Label();
            this.lblGreen = new System.Windows.Forms.Label();
            this.chkBlue = new System.Windows.Forms.CheckBox();
            this.lblRed = new System.Windows.Forms.Label();
            this.trbOilPainting = new System.Windows.Forms.TrackBar();
            this.chkSepia = new System.Windows.Forms.CheckBox();
            this.chkInvert = new System.Windows.Forms.CheckBox();
            this.chkGrayScale = new System.Windows.Forms.CheckBox();
            this.trbZoomBlur = new System.Windows.Forms.TrackBar();
            this.trbRadialBlur = new System.Windows.Forms.TrackBar();
            this.trbBoxBlur = new System.Windows.Forms.TrackBar();
            this.trbGaussianBlur = new System.Windows.Forms.TrackBar();
            this.panel5 = new System.Windows.Forms.Panel();
            this.trbMotionBlurValue = new System.Windows.Forms.TrackBar();
            this.lblMotionBlurValue = new System.Windows.Forms.Label();
            this.cmbMotionBlurDirection = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblZoomBlur = new System.Windows.Forms.Label();
            this.lblRadialBlur = new System.Windows.Forms.Label();
            this.lblBoxBlur = new System.Windows.Forms.Label();
            this.lblGaussianBlur = new System.Windows.Forms.Label();
            this.chkBoxBlur = new System.Windows.Forms.CheckBox();
            this.chkZoomBlur = new System.Windows.Forms.CheckBox();
            this.chkMotionBlur = new System.Windows.Forms.CheckBox();
            this.chkRadialBlur = new System.Windows.Forms.CheckBox();
            this.chkGaussianBlur = new System.Windows.Forms.CheckBox();
            this.cmbPixelSharpStep = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.trbPixelHeight = new System.Windows.Forms.TrackBar();
            this.lblPixelHeight = new System.Windows.Forms.Label();
            this.trbPixelWidth = new System.Windows.Forms.TrackBar();
            this.lblPixelWidth = new System.Windows.Forms.Label();
            this.lblPixelW = new System.Windows.Forms.Label();
            this.chkSync = new System.Windows.Forms.CheckBox();
            this.lblPixelH = new System.Windows.Forms.Label();
            this.trbSmooth = new System.Windows.Forms.TrackBar();
            this.lblSmooth = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClipart)).BeginInit();
            this.gbxContrast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).BeginInit();
            this.pnlPixelContrastChannel.SuspendLayout();
            this.gbxPixelBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).BeginInit();
            this.pnlPixelBrightnessChannel.SuspendLayout();
            this.gbxRGBValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox27
            // 
            this.groupBox27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox27.Controls.Add(this.picClipart);
            this.groupBox27.Location = new System.Drawing.Point(239, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(219, 170);
            this.groupBox27.TabIndex = 2;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Sample";
            // 
            // picClipart
            // 
            this.picClipart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picClipart.Image = ((System.Drawing.Image)(resources.GetObject("picClipart.Image")));
            this.picClipart.InitialImage = ((System.Drawing.Image)(resources.GetObject("picClipart.InitialImage")));
            this.picClipart.Location = new System.Drawing.Point(3, 16);
            this.picClipart.Name = "picClipart";
            this.picClipart.Size = new System.Drawing.Size(213, 151);
            this.picClipart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClipart.TabIndex = 24;
            this.picClipart.TabStop = false;
            // 
            // chkOilPainting
            // 
            this.chkOilPainting.AutoSize = true;
            this.chkOilPainting.Location = new System.Drawing.Point(4, 12);
            this.chkOilPainting.Name = "chkOilPainting";
            this.chkOilPainting.Size = new System.Drawing.Size(79, 17);
            this.chkOilPainting.TabIndex = 68;
            this.chkOilPainting.Text = "Oil Painting";
            this.chkOilPainting.UseVisualStyleBackColor = true;
            this.chkOilPainting.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblOilPainting
            // 
            this.lblOilPainting.AutoSize = true;
            this.lblOilPainting.Location = new System.Drawing.Point(193, 13);
            this.lblOilPainting.Name = "lblOilPainting";
            this.lblOilPainting.Size = new System.Drawing.Size(13, 13);
            this.lblOilPainting.TabIndex = 70;
            this.lblOilPainting.Text = "3";
            // 
            // chkPixelate
            // 
            this.chkPixelate.AutoSize = true;
            this.chkPixelate.Location = new System.Drawing.Point(4, 11);
            this.chkPixelate.Name = "chkPixelate";
            this.chkPixelate.Size = new System.Drawing.Size(64, 17);
            this.chkPixelate.TabIndex = 67;
            this.chkPixelate.Text = "Pixelate";
            this.chkPixelate.UseVisualStyleBackColor = true;
            this.chkPixelate.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.Location = new System.Drawing.Point(239, 179);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(219, 23);
            this.btnRestoreDefaults.TabIndex = 6;
            this.btnRestoreDefaults.Text = "Restore defaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // chkSmooth
            // 
            this.chkSmooth.AutoSize = true;
            this.chkSmooth.Location = new System.Drawing.Point(4, 12);
            this.chkSmooth.Name = "chkSmooth";
            this.chkSmooth.Size = new System.Drawing.Size(62, 17);
            this.chkSmooth.TabIndex = 8;
            this.chkSmooth.Text = "Smooth";
            this.chkSmooth.UseVisualStyleBackColor = true;
            this.chkSmooth.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPixelSharp
            // 
            this.chkPixelSharp.AutoSize = true;
            this.chkPixelSharp.Location = new System.Drawing.Point(4, 12);
            this.chkPixelSharp.Name = "chkPixelSharp";
            this.chkPixelSharp.Size = new System.Drawing.Size(66, 17);
            this.chkPixelSharp.TabIndex = 10;
            this.chkPixelSharp.Text = "Sharpen";
            this.chkPixelSharp.UseVisualStyleBackColor = true;
            this.chkPixelSharp.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(149, 488);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbxContrast
            // 
            this.gbxContrast.Controls.Add(this.lblPixelContrastValue);
            this.gbxContrast.Controls.Add(this.trbPixelContrastValue);
            this.gbxContrast.Controls.Add(this.pnlPixelContrastChannel);
            this.gbxContrast.Controls.Add(this.chkPixelContrast);
            this.gbxContrast.Location = new System.Drawing.Point(5, 166);
            this.gbxContrast.Name = "gbxContrast";
            this.gbxContrast.Size = new System.Drawing.Size(223, 76);
            this.gbxContrast.TabIndex = 179;
            this.gbxContrast.TabStop = false;
            this.gbxContrast.Text = "Contrast";
            // 
            // lblPixelContrastValue
            // 
            this.lblPixelContrastValue.AutoSize = true;
            this.lblPixelContrastValue.Location = new System.Drawing.Point(196, 20);
            this.lblPixelContrastValue.Name = "lblPixelContrastValue";
            this.lblPixelContrastValue.Size = new System.Drawing.Size(13, 13);
            this.lblPixelContrastValue.TabIndex = 222;
            this.lblPixelContrastValue.Text = "0";
            // 
            // trbPixelContrastValue
            // 
            this.trbPixelContrastValue.AutoSize = false;
            this.trbPixelContrastValue.Enabled = false;
            this.trbPixelContrastValue.Location = new System.Drawing.Point(83, 16);
            this.trbPixelContrastValue.Maximum = 255;
            this.trbPixelContrastValue.Minimum = -255;
            this.trbPixelContrastValue.Name = "trbPixelContrastValue";
            this.trbPixelContrastValue.Size = new System.Drawing.Size(107, 22);
            this.trbPixelContrastValue.TabIndex = 223;
            this.trbPixelContrastValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPixelContrastValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPixelContrastValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPixelContrastValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlPixelContrastChannel
            // 
            this.pnlPixelContrastChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastGreen);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastBlue);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRGB);
            this.pnlPixelContrastChannel.Controls.Add(this.rdbPixelContrastRed);
            this.pnlPixelContrastChannel.Enabled = false;
            this.pnlPixelContrastChannel.Location = new System.Drawing.Point(2, 43);
            this.pnlPixelContrastChannel.Name = "pnlPixelContrastChannel";
            this.pnlPixelContrastChannel.Size = new System.Drawing.Size(197, 25);
            this.pnlPixelContrastChannel.TabIndex = 162;
            // 
            // rdbPixelContrastGreen
            // 
            this.rdbPixelContrastGreen.AutoSize = true;
            this.rdbPixelContrastGreen.Location = new System.Drawing.Point(92, 3);
            this.rdbPixelContrastGreen.Name = "rdbPixelContrastGreen";
            this.rdbPixelContrastGreen.Size = new System.Drawing.Size(54, 17);
            this.rdbPixelContrastGreen.TabIndex = 162;
            this.rdbPixelContrastGreen.Text = "Green";
            this.rdbPixelContrastGreen.UseVisualStyleBackColor = true;
            this.rdbPixelContrastGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelContrastBlue
            // 
            this.rdbPixelContrastBlue.AutoSize = true;
            this.rdbPixelContrastBlue.Location = new System.Drawing.Point(147, 3);
            this.rdbPixelContrastBlue.Name = "rdbPixelContrastBlue";
            this.rdbPixelContrastBlue.Size = new System.Drawing.Size(45, 17);
            this.rdbPixelContrastBlue.TabIndex = 161;
            this.rdbPixelContrastBlue.Text = "Blue";
            this.rdbPixelContrastBlue.UseVisualStyleBackColor = true;
            this.rdbPixelContrastBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelContrastRGB
            // 
            this.rdbPixelContrastRGB.AutoSize = true;
            this.rdbPixelContrastRGB.Checked = true;
            this.rdbPixelContrastRGB.Location = new System.Drawing.Point(1, 3);
            this.rdbPixelContrastRGB.Name = "rdbPixelContrastRGB";
            this.rdbPixelContrastRGB.Size = new System.Drawing.Size(45, 17);
            this.rdbPixelContrastRGB.TabIndex = 159;
            this.rdbPixelContrastRGB.TabStop = true;
            this.rdbPixelContrastRGB.Text = "RGB";
            this.rdbPixelContrastRGB.UseVisualStyleBackColor = true;
            this.rdbPixelContrastRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelContrastRed
            // 
            this.rdbPixelContrastRed.AutoSize = true;
            this.rdbPixelContrastRed.Location = new System.Drawing.Point(48, 3);
            this.rdbPixelContrastRed.Name = "rdbPixelContrastRed";
            this.rdbPixelContrastRed.Size = new System.Drawing.Size(44, 17);
            this.rdbPixelContrastRed.TabIndex = 160;
            this.rdbPixelContrastRed.Text = "Red";
            this.rdbPixelContrastRed.UseVisualStyleBackColor = true;
            this.rdbPixelContrastRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPixelContrast
            // 
            this.chkPixelContrast.AutoSize = true;
            this.chkPixelContrast.Location = new System.Drawing.Point(4, 20);
            this.chkPixelContrast.Name = "chkPixelContrast";
            this.chkPixelContrast.Size = new System.Drawing.Size(68, 17);
            this.chkPixelContrast.TabIndex = 0;
            this.chkPixelContrast.Text = "Contrast";
            this.chkPixelContrast.UseVisualStyleBackColor = true;
            this.chkPixelContrast.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxPixelBrightness
            // 
            this.gbxPixelBrightness.Controls.Add(this.lblBrightness);
            this.gbxPixelBrightness.Controls.Add(this.trbBrightness);
            this.gbxPixelBrightness.Controls.Add(this.pnlPixelBrightnessChannel);
            this.gbxPixelBrightness.Controls.Add(this.chkPixelBrightness);
            this.gbxPixelBrightness.Location = new System.Drawing.Point(5, 90);
            this.gbxPixelBrightness.Name = "gbxPixelBrightness";
            this.gbxPixelBrightness.Size = new System.Drawing.Size(223, 76);
            this.gbxPixelBrightness.TabIndex = 178;
            this.gbxPixelBrightness.TabStop = false;
            this.gbxPixelBrightness.Text = "Brightness";
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(196, 20);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblBrightness.TabIndex = 220;
            this.lblBrightness.Text = "0";
            // 
            // trbBrightness
            // 
            this.trbBrightness.AutoSize = false;
            this.trbBrightness.Enabled = false;
            this.trbBrightness.Location = new System.Drawing.Point(83, 16);
            this.trbBrightness.Maximum = 255;
            this.trbBrightness.Minimum = -255;
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new System.Drawing.Size(107, 22);
            this.trbBrightness.TabIndex = 221;
            this.trbBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // pnlPixelBrightnessChannel
            // 
            this.pnlPixelBrightnessChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessGreen);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessBlue);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRGB);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbPixelBrightnessRed);
            this.pnlPixelBrightnessChannel.Enabled = false;
            this.pnlPixelBrightnessChannel.Location = new System.Drawing.Point(4, 42);
            this.pnlPixelBrightnessChannel.Name = "pnlPixelBrightnessChannel";
            this.pnlPixelBrightnessChannel.Size = new System.Drawing.Size(197, 25);
            this.pnlPixelBrightnessChannel.TabIndex = 162;
            // 
            // rdbPixelBrightnessGreen
            // 
            this.rdbPixelBrightnessGreen.AutoSize = true;
            this.rdbPixelBrightnessGreen.Location = new System.Drawing.Point(86, 3);
            this.rdbPixelBrightnessGreen.Name = "rdbPixelBrightnessGreen";
            this.rdbPixelBrightnessGreen.Size = new System.Drawing.Size(54, 17);
            this.rdbPixelBrightnessGreen.TabIndex = 162;
            this.rdbPixelBrightnessGreen.Text = "Green";
            this.rdbPixelBrightnessGreen.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelBrightnessBlue
            // 
            this.rdbPixelBrightnessBlue.AutoSize = true;
            this.rdbPixelBrightnessBlue.Location = new System.Drawing.Point(141, 3);
            this.rdbPixelBrightnessBlue.Name = "rdbPixelBrightnessBlue";
            this.rdbPixelBrightnessBlue.Size = new System.Drawing.Size(45, 17);
            this.rdbPixelBrightnessBlue.TabIndex = 161;
            this.rdbPixelBrightnessBlue.Text = "Blue";
            this.rdbPixelBrightnessBlue.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelBrightnessRGB
            // 
            this.rdbPixelBrightnessRGB.AutoSize = true;
            this.rdbPixelBrightnessRGB.Checked = true;
            this.rdbPixelBrightnessRGB.Location = new System.Drawing.Point(1, 3);
            this.rdbPixelBrightnessRGB.Name = "rdbPixelBrightnessRGB";
            this.rdbPixelBrightnessRGB.Size = new System.Drawing.Size(45, 17);
            this.rdbPixelBrightnessRGB.TabIndex = 159;
            this.rdbPixelBrightnessRGB.TabStop = true;
            this.rdbPixelBrightnessRGB.Text = "RGB";
            this.rdbPixelBrightnessRGB.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbPixelBrightnessRed
            // 
            this.rdbPixelBrightnessRed.AutoSize = true;
            this.rdbPixelBrightnessRed.Location = new System.Drawing.Point(46, 3);
            this.rdbPixelBrightnessRed.Name = "rdbPixelBrightnessRed";
            this.rdbPixelBrightnessRed.Size = new System.Drawing.Size(44, 17);
            this.rdbPixelBrightnessRed.TabIndex = 160;
            this.rdbPixelBrightnessRed.Text = "Red";
            this.rdbPixelBrightnessRed.UseVisualStyleBackColor = true;
            this.rdbPixelBrightnessRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkPixelBrightness
            // 
            this.chkPixelBrightness.AutoSize = true;
            this.chkPixelBrightness.Location = new System.Drawing.Point(4, 20);
            this.chkPixelBrightness.Name = "chkPixelBrightness";
            this.chkPixelBrightness.Size = new System.Drawing.Size(76, 17);
            this.chkPixelBrightness.TabIndex = 0;
            this.chkPixelBrightness.Text = "Brightness";
            this.chkPixelBrightness.UseVisualStyleBackColor = true;
            this.chkPixelBrightness.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxRGBValue
            // 
            this.gbxRGBValue.Controls.Add(this.trbBlue);
            this.gbxRGBValue.Controls.Add(this.trbGreen);
            this.gbxRGBValue.Controls.Add(this.trbRed);
            this.gbxRGBValue.Controls.Add(this.chkRed);
            this.gbxRGBValue.Controls.Add(this.chkGreen);
            this.gbxRGBValue.Controls.Add(this.lblBlue);
            this.gbxRGBValue.Controls.Add(this.lblGreen);
            this.gbxRGBValue.Controls.Add(this.chkBlue);
            this.gbxRGBValue.Controls.Add(this.lblRed);
            this.gbxRGBValue.Location = new System.Drawing.Point(5, 6);
            this.gbxRGBValue.Name = "gbxRGBValue";
            this.gbxRGBValue.Size = new System.Drawing.Size(223, 84);
            this.gbxRGBValue.TabIndex = 177;
            this.gbxRGBValue.TabStop = false;
            this.gbxRGBValue.Text = "RGB Value Adjust";
            // 
            // trbBlue
            // 
            this.trbBlue.AutoSize = false;
            this.trbBlue.Enabled = false;
            this.trbBlue.Location = new System.Drawing.Point(60, 58);
            this.trbBlue.Maximum = 255;
            this.trbBlue.Minimum = -255;
            this.trbBlue.Name = "trbBlue";
            this.trbBlue.Size = new System.Drawing.Size(132, 22);
            this.trbBlue.TabIndex = 219;
            this.trbBlue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBlue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBlue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBlue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGreen
            // 
            this.trbGreen.AutoSize = false;
            this.trbGreen.Enabled = false;
            this.trbGreen.Location = new System.Drawing.Point(60, 36);
            this.trbGreen.Maximum = 255;
            this.trbGreen.Minimum = -255;
            this.trbGreen.Name = "trbGreen";
            this.trbGreen.Size = new System.Drawing.Size(132, 22);
            this.trbGreen.TabIndex = 218;
            this.trbGreen.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGreen.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRed
            // 
            this.trbRed.AutoSize = false;
            this.trbRed.Enabled = false;
            this.trbRed.Location = new System.Drawing.Point(60, 14);
            this.trbRed.Maximum = 255;
            this.trbRed.Minimum = -255;
            this.trbRed.Name = "trbRed";
            this.trbRed.Size = new System.Drawing.Size(132, 22);
            this.trbRed.TabIndex = 217;
            this.trbRed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRed.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRed.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkRed
            // 
            this.chkRed.AutoSize = true;
            this.chkRed.Location = new System.Drawing.Point(4, 18);
            this.chkRed.Name = "chkRed";
            this.chkRed.Size = new System.Drawing.Size(45, 17);
            this.chkRed.TabIndex = 3;
            this.chkRed.Text = "Red";
            this.chkRed.UseVisualStyleBackColor = true;
            this.chkRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkGreen
            // 
            this.chkGreen.AutoSize = true;
            this.chkGreen.Location = new System.Drawing.Point(4, 39);
            this.chkGreen.Name = "chkGreen";
            this.chkGreen.Size = new System.Drawing.Size(55, 17);
            this.chkGreen.TabIndex = 5;
            this.chkGreen.Text = "Green";
            this.chkGreen.UseVisualStyleBackColor = true;
            this.chkGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblBlue
            // 
            this.lblBlue.AutoSize = true;
            this.lblBlue.Location = new System.Drawing.Point(196, 62);
            this.lblBlue.Name = "lblBlue";
            this.lblBlue.Size = new System.Drawing.Size(13, 13);
            this.lblBlue.TabIndex = 27;
            this.lblBlue.Text = "0";
            // 
            // lblGreen
            // 
            this.lblGreen.AutoSize = true;
            this.lblGreen.Location = new System.Drawing.Point(196, 41);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(13, 13);
            this.lblGreen.TabIndex = 26;
            this.lblGreen.Text = "0";
            // 
            // chkBlue
            // 
            this.chkBlue.AutoSize = true;
            this.chkBlue.Location = new System.Drawing.Point(4, 60);
            this.chkBlue.Name = "chkBlue";
            this.chkBlue.Size = new System.Drawing.Size(46, 17);
            this.chkBlue.TabIndex = 7;
            this.chkBlue.Text = "Blue";
            this.chkBlue.UseVisualStyleBackColor = true;
            this.chkBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRed
            // 
            this.lblRed.AutoSize = true;
            this.lblRed.Location = new System.Drawing.Point(196, 20);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(13, 13);
            this.lblRed.TabIndex = 25;
            this.lblRed.Text = "0";
            // 
            // trbOilPainting
            // 
            this.trbOilPainting.AutoSize = false;
            this.trbOilPainting.Enabled = false;
            this.trbOilPainting.Location = new System.Drawing.Point(86, 9);
            this.trbOilPainting.Maximum = 20;
            this.trbOilPainting.Minimum = 1;
            this.trbOilPainting.Name = "trbOilPainting";
            this.trbOilPainting.Size = new System.Drawing.Size(101, 22);
            this.trbOilPainting.TabIndex = 224;
            this.trbOilPainting.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbOilPainting.Value = 1;
            this.trbOilPainting.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbOilPainting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbOilPainting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkSepia
            // 
            this.chkSepia.AutoSize = true;
            this.chkSepia.Location = new System.Drawing.Point(243, 261);
            this.chkSepia.Name = "chkSepia";
            this.chkSepia.Size = new System.Drawing.Size(52, 17);
            this.chkSepia.TabIndex = 227;
            this.chkSepia.Text = "Sepia";
            this.chkSepia.UseVisualStyleBackColor = true;
            this.chkSepia.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkInvert
            // 
            this.chkInvert.AutoSize = true;
            this.chkInvert.Location = new System.Drawing.Point(243, 211);
            this.chkInvert.Name = "chkInvert";
            this.chkInvert.Size = new System.Drawing.Size(56, 17);
            this.chkInvert.TabIndex = 225;
            this.chkInvert.Text = "Invert";
            this.chkInvert.UseVisualStyleBackColor = true;
            this.chkInvert.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkGrayScale
            // 
            this.chkGrayScale.AutoSize = true;
            this.chkGrayScale.Location = new System.Drawing.Point(243, 236);
            this.chkGrayScale.Name = "chkGrayScale";
            this.chkGrayScale.Size = new System.Drawing.Size(74, 17);
            this.chkGrayScale.TabIndex = 226;
            this.chkGrayScale.Text = "GrayScale";
            this.chkGrayScale.UseVisualStyleBackColor = true;
            this.chkGrayScale.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbZoomBlur
            // 
            this.trbZoomBlur.AutoSize = false;
            this.trbZoomBlur.Enabled = false;
            this.trbZoomBlur.Location = new System.Drawing.Point(97, 9);
            this.trbZoomBlur.Maximum = 30;
            this.trbZoomBlur.Minimum = 1;
            this.trbZoomBlur.Name = "trbZoomBlur";
            this.trbZoomBlur.Size = new System.Drawing.Size(87, 22);
            this.trbZoomBlur.TabIndex = 241;
            this.trbZoomBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoomBlur.Value = 2;
            this.trbZoomBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbZoomBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbZoomBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbRadialBlur
            // 
            this.trbRadialBlur.AutoSize = false;
            this.trbRadialBlur.Enabled = false;
            this.trbRadialBlur.Location = new System.Drawing.Point(94, 9);
            this.trbRadialBlur.Maximum = 90;
            this.trbRadialBlur.Minimum = 1;
            this.trbRadialBlur.Name = "trbRadialBlur";
            this.trbRadialBlur.Size = new System.Drawing.Size(87, 22);
            this.trbRadialBlur.TabIndex = 240;
            this.trbRadialBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRadialBlur.Value = 15;
            this.trbRadialBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRadialBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRadialBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbBoxBlur
            // 
            this.trbBoxBlur.AutoSize = false;
            this.trbBoxBlur.Enabled = false;
            this.trbBoxBlur.Location = new System.Drawing.Point(94, 9);
            this.trbBoxBlur.Maximum = 36;
            this.trbBoxBlur.Minimum = 2;
            this.trbBoxBlur.Name = "trbBoxBlur";
            this.trbBoxBlur.Size = new System.Drawing.Size(87, 22);
            this.trbBoxBlur.TabIndex = 239;
            this.trbBoxBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBoxBlur.Value = 5;
            this.trbBoxBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBoxBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBoxBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbGaussianBlur
            // 
            this.trbGaussianBlur.AutoSize = false;
            this.trbGaussianBlur.Enabled = false;
            this.trbGaussianBlur.Location = new System.Drawing.Point(94, 8);
            this.trbGaussianBlur.Maximum = 50;
            this.trbGaussianBlur.Minimum = 1;
            this.trbGaussianBlur.Name = "trbGaussianBlur";
            this.trbGaussianBlur.Size = new System.Drawing.Size(87, 22);
            this.trbGaussianBlur.TabIndex = 238;
            this.trbGaussianBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGaussianBlur.Value = 1;
            this.trbGaussianBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGaussianBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGaussianBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.trbMotionBlurValue);
            this.panel5.Controls.Add(this.lblMotionBlurValue);
            this.panel5.Controls.Add(this.cmbMotionBlurDirection);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Location = new System.Drawing.Point(56, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(164, 50);
            this.panel5.TabIndex = 237;
            // 
            // trbMotionBlurValue
            // 
            this.trbMotionBlurValue.AutoSize = false;
            this.trbMotionBlurValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbMotionBlurValue.Location = new System.Drawing.Point(48, 2);
            this.trbMotionBlurValue.Maximum = 1000;
            this.trbMotionBlurValue.Minimum = 1;
            this.trbMotionBlurValue.Name = "trbMotionBlurValue";
            this.trbMotionBlurValue.Size = new System.Drawing.Size(87, 22);
            this.trbMotionBlurValue.TabIndex = 227;
            this.trbMotionBlurValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMotionBlurValue.Value = 20;
            this.trbMotionBlurValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMotionBlurValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMotionBlurValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMotionBlurValue
            // 
            this.lblMotionBlurValue.AutoSize = true;
            this.lblMotionBlurValue.Location = new System.Drawing.Point(138, 5);
            this.lblMotionBlurValue.Name = "lblMotionBlurValue";
            this.lblMotionBlurValue.Size = new System.Drawing.Size(19, 13);
            this.lblMotionBlurValue.TabIndex = 226;
            this.lblMotionBlurValue.Text = "20";
            // 
            // cmbMotionBlurDirection
            // 
            this.cmbMotionBlurDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotionBlurDirection.Enabled = false;
            this.cmbMotionBlurDirection.FormattingEnabled = true;
            this.cmbMotionBlurDirection.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmbMotionBlurDirection.Location = new System.Drawing.Point(48, 25);
            this.cmbMotionBlurDirection.Name = "cmbMotionBlurDirection";
            this.cmbMotionBlurDirection.Size = new System.Drawing.Size(67, 21);
            this.cmbMotionBlurDirection.TabIndex = 164;
            this.cmbMotionBlurDirection.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 13);
            this.label31.TabIndex = 165;
            this.label31.Text = "Vlaue";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 166;
            this.label30.Text = "Direction";
            // 
            // lblZoomBlur
            // 
            this.lblZoomBlur.AutoSize = true;
            this.lblZoomBlur.Location = new System.Drawing.Point(187, 12);
            this.lblZoomBlur.Name = "lblZoomBlur";
            this.lblZoomBlur.Size = new System.Drawing.Size(13, 13);
            this.lblZoomBlur.TabIndex = 236;
            this.lblZoomBlur.Text = "2";
            // 
            // lblRadialBlur
            // 
            this.lblRadialBlur.AutoSize = true;
            this.lblRadialBlur.Location = new System.Drawing.Point(184, 12);
            this.lblRadialBlur.Name = "lblRadialBlur";
            this.lblRadialBlur.Size = new System.Drawing.Size(19, 13);
            this.lblRadialBlur.TabIndex = 235;
            this.lblRadialBlur.Text = "15";
            // 
            // lblBoxBlur
            // 
            this.lblBoxBlur.AutoSize = true;
            this.lblBoxBlur.Location = new System.Drawing.Point(184, 12);
            this.lblBoxBlur.Name = "lblBoxBlur";
            this.lblBoxBlur.Size = new System.Drawing.Size(13, 13);
            this.lblBoxBlur.TabIndex = 234;
            this.lblBoxBlur.Text = "5";
            // 
            // lblGaussianBlur
            // 
            this.lblGaussianBlur.AutoSize = true;
            this.lblGaussianBlur.Location = new System.Drawing.Point(184, 12);
            this.lblGaussianBlur.Name = "lblGaussianBlur";
            this.lblGaussianBlur.Size = new System.Drawing.Size(13, 13);
            this.lblGaussianBlur.TabIndex = 233;
            this.lblGaussianBlur.Text = "1";
            // 
            // chkBoxBlur
            // 
            this.chkBoxBlur.AutoSize = true;
            this.chkBoxBlur.Location = new System.Drawing.Point(4, 12);
            this.chkBoxBlur.Name = "chkBoxBlur";
            this.chkBoxBlur.Size = new System.Drawing.Size(65, 17);
            this.chkBoxBlur.TabIndex = 229;
            this.chkBoxBlur.Text = "Box blur";
            this.chkBoxBlur.UseVisualStyleBackColor = true;
            this.chkBoxBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkZoomBlur
            // 
            this.chkZoomBlur.AutoSize = true;
            this.chkZoomBlur.Location = new System.Drawing.Point(4, 12);
            this.chkZoomBlur.Name = "chkZoomBlur";
            this.chkZoomBlur.Size = new System.Drawing.Size(73, 17);
            this.chkZoomBlur.TabIndex = 231;
            this.chkZoomBlur.Text = "Zoom Blur";
            this.chkZoomBlur.UseVisualStyleBackColor = true;
            this.chkZoomBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkMotionBlur
            // 
            this.chkMotionBlur.AutoSize = true;
            this.chkMotionBlur.Location = new System.Drawing.Point(4, 16);
            this.chkMotionBlur.Name = "chkMotionBlur";
            this.chkMotionBlur.Size = new System.Drawing.Size(79, 17);
            this.chkMotionBlur.TabIndex = 232;
            this.chkMotionBlur.Text = "Motion blur";
            this.chkMotionBlur.UseVisualStyleBackColor = true;
            this.chkMotionBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkRadialBlur
            // 
            this.chkRadialBlur.AutoSize = true;
            this.chkRadialBlur.Location = new System.Drawing.Point(4, 12);
            this.chkRadialBlur.Name = "chkRadialBlur";
            this.chkRadialBlur.Size = new System.Drawing.Size(76, 17);
            this.chkRadialBlur.TabIndex = 230;
            this.chkRadialBlur.Text = "Radial Blur";
            this.chkRadialBlur.UseVisualStyleBackColor = true;
            this.chkRadialBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkGaussianBlur
            // 
            this.chkGaussianBlur.AutoSize = true;
            this.chkGaussianBlur.Location = new System.Drawing.Point(4, 12);
            this.chkGaussianBlur.Name = "chkGaussianBlur";
            this.chkGaussianBlur.Size = new System.Drawing.Size(90, 17);
            this.chkGaussianBlur.TabIndex = 228;
            this.chkGaussianBlur.Text = "Gaussian Blur";
            this.chkGaussianBlur.UseVisualStyleBackColor = true;
            this.chkGaussianBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbPixelSharpStep
            // 
            this.cmbPixelSharpStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPixelSharpStep.Enabled = false;
            this.cmbPixelSharpStep.FormattingEnabled = true;
            this.cmbPixelSharpStep.Items.AddRange(new object[] {
            "Low Sharp",
            "Sharp",
            "High Sharp"});
            this.cmbPixelSharpStep.Location = new System.Drawing.Point(86, 11);
            this.cmbPixelSharpStep.Name = "cmbPixelSharpStep";
            this.cmbPixelSharpStep.Size = new System.Drawing.Size(114, 21);
            this.cmbPixelSharpStep.TabIndex = 242;
            this.cmbPixelSharpStep.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.trbPixelHeight);
            this.panel7.Controls.Add(this.lblPixelHeight);
            this.panel7.Controls.Add(this.trbPixelWidth);
            this.panel7.Controls.Add(this.lblPixelWidth);
            this.panel7.Controls.Add(this.lblPixelW);
            this.panel7.Controls.Add(this.chkSync);
            this.panel7.Controls.Add(this.lblPixelH);
            this.panel7.Location = new System.Drawing.Point(10, 27);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(200, 60);
            this.panel7.TabIndex = 243;
            // 
            // trbPixelHeight
            // 
            this.trbPixelHeight.AutoSize = false;
            this.trbPixelHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPixelHeight.Enabled = false;
            this.trbPixelHeight.Location = new System.Drawing.Point(69, 26);
            this.trbPixelHeight.Maximum = 100;
            this.trbPixelHeight.Minimum = 2;
            this.trbPixelHeight.Name = "trbPixelHeight";
            this.trbPixelHeight.Size = new System.Drawing.Size(101, 22);
            this.trbPixelHeight.TabIndex = 216;
            this.trbPixelHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPixelHeight.Value = 2;
            this.trbPixelHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPixelHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPixelHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelHeight
            // 
            this.lblPixelHeight.AutoSize = true;
            this.lblPixelHeight.Location = new System.Drawing.Point(174, 30);
            this.lblPixelHeight.Name = "lblPixelHeight";
            this.lblPixelHeight.Size = new System.Drawing.Size(13, 13);
            this.lblPixelHeight.TabIndex = 215;
            this.lblPixelHeight.Text = "2";
            // 
            // trbPixelWidth
            // 
            this.trbPixelWidth.AutoSize = false;
            this.trbPixelWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPixelWidth.Enabled = false;
            this.trbPixelWidth.Location = new System.Drawing.Point(69, 2);
            this.trbPixelWidth.Maximum = 100;
            this.trbPixelWidth.Minimum = 2;
            this.trbPixelWidth.Name = "trbPixelWidth";
            this.trbPixelWidth.Size = new System.Drawing.Size(101, 22);
            this.trbPixelWidth.TabIndex = 214;
            this.trbPixelWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPixelWidth.Value = 2;
            this.trbPixelWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPixelWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPixelWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblPixelWidth
            // 
            this.lblPixelWidth.AutoSize = true;
            this.lblPixelWidth.Location = new System.Drawing.Point(174, 6);
            this.lblPixelWidth.Name = "lblPixelWidth";
            this.lblPixelWidth.Size = new System.Drawing.Size(13, 13);
            this.lblPixelWidth.TabIndex = 213;
            this.lblPixelWidth.Text = "2";
            // 
            // lblPixelW
            // 
            this.lblPixelW.AutoSize = true;
            this.lblPixelW.Location = new System.Drawing.Point(3, 4);
            this.lblPixelW.Name = "lblPixelW";
            this.lblPixelW.Size = new System.Drawing.Size(60, 13);
            this.lblPixelW.TabIndex = 177;
            this.lblPixelW.Text = "Pixel Width";
            // 
            // chkSync
            // 
            this.chkSync.AutoSize = true;
            this.chkSync.Enabled = false;
            this.chkSync.Location = new System.Drawing.Point(5, 42);
            this.chkSync.Name = "chkSync";
            this.chkSync.Size = new System.Drawing.Size(130, 17);
            this.chkSync.TabIndex = 175;
            this.chkSync.Text = "Constrain proportions";
            this.chkSync.UseVisualStyleBackColor = true;
            this.chkSync.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblPixelH
            // 
            this.lblPixelH.AutoSize = true;
            this.lblPixelH.Location = new System.Drawing.Point(3, 26);
            this.lblPixelH.Name = "lblPixelH";
            this.lblPixelH.Size = new System.Drawing.Size(63, 13);
            this.lblPixelH.TabIndex = 176;
            this.lblPixelH.Text = "Pixel Height";
            // 
            // trbSmooth
            // 
            this.trbSmooth.AutoSize = false;
            this.trbSmooth.Enabled = false;
            this.trbSmooth.Location = new System.Drawing.Point(86, 10);
            this.trbSmooth.Maximum = 200;
            this.trbSmooth.Minimum = 1;
            this.trbSmooth.Name = "trbSmooth";
            this.trbSmooth.Size = new System.Drawing.Size(101, 22);
            this.trbSmooth.TabIndex = 245;
            this.trbSmooth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSmooth.Value = 1;
            this.trbSmooth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSmooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSmooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSmooth
            // 
            this.lblSmooth.AutoSize = true;
            this.lblSmooth.Location = new System.Drawing.Point(193, 12);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new System.Drawing.Size(13, 13);
            this.lblSmooth.TabIndex = 244;
            this.lblSmooth.Text = "1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkOilPainting);
            this.groupBox1.Controls.Add(this.trbOilPainting);
            this.groupBox1.Controls.Add(this.lblOilPainting);
            this.groupBox1.Location = new System.Drawing.Point(238, 371);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 35);
            this.groupBox1.TabIndex = 246;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkGaussianBlur);
            this.groupBox2.Controls.Add(this.lblGaussianBlur);
            this.groupBox2.Controls.Add(this.trbGaussianBlur);
            this.groupBox2.Location = new System.Drawing.Point(5, 242);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 35);
            this.groupBox2.TabIndex = 247;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkBoxBlur);
            this.groupBox3.Controls.Add(this.lblBoxBlur);
            this.groupBox3.Controls.Add(this.trbBoxBlur);
            this.groupBox3.Location = new System.Drawing.Point(5, 277);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(223, 35);
            this.groupBox3.TabIndex = 248;
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkMotionBlur);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Location = new System.Drawing.Point(5, 312);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(223, 96);
            this.groupBox4.TabIndex = 249;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkPixelSharp);
            this.groupBox5.Controls.Add(this.cmbPixelSharpStep);
            this.groupBox5.Location = new System.Drawing.Point(238, 441);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(220, 37);
            this.groupBox5.TabIndex = 250;
            this.groupBox5.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkRadialBlur);
            this.groupBox6.Controls.Add(this.lblRadialBlur);
            this.groupBox6.Controls.Add(this.trbRadialBlur);
            this.groupBox6.Location = new System.Drawing.Point(5, 408);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(223, 35);
            this.groupBox6.TabIndex = 251;
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkZoomBlur);
            this.groupBox7.Controls.Add(this.lblZoomBlur);
            this.groupBox7.Controls.Add(this.trbZoomBlur);
            this.groupBox7.Location = new System.Drawing.Point(5, 443);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(223, 35);
            this.groupBox7.TabIndex = 252;
            this.groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkSmooth);
            this.groupBox8.Controls.Add(this.lblSmooth);
            this.groupBox8.Controls.Add(this.trbSmooth);
            this.groupBox8.Location = new System.Drawing.Point(238, 406);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(220, 35);
            this.groupBox8.TabIndex = 253;
            this.groupBox8.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panel7);
            this.groupBox9.Controls.Add(this.chkPixelate);
            this.groupBox9.Location = new System.Drawing.Point(238, 281);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(220, 90);
            this.groupBox9.TabIndex = 254;
            this.groupBox9.TabStop = false;
            // 
            // ClipartSettings
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(468, 528);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnRestoreDefaults);
            this.Controls.Add(this.chkSepia);
            this.Controls.Add(this.groupBox27);
            this.Controls.Add(this.chkInvert);
            this.Controls.Add(this.chkGrayScale);
            this.Controls.Add(this.gbxContrast);
            this.Controls.Add(this.gbxPixelBrightness);
            this.Controls.Add(this.gbxRGBValue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClipartSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adjustments";
            this.Load += new System.EventHandler(this.ClipartSettings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ClipartSettings_FormClosed);
            this.groupBox27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picClipart)).EndInit();
            this.gbxContrast.ResumeLayout(false);
            this.gbxContrast.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelContrastValue)).EndInit();
            this.pnlPixelContrastChannel.ResumeLayout(false);
            this.pnlPixelContrastChannel.PerformLayout();
            this.gbxPixelBrightness.ResumeLayout(false);
            this.gbxPixelBrightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).EndInit();
            this.pnlPixelBrightnessChannel.ResumeLayout(false);
            this.pnlPixelBrightnessChannel.PerformLayout();
            this.gbxRGBValue.ResumeLayout(false);
            this.gbxRGBValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbOilPainting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbPixelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSmooth)).EndInit();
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
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.PictureBox picClipart;
        private System.Windows.Forms.CheckBox chkOilPainting;
        private System.Windows.Forms.Label lblOilPainting;
        private System.Windows.Forms.CheckBox chkPixelate;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnRestoreDefaults;
        private System.Windows.Forms.CheckBox chkSmooth;
        private System.Windows.Forms.CheckBox chkPixelSharp;
        private System.Windows.Forms.GroupBox gbxContrast;
        private System.Windows.Forms.Label lblPixelContrastValue;
        private System.Windows.Forms.TrackBar trbPixelContrastValue;
        private System.Windows.Forms.Panel pnlPixelContrastChannel;
        private System.Windows.Forms.RadioButton rdbPixelContrastGreen;
        private System.Windows.Forms.RadioButton rdbPixelContrastBlue;
        private System.Windows.Forms.RadioButton rdbPixelContrastRGB;
        private System.Windows.Forms.RadioButton rdbPixelContrastRed;
        private System.Windows.Forms.CheckBox chkPixelContrast;
        private System.Windows.Forms.GroupBox gbxPixelBrightness;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.TrackBar trbBrightness;
        private System.Windows.Forms.Panel pnlPixelBrightnessChannel;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessGreen;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessBlue;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessRGB;
        private System.Windows.Forms.RadioButton rdbPixelBrightnessRed;
        private System.Windows.Forms.CheckBox chkPixelBrightness;
        private System.Windows.Forms.GroupBox gbxRGBValue;
        private System.Windows.Forms.TrackBar trbBlue;
        private System.Windows.Forms.TrackBar trbGreen;
        private System.Windows.Forms.TrackBar trbRed;
        private System.Windows.Forms.CheckBox chkRed;
        private System.Windows.Forms.CheckBox chkGreen;
        private System.Windows.Forms.Label lblBlue;
        private System.Windows.Forms.Label lblGreen;
        private System.Windows.Forms.CheckBox chkBlue;
        private System.Windows.Forms.Label lblRed;
        private System.Windows.Forms.TrackBar trbOilPainting;
        private System.Windows.Forms.CheckBox chkSepia;
        private System.Windows.Forms.CheckBox chkInvert;
        private System.Windows.Forms.CheckBox chkGrayScale;
        private System.Windows.Forms.TrackBar trbZoomBlur;
        private System.Windows.Forms.TrackBar trbRadialBlur;
        private System.Windows.Forms.TrackBar trbBoxBlur;
        private System.Windows.Forms.TrackBar trbGaussianBlur;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TrackBar trbMotionBlurValue;
        private System.Windows.Forms.Label lblMotionBlurValue;
        private System.Windows.Forms.ComboBox cmbMotionBlurDirection;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblZoomBlur;
        private System.Windows.Forms.Label lblRadialBlur;
        private System.Windows.Forms.Label lblBoxBlur;
        private System.Windows.Forms.Label lblGaussianBlur;
        private System.Windows.Forms.CheckBox chkBoxBlur;
        private System.Windows.Forms.CheckBox chkZoomBlur;
        private System.Windows.Forms.CheckBox chkMotionBlur;
        private System.Windows.Forms.CheckBox chkRadialBlur;
        private System.Windows.Forms.CheckBox chkGaussianBlur;
        private System.Windows.Forms.ComboBox cmbPixelSharpStep;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TrackBar trbPixelHeight;
        private System.Windows.Forms.Label lblPixelHeight;
        private System.Windows.Forms.TrackBar trbPixelWidth;
        private System.Windows.Forms.Label lblPixelWidth;
        private System.Windows.Forms.Label lblPixelW;
        public System.Windows.Forms.CheckBox chkSync;
        private System.Windows.Forms.Label lblPixelH;
        private System.Windows.Forms.TrackBar trbSmooth;
        private System.Windows.Forms.Label lblSmooth;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
    }
}

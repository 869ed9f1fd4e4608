namespace Bradavan
{
    partial class frmLightVideo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLightVideo));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.gbxLensFlare = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnResetMove = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.nudMoveSpeed = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.picMoveUp = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.picMoveDown = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.picMoveRight = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.picMoveLeft = new System.Windows.Forms.PictureBox();
            this.gbxBlinds = new System.Windows.Forms.GroupBox();
            this.trbBlindsOpticity = new System.Windows.Forms.TrackBar();
            this.trbBlindsWidth = new System.Windows.Forms.TrackBar();
            this.lblBlindsOpticity = new System.Windows.Forms.Label();
            this.pnlBlindsDirection = new System.Windows.Forms.Panel();
            this.rdbBlindsHorizontal = new System.Windows.Forms.RadioButton();
            this.rdbBlindsVertical = new System.Windows.Forms.RadioButton();
            this.pnlBlindsColor = new System.Windows.Forms.Panel();
            this.btnBlindsColor = new System.Windows.Forms.Button();
            this.picBlindsColor = new System.Windows.Forms.PictureBox();
            this.lblBlindsWidth = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.gbxTileReflection = new System.Windows.Forms.GroupBox();
            this.trbTileReflectionCurvature = new System.Windows.Forms.TrackBar();
            this.trbTileReflectionSize = new System.Windows.Forms.TrackBar();
            this.trbTileReflectionAngle = new System.Windows.Forms.TrackBar();
            this.lblTileReflectionCurvature = new System.Windows.Forms.Label();
            this.lblTileReflectionSize = new System.Windows.Forms.Label();
            this.lblTileReflectionAngle = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.chkBlindsEnable = new System.Windows.Forms.CheckBox();
            this.chkTileReflection = new System.Windows.Forms.CheckBox();
            this.chkLensFlare = new System.Windows.Forms.CheckBox();
            this.gbxSoftGlow = new System.Windows.Forms.GroupBox();
            this.trbSoftGlowContrast = new System.Windows.Forms.TrackBar();
            this.trbSoftGlowBright = new System.Windows.Forms.TrackBar();
            this.trbSoftGlowSmooth = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSoftGlowBright = new System.Windows.Forms.Label();
            this.lblSoftGlowContrast = new System.Windows.Forms.Label();
            this.lblSoftGlowSmooth = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkSoftGlowEnable = new System.Windows.Forms.CheckBox();
            this.lblLightBrightnessValue = new System.Windows.Forms.Label();
            this.pnlPixelBrightnessChannel = new System.Windows.Forms.Panel();
            this.rdbLightBrightnessGreen = new System.Windows.Forms.RadioButton();
            this.rdbLightBrightnessBlue = new System.Windows.Forms.RadioButton();
            this.rdbLightBrightnessRGB = new System.Windows.Forms.RadioButton();
            this.rdbLightBrightnessRed = new System.Windows.Forms.RadioButton();
            this.chkLightBrightness = new System.Windows.Forms.CheckBox();
            this.trbLightBrightnessValue = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxLensFlare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveLeft)).BeginInit();
            this.gbxBlinds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlindsOpticity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlindsWidth)).BeginInit();
            this.pnlBlindsDirection.SuspendLayout();
            this.pnlBlindsColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBlindsColor)).BeginInit();
            this.gbxTileReflection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionCurvature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionAngle)).BeginInit();
            this.gbxSoftGlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowSmooth)).BeginInit();
            this.pnlPixelBrightnessChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLightBrightnessValue)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
            // 
            // gbxLensFlare
            // 
            this.gbxLensFlare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLensFlare.BackColor = System.Drawing.Color.Transparent;
            this.gbxLensFlare.Controls.Add(this.label1);
            this.gbxLensFlare.Controls.Add(this.label14);
            this.gbxLensFlare.Controls.Add(this.btnResetMove);
            this.gbxLensFlare.Controls.Add(this.label33);
            this.gbxLensFlare.Controls.Add(this.nudMoveSpeed);
            this.gbxLensFlare.Controls.Add(this.pictureBox2);
            this.gbxLensFlare.Controls.Add(this.label13);
            this.gbxLensFlare.Controls.Add(this.picMoveUp);
            this.gbxLensFlare.Controls.Add(this.label7);
            this.gbxLensFlare.Controls.Add(this.picMoveDown);
            this.gbxLensFlare.Controls.Add(this.label6);
            this.gbxLensFlare.Controls.Add(this.picMoveRight);
            this.gbxLensFlare.Controls.Add(this.label5);
            this.gbxLensFlare.Controls.Add(this.picMoveLeft);
            this.gbxLensFlare.Enabled = false;
            this.gbxLensFlare.Location = new System.Drawing.Point(24, 94);
            this.gbxLensFlare.Name = "gbxLensFlare";
            this.gbxLensFlare.Size = new System.Drawing.Size(426, 142);
            this.gbxLensFlare.TabIndex = 180;
            this.gbxLensFlare.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 60);
            this.label1.TabIndex = 68;
            this.label1.Text = "This tool is used to simulate the refraction caused by shining a bright light onto the camera lens";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(7, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(162, 53);
            this.label14.TabIndex = 67;
            this.label14.Text = "Note:\r\nUse direction arrows to specify a location for the center of the flare";
            // 
            // btnResetMove
            // 
            this.btnResetMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResetMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetMove.Location = new System.Drawing.Point(302, 95);
            this.btnResetMove.Name = "btnResetMove";
            this.btnResetMove.Size = new System.Drawing.Size(87, 23);
            this.btnResetMove.TabIndex = 66;
            this.btnResetMove.Text = "Reset";
            this.toolTip1.SetToolTip(this.btnResetMove, "Reset flare position");
            this.btnResetMove.UseVisualStyleBackColor = true;
            this.btnResetMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(300, 75);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 63;
            this.label33.Text = "Speed:";
            // 
            // nudMoveSpeed
            // 
            this.nudMoveSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudMoveSpeed.Location = new System.Drawing.Point(347, 71);
            this.nudMoveSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudMoveSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMoveSpeed.Name = "nudMoveSpeed";
            this.nudMoveSpeed.Size = new System.Drawing.Size(41, 20);
            this.nudMoveSpeed.TabIndex = 64;
            this.nudMoveSpeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(223, 65);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(22, 22);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 57;
            this.pictureBox2.TabStop = false;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(226, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 14);
            this.label13.TabIndex = 58;
            this.label13.Text = "U";
            // 
            // picMoveUp
            // 
            this.picMoveUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("picMoveUp.Image")));
            this.picMoveUp.Location = new System.Drawing.Point(223, 33);
            this.picMoveUp.Name = "picMoveUp";
            this.picMoveUp.Size = new System.Drawing.Size(22, 30);
            this.picMoveUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveUp.TabIndex = 2;
            this.picMoveUp.TabStop = false;
            this.toolTip1.SetToolTip(this.picMoveUp, "Move flare up");
            this.picMoveUp.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(173, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 14);
            this.label7.TabIndex = 59;
            this.label7.Text = "L";
            // 
            // picMoveDown
            // 
            this.picMoveDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("picMoveDown.Image")));
            this.picMoveDown.Location = new System.Drawing.Point(223, 88);
            this.picMoveDown.Name = "picMoveDown";
            this.picMoveDown.Size = new System.Drawing.Size(22, 30);
            this.picMoveDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveDown.TabIndex = 3;
            this.picMoveDown.TabStop = false;
            this.toolTip1.SetToolTip(this.picMoveDown, "Move flare down");
            this.picMoveDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(276, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 14);
            this.label6.TabIndex = 60;
            this.label6.Text = "R";
            // 
            // picMoveRight
            // 
            this.picMoveRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveRight.Image = ((System.Drawing.Image)(resources.GetObject("picMoveRight.Image")));
            this.picMoveRight.Location = new System.Drawing.Point(246, 65);
            this.picMoveRight.Name = "picMoveRight";
            this.picMoveRight.Size = new System.Drawing.Size(30, 22);
            this.picMoveRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveRight.TabIndex = 0;
            this.picMoveRight.TabStop = false;
            this.toolTip1.SetToolTip(this.picMoveRight, "Move flare right");
            this.picMoveRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(225, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 14);
            this.label5.TabIndex = 61;
            this.label5.Text = "D";
            // 
            // picMoveLeft
            // 
            this.picMoveLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picMoveLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMoveLeft.Image = ((System.Drawing.Image)(resources.GetObject("picMoveLeft.Image")));
            this.picMoveLeft.Location = new System.Drawing.Point(192, 65);
            this.picMoveLeft.Name = "picMoveLeft";
            this.picMoveLeft.Size = new System.Drawing.Size(30, 22);
            this.picMoveLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMoveLeft.TabIndex = 1;
            this.picMoveLeft.TabStop = false;
            this.toolTip1.SetToolTip(this.picMoveLeft, "Move flare left");
            this.picMoveLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxBlinds
            // 
            this.gbxBlinds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBlinds.BackColor = System.Drawing.Color.Transparent;
            this.gbxBlinds.Controls.Add(this.trbBlindsOpticity);
            this.gbxBlinds.Controls.Add(this.trbBlindsWidth);
            this.gbxBlinds.Controls.Add(this.lblBlindsOpticity);
            this.gbxBlinds.Controls.Add(this.pnlBlindsDirection);
            this.gbxBlinds.Controls.Add(this.pnlBlindsColor);
            this.gbxBlinds.Controls.Add(this.lblBlindsWidth);
            this.gbxBlinds.Controls.Add(this.label28);
            this.gbxBlinds.Controls.Add(this.label29);
            this.gbxBlinds.Enabled = false;
            this.gbxBlinds.Location = new System.Drawing.Point(24, 371);
            this.gbxBlinds.Name = "gbxBlinds";
            this.gbxBlinds.Size = new System.Drawing.Size(426, 122);
            this.gbxBlinds.TabIndex = 179;
            this.gbxBlinds.TabStop = false;
            // 
            // trbBlindsOpticity
            // 
            this.trbBlindsOpticity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBlindsOpticity.AutoSize = false;
            this.trbBlindsOpticity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbBlindsOpticity.Location = new System.Drawing.Point(57, 36);
            this.trbBlindsOpticity.Maximum = 100;
            this.trbBlindsOpticity.Minimum = 1;
            this.trbBlindsOpticity.Name = "trbBlindsOpticity";
            this.trbBlindsOpticity.Size = new System.Drawing.Size(330, 22);
            this.trbBlindsOpticity.TabIndex = 228;
            this.trbBlindsOpticity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBlindsOpticity.Value = 100;
            this.trbBlindsOpticity.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBlindsOpticity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBlindsOpticity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbBlindsWidth
            // 
            this.trbBlindsWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBlindsWidth.AutoSize = false;
            this.trbBlindsWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbBlindsWidth.Location = new System.Drawing.Point(57, 10);
            this.trbBlindsWidth.Maximum = 800;
            this.trbBlindsWidth.Minimum = 2;
            this.trbBlindsWidth.Name = "trbBlindsWidth";
            this.trbBlindsWidth.Size = new System.Drawing.Size(330, 22);
            this.trbBlindsWidth.TabIndex = 227;
            this.trbBlindsWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBlindsWidth.Value = 100;
            this.trbBlindsWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBlindsWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBlindsWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblBlindsOpticity
            // 
            this.lblBlindsOpticity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBlindsOpticity.AutoSize = true;
            this.lblBlindsOpticity.Location = new System.Drawing.Point(390, 40);
            this.lblBlindsOpticity.Name = "lblBlindsOpticity";
            this.lblBlindsOpticity.Size = new System.Drawing.Size(25, 13);
            this.lblBlindsOpticity.TabIndex = 152;
            this.lblBlindsOpticity.Text = "100";
            // 
            // pnlBlindsDirection
            // 
            this.pnlBlindsDirection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBlindsDirection.Controls.Add(this.rdbBlindsHorizontal);
            this.pnlBlindsDirection.Controls.Add(this.rdbBlindsVertical);
            this.pnlBlindsDirection.Location = new System.Drawing.Point(61, 66);
            this.pnlBlindsDirection.Name = "pnlBlindsDirection";
            this.pnlBlindsDirection.Size = new System.Drawing.Size(160, 23);
            this.pnlBlindsDirection.TabIndex = 161;
            // 
            // rdbBlindsHorizontal
            // 
            this.rdbBlindsHorizontal.AutoSize = true;
            this.rdbBlindsHorizontal.Checked = true;
            this.rdbBlindsHorizontal.Location = new System.Drawing.Point(5, 3);
            this.rdbBlindsHorizontal.Name = "rdbBlindsHorizontal";
            this.rdbBlindsHorizontal.Size = new System.Drawing.Size(73, 17);
            this.rdbBlindsHorizontal.TabIndex = 159;
            this.rdbBlindsHorizontal.TabStop = true;
            this.rdbBlindsHorizontal.Text = "Horizontal";
            this.rdbBlindsHorizontal.UseVisualStyleBackColor = true;
            this.rdbBlindsHorizontal.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbBlindsVertical
            // 
            this.rdbBlindsVertical.AutoSize = true;
            this.rdbBlindsVertical.Location = new System.Drawing.Point(84, 3);
            this.rdbBlindsVertical.Name = "rdbBlindsVertical";
            this.rdbBlindsVertical.Size = new System.Drawing.Size(60, 17);
            this.rdbBlindsVertical.TabIndex = 160;
            this.rdbBlindsVertical.Text = "Vertical";
            this.rdbBlindsVertical.UseVisualStyleBackColor = true;
            this.rdbBlindsVertical.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlBlindsColor
            // 
            this.pnlBlindsColor.Controls.Add(this.btnBlindsColor);
            this.pnlBlindsColor.Controls.Add(this.picBlindsColor);
            this.pnlBlindsColor.Location = new System.Drawing.Point(62, 96);
            this.pnlBlindsColor.Name = "pnlBlindsColor";
            this.pnlBlindsColor.Size = new System.Drawing.Size(118, 21);
            this.pnlBlindsColor.TabIndex = 158;
            // 
            // btnBlindsColor
            // 
            this.btnBlindsColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBlindsColor.BackgroundImage")));
            this.btnBlindsColor.Location = new System.Drawing.Point(1, 1);
            this.btnBlindsColor.Name = "btnBlindsColor";
            this.btnBlindsColor.Size = new System.Drawing.Size(87, 19);
            this.btnBlindsColor.TabIndex = 1;
            this.btnBlindsColor.UseVisualStyleBackColor = true;
            this.btnBlindsColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picBlindsColor
            // 
            this.picBlindsColor.BackColor = System.Drawing.Color.Black;
            this.picBlindsColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picBlindsColor.Location = new System.Drawing.Point(94, 2);
            this.picBlindsColor.Name = "picBlindsColor";
            this.picBlindsColor.Size = new System.Drawing.Size(23, 18);
            this.picBlindsColor.TabIndex = 3;
            this.picBlindsColor.TabStop = false;
            // 
            // lblBlindsWidth
            // 
            this.lblBlindsWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBlindsWidth.AutoSize = true;
            this.lblBlindsWidth.Location = new System.Drawing.Point(390, 12);
            this.lblBlindsWidth.Name = "lblBlindsWidth";
            this.lblBlindsWidth.Size = new System.Drawing.Size(25, 13);
            this.lblBlindsWidth.TabIndex = 150;
            this.lblBlindsWidth.Text = "100";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 13);
            this.label28.TabIndex = 155;
            this.label28.Text = "Width";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 13);
            this.label29.TabIndex = 157;
            this.label29.Text = "Opticity";
            // 
            // gbxTileReflection
            // 
            this.gbxTileReflection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTileReflection.BackColor = System.Drawing.Color.Transparent;
            this.gbxTileReflection.Controls.Add(this.trbTileReflectionCurvature);
            this.gbxTileReflection.Controls.Add(this.trbTileReflectionSize);
            this.gbxTileReflection.Controls.Add(this.trbTileReflectionAngle);
            this.gbxTileReflection.Controls.Add(this.lblTileReflectionCurvature);
            this.gbxTileReflection.Controls.Add(this.lblTileReflectionSize);
            this.gbxTileReflection.Controls.Add(this.lblTileReflectionAngle);
            this.gbxTileReflection.Controls.Add(this.label20);
            this.gbxTileReflection.Controls.Add(this.label21);
            this.gbxTileReflection.Controls.Add(this.label23);
            this.gbxTileReflection.Enabled = false;
            this.gbxTileReflection.Location = new System.Drawing.Point(24, 256);
            this.gbxTileReflection.Name = "gbxTileReflection";
            this.gbxTileReflection.Size = new System.Drawing.Size(426, 90);
            this.gbxTileReflection.TabIndex = 178;
            this.gbxTileReflection.TabStop = false;
            // 
            // trbTileReflectionCurvature
            // 
            this.trbTileReflectionCurvature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTileReflectionCurvature.AutoSize = false;
            this.trbTileReflectionCurvature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTileReflectionCurvature.Location = new System.Drawing.Point(59, 66);
            this.trbTileReflectionCurvature.Maximum = 20;
            this.trbTileReflectionCurvature.Minimum = -20;
            this.trbTileReflectionCurvature.Name = "trbTileReflectionCurvature";
            this.trbTileReflectionCurvature.Size = new System.Drawing.Size(333, 22);
            this.trbTileReflectionCurvature.TabIndex = 230;
            this.trbTileReflectionCurvature.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTileReflectionCurvature.Value = 8;
            this.trbTileReflectionCurvature.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTileReflectionCurvature.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTileReflectionCurvature.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbTileReflectionSize
            // 
            this.trbTileReflectionSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTileReflectionSize.AutoSize = false;
            this.trbTileReflectionSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTileReflectionSize.Location = new System.Drawing.Point(59, 39);
            this.trbTileReflectionSize.Maximum = 200;
            this.trbTileReflectionSize.Minimum = 2;
            this.trbTileReflectionSize.Name = "trbTileReflectionSize";
            this.trbTileReflectionSize.Size = new System.Drawing.Size(333, 22);
            this.trbTileReflectionSize.TabIndex = 229;
            this.trbTileReflectionSize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTileReflectionSize.Value = 40;
            this.trbTileReflectionSize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTileReflectionSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTileReflectionSize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbTileReflectionAngle
            // 
            this.trbTileReflectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTileReflectionAngle.AutoSize = false;
            this.trbTileReflectionAngle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbTileReflectionAngle.Location = new System.Drawing.Point(59, 10);
            this.trbTileReflectionAngle.Maximum = 45;
            this.trbTileReflectionAngle.Minimum = -45;
            this.trbTileReflectionAngle.Name = "trbTileReflectionAngle";
            this.trbTileReflectionAngle.Size = new System.Drawing.Size(333, 22);
            this.trbTileReflectionAngle.TabIndex = 229;
            this.trbTileReflectionAngle.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTileReflectionAngle.Value = 45;
            this.trbTileReflectionAngle.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTileReflectionAngle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTileReflectionAngle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblTileReflectionCurvature
            // 
            this.lblTileReflectionCurvature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTileReflectionCurvature.AutoSize = true;
            this.lblTileReflectionCurvature.Location = new System.Drawing.Point(393, 70);
            this.lblTileReflectionCurvature.Name = "lblTileReflectionCurvature";
            this.lblTileReflectionCurvature.Size = new System.Drawing.Size(13, 13);
            this.lblTileReflectionCurvature.TabIndex = 154;
            this.lblTileReflectionCurvature.Text = "8";
            // 
            // lblTileReflectionSize
            // 
            this.lblTileReflectionSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTileReflectionSize.AutoSize = true;
            this.lblTileReflectionSize.Location = new System.Drawing.Point(393, 44);
            this.lblTileReflectionSize.Name = "lblTileReflectionSize";
            this.lblTileReflectionSize.Size = new System.Drawing.Size(19, 13);
            this.lblTileReflectionSize.TabIndex = 152;
            this.lblTileReflectionSize.Text = "40";
            // 
            // lblTileReflectionAngle
            // 
            this.lblTileReflectionAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTileReflectionAngle.AutoSize = true;
            this.lblTileReflectionAngle.Location = new System.Drawing.Point(393, 12);
            this.lblTileReflectionAngle.Name = "lblTileReflectionAngle";
            this.lblTileReflectionAngle.Size = new System.Drawing.Size(19, 13);
            this.lblTileReflectionAngle.TabIndex = 150;
            this.lblTileReflectionAngle.Text = "45";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 84;
            this.label20.Text = "Angle";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 85;
            this.label21.Text = "Size";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 71);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 13);
            this.label23.TabIndex = 86;
            this.label23.Text = "Curvature";
            // 
            // chkBlindsEnable
            // 
            this.chkBlindsEnable.AutoSize = true;
            this.chkBlindsEnable.Location = new System.Drawing.Point(8, 350);
            this.chkBlindsEnable.Name = "chkBlindsEnable";
            this.chkBlindsEnable.Size = new System.Drawing.Size(53, 17);
            this.chkBlindsEnable.TabIndex = 177;
            this.chkBlindsEnable.Text = "Blinds";
            this.chkBlindsEnable.UseVisualStyleBackColor = true;
            this.chkBlindsEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkTileReflection
            // 
            this.chkTileReflection.AutoSize = true;
            this.chkTileReflection.Location = new System.Drawing.Point(10, 241);
            this.chkTileReflection.Name = "chkTileReflection";
            this.chkTileReflection.Size = new System.Drawing.Size(93, 17);
            this.chkTileReflection.TabIndex = 176;
            this.chkTileReflection.Text = "Tile Reflection";
            this.chkTileReflection.UseVisualStyleBackColor = true;
            this.chkTileReflection.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkLensFlare
            // 
            this.chkLensFlare.AutoSize = true;
            this.chkLensFlare.Location = new System.Drawing.Point(10, 77);
            this.chkLensFlare.Name = "chkLensFlare";
            this.chkLensFlare.Size = new System.Drawing.Size(75, 17);
            this.chkLensFlare.TabIndex = 175;
            this.chkLensFlare.Text = "Lens Flare";
            this.chkLensFlare.UseVisualStyleBackColor = true;
            this.chkLensFlare.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxSoftGlow
            // 
            this.gbxSoftGlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSoftGlow.BackColor = System.Drawing.Color.Transparent;
            this.gbxSoftGlow.Controls.Add(this.trbSoftGlowContrast);
            this.gbxSoftGlow.Controls.Add(this.trbSoftGlowBright);
            this.gbxSoftGlow.Controls.Add(this.trbSoftGlowSmooth);
            this.gbxSoftGlow.Controls.Add(this.label10);
            this.gbxSoftGlow.Controls.Add(this.lblSoftGlowBright);
            this.gbxSoftGlow.Controls.Add(this.lblSoftGlowContrast);
            this.gbxSoftGlow.Controls.Add(this.lblSoftGlowSmooth);
            this.gbxSoftGlow.Controls.Add(this.label9);
            this.gbxSoftGlow.Controls.Add(this.label8);
            this.gbxSoftGlow.Enabled = false;
            this.gbxSoftGlow.Location = new System.Drawing.Point(24, 618);
            this.gbxSoftGlow.Name = "gbxSoftGlow";
            this.gbxSoftGlow.Size = new System.Drawing.Size(426, 103);
            this.gbxSoftGlow.TabIndex = 174;
            this.gbxSoftGlow.TabStop = false;
            // 
            // trbSoftGlowContrast
            // 
            this.trbSoftGlowContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftGlowContrast.AutoSize = false;
            this.trbSoftGlowContrast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSoftGlowContrast.Location = new System.Drawing.Point(59, 73);
            this.trbSoftGlowContrast.Maximum = 200;
            this.trbSoftGlowContrast.Name = "trbSoftGlowContrast";
            this.trbSoftGlowContrast.Size = new System.Drawing.Size(330, 22);
            this.trbSoftGlowContrast.TabIndex = 226;
            this.trbSoftGlowContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftGlowContrast.Value = 100;
            this.trbSoftGlowContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftGlowContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftGlowContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSoftGlowBright
            // 
            this.trbSoftGlowBright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftGlowBright.AutoSize = false;
            this.trbSoftGlowBright.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSoftGlowBright.Location = new System.Drawing.Point(59, 43);
            this.trbSoftGlowBright.Maximum = 200;
            this.trbSoftGlowBright.Name = "trbSoftGlowBright";
            this.trbSoftGlowBright.Size = new System.Drawing.Size(330, 22);
            this.trbSoftGlowBright.TabIndex = 225;
            this.trbSoftGlowBright.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftGlowBright.Value = 100;
            this.trbSoftGlowBright.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftGlowBright.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftGlowBright.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbSoftGlowSmooth
            // 
            this.trbSoftGlowSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSoftGlowSmooth.AutoSize = false;
            this.trbSoftGlowSmooth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSoftGlowSmooth.Location = new System.Drawing.Point(59, 11);
            this.trbSoftGlowSmooth.Maximum = 20;
            this.trbSoftGlowSmooth.Minimum = 1;
            this.trbSoftGlowSmooth.Name = "trbSoftGlowSmooth";
            this.trbSoftGlowSmooth.Size = new System.Drawing.Size(330, 22);
            this.trbSoftGlowSmooth.TabIndex = 224;
            this.trbSoftGlowSmooth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSoftGlowSmooth.Value = 1;
            this.trbSoftGlowSmooth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSoftGlowSmooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSoftGlowSmooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "Smooth";
            // 
            // lblSoftGlowBright
            // 
            this.lblSoftGlowBright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftGlowBright.AutoSize = true;
            this.lblSoftGlowBright.Location = new System.Drawing.Point(390, 45);
            this.lblSoftGlowBright.Name = "lblSoftGlowBright";
            this.lblSoftGlowBright.Size = new System.Drawing.Size(25, 13);
            this.lblSoftGlowBright.TabIndex = 171;
            this.lblSoftGlowBright.Text = "100";
            // 
            // lblSoftGlowContrast
            // 
            this.lblSoftGlowContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftGlowContrast.AutoSize = true;
            this.lblSoftGlowContrast.Location = new System.Drawing.Point(390, 78);
            this.lblSoftGlowContrast.Name = "lblSoftGlowContrast";
            this.lblSoftGlowContrast.Size = new System.Drawing.Size(25, 13);
            this.lblSoftGlowContrast.TabIndex = 173;
            this.lblSoftGlowContrast.Text = "100";
            // 
            // lblSoftGlowSmooth
            // 
            this.lblSoftGlowSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSoftGlowSmooth.AutoSize = true;
            this.lblSoftGlowSmooth.Location = new System.Drawing.Point(390, 15);
            this.lblSoftGlowSmooth.Name = "lblSoftGlowSmooth";
            this.lblSoftGlowSmooth.Size = new System.Drawing.Size(13, 13);
            this.lblSoftGlowSmooth.TabIndex = 169;
            this.lblSoftGlowSmooth.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 128;
            this.label9.Text = "Brightness";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 131;
            this.label8.Text = "Contrast";
            // 
            // chkSoftGlowEnable
            // 
            this.chkSoftGlowEnable.AutoSize = true;
            this.chkSoftGlowEnable.Location = new System.Drawing.Point(8, 594);
            this.chkSoftGlowEnable.Name = "chkSoftGlowEnable";
            this.chkSoftGlowEnable.Size = new System.Drawing.Size(72, 17);
            this.chkSoftGlowEnable.TabIndex = 111;
            this.chkSoftGlowEnable.Text = "Soft Glow";
            this.chkSoftGlowEnable.UseVisualStyleBackColor = true;
            this.chkSoftGlowEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblLightBrightnessValue
            // 
            this.lblLightBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLightBrightnessValue.AutoSize = true;
            this.lblLightBrightnessValue.Location = new System.Drawing.Point(391, 16);
            this.lblLightBrightnessValue.Name = "lblLightBrightnessValue";
            this.lblLightBrightnessValue.Size = new System.Drawing.Size(25, 13);
            this.lblLightBrightnessValue.TabIndex = 220;
            this.lblLightBrightnessValue.Text = "100";
            // 
            // pnlPixelBrightnessChannel
            // 
            this.pnlPixelBrightnessChannel.BackColor = System.Drawing.Color.Transparent;
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbLightBrightnessGreen);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbLightBrightnessBlue);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbLightBrightnessRGB);
            this.pnlPixelBrightnessChannel.Controls.Add(this.rdbLightBrightnessRed);
            this.pnlPixelBrightnessChannel.Enabled = false;
            this.pnlPixelBrightnessChannel.Location = new System.Drawing.Point(12, 39);
            this.pnlPixelBrightnessChannel.Name = "pnlPixelBrightnessChannel";
            this.pnlPixelBrightnessChannel.Size = new System.Drawing.Size(185, 25);
            this.pnlPixelBrightnessChannel.TabIndex = 162;
            // 
            // rdbLightBrightnessGreen
            // 
            this.rdbLightBrightnessGreen.AutoSize = true;
            this.rdbLightBrightnessGreen.Location = new System.Drawing.Point(86, 3);
            this.rdbLightBrightnessGreen.Name = "rdbLightBrightnessGreen";
            this.rdbLightBrightnessGreen.Size = new System.Drawing.Size(54, 17);
            this.rdbLightBrightnessGreen.TabIndex = 162;
            this.rdbLightBrightnessGreen.Text = "Green";
            this.rdbLightBrightnessGreen.UseVisualStyleBackColor = true;
            this.rdbLightBrightnessGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbLightBrightnessBlue
            // 
            this.rdbLightBrightnessBlue.AutoSize = true;
            this.rdbLightBrightnessBlue.Location = new System.Drawing.Point(141, 3);
            this.rdbLightBrightnessBlue.Name = "rdbLightBrightnessBlue";
            this.rdbLightBrightnessBlue.Size = new System.Drawing.Size(45, 17);
            this.rdbLightBrightnessBlue.TabIndex = 161;
            this.rdbLightBrightnessBlue.Text = "Blue";
            this.rdbLightBrightnessBlue.UseVisualStyleBackColor = true;
            this.rdbLightBrightnessBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbLightBrightnessRGB
            // 
            this.rdbLightBrightnessRGB.AutoSize = true;
            this.rdbLightBrightnessRGB.Checked = true;
            this.rdbLightBrightnessRGB.Location = new System.Drawing.Point(1, 3);
            this.rdbLightBrightnessRGB.Name = "rdbLightBrightnessRGB";
            this.rdbLightBrightnessRGB.Size = new System.Drawing.Size(45, 17);
            this.rdbLightBrightnessRGB.TabIndex = 159;
            this.rdbLightBrightnessRGB.TabStop = true;
            this.rdbLightBrightnessRGB.Text = "RGB";
            this.rdbLightBrightnessRGB.UseVisualStyleBackColor = true;
            this.rdbLightBrightnessRGB.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbLightBrightnessRed
            // 
            this.rdbLightBrightnessRed.AutoSize = true;
            this.rdbLightBrightnessRed.Location = new System.Drawing.Point(46, 3);
            this.rdbLightBrightnessRed.Name = "rdbLightBrightnessRed";
            this.rdbLightBrightnessRed.Size = new System.Drawing.Size(44, 17);
            this.rdbLightBrightnessRed.TabIndex = 160;
            this.rdbLightBrightnessRed.Text = "Red";
            this.rdbLightBrightnessRed.UseVisualStyleBackColor = true;
            this.rdbLightBrightnessRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkLightBrightness
            // 
            this.chkLightBrightness.AutoSize = true;
            this.chkLightBrightness.Location = new System.Drawing.Point(8, 497);
            this.chkLightBrightness.Name = "chkLightBrightness";
            this.chkLightBrightness.Size = new System.Drawing.Size(49, 17);
            this.chkLightBrightness.TabIndex = 0;
            this.chkLightBrightness.Text = "Light";
            this.chkLightBrightness.UseVisualStyleBackColor = true;
            this.chkLightBrightness.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbLightBrightnessValue
            // 
            this.trbLightBrightnessValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbLightBrightnessValue.AutoSize = false;
            this.trbLightBrightnessValue.Enabled = false;
            this.trbLightBrightnessValue.Location = new System.Drawing.Point(6, 11);
            this.trbLightBrightnessValue.Maximum = 200;
            this.trbLightBrightnessValue.Name = "trbLightBrightnessValue";
            this.trbLightBrightnessValue.Size = new System.Drawing.Size(386, 22);
            this.trbLightBrightnessValue.TabIndex = 222;
            this.trbLightBrightnessValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbLightBrightnessValue.Value = 100;
            this.trbLightBrightnessValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbLightBrightnessValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbLightBrightnessValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.trbLightBrightnessValue);
            this.groupBox1.Controls.Add(this.pnlPixelBrightnessChannel);
            this.groupBox1.Controls.Add(this.lblLightBrightnessValue);
            this.groupBox1.Location = new System.Drawing.Point(24, 517);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(426, 68);
            this.groupBox1.TabIndex = 223;
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(100, 215);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 21);
            this.panel2.TabIndex = 228;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnInformation);
            this.groupBox4.Controls.Add(this.btnGoHome);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(8, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 74);
            this.groupBox4.TabIndex = 243;
            this.groupBox4.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(341, 41);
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
            this.btnGoHome.Location = new System.Drawing.Point(244, 41);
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
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(428, 54);
            this.label2.TabIndex = 0;
            this.label2.Text = "To simulate or correct shadows/highlights on your photos just mark the required light commands check box";
            // 
            // frmLightVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 726);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbxBlinds);
            this.Controls.Add(this.chkLightBrightness);
            this.Controls.Add(this.gbxLensFlare);
            this.Controls.Add(this.gbxTileReflection);
            this.Controls.Add(this.chkBlindsEnable);
            this.Controls.Add(this.chkTileReflection);
            this.Controls.Add(this.chkSoftGlowEnable);
            this.Controls.Add(this.chkLensFlare);
            this.Controls.Add(this.gbxSoftGlow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Name = "frmLightVideo";
            this.TabText = "Light adjustment";
            this.Text = "Light adjustment";
            this.Load += new System.EventHandler(this.frmLightVideo_Load);
            this.Enter += new System.EventHandler(this.frmLightVideo_Enter);
            this.DockStateChanged += new System.EventHandler(this.frmLightVideo_DockStateChanged);
            this.gbxLensFlare.ResumeLayout(false);
            this.gbxLensFlare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMoveLeft)).EndInit();
            this.gbxBlinds.ResumeLayout(false);
            this.gbxBlinds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlindsOpticity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBlindsWidth)).EndInit();
            this.pnlBlindsDirection.ResumeLayout(false);
            this.pnlBlindsDirection.PerformLayout();
            this.pnlBlindsColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBlindsColor)).EndInit();
            this.gbxTileReflection.ResumeLayout(false);
            this.gbxTileReflection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionCurvature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTileReflectionAngle)).EndInit();
            this.gbxSoftGlow.ResumeLayout(false);
            this.gbxSoftGlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbSoftGlowSmooth)).EndInit();
            this.pnlPixelBrightnessChannel.ResumeLayout(false);
            this.pnlPixelBrightnessChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbLightBrightnessValue)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkSoftGlowEnable;
        private System.Windows.Forms.Label lblSoftGlowContrast;
        private System.Windows.Forms.Label lblSoftGlowBright;
        private System.Windows.Forms.Label lblSoftGlowSmooth;
        private System.Windows.Forms.GroupBox gbxSoftGlow;
        private System.Windows.Forms.GroupBox gbxBlinds;
        private System.Windows.Forms.Label lblBlindsOpticity;
        private System.Windows.Forms.Panel pnlBlindsDirection;
        private System.Windows.Forms.RadioButton rdbBlindsHorizontal;
        private System.Windows.Forms.RadioButton rdbBlindsVertical;
        private System.Windows.Forms.Panel pnlBlindsColor;
        private System.Windows.Forms.Button btnBlindsColor;
        private System.Windows.Forms.PictureBox picBlindsColor;
        private System.Windows.Forms.Label lblBlindsWidth;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox gbxTileReflection;
        private System.Windows.Forms.Label lblTileReflectionCurvature;
        private System.Windows.Forms.Label lblTileReflectionSize;
        private System.Windows.Forms.Label lblTileReflectionAngle;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkBlindsEnable;
        private System.Windows.Forms.CheckBox chkTileReflection;
        private System.Windows.Forms.CheckBox chkLensFlare;
        private System.Windows.Forms.GroupBox gbxLensFlare;
        private System.Windows.Forms.Button btnResetMove;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown nudMoveSpeed;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox picMoveUp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox picMoveDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox picMoveRight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picMoveLeft;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TrackBar trbSoftGlowContrast;
        private System.Windows.Forms.TrackBar trbSoftGlowBright;
        private System.Windows.Forms.TrackBar trbSoftGlowSmooth;
        private System.Windows.Forms.TrackBar trbBlindsOpticity;
        private System.Windows.Forms.TrackBar trbBlindsWidth;
        private System.Windows.Forms.TrackBar trbTileReflectionAngle;
        private System.Windows.Forms.TrackBar trbTileReflectionCurvature;
        private System.Windows.Forms.TrackBar trbTileReflectionSize;
        private System.Windows.Forms.Label lblLightBrightnessValue;
        private System.Windows.Forms.Panel pnlPixelBrightnessChannel;
        private System.Windows.Forms.RadioButton rdbLightBrightnessGreen;
        private System.Windows.Forms.RadioButton rdbLightBrightnessBlue;
        private System.Windows.Forms.RadioButton rdbLightBrightnessRGB;
        private System.Windows.Forms.RadioButton rdbLightBrightnessRed;
        private System.Windows.Forms.CheckBox chkLightBrightness;
        private System.Windows.Forms.TrackBar trbLightBrightnessValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
    }
}

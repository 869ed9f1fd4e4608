namespace Bradavan
{
    partial class uscFrames
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscFrames));
            this.gbxResizeImage = new System.Windows.Forms.GroupBox();
            this.trbImageHeight = new System.Windows.Forms.TrackBar();
            this.trbImageWidth = new System.Windows.Forms.TrackBar();
            this.chkFramedImageConstrainProportion = new System.Windows.Forms.CheckBox();
            this.lblImageHeight = new System.Windows.Forms.Label();
            this.lblImageWidth = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbxResizeFrame = new System.Windows.Forms.GroupBox();
            this.trbRotateFrame = new System.Windows.Forms.TrackBar();
            this.lblRotateFrame = new System.Windows.Forms.Label();
            this.trbFrameHeight = new System.Windows.Forms.TrackBar();
            this.trbFrameWidth = new System.Windows.Forms.TrackBar();
            this.label62 = new System.Windows.Forms.Label();
            this.chkFramedFrameConstrainProportion = new System.Windows.Forms.CheckBox();
            this.lblFrameHeight = new System.Windows.Forms.Label();
            this.lblFrameWidth = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.nudArrows = new System.Windows.Forms.NumericUpDown();
            this.picFrameUp = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btnFrameResetMove = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.btnAddFrameLayer = new System.Windows.Forms.Button();
            this.btnDuplicateLayer = new System.Windows.Forms.Button();
            this.btnDeleteLayer = new System.Windows.Forms.Button();
            this.rdbAutoFit = new System.Windows.Forms.RadioButton();
            this.rdbCustomFit = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.picFrameDown = new System.Windows.Forms.PictureBox();
            this.picFrameRight = new System.Windows.Forms.PictureBox();
            this.lblImg3 = new System.Windows.Forms.Label();
            this.lblImg6 = new System.Windows.Forms.Label();
            this.lblImg5 = new System.Windows.Forms.Label();
            this.lblImg4 = new System.Windows.Forms.Label();
            this.lblImg9 = new System.Windows.Forms.Label();
            this.lblImg8 = new System.Windows.Forms.Label();
            this.lblImg2 = new System.Windows.Forms.Label();
            this.picImg9 = new System.Windows.Forms.PictureBox();
            this.picImg8 = new System.Windows.Forms.PictureBox();
            this.picImg3 = new System.Windows.Forms.PictureBox();
            this.picImg1 = new System.Windows.Forms.PictureBox();
            this.picImg5 = new System.Windows.Forms.PictureBox();
            this.picFrameLeft = new System.Windows.Forms.PictureBox();
            this.pnlFrameSetup = new System.Windows.Forms.Panel();
            this.pnlFrames = new System.Windows.Forms.Panel();
            this.picImg7 = new System.Windows.Forms.PictureBox();
            this.picImg2 = new System.Windows.Forms.PictureBox();
            this.picImg6 = new System.Windows.Forms.PictureBox();
            this.picImg4 = new System.Windows.Forms.PictureBox();
            this.lblImg7 = new System.Windows.Forms.Label();
            this.btnFrameSetup = new System.Windows.Forms.Button();
            this.pnlBackForward = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblMore = new System.Windows.Forms.LinkLabel();
            this.btnNext = new System.Windows.Forms.Button();
            this.tv_Categories = new System.Windows.Forms.TreeView();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.picCenter = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbxResizeImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbImageHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbImageWidth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbxResizeFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArrows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameUp)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameLeft)).BeginInit();
            this.pnlFrameSetup.SuspendLayout();
            this.pnlFrames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg4)).BeginInit();
            this.pnlBackForward.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResizeImage
            // 
            this.gbxResizeImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResizeImage.Controls.Add(this.trbImageHeight);
            this.gbxResizeImage.Controls.Add(this.trbImageWidth);
            this.gbxResizeImage.Controls.Add(this.chkFramedImageConstrainProportion);
            this.gbxResizeImage.Controls.Add(this.lblImageHeight);
            this.gbxResizeImage.Controls.Add(this.lblImageWidth);
            this.gbxResizeImage.Controls.Add(this.label60);
            this.gbxResizeImage.Controls.Add(this.label61);
            this.gbxResizeImage.Enabled = false;
            this.gbxResizeImage.Location = new System.Drawing.Point(8, 117);
            this.gbxResizeImage.Name = "gbxResizeImage";
            this.gbxResizeImage.Size = new System.Drawing.Size(311, 82);
            this.gbxResizeImage.TabIndex = 62;
            this.gbxResizeImage.TabStop = false;
            this.gbxResizeImage.Text = "Resize Image";
            // 
            // trbImageHeight
            // 
            this.trbImageHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbImageHeight.AutoSize = false;
            this.trbImageHeight.Location = new System.Drawing.Point(90, 36);
            this.trbImageHeight.Maximum = 400;
            this.trbImageHeight.Minimum = 5;
            this.trbImageHeight.Name = "trbImageHeight";
            this.trbImageHeight.Size = new System.Drawing.Size(181, 22);
            this.trbImageHeight.TabIndex = 220;
            this.trbImageHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbImageHeight.Value = 100;
            this.trbImageHeight.Scroll += new System.EventHandler(this.VariablesSetup);
            // 
            // trbImageWidth
            // 
            this.trbImageWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbImageWidth.AutoSize = false;
            this.trbImageWidth.Location = new System.Drawing.Point(90, 12);
            this.trbImageWidth.Maximum = 400;
            this.trbImageWidth.Minimum = 5;
            this.trbImageWidth.Name = "trbImageWidth";
            this.trbImageWidth.Size = new System.Drawing.Size(181, 22);
            this.trbImageWidth.TabIndex = 219;
            this.trbImageWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbImageWidth.Value = 100;
            this.trbImageWidth.Scroll += new System.EventHandler(this.VariablesSetup);
            // 
            // chkFramedImageConstrainProportion
            // 
            this.chkFramedImageConstrainProportion.AutoSize = true;
            this.chkFramedImageConstrainProportion.Location = new System.Drawing.Point(8, 61);
            this.chkFramedImageConstrainProportion.Name = "chkFramedImageConstrainProportion";
            this.chkFramedImageConstrainProportion.Size = new System.Drawing.Size(130, 17);
            this.chkFramedImageConstrainProportion.TabIndex = 69;
            this.chkFramedImageConstrainProportion.Text = "Constrain Proportions";
            this.chkFramedImageConstrainProportion.UseVisualStyleBackColor = true;
            this.chkFramedImageConstrainProportion.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblImageHeight
            // 
            this.lblImageHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImageHeight.AutoSize = true;
            this.lblImageHeight.Location = new System.Drawing.Point(274, 40);
            this.lblImageHeight.Name = "lblImageHeight";
            this.lblImageHeight.Size = new System.Drawing.Size(0, 13);
            this.lblImageHeight.TabIndex = 49;
            // 
            // lblImageWidth
            // 
            this.lblImageWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImageWidth.AutoSize = true;
            this.lblImageWidth.Location = new System.Drawing.Point(274, 15);
            this.lblImageWidth.Name = "lblImageWidth";
            this.lblImageWidth.Size = new System.Drawing.Size(0, 13);
            this.lblImageWidth.TabIndex = 48;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 39);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(38, 13);
            this.label60.TabIndex = 43;
            this.label60.Text = "Height";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(5, 15);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 13);
            this.label61.TabIndex = 42;
            this.label61.Text = "Width";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(508, 20);
            this.label1.TabIndex = 191;
            this.label1.Text = "Click new layer button below, add one or more frame layer.";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gbxResizeImage);
            this.groupBox1.Controls.Add(this.gbxResizeFrame);
            this.groupBox1.Location = new System.Drawing.Point(189, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 208);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // gbxResizeFrame
            // 
            this.gbxResizeFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResizeFrame.Controls.Add(this.trbRotateFrame);
            this.gbxResizeFrame.Controls.Add(this.lblRotateFrame);
            this.gbxResizeFrame.Controls.Add(this.trbFrameHeight);
            this.gbxResizeFrame.Controls.Add(this.trbFrameWidth);
            this.gbxResizeFrame.Controls.Add(this.label62);
            this.gbxResizeFrame.Controls.Add(this.chkFramedFrameConstrainProportion);
            this.gbxResizeFrame.Controls.Add(this.lblFrameHeight);
            this.gbxResizeFrame.Controls.Add(this.lblFrameWidth);
            this.gbxResizeFrame.Controls.Add(this.label58);
            this.gbxResizeFrame.Controls.Add(this.label59);
            this.gbxResizeFrame.Enabled = false;
            this.gbxResizeFrame.Location = new System.Drawing.Point(8, 11);
            this.gbxResizeFrame.Name = "gbxResizeFrame";
            this.gbxResizeFrame.Size = new System.Drawing.Size(311, 103);
            this.gbxResizeFrame.TabIndex = 63;
            this.gbxResizeFrame.TabStop = false;
            this.gbxResizeFrame.Text = "Resize Frame";
            // 
            // trbRotateFrame
            // 
            this.trbRotateFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRotateFrame.AutoSize = false;
            this.trbRotateFrame.Location = new System.Drawing.Point(90, 81);
            this.trbRotateFrame.Maximum = 360;
            this.trbRotateFrame.Minimum = -360;
            this.trbRotateFrame.Name = "trbRotateFrame";
            this.trbRotateFrame.Size = new System.Drawing.Size(181, 19);
            this.trbRotateFrame.TabIndex = 221;
            this.trbRotateFrame.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRotateFrame.Scroll += new System.EventHandler(this.VariablesSetup);
            // 
            // lblRotateFrame
            // 
            this.lblRotateFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotateFrame.AutoSize = true;
            this.lblRotateFrame.Location = new System.Drawing.Point(274, 81);
            this.lblRotateFrame.Name = "lblRotateFrame";
            this.lblRotateFrame.Size = new System.Drawing.Size(0, 13);
            this.lblRotateFrame.TabIndex = 220;
            // 
            // trbFrameHeight
            // 
            this.trbFrameHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFrameHeight.AutoSize = false;
            this.trbFrameHeight.Location = new System.Drawing.Point(90, 38);
            this.trbFrameHeight.Maximum = 400;
            this.trbFrameHeight.Minimum = 5;
            this.trbFrameHeight.Name = "trbFrameHeight";
            this.trbFrameHeight.Size = new System.Drawing.Size(181, 22);
            this.trbFrameHeight.TabIndex = 219;
            this.trbFrameHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFrameHeight.Value = 100;
            this.trbFrameHeight.Scroll += new System.EventHandler(this.VariablesSetup);
            // 
            // trbFrameWidth
            // 
            this.trbFrameWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFrameWidth.AutoSize = false;
            this.trbFrameWidth.Location = new System.Drawing.Point(90, 15);
            this.trbFrameWidth.Maximum = 400;
            this.trbFrameWidth.Minimum = 5;
            this.trbFrameWidth.Name = "trbFrameWidth";
            this.trbFrameWidth.Size = new System.Drawing.Size(181, 22);
            this.trbFrameWidth.TabIndex = 218;
            this.trbFrameWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFrameWidth.Value = 100;
            this.trbFrameWidth.Scroll += new System.EventHandler(this.VariablesSetup);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(3, 81);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(73, 13);
            this.label62.TabIndex = 67;
            this.label62.Text = "Rotate Frame";
            // 
            // chkFramedFrameConstrainProportion
            // 
            this.chkFramedFrameConstrainProportion.AutoSize = true;
            this.chkFramedFrameConstrainProportion.Location = new System.Drawing.Point(9, 60);
            this.chkFramedFrameConstrainProportion.Name = "chkFramedFrameConstrainProportion";
            this.chkFramedFrameConstrainProportion.Size = new System.Drawing.Size(130, 17);
            this.chkFramedFrameConstrainProportion.TabIndex = 69;
            this.chkFramedFrameConstrainProportion.Text = "Constrain Proportions";
            this.chkFramedFrameConstrainProportion.UseVisualStyleBackColor = true;
            this.chkFramedFrameConstrainProportion.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblFrameHeight
            // 
            this.lblFrameHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrameHeight.AutoSize = true;
            this.lblFrameHeight.Location = new System.Drawing.Point(274, 42);
            this.lblFrameHeight.Name = "lblFrameHeight";
            this.lblFrameHeight.Size = new System.Drawing.Size(0, 13);
            this.lblFrameHeight.TabIndex = 50;
            // 
            // lblFrameWidth
            // 
            this.lblFrameWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrameWidth.AutoSize = true;
            this.lblFrameWidth.Location = new System.Drawing.Point(274, 19);
            this.lblFrameWidth.Name = "lblFrameWidth";
            this.lblFrameWidth.Size = new System.Drawing.Size(0, 13);
            this.lblFrameWidth.TabIndex = 49;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 42);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(38, 13);
            this.label58.TabIndex = 43;
            this.label58.Text = "Height";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 19);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(35, 13);
            this.label59.TabIndex = 42;
            this.label59.Text = "Width";
            // 
            // nudArrows
            // 
            this.nudArrows.Location = new System.Drawing.Point(127, 148);
            this.nudArrows.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudArrows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudArrows.Name = "nudArrows";
            this.nudArrows.Size = new System.Drawing.Size(41, 20);
            this.nudArrows.TabIndex = 4;
            this.nudArrows.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // picFrameUp
            // 
            this.picFrameUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFrameUp.Image = ((System.Drawing.Image)(resources.GetObject("picFrameUp.Image")));
            this.picFrameUp.Location = new System.Drawing.Point(80, 51);
            this.picFrameUp.Name = "picFrameUp";
            this.picFrameUp.Size = new System.Drawing.Size(20, 28);
            this.picFrameUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrameUp.TabIndex = 2;
            this.picFrameUp.TabStop = false;
            this.picFrameUp.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(87, 149);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 13);
            this.label41.TabIndex = 63;
            this.label41.Text = "Speed:";
            // 
            // btnFrameResetMove
            // 
            this.btnFrameResetMove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFrameResetMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFrameResetMove.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameResetMove.Image")));
            this.btnFrameResetMove.Location = new System.Drawing.Point(12, 147);
            this.btnFrameResetMove.Name = "btnFrameResetMove";
            this.btnFrameResetMove.Size = new System.Drawing.Size(75, 20);
            this.btnFrameResetMove.TabIndex = 67;
            this.btnFrameResetMove.UseVisualStyleBackColor = false;
            this.btnFrameResetMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.btnAddFrameLayer);
            this.groupBox2.Controls.Add(this.btnDuplicateLayer);
            this.groupBox2.Controls.Add(this.btnDeleteLayer);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(4, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(521, 59);
            this.groupBox2.TabIndex = 242;
            this.groupBox2.TabStop = false;
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(418, 32);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(97, 23);
            this.btnGoHome.TabIndex = 186;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnAddFrameLayer
            // 
            this.btnAddFrameLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFrameLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddFrameLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFrameLayer.Image")));
            this.btnAddFrameLayer.Location = new System.Drawing.Point(124, 32);
            this.btnAddFrameLayer.Name = "btnAddFrameLayer";
            this.btnAddFrameLayer.Size = new System.Drawing.Size(97, 23);
            this.btnAddFrameLayer.TabIndex = 81;
            this.btnAddFrameLayer.UseVisualStyleBackColor = false;
            this.btnAddFrameLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDuplicateLayer
            // 
            this.btnDuplicateLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuplicateLayer.Enabled = false;
            this.btnDuplicateLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicateLayer.Image")));
            this.btnDuplicateLayer.Location = new System.Drawing.Point(320, 32);
            this.btnDuplicateLayer.Name = "btnDuplicateLayer";
            this.btnDuplicateLayer.Size = new System.Drawing.Size(97, 23);
            this.btnDuplicateLayer.TabIndex = 185;
            this.btnDuplicateLayer.UseVisualStyleBackColor = false;
            this.btnDuplicateLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDeleteLayer
            // 
            this.btnDeleteLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteLayer.Enabled = false;
            this.btnDeleteLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLayer.Image")));
            this.btnDeleteLayer.Location = new System.Drawing.Point(222, 32);
            this.btnDeleteLayer.Name = "btnDeleteLayer";
            this.btnDeleteLayer.Size = new System.Drawing.Size(97, 23);
            this.btnDeleteLayer.TabIndex = 184;
            this.btnDeleteLayer.UseVisualStyleBackColor = false;
            this.btnDeleteLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbAutoFit
            // 
            this.rdbAutoFit.AutoSize = true;
            this.rdbAutoFit.Checked = true;
            this.rdbAutoFit.Location = new System.Drawing.Point(6, 9);
            this.rdbAutoFit.Name = "rdbAutoFit";
            this.rdbAutoFit.Size = new System.Drawing.Size(104, 17);
            this.rdbAutoFit.TabIndex = 65;
            this.rdbAutoFit.TabStop = true;
            this.rdbAutoFit.Text = "Frame autofiting";
            this.rdbAutoFit.UseVisualStyleBackColor = true;
            this.rdbAutoFit.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // rdbCustomFit
            // 
            this.rdbCustomFit.AutoSize = true;
            this.rdbCustomFit.Location = new System.Drawing.Point(121, 9);
            this.rdbCustomFit.Name = "rdbCustomFit";
            this.rdbCustomFit.Size = new System.Drawing.Size(61, 17);
            this.rdbCustomFit.TabIndex = 66;
            this.rdbCustomFit.Text = "Custom";
            this.rdbCustomFit.UseVisualStyleBackColor = true;
            this.rdbCustomFit.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.rdbAutoFit);
            this.groupBox3.Controls.Add(this.rdbCustomFit);
            this.groupBox3.Location = new System.Drawing.Point(5, -2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(514, 30);
            this.groupBox3.TabIndex = 223;
            this.groupBox3.TabStop = false;
            // 
            // picFrameDown
            // 
            this.picFrameDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFrameDown.Image = ((System.Drawing.Image)(resources.GetObject("picFrameDown.Image")));
            this.picFrameDown.Location = new System.Drawing.Point(80, 100);
            this.picFrameDown.Name = "picFrameDown";
            this.picFrameDown.Size = new System.Drawing.Size(20, 28);
            this.picFrameDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrameDown.TabIndex = 3;
            this.picFrameDown.TabStop = false;
            this.picFrameDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picFrameRight
            // 
            this.picFrameRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFrameRight.Image = ((System.Drawing.Image)(resources.GetObject("picFrameRight.Image")));
            this.picFrameRight.Location = new System.Drawing.Point(101, 77);
            this.picFrameRight.Name = "picFrameRight";
            this.picFrameRight.Size = new System.Drawing.Size(28, 22);
            this.picFrameRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrameRight.TabIndex = 0;
            this.picFrameRight.TabStop = false;
            this.picFrameRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // lblImg3
            // 
            this.lblImg3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg3.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg3.Location = new System.Drawing.Point(231, 80);
            this.lblImg3.Name = "lblImg3";
            this.lblImg3.Size = new System.Drawing.Size(99, 35);
            this.lblImg3.TabIndex = 40;
            this.lblImg3.Text = "label46";
            this.lblImg3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg3.Visible = false;
            // 
            // lblImg6
            // 
            this.lblImg6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg6.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg6.Location = new System.Drawing.Point(231, 180);
            this.lblImg6.Name = "lblImg6";
            this.lblImg6.Size = new System.Drawing.Size(99, 35);
            this.lblImg6.TabIndex = 39;
            this.lblImg6.Text = "label46";
            this.lblImg6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg6.Visible = false;
            // 
            // lblImg5
            // 
            this.lblImg5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg5.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg5.Location = new System.Drawing.Point(136, 180);
            this.lblImg5.Name = "lblImg5";
            this.lblImg5.Size = new System.Drawing.Size(99, 35);
            this.lblImg5.TabIndex = 38;
            this.lblImg5.Text = "label46";
            this.lblImg5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg5.Visible = false;
            // 
            // lblImg4
            // 
            this.lblImg4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg4.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg4.Location = new System.Drawing.Point(43, 180);
            this.lblImg4.Name = "lblImg4";
            this.lblImg4.Size = new System.Drawing.Size(99, 35);
            this.lblImg4.TabIndex = 37;
            this.lblImg4.Text = "label46";
            this.lblImg4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg4.Visible = false;
            // 
            // lblImg9
            // 
            this.lblImg9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg9.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg9.Location = new System.Drawing.Point(231, 282);
            this.lblImg9.Name = "lblImg9";
            this.lblImg9.Size = new System.Drawing.Size(99, 35);
            this.lblImg9.TabIndex = 36;
            this.lblImg9.Text = "label46";
            this.lblImg9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg9.Visible = false;
            // 
            // lblImg8
            // 
            this.lblImg8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg8.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg8.Location = new System.Drawing.Point(136, 282);
            this.lblImg8.Name = "lblImg8";
            this.lblImg8.Size = new System.Drawing.Size(99, 35);
            this.lblImg8.TabIndex = 35;
            this.lblImg8.Text = "label46";
            this.lblImg8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg8.Visible = false;
            // 
            // lblImg2
            // 
            this.lblImg2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg2.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg2.Location = new System.Drawing.Point(136, 80);
            this.lblImg2.Name = "lblImg2";
            this.lblImg2.Size = new System.Drawing.Size(99, 35);
            this.lblImg2.TabIndex = 33;
            this.lblImg2.Text = "label46";
            this.lblImg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg2.Visible = false;
            // 
            // picImg9
            // 
            this.picImg9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg9.BackColor = System.Drawing.Color.Transparent;
            this.picImg9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg9.Location = new System.Drawing.Point(237, 219);
            this.picImg9.Name = "picImg9";
            this.picImg9.Size = new System.Drawing.Size(86, 60);
            this.picImg9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg9.TabIndex = 31;
            this.picImg9.TabStop = false;
            this.picImg9.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg8
            // 
            this.picImg8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg8.BackColor = System.Drawing.Color.Transparent;
            this.picImg8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg8.Location = new System.Drawing.Point(142, 219);
            this.picImg8.Name = "picImg8";
            this.picImg8.Size = new System.Drawing.Size(86, 60);
            this.picImg8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg8.TabIndex = 30;
            this.picImg8.TabStop = false;
            this.picImg8.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg3
            // 
            this.picImg3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg3.BackColor = System.Drawing.Color.Transparent;
            this.picImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg3.Location = new System.Drawing.Point(237, 17);
            this.picImg3.Name = "picImg3";
            this.picImg3.Size = new System.Drawing.Size(86, 60);
            this.picImg3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg3.TabIndex = 25;
            this.picImg3.TabStop = false;
            this.picImg3.Tag = "1";
            this.picImg3.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg1
            // 
            this.picImg1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg1.BackColor = System.Drawing.Color.Transparent;
            this.picImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg1.Location = new System.Drawing.Point(48, 17);
            this.picImg1.Name = "picImg1";
            this.picImg1.Size = new System.Drawing.Size(86, 60);
            this.picImg1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg1.TabIndex = 0;
            this.picImg1.TabStop = false;
            this.picImg1.Tag = "1";
            this.picImg1.Click += new System.EventHandler(this.pb1_Click);
            // 
            // picImg5
            // 
            this.picImg5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg5.BackColor = System.Drawing.Color.Transparent;
            this.picImg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg5.Location = new System.Drawing.Point(142, 119);
            this.picImg5.Name = "picImg5";
            this.picImg5.Size = new System.Drawing.Size(86, 60);
            this.picImg5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg5.TabIndex = 27;
            this.picImg5.TabStop = false;
            this.picImg5.Tag = "1";
            this.picImg5.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picFrameLeft
            // 
            this.picFrameLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFrameLeft.Image = ((System.Drawing.Image)(resources.GetObject("picFrameLeft.Image")));
            this.picFrameLeft.Location = new System.Drawing.Point(51, 77);
            this.picFrameLeft.Name = "picFrameLeft";
            this.picFrameLeft.Size = new System.Drawing.Size(28, 22);
            this.picFrameLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFrameLeft.TabIndex = 1;
            this.picFrameLeft.TabStop = false;
            this.picFrameLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlFrameSetup
            // 
            this.pnlFrameSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFrameSetup.Controls.Add(this.pnlFrames);
            this.pnlFrameSetup.Controls.Add(this.btnFrameSetup);
            this.pnlFrameSetup.Controls.Add(this.pnlBackForward);
            this.pnlFrameSetup.Controls.Add(this.tv_Categories);
            this.pnlFrameSetup.Controls.Add(this.groupBox18);
            this.pnlFrameSetup.Controls.Add(this.groupBox1);
            this.pnlFrameSetup.Controls.Add(this.groupBox3);
            this.pnlFrameSetup.Enabled = false;
            this.pnlFrameSetup.Location = new System.Drawing.Point(5, 64);
            this.pnlFrameSetup.Name = "pnlFrameSetup";
            this.pnlFrameSetup.Size = new System.Drawing.Size(520, 590);
            this.pnlFrameSetup.TabIndex = 241;
            // 
            // pnlFrames
            // 
            this.pnlFrames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFrames.AutoScroll = true;
            this.pnlFrames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlFrames.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFrames.Controls.Add(this.lblImg3);
            this.pnlFrames.Controls.Add(this.lblImg6);
            this.pnlFrames.Controls.Add(this.lblImg5);
            this.pnlFrames.Controls.Add(this.lblImg4);
            this.pnlFrames.Controls.Add(this.lblImg9);
            this.pnlFrames.Controls.Add(this.lblImg8);
            this.pnlFrames.Controls.Add(this.lblImg2);
            this.pnlFrames.Controls.Add(this.picImg9);
            this.pnlFrames.Controls.Add(this.picImg8);
            this.pnlFrames.Controls.Add(this.picImg3);
            this.pnlFrames.Controls.Add(this.picImg5);
            this.pnlFrames.Controls.Add(this.picImg1);
            this.pnlFrames.Controls.Add(this.picImg7);
            this.pnlFrames.Controls.Add(this.picImg2);
            this.pnlFrames.Controls.Add(this.picImg6);
            this.pnlFrames.Controls.Add(this.picImg4);
            this.pnlFrames.Controls.Add(this.lblImg7);
            this.pnlFrames.Location = new System.Drawing.Point(142, 240);
            this.pnlFrames.Name = "pnlFrames";
            this.pnlFrames.Size = new System.Drawing.Size(375, 321);
            this.pnlFrames.TabIndex = 55;
            // 
            // picImg7
            // 
            this.picImg7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg7.BackColor = System.Drawing.Color.Transparent;
            this.picImg7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg7.Location = new System.Drawing.Point(48, 219);
            this.picImg7.Name = "picImg7";
            this.picImg7.Size = new System.Drawing.Size(86, 60);
            this.picImg7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg7.TabIndex = 29;
            this.picImg7.TabStop = false;
            this.picImg7.Tag = "1";
            this.picImg7.VisibleChanged += new System.EventHandler(this.picImg_VisibleChanged);
            this.picImg7.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg2
            // 
            this.picImg2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg2.BackColor = System.Drawing.Color.Transparent;
            this.picImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg2.Location = new System.Drawing.Point(142, 17);
            this.picImg2.Name = "picImg2";
            this.picImg2.Size = new System.Drawing.Size(86, 60);
            this.picImg2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg2.TabIndex = 24;
            this.picImg2.TabStop = false;
            this.picImg2.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg6
            // 
            this.picImg6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg6.BackColor = System.Drawing.Color.Transparent;
            this.picImg6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg6.Location = new System.Drawing.Point(237, 119);
            this.picImg6.Name = "picImg6";
            this.picImg6.Size = new System.Drawing.Size(86, 60);
            this.picImg6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg6.TabIndex = 28;
            this.picImg6.TabStop = false;
            this.picImg6.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // picImg4
            // 
            this.picImg4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg4.BackColor = System.Drawing.Color.Transparent;
            this.picImg4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg4.Location = new System.Drawing.Point(48, 119);
            this.picImg4.Name = "picImg4";
            this.picImg4.Size = new System.Drawing.Size(86, 60);
            this.picImg4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg4.TabIndex = 26;
            this.picImg4.TabStop = false;
            this.picImg4.VisibleChanged += new System.EventHandler(this.picImg_VisibleChanged);
            this.picImg4.Click += new System.EventHandler(this.picFrames_Click);
            // 
            // lblImg7
            // 
            this.lblImg7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg7.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg7.Location = new System.Drawing.Point(43, 282);
            this.lblImg7.Name = "lblImg7";
            this.lblImg7.Size = new System.Drawing.Size(99, 35);
            this.lblImg7.TabIndex = 34;
            this.lblImg7.Text = "label46";
            this.lblImg7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg7.Visible = false;
            // 
            // btnFrameSetup
            // 
            this.btnFrameSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameSetup.Image")));
            this.btnFrameSetup.Location = new System.Drawing.Point(3, 208);
            this.btnFrameSetup.Name = "btnFrameSetup";
            this.btnFrameSetup.Size = new System.Drawing.Size(180, 28);
            this.btnFrameSetup.TabIndex = 222;
            this.btnFrameSetup.Text = "Frame adjustment";
            this.btnFrameSetup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFrameSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFrameSetup.UseVisualStyleBackColor = true;
            this.btnFrameSetup.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlBackForward
            // 
            this.pnlBackForward.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlBackForward.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBackForward.BackgroundImage")));
            this.pnlBackForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBackForward.Controls.Add(this.btnBack);
            this.pnlBackForward.Controls.Add(this.lblMore);
            this.pnlBackForward.Controls.Add(this.btnNext);
            this.pnlBackForward.Location = new System.Drawing.Point(182, 565);
            this.pnlBackForward.Name = "pnlBackForward";
            this.pnlBackForward.Size = new System.Drawing.Size(300, 23);
            this.pnlBackForward.TabIndex = 72;
            // 
            // btnBack
            // 
            this.btnBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBack.Image")));
            this.btnBack.Location = new System.Drawing.Point(1, 1);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(78, 22);
            this.btnBack.TabIndex = 71;
            this.btnBack.Text = "Back";
            this.btnBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lblMore
            // 
            this.lblMore.AutoSize = true;
            this.lblMore.BackColor = System.Drawing.Color.Transparent;
            this.lblMore.Enabled = false;
            this.lblMore.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.lblMore.LinkColor = System.Drawing.Color.Teal;
            this.lblMore.Location = new System.Drawing.Point(90, 5);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new System.Drawing.Size(117, 13);
            this.lblMore.TabIndex = 62;
            this.lblMore.TabStop = true;
            this.lblMore.Text = "Download more frames";
            this.lblMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMore_LinkClicked);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(220, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(78, 22);
            this.btnNext.TabIndex = 70;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tv_Categories
            // 
            this.tv_Categories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.tv_Categories.HideSelection = false;
            this.tv_Categories.Location = new System.Drawing.Point(5, 240);
            this.tv_Categories.Name = "tv_Categories";
            this.tv_Categories.Size = new System.Drawing.Size(134, 321);
            this.tv_Categories.TabIndex = 6;
            this.tv_Categories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Categories_AfterSelect);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.nudArrows);
            this.groupBox18.Controls.Add(this.btnFrameResetMove);
            this.groupBox18.Controls.Add(this.label41);
            this.groupBox18.Controls.Add(this.picFrameUp);
            this.groupBox18.Controls.Add(this.picFrameDown);
            this.groupBox18.Controls.Add(this.picFrameRight);
            this.groupBox18.Controls.Add(this.picFrameLeft);
            this.groupBox18.Controls.Add(this.label42);
            this.groupBox18.Controls.Add(this.label43);
            this.groupBox18.Controls.Add(this.label44);
            this.groupBox18.Controls.Add(this.label45);
            this.groupBox18.Controls.Add(this.picCenter);
            this.groupBox18.Location = new System.Drawing.Point(3, 28);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(180, 176);
            this.groupBox18.TabIndex = 61;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Move Image";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label42.Location = new System.Drawing.Point(83, 130);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(16, 14);
            this.label42.TabIndex = 61;
            this.label42.Text = "D";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label43.Location = new System.Drawing.Point(132, 81);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(16, 14);
            this.label43.TabIndex = 60;
            this.label43.Text = "R";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(34, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 14);
            this.label44.TabIndex = 59;
            this.label44.Text = "L";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label45.Location = new System.Drawing.Point(83, 34);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(15, 14);
            this.label45.TabIndex = 58;
            this.label45.Text = "U";
            // 
            // picCenter
            // 
            this.picCenter.Enabled = false;
            this.picCenter.Image = ((System.Drawing.Image)(resources.GetObject("picCenter.Image")));
            this.picCenter.Location = new System.Drawing.Point(80, 77);
            this.picCenter.Name = "picCenter";
            this.picCenter.Size = new System.Drawing.Size(20, 22);
            this.picCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCenter.TabIndex = 57;
            this.picCenter.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(4, 287);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(459, 21);
            this.panel2.TabIndex = 243;
            // 
            // uscFrames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pnlFrameSetup);
            this.Controls.Add(this.panel2);
            this.Name = "uscFrames";
            this.Size = new System.Drawing.Size(527, 654);
            this.Load += new System.EventHandler(this.uscFrames_Load);
            this.gbxResizeImage.ResumeLayout(false);
            this.gbxResizeImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbImageWidth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gbxResizeFrame.ResumeLayout(false);
            this.gbxResizeFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudArrows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameUp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameLeft)).EndInit();
            this.pnlFrameSetup.ResumeLayout(false);
            this.pnlFrames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImg7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg4)).EndInit();
            this.pnlBackForward.ResumeLayout(false);
            this.pnlBackForward.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCenter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxResizeImage;
        private System.Windows.Forms.TrackBar trbImageHeight;
        private System.Windows.Forms.TrackBar trbImageWidth;
        private System.Windows.Forms.CheckBox chkFramedImageConstrainProportion;
        private System.Windows.Forms.Label lblImageHeight;
        private System.Windows.Forms.Label lblImageWidth;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbxResizeFrame;
        private System.Windows.Forms.TrackBar trbRotateFrame;
        private System.Windows.Forms.Label lblRotateFrame;
        private System.Windows.Forms.TrackBar trbFrameHeight;
        private System.Windows.Forms.TrackBar trbFrameWidth;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.CheckBox chkFramedFrameConstrainProportion;
        private System.Windows.Forms.Label lblFrameHeight;
        private System.Windows.Forms.Label lblFrameWidth;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown nudArrows;
        private System.Windows.Forms.PictureBox picFrameUp;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button btnFrameResetMove;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGoHome;
        public System.Windows.Forms.Button btnAddFrameLayer;
        private System.Windows.Forms.Button btnDuplicateLayer;
        private System.Windows.Forms.Button btnDeleteLayer;
        private System.Windows.Forms.RadioButton rdbAutoFit;
        private System.Windows.Forms.RadioButton rdbCustomFit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox picFrameDown;
        private System.Windows.Forms.PictureBox picFrameRight;
        private System.Windows.Forms.Label lblImg3;
        private System.Windows.Forms.Label lblImg6;
        private System.Windows.Forms.Label lblImg5;
        private System.Windows.Forms.Label lblImg4;
        private System.Windows.Forms.Label lblImg9;
        private System.Windows.Forms.Label lblImg8;
        private System.Windows.Forms.Label lblImg2;
        private System.Windows.Forms.PictureBox picImg9;
        private System.Windows.Forms.PictureBox picImg8;
        private System.Windows.Forms.PictureBox picImg3;
        private System.Windows.Forms.PictureBox picImg1;
        private System.Windows.Forms.PictureBox picImg5;
        private System.Windows.Forms.PictureBox picFrameLeft;
        private System.Windows.Forms.Panel pnlFrameSetup;
        private System.Windows.Forms.Panel pnlFrames;
        private System.Windows.Forms.PictureBox picImg7;
        private System.Windows.Forms.PictureBox picImg2;
        private System.Windows.Forms.PictureBox picImg6;
        private System.Windows.Forms.PictureBox picImg4;
        private System.Windows.Forms.Label lblImg7;
        private System.Windows.Forms.Button btnFrameSetup;
        private System.Windows.Forms.Panel pnlBackForward;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.LinkLabel lblMore;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.TreeView tv_Categories;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox picCenter;
        private System.Windows.Forms.Panel panel2;
    }
}

namespace Bradavan
{
    partial class frmImageOverlay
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddWatermarkLayer = new System.Windows.Forms.Button();
            this.btnDuplicateLayer = new System.Windows.Forms.Button();
            this.btnDeleteLayer = new System.Windows.Forms.Button();
            this.pnlWatermarkSetup = new System.Windows.Forms.Panel();
            this.cmb2SourcesWatermark = new System.Windows.Forms.ComboBox();
            this.nudWatermarkMorph = new System.Windows.Forms.NumericUpDown();
            this.nudWatermarkMoveTowards = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.pnlWatermarkTransparency = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblWatermarkOpacity = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbrWatermarkTransp = new System.Windows.Forms.TrackBar();
            this.btnResetWatermarkMove = new System.Windows.Forms.Button();
            this.nudWatermarkMoveSpeed = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.btnWatermarkUp = new System.Windows.Forms.Button();
            this.btnWatermarkDown = new System.Windows.Forms.Button();
            this.btnWatermarkRight = new System.Windows.Forms.Button();
            this.btnWatermarkLeft = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.trbWatermarkHeight = new System.Windows.Forms.TrackBar();
            this.trbWatermarkWidth = new System.Windows.Forms.TrackBar();
            this.btnWatermarkSettings = new System.Windows.Forms.Button();
            this.chkWatermarkConstrainProportion = new System.Windows.Forms.CheckBox();
            this.lblWatermarkHeight = new System.Windows.Forms.Label();
            this.lblWatermarkWidth = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbFlip = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trbBoxDepth = new System.Windows.Forms.TrackBar();
            this.lblBoxDepth = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblRotateWatermark = new System.Windows.Forms.Label();
            this.trbRotateWatermark = new System.Windows.Forms.TrackBar();
            this.chkBox = new System.Windows.Forms.CheckBox();
            this.chkRotate = new System.Windows.Forms.CheckBox();
            this.chkFlip = new System.Windows.Forms.CheckBox();
            this.chkFloor = new System.Windows.Forms.CheckBox();
            this.chkSkew = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.trbYSkew = new System.Windows.Forms.TrackBar();
            this.lblYSkew = new System.Windows.Forms.Label();
            this.trbXSkew = new System.Windows.Forms.TrackBar();
            this.lblXSkew = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.trbReproduceHeight = new System.Windows.Forms.TrackBar();
            this.lblReproduceHeight = new System.Windows.Forms.Label();
            this.trbReproduceWidth = new System.Windows.Forms.TrackBar();
            this.lblReproduceWidth = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkReproduce = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.trbFloorValue = new System.Windows.Forms.TrackBar();
            this.lblFloorValue = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.picWatermark = new System.Windows.Forms.PictureBox();
            this.txtWatermarkPath = new System.Windows.Forms.TextBox();
            this.btnBrowseWatermark = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            this.pnlWatermarkSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMorph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMoveTowards)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.pnlWatermarkTransparency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrWatermarkTransp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMoveSpeed)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWatermarkHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWatermarkWidth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateWatermark)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbYSkew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbXSkew)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceWidth)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbFloorValue)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnAddWatermarkLayer);
            this.groupBox2.Controls.Add(this.btnDuplicateLayer);
            this.groupBox2.Controls.Add(this.btnDeleteLayer);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(110, 110, 110);
            this.groupBox2.Location = new System.Drawing.Point(4, -3);
            this.groupBox2.MinimumSize = new System.Drawing.Size(446, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(489, 69);
            this.groupBox2.TabIndex = 192;
            this.groupBox2.TabStop = false;
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Location = new System.Drawing.Point(293, 38);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 190;
            this.btnGoHome.Text = "Home";
            this.ToolTip.SetToolTip(this.btnGoHome, "Go back to home page");
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.btnGoHome_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(5, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(463, 19);
            this.label6.TabIndex = 191;
            this.label6.Text = "Click new layer button below to add one or more watermark layer.";
            // 
            // btnAddWatermarkLayer
            // 
            this.btnAddWatermarkLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddWatermarkLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddWatermarkLayer.Location = new System.Drawing.Point(5, 38);
            this.btnAddWatermarkLayer.Name = "btnAddWatermarkLayer";
            this.btnAddWatermarkLayer.Size = new System.Drawing.Size(96, 26);
            this.btnAddWatermarkLayer.TabIndex = 187;
            this.btnAddWatermarkLayer.Text = "New layer";
            this.ToolTip.SetToolTip(this.btnAddWatermarkLayer, "Create new watermark layer");
            this.btnAddWatermarkLayer.UseVisualStyleBackColor = false;
            this.btnAddWatermarkLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDuplicateLayer
            // 
            this.btnDuplicateLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuplicateLayer.Enabled = false;
            this.btnDuplicateLayer.Location = new System.Drawing.Point(197, 38);
            this.btnDuplicateLayer.Name = "btnDuplicateLayer";
            this.btnDuplicateLayer.Size = new System.Drawing.Size(96, 26);
            this.btnDuplicateLayer.TabIndex = 189;
            this.btnDuplicateLayer.Text = "Duplicate";
            this.ToolTip.SetToolTip(this.btnDuplicateLayer, "Duplicate (copy selected layer)");
            this.btnDuplicateLayer.UseVisualStyleBackColor = false;
            this.btnDuplicateLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDeleteLayer
            // 
            this.btnDeleteLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteLayer.Enabled = false;
            this.btnDeleteLayer.Location = new System.Drawing.Point(101, 38);
            this.btnDeleteLayer.Name = "btnDeleteLayer";
            this.btnDeleteLayer.Size = new System.Drawing.Size(96, 26);
            this.btnDeleteLayer.TabIndex = 188;
            this.btnDeleteLayer.Text = "Delete";
            this.ToolTip.SetToolTip(this.btnDeleteLayer, "Delete selected layer that you no longer need");
            this.btnDeleteLayer.UseVisualStyleBackColor = false;
            this.btnDeleteLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlWatermarkSetup
            // 
            this.pnlWatermarkSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWatermarkSetup.AutoScroll = true;
            this.pnlWatermarkSetup.Controls.Add(this.groupBox5);
            this.pnlWatermarkSetup.Controls.Add(this.cmb2SourcesWatermark);
            this.pnlWatermarkSetup.Controls.Add(this.nudWatermarkMorph);
            this.pnlWatermarkSetup.Controls.Add(this.nudWatermarkMoveTowards);
            this.pnlWatermarkSetup.Controls.Add(this.groupBox26);
            this.pnlWatermarkSetup.Controls.Add(this.groupBox24);
            this.pnlWatermarkSetup.Controls.Add(this.groupBox1);
            this.pnlWatermarkSetup.Enabled = false;
            this.pnlWatermarkSetup.Location = new System.Drawing.Point(4, 70);
            this.pnlWatermarkSetup.MinimumSize = new System.Drawing.Size(446, 0);
            this.pnlWatermarkSetup.Name = "pnlWatermarkSetup";
            this.pnlWatermarkSetup.Size = new System.Drawing.Size(489, 420);
            this.pnlWatermarkSetup.TabIndex = 191;
            // 
            // cmb2SourcesWatermark
            // 
            this.cmb2SourcesWatermark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2SourcesWatermark.Enabled = false;
            this.cmb2SourcesWatermark.FormattingEnabled = true;
            this.cmb2SourcesWatermark.Items.AddRange(new object[] {
            "Watermark",
            "Merge",
            "Intersect",
            "Add",
            "Subtract",
            "Difference",
            "Move towards",
            "Morph"});
            this.cmb2SourcesWatermark.Location = new System.Drawing.Point(2, 6);
            this.cmb2SourcesWatermark.Name = "cmb2SourcesWatermark";
            this.cmb2SourcesWatermark.Size = new System.Drawing.Size(213, 21);
            this.cmb2SourcesWatermark.TabIndex = 11;
            this.ToolTip.SetToolTip(this.cmb2SourcesWatermark, "How the watermark is combined with the photo");
            this.cmb2SourcesWatermark.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudWatermarkMorph
            // 
            this.nudWatermarkMorph.Location = new System.Drawing.Point(158, 6);
            this.nudWatermarkMorph.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWatermarkMorph.Name = "nudWatermarkMorph";
            this.nudWatermarkMorph.Size = new System.Drawing.Size(55, 20);
            this.nudWatermarkMorph.TabIndex = 62;
            this.nudWatermarkMorph.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWatermarkMorph.Visible = false;
            this.nudWatermarkMorph.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudWatermarkMoveTowards
            // 
            this.nudWatermarkMoveTowards.Location = new System.Drawing.Point(158, 6);
            this.nudWatermarkMoveTowards.Name = "nudWatermarkMoveTowards";
            this.nudWatermarkMoveTowards.Size = new System.Drawing.Size(55, 20);
            this.nudWatermarkMoveTowards.TabIndex = 12;
            this.nudWatermarkMoveTowards.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudWatermarkMoveTowards.Visible = false;
            this.nudWatermarkMoveTowards.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.pnlWatermarkTransparency);
            this.groupBox26.Controls.Add(this.btnResetWatermarkMove);
            this.groupBox26.Controls.Add(this.nudWatermarkMoveSpeed);
            this.groupBox26.Controls.Add(this.label71);
            this.groupBox26.Controls.Add(this.btnWatermarkUp);
            this.groupBox26.Controls.Add(this.btnWatermarkDown);
            this.groupBox26.Controls.Add(this.btnWatermarkRight);
            this.groupBox26.Controls.Add(this.btnWatermarkLeft);
            this.groupBox26.Location = new System.Drawing.Point(2, 27);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(212, 206);
            this.groupBox26.TabIndex = 68;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Move Image";
            // 
            // pnlWatermarkTransparency
            // 
            this.pnlWatermarkTransparency.Controls.Add(this.label5);
            this.pnlWatermarkTransparency.Controls.Add(this.label4);
            this.pnlWatermarkTransparency.Controls.Add(this.lblWatermarkOpacity);
            this.pnlWatermarkTransparency.Controls.Add(this.label1);
            this.pnlWatermarkTransparency.Controls.Add(this.tbrWatermarkTransp);
            this.pnlWatermarkTransparency.Location = new System.Drawing.Point(3, 150);
            this.pnlWatermarkTransparency.Name = "pnlWatermarkTransparency";
            this.pnlWatermarkTransparency.Size = new System.Drawing.Size(199, 53);
            this.pnlWatermarkTransparency.TabIndex = 70;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(172, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 79;
            this.label5.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 78;
            this.label4.Text = "0";
            // 
            // lblWatermarkOpacity
            // 
            this.lblWatermarkOpacity.AutoSize = true;
            this.lblWatermarkOpacity.Location = new System.Drawing.Point(87, 38);
            this.lblWatermarkOpacity.Name = "lblWatermarkOpacity";
            this.lblWatermarkOpacity.Size = new System.Drawing.Size(36, 13);
            this.lblWatermarkOpacity.TabIndex = 72;
            this.lblWatermarkOpacity.Text = "100%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Transparency";
            // 
            // tbrWatermarkTransp
            // 
            this.tbrWatermarkTransp.AutoSize = false;
            this.tbrWatermarkTransp.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.tbrWatermarkTransp.Location = new System.Drawing.Point(3, 18);
            this.tbrWatermarkTransp.Maximum = 255;
            this.tbrWatermarkTransp.Name = "tbrWatermarkTransp";
            this.tbrWatermarkTransp.Size = new System.Drawing.Size(192, 21);
            this.tbrWatermarkTransp.TabIndex = 75;
            this.tbrWatermarkTransp.TickFrequency = 20;
            this.tbrWatermarkTransp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbrWatermarkTransp.Value = 255;
            this.tbrWatermarkTransp.Scroll += new System.EventHandler(this.trb_Scroll);
            this.tbrWatermarkTransp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.tbrWatermarkTransp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // btnResetWatermarkMove
            // 
            this.btnResetWatermarkMove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnResetWatermarkMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetWatermarkMove.Location = new System.Drawing.Point(23, 125);
            this.btnResetWatermarkMove.Name = "btnResetWatermarkMove";
            this.btnResetWatermarkMove.Size = new System.Drawing.Size(76, 22);
            this.btnResetWatermarkMove.TabIndex = 66;
            this.btnResetWatermarkMove.Text = "Reset";
            this.ToolTip.SetToolTip(this.btnResetWatermarkMove, "Reset image position");
            this.btnResetWatermarkMove.UseVisualStyleBackColor = false;
            this.btnResetWatermarkMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // nudWatermarkMoveSpeed
            // 
            this.nudWatermarkMoveSpeed.Location = new System.Drawing.Point(141, 125);
            this.nudWatermarkMoveSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudWatermarkMoveSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWatermarkMoveSpeed.Name = "nudWatermarkMoveSpeed";
            this.nudWatermarkMoveSpeed.Size = new System.Drawing.Size(41, 20);
            this.nudWatermarkMoveSpeed.TabIndex = 64;
            this.ToolTip.SetToolTip(this.nudWatermarkMoveSpeed, "Select image moving speed");
            this.nudWatermarkMoveSpeed.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(102, 127);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(41, 13);
            this.label71.TabIndex = 63;
            this.label71.Text = "Speed:";
            // 
            // btnWatermarkUp
            // 
            this.btnWatermarkUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnWatermarkUp.Location = new System.Drawing.Point(89, 20);
            this.btnWatermarkUp.Name = "btnWatermarkUp";
            this.btnWatermarkUp.Size = new System.Drawing.Size(34, 30);
            this.btnWatermarkUp.TabIndex = 2;
            this.btnWatermarkUp.Text = "U";
            this.ToolTip.SetToolTip(this.btnWatermarkUp, "Move image up");
            this.btnWatermarkUp.UseVisualStyleBackColor = false;
            this.btnWatermarkUp.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnWatermarkDown
            // 
            this.btnWatermarkDown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnWatermarkDown.Location = new System.Drawing.Point(89, 84);
            this.btnWatermarkDown.Name = "btnWatermarkDown";
            this.btnWatermarkDown.Size = new System.Drawing.Size(34, 30);
            this.btnWatermarkDown.TabIndex = 3;
            this.btnWatermarkDown.Text = "D";
            this.ToolTip.SetToolTip(this.btnWatermarkDown, "Move image down");
            this.btnWatermarkDown.UseVisualStyleBackColor = false;
            this.btnWatermarkDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnWatermarkRight
            // 
            this.btnWatermarkRight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnWatermarkRight.Location = new System.Drawing.Point(125, 52);
            this.btnWatermarkRight.Name = "btnWatermarkRight";
            this.btnWatermarkRight.Size = new System.Drawing.Size(34, 30);
            this.btnWatermarkRight.TabIndex = 1;
            this.btnWatermarkRight.Text = "R";
            this.ToolTip.SetToolTip(this.btnWatermarkRight, "Move image right");
            this.btnWatermarkRight.UseVisualStyleBackColor = false;
            this.btnWatermarkRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnWatermarkLeft
            // 
            this.btnWatermarkLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnWatermarkLeft.Location = new System.Drawing.Point(53, 52);
            this.btnWatermarkLeft.Name = "btnWatermarkLeft";
            this.btnWatermarkLeft.Size = new System.Drawing.Size(34, 30);
            this.btnWatermarkLeft.TabIndex = 0;
            this.btnWatermarkLeft.Text = "L";
            this.ToolTip.SetToolTip(this.btnWatermarkLeft, "Move image left");
            this.btnWatermarkLeft.UseVisualStyleBackColor = false;
            this.btnWatermarkLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox24
            // 
            this.groupBox24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox24.Controls.Add(this.trbWatermarkHeight);
            this.groupBox24.Controls.Add(this.trbWatermarkWidth);
            this.groupBox24.Controls.Add(this.btnWatermarkSettings);
            this.groupBox24.Controls.Add(this.chkWatermarkConstrainProportion);
            this.groupBox24.Controls.Add(this.lblWatermarkHeight);
            this.groupBox24.Controls.Add(this.lblWatermarkWidth);
            this.groupBox24.Controls.Add(this.label67);
            this.groupBox24.Controls.Add(this.label68);
            this.groupBox24.Location = new System.Drawing.Point(2, 235);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(486, 90);
            this.groupBox24.TabIndex = 65;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Resize Watermark";
            // 
            // trbWatermarkHeight
            // 
            this.trbWatermarkHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWatermarkHeight.AutoSize = false;
            this.trbWatermarkHeight.LargeChange = 1;
            this.trbWatermarkHeight.Location = new System.Drawing.Point(46, 36);
            this.trbWatermarkHeight.Maximum = 400;
            this.trbWatermarkHeight.Minimum = 5;
            this.trbWatermarkHeight.Name = "trbWatermarkHeight";
            this.trbWatermarkHeight.Size = new System.Drawing.Size(400, 22);
            this.trbWatermarkHeight.TabIndex = 226;
            this.trbWatermarkHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWatermarkHeight.Value = 100;
            this.trbWatermarkHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWatermarkHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWatermarkHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWatermarkWidth
            // 
            this.trbWatermarkWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWatermarkWidth.AutoSize = false;
            this.trbWatermarkWidth.LargeChange = 1;
            this.trbWatermarkWidth.Location = new System.Drawing.Point(46, 14);
            this.trbWatermarkWidth.Maximum = 400;
            this.trbWatermarkWidth.Minimum = 5;
            this.trbWatermarkWidth.Name = "trbWatermarkWidth";
            this.trbWatermarkWidth.Size = new System.Drawing.Size(400, 22);
            this.trbWatermarkWidth.TabIndex = 225;
            this.trbWatermarkWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWatermarkWidth.Value = 100;
            this.trbWatermarkWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWatermarkWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWatermarkWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // btnWatermarkSettings
            // 
            this.btnWatermarkSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWatermarkSettings.Location = new System.Drawing.Point(143, 59);
            this.btnWatermarkSettings.Name = "btnWatermarkSettings";
            this.btnWatermarkSettings.Size = new System.Drawing.Size(338, 26);
            this.btnWatermarkSettings.TabIndex = 64;
            this.btnWatermarkSettings.Text = "Adjustments";
            this.ToolTip.SetToolTip(this.btnWatermarkSettings, "Adjust watermark RGB, brightness, contrast, and more");
            this.btnWatermarkSettings.UseVisualStyleBackColor = true;
            this.btnWatermarkSettings.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // chkWatermarkConstrainProportion
            // 
            this.chkWatermarkConstrainProportion.AutoSize = true;
            this.chkWatermarkConstrainProportion.Location = new System.Drawing.Point(9, 65);
            this.chkWatermarkConstrainProportion.Name = "chkWatermarkConstrainProportion";
            this.chkWatermarkConstrainProportion.Size = new System.Drawing.Size(130, 17);
            this.chkWatermarkConstrainProportion.TabIndex = 68;
            this.chkWatermarkConstrainProportion.Text = "Constrain Proportions";
            this.chkWatermarkConstrainProportion.UseVisualStyleBackColor = true;
            this.chkWatermarkConstrainProportion.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblWatermarkHeight
            // 
            this.lblWatermarkHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWatermarkHeight.AutoSize = true;
            this.lblWatermarkHeight.Location = new System.Drawing.Point(446, 42);
            this.lblWatermarkHeight.Name = "lblWatermarkHeight";
            this.lblWatermarkHeight.Size = new System.Drawing.Size(0, 13);
            this.lblWatermarkHeight.TabIndex = 50;
            // 
            // lblWatermarkWidth
            // 
            this.lblWatermarkWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWatermarkWidth.AutoSize = true;
            this.lblWatermarkWidth.Location = new System.Drawing.Point(446, 22);
            this.lblWatermarkWidth.Name = "lblWatermarkWidth";
            this.lblWatermarkWidth.Size = new System.Drawing.Size(0, 13);
            this.lblWatermarkWidth.TabIndex = 49;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(7, 42);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(38, 13);
            this.label67.TabIndex = 43;
            this.label67.Text = "Height";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(7, 22);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(35, 13);
            this.label68.TabIndex = 42;
            this.label68.Text = "Width";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbFlip);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.chkBox);
            this.groupBox1.Controls.Add(this.chkRotate);
            this.groupBox1.Controls.Add(this.chkFlip);
            this.groupBox1.Controls.Add(this.chkFloor);
            this.groupBox1.Controls.Add(this.chkSkew);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.chkReproduce);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(219, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 234);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Effects";
            // 
            // cmbFlip
            // 
            this.cmbFlip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlip.Enabled = false;
            this.cmbFlip.FormattingEnabled = true;
            this.cmbFlip.Items.AddRange(new object[] {
            "Horz",
            "Vert",
            "Both"});
            this.cmbFlip.Location = new System.Drawing.Point(81, 176);
            this.cmbFlip.Name = "cmbFlip";
            this.cmbFlip.Size = new System.Drawing.Size(186, 21);
            this.cmbFlip.TabIndex = 82;
            this.cmbFlip.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.trbBoxDepth);
            this.groupBox3.Controls.Add(this.lblBoxDepth);
            this.groupBox3.Location = new System.Drawing.Point(130, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(137, 32);
            this.groupBox3.TabIndex = 133;
            this.groupBox3.TabStop = false;
            // 
            // trbBoxDepth
            // 
            this.trbBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBoxDepth.AutoSize = false;
            this.trbBoxDepth.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbBoxDepth.Enabled = false;
            this.trbBoxDepth.Location = new System.Drawing.Point(4, 11);
            this.trbBoxDepth.Maximum = 512;
            this.trbBoxDepth.Minimum = 1;
            this.trbBoxDepth.Name = "trbBoxDepth";
            this.trbBoxDepth.Size = new System.Drawing.Size(96, 20);
            this.trbBoxDepth.TabIndex = 132;
            this.trbBoxDepth.TickFrequency = 20;
            this.trbBoxDepth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBoxDepth.Value = 25;
            this.trbBoxDepth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBoxDepth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBoxDepth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblBoxDepth
            // 
            this.lblBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBoxDepth.AutoSize = true;
            this.lblBoxDepth.Location = new System.Drawing.Point(99, 12);
            this.lblBoxDepth.Name = "lblBoxDepth";
            this.lblBoxDepth.Size = new System.Drawing.Size(19, 13);
            this.lblBoxDepth.TabIndex = 133;
            this.lblBoxDepth.Text = "25";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.lblRotateWatermark);
            this.groupBox8.Controls.Add(this.trbRotateWatermark);
            this.groupBox8.Location = new System.Drawing.Point(81, 9);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(186, 30);
            this.groupBox8.TabIndex = 136;
            this.groupBox8.TabStop = false;
            // 
            // lblRotateWatermark
            // 
            this.lblRotateWatermark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotateWatermark.AutoSize = true;
            this.lblRotateWatermark.Location = new System.Drawing.Point(148, 10);
            this.lblRotateWatermark.Name = "lblRotateWatermark";
            this.lblRotateWatermark.Size = new System.Drawing.Size(19, 13);
            this.lblRotateWatermark.TabIndex = 133;
            this.lblRotateWatermark.Text = "25";
            // 
            // trbRotateWatermark
            // 
            this.trbRotateWatermark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRotateWatermark.AutoSize = false;
            this.trbRotateWatermark.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbRotateWatermark.Enabled = false;
            this.trbRotateWatermark.Location = new System.Drawing.Point(5, 9);
            this.trbRotateWatermark.Maximum = 360;
            this.trbRotateWatermark.Minimum = -360;
            this.trbRotateWatermark.Name = "trbRotateWatermark";
            this.trbRotateWatermark.Size = new System.Drawing.Size(141, 20);
            this.trbRotateWatermark.TabIndex = 132;
            this.trbRotateWatermark.TickFrequency = 20;
            this.trbRotateWatermark.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRotateWatermark.Value = 25;
            this.trbRotateWatermark.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRotateWatermark.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRotateWatermark.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // chkBox
            // 
            this.chkBox.AutoSize = true;
            this.chkBox.Location = new System.Drawing.Point(6, 205);
            this.chkBox.Name = "chkBox";
            this.chkBox.Size = new System.Drawing.Size(127, 17);
            this.chkBox.TabIndex = 87;
            this.chkBox.Text = "Enable 3D Box Effect";
            this.chkBox.UseVisualStyleBackColor = true;
            this.chkBox.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkRotate
            // 
            this.chkRotate.AutoSize = true;
            this.chkRotate.Location = new System.Drawing.Point(6, 18);
            this.chkRotate.Name = "chkRotate";
            this.chkRotate.Size = new System.Drawing.Size(58, 17);
            this.chkRotate.TabIndex = 67;
            this.chkRotate.Text = "Rotate";
            this.chkRotate.UseVisualStyleBackColor = true;
            this.chkRotate.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkFlip
            // 
            this.chkFlip.AutoSize = true;
            this.chkFlip.Location = new System.Drawing.Point(6, 177);
            this.chkFlip.Name = "chkFlip";
            this.chkFlip.Size = new System.Drawing.Size(42, 17);
            this.chkFlip.TabIndex = 81;
            this.chkFlip.Text = "Flip";
            this.chkFlip.UseVisualStyleBackColor = true;
            this.chkFlip.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkFloor
            // 
            this.chkFloor.AutoSize = true;
            this.chkFloor.Location = new System.Drawing.Point(6, 150);
            this.chkFloor.Name = "chkFloor";
            this.chkFloor.Size = new System.Drawing.Size(50, 17);
            this.chkFloor.TabIndex = 79;
            this.chkFloor.Text = "Floor";
            this.chkFloor.UseVisualStyleBackColor = true;
            this.chkFloor.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkSkew
            // 
            this.chkSkew.AutoSize = true;
            this.chkSkew.Location = new System.Drawing.Point(6, 46);
            this.chkSkew.Name = "chkSkew";
            this.chkSkew.Size = new System.Drawing.Size(51, 17);
            this.chkSkew.TabIndex = 69;
            this.chkSkew.Text = "Skew";
            this.chkSkew.UseVisualStyleBackColor = true;
            this.chkSkew.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.trbYSkew);
            this.groupBox7.Controls.Add(this.lblYSkew);
            this.groupBox7.Controls.Add(this.trbXSkew);
            this.groupBox7.Controls.Add(this.lblXSkew);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Location = new System.Drawing.Point(81, 34);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(186, 59);
            this.groupBox7.TabIndex = 137;
            this.groupBox7.TabStop = false;
            // 
            // trbYSkew
            // 
            this.trbYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbYSkew.AutoSize = false;
            this.trbYSkew.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbYSkew.Enabled = false;
            this.trbYSkew.Location = new System.Drawing.Point(59, 37);
            this.trbYSkew.Maximum = 3200;
            this.trbYSkew.Minimum = -3200;
            this.trbYSkew.Name = "trbYSkew";
            this.trbYSkew.Size = new System.Drawing.Size(89, 20);
            this.trbYSkew.TabIndex = 134;
            this.trbYSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbYSkew.Value = 2;
            this.trbYSkew.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbYSkew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbYSkew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblYSkew
            // 
            this.lblYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYSkew.AutoSize = true;
            this.lblYSkew.Location = new System.Drawing.Point(148, 38);
            this.lblYSkew.Name = "lblYSkew";
            this.lblYSkew.Size = new System.Drawing.Size(13, 13);
            this.lblYSkew.TabIndex = 135;
            this.lblYSkew.Text = "2";
            // 
            // trbXSkew
            // 
            this.trbXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbXSkew.AutoSize = false;
            this.trbXSkew.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbXSkew.Enabled = false;
            this.trbXSkew.Location = new System.Drawing.Point(59, 12);
            this.trbXSkew.Maximum = 3200;
            this.trbXSkew.Minimum = -3200;
            this.trbXSkew.Name = "trbXSkew";
            this.trbXSkew.Size = new System.Drawing.Size(90, 20);
            this.trbXSkew.TabIndex = 132;
            this.trbXSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbXSkew.Value = 2;
            this.trbXSkew.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbXSkew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbXSkew.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblXSkew
            // 
            this.lblXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXSkew.AutoSize = true;
            this.lblXSkew.Location = new System.Drawing.Point(148, 13);
            this.lblXSkew.Name = "lblXSkew";
            this.lblXSkew.Size = new System.Drawing.Size(13, 13);
            this.lblXSkew.TabIndex = 133;
            this.lblXSkew.Text = "2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "x axis";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 77;
            this.label9.Text = "y axis";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.trbReproduceHeight);
            this.groupBox6.Controls.Add(this.lblReproduceHeight);
            this.groupBox6.Controls.Add(this.trbReproduceWidth);
            this.groupBox6.Controls.Add(this.lblReproduceWidth);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Location = new System.Drawing.Point(81, 87);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(186, 59);
            this.groupBox6.TabIndex = 134;
            this.groupBox6.TabStop = false;
            // 
            // trbReproduceHeight
            // 
            this.trbReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceHeight.AutoSize = false;
            this.trbReproduceHeight.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbReproduceHeight.Enabled = false;
            this.trbReproduceHeight.Location = new System.Drawing.Point(59, 38);
            this.trbReproduceHeight.Maximum = 50;
            this.trbReproduceHeight.Minimum = 1;
            this.trbReproduceHeight.Name = "trbReproduceHeight";
            this.trbReproduceHeight.Size = new System.Drawing.Size(89, 20);
            this.trbReproduceHeight.TabIndex = 134;
            this.trbReproduceHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceHeight.Value = 2;
            this.trbReproduceHeight.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbReproduceHeight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbReproduceHeight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblReproduceHeight
            // 
            this.lblReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceHeight.AutoSize = true;
            this.lblReproduceHeight.Location = new System.Drawing.Point(148, 38);
            this.lblReproduceHeight.Name = "lblReproduceHeight";
            this.lblReproduceHeight.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceHeight.TabIndex = 135;
            this.lblReproduceHeight.Text = "2";
            // 
            // trbReproduceWidth
            // 
            this.trbReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceWidth.AutoSize = false;
            this.trbReproduceWidth.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbReproduceWidth.Enabled = false;
            this.trbReproduceWidth.Location = new System.Drawing.Point(59, 13);
            this.trbReproduceWidth.Maximum = 50;
            this.trbReproduceWidth.Minimum = 1;
            this.trbReproduceWidth.Name = "trbReproduceWidth";
            this.trbReproduceWidth.Size = new System.Drawing.Size(89, 20);
            this.trbReproduceWidth.TabIndex = 132;
            this.trbReproduceWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceWidth.Value = 2;
            this.trbReproduceWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbReproduceWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbReproduceWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblReproduceWidth
            // 
            this.lblReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceWidth.AutoSize = true;
            this.lblReproduceWidth.Location = new System.Drawing.Point(148, 13);
            this.lblReproduceWidth.Name = "lblReproduceWidth";
            this.lblReproduceWidth.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceWidth.TabIndex = 133;
            this.lblReproduceWidth.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "x axis";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "y axis";
            // 
            // chkReproduce
            // 
            this.chkReproduce.AutoSize = true;
            this.chkReproduce.Location = new System.Drawing.Point(6, 99);
            this.chkReproduce.Name = "chkReproduce";
            this.chkReproduce.Size = new System.Drawing.Size(78, 17);
            this.chkReproduce.TabIndex = 74;
            this.chkReproduce.Text = "Reproduce";
            this.chkReproduce.UseVisualStyleBackColor = true;
            this.chkReproduce.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.trbFloorValue);
            this.groupBox4.Controls.Add(this.lblFloorValue);
            this.groupBox4.Location = new System.Drawing.Point(81, 141);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(186, 32);
            this.groupBox4.TabIndex = 138;
            this.groupBox4.TabStop = false;
            // 
            // trbFloorValue
            // 
            this.trbFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFloorValue.AutoSize = false;
            this.trbFloorValue.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.trbFloorValue.Enabled = false;
            this.trbFloorValue.Location = new System.Drawing.Point(6, 9);
            this.trbFloorValue.Maximum = 255;
            this.trbFloorValue.Name = "trbFloorValue";
            this.trbFloorValue.Size = new System.Drawing.Size(143, 20);
            this.trbFloorValue.TabIndex = 80;
            this.trbFloorValue.TickFrequency = 20;
            this.trbFloorValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFloorValue.Value = 120;
            this.trbFloorValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbFloorValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbFloorValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblFloorValue
            // 
            this.lblFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFloorValue.AutoSize = true;
            this.lblFloorValue.Location = new System.Drawing.Point(148, 12);
            this.lblFloorValue.Name = "lblFloorValue";
            this.lblFloorValue.Size = new System.Drawing.Size(25, 13);
            this.lblFloorValue.TabIndex = 131;
            this.lblFloorValue.Text = "120";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.picWatermark);
            this.groupBox5.Controls.Add(this.txtWatermarkPath);
            this.groupBox5.Controls.Add(this.btnBrowseWatermark);
            this.groupBox5.Location = new System.Drawing.Point(2, 331);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(486, 84);
            this.groupBox5.TabIndex = 70;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Watermark Image";
            // 
            // picWatermark
            // 
            this.picWatermark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picWatermark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picWatermark.Location = new System.Drawing.Point(6, 16);
            this.picWatermark.Name = "picWatermark";
            this.picWatermark.Size = new System.Drawing.Size(86, 60);
            this.picWatermark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picWatermark.TabIndex = 0;
            this.picWatermark.TabStop = false;
            // 
            // txtWatermarkPath
            // 
            this.txtWatermarkPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWatermarkPath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtWatermarkPath.Location = new System.Drawing.Point(98, 18);
            this.txtWatermarkPath.Name = "txtWatermarkPath";
            this.txtWatermarkPath.ReadOnly = true;
            this.txtWatermarkPath.Size = new System.Drawing.Size(380, 20);
            this.txtWatermarkPath.TabIndex = 1;
            // 
            // btnBrowseWatermark
            // 
            this.btnBrowseWatermark.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBrowseWatermark.Location = new System.Drawing.Point(98, 46);
            this.btnBrowseWatermark.Name = "btnBrowseWatermark";
            this.btnBrowseWatermark.Size = new System.Drawing.Size(96, 26);
            this.btnBrowseWatermark.TabIndex = 2;
            this.btnBrowseWatermark.Text = "Browse...";
            this.ToolTip.SetToolTip(this.btnBrowseWatermark, "Choose the image file to use as watermark");
            this.btnBrowseWatermark.UseVisualStyleBackColor = false;
            this.btnBrowseWatermark.Click += new System.EventHandler(this.btnBrowseWatermark_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*";
            this.openFileDialog1.Title = "Select watermark image";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 365);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(497, 21);
            this.panel2.TabIndex = 193;
            // 
            // frmImageOverlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(497, 500);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pnlWatermarkSetup);
            this.Controls.Add(this.panel2);
            this.Name = "frmImageOverlay";
            this.TabText = "Image Overlay";
            this.Text = "Image Overlay";
            this.Load += new System.EventHandler(this.frmImageOverlay_Load);
            this.Enter += new System.EventHandler(this.frmImageOverlay_Enter);
            this.groupBox2.ResumeLayout(false);
            this.pnlWatermarkSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMorph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMoveTowards)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.pnlWatermarkTransparency.ResumeLayout(false);
            this.pnlWatermarkTransparency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrWatermarkTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWatermarkMoveSpeed)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWatermarkHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWatermarkWidth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateWatermark)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbYSkew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbXSkew)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceWidth)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbFloorValue)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWatermark)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Button btnAddWatermarkLayer;
        private System.Windows.Forms.Button btnDuplicateLayer;
        private System.Windows.Forms.Button btnDeleteLayer;
        private System.Windows.Forms.Panel pnlWatermarkSetup;
        private System.Windows.Forms.ComboBox cmb2SourcesWatermark;
        private System.Windows.Forms.NumericUpDown nudWatermarkMorph;
        private System.Windows.Forms.NumericUpDown nudWatermarkMoveTowards;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Panel pnlWatermarkTransparency;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblWatermarkOpacity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tbrWatermarkTransp;
        private System.Windows.Forms.Button btnResetWatermarkMove;
        private System.Windows.Forms.NumericUpDown nudWatermarkMoveSpeed;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button btnWatermarkUp;
        private System.Windows.Forms.Button btnWatermarkDown;
        private System.Windows.Forms.Button btnWatermarkRight;
        private System.Windows.Forms.Button btnWatermarkLeft;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.TrackBar trbWatermarkHeight;
        private System.Windows.Forms.TrackBar trbWatermarkWidth;
        private System.Windows.Forms.Button btnWatermarkSettings;
        private System.Windows.Forms.CheckBox chkWatermarkConstrainProportion;
        private System.Windows.Forms.Label lblWatermarkHeight;
        private System.Windows.Forms.Label lblWatermarkWidth;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbFlip;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar trbBoxDepth;
        private System.Windows.Forms.Label lblBoxDepth;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblRotateWatermark;
        private System.Windows.Forms.TrackBar trbRotateWatermark;
        private System.Windows.Forms.CheckBox chkBox;
        private System.Windows.Forms.CheckBox chkRotate;
        private System.Windows.Forms.CheckBox chkFlip;
        private System.Windows.Forms.CheckBox chkFloor;
        private System.Windows.Forms.CheckBox chkSkew;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TrackBar trbYSkew;
        private System.Windows.Forms.Label lblYSkew;
        private System.Windows.Forms.TrackBar trbXSkew;
        private System.Windows.Forms.Label lblXSkew;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TrackBar trbReproduceHeight;
        private System.Windows.Forms.Label lblReproduceHeight;
        private System.Windows.Forms.TrackBar trbReproduceWidth;
        private System.Windows.Forms.Label lblReproduceWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkReproduce;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TrackBar trbFloorValue;
        private System.Windows.Forms.Label lblFloorValue;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox picWatermark;
        private System.Windows.Forms.TextBox txtWatermarkPath;
        private System.Windows.Forms.Button btnBrowseWatermark;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.Panel panel2;
    }
}

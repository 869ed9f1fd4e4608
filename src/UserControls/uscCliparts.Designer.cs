namespace Bradavan.UserControls {
    partial class uscCliparts {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscCliparts));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddClipartLayer = new System.Windows.Forms.Button();
            this.btnDuplicateLayer = new System.Windows.Forms.Button();
            this.btnDeleteLayer = new System.Windows.Forms.Button();
            this.pnlClipartSetup = new System.Windows.Forms.Panel();
            this.pnlBackForward = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.lblMore = new System.Windows.Forms.LinkLabel();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlCliparts = new System.Windows.Forms.Panel();
            this.lblImg2 = new System.Windows.Forms.Label();
            this.lblImg6 = new System.Windows.Forms.Label();
            this.lblImg5 = new System.Windows.Forms.Label();
            this.lblImg4 = new System.Windows.Forms.Label();
            this.lblImg9 = new System.Windows.Forms.Label();
            this.lblImg8 = new System.Windows.Forms.Label();
            this.picImg3 = new System.Windows.Forms.PictureBox();
            this.picImg9 = new System.Windows.Forms.PictureBox();
            this.lblImg1 = new System.Windows.Forms.Label();
            this.picImg6 = new System.Windows.Forms.PictureBox();
            this.picImg8 = new System.Windows.Forms.PictureBox();
            this.picImg5 = new System.Windows.Forms.PictureBox();
            this.picImg1 = new System.Windows.Forms.PictureBox();
            this.picImg7 = new System.Windows.Forms.PictureBox();
            this.picImg2 = new System.Windows.Forms.PictureBox();
            this.picImg4 = new System.Windows.Forms.PictureBox();
            this.lblImg7 = new System.Windows.Forms.Label();
            this.cmb2SourcesClipart = new System.Windows.Forms.ComboBox();
            this.nudClipartMorph = new System.Windows.Forms.NumericUpDown();
            this.tv_ClipartCategories = new System.Windows.Forms.TreeView();
            this.nudClipartMoveTowards = new System.Windows.Forms.NumericUpDown();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.pnlClipartTransparency = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblClipartOpacity = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbrClipartTransp = new System.Windows.Forms.TrackBar();
            this.btnResetClipartMove = new System.Windows.Forms.Button();
            this.nudClipartMoveSpeed = new System.Windows.Forms.NumericUpDown();
            this.label71 = new System.Windows.Forms.Label();
            this.picClipartup = new System.Windows.Forms.PictureBox();
            this.picClipartDown = new System.Windows.Forms.PictureBox();
            this.picClipartRight = new System.Windows.Forms.PictureBox();
            this.picClipartLeft = new System.Windows.Forms.PictureBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.trbClipartHeight = new System.Windows.Forms.TrackBar();
            this.trbClipartWidth = new System.Windows.Forms.TrackBar();
            this.btnClipartSettings = new System.Windows.Forms.Button();
            this.chkClipartConstrainProportion = new System.Windows.Forms.CheckBox();
            this.lblClipartHeight = new System.Windows.Forms.Label();
            this.lblClipartWidth = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbFlip = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trbBoxDepth = new System.Windows.Forms.TrackBar();
            this.lblBoxDepth = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblRotateClipart = new System.Windows.Forms.Label();
            this.trbRotateClipart = new System.Windows.Forms.TrackBar();
            this.chkBox = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2.SuspendLayout();
            this.pnlClipartSetup.SuspendLayout();
            this.pnlBackForward.SuspendLayout();
            this.pnlCliparts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMorph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMoveTowards)).BeginInit();
            this.groupBox26.SuspendLayout();
            this.pnlClipartTransparency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrClipartTransp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMoveSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbClipartHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbClipartWidth)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateClipart)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbYSkew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbXSkew)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbReproduceWidth)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbFloorValue)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnAddClipartLayer);
            this.groupBox2.Controls.Add(this.btnDuplicateLayer);
            this.groupBox2.Controls.Add(this.btnDeleteLayer);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.groupBox2.Location = new System.Drawing.Point(3, -5);
            this.groupBox2.MinimumSize = new System.Drawing.Size(446, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 61);
            this.groupBox2.TabIndex = 188;
            this.groupBox2.TabStop = false;
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Image = ((System.Drawing.Image)(resources.GetObject("btnGoHome.Image")));
            this.btnGoHome.Location = new System.Drawing.Point(400, 32);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(97, 23);
            this.btnGoHome.TabIndex = 190;
            this.btnGoHome.UseVisualStyleBackColor = false;
            this.btnGoHome.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Verdana", 9F);
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(5, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(479, 19);
            this.label6.TabIndex = 191;
            this.label6.Text = "Click new layer button below, add one or more clipart layer.";
            // 
            // btnAddClipartLayer
            // 
            this.btnAddClipartLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddClipartLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddClipartLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnAddClipartLayer.Image")));
            this.btnAddClipartLayer.Location = new System.Drawing.Point(106, 32);
            this.btnAddClipartLayer.Name = "btnAddClipartLayer";
            this.btnAddClipartLayer.Size = new System.Drawing.Size(97, 23);
            this.btnAddClipartLayer.TabIndex = 187;
            this.btnAddClipartLayer.UseVisualStyleBackColor = false;
            this.btnAddClipartLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDuplicateLayer
            // 
            this.btnDuplicateLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDuplicateLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDuplicateLayer.Enabled = false;
            this.btnDuplicateLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDuplicateLayer.Image")));
            this.btnDuplicateLayer.Location = new System.Drawing.Point(302, 32);
            this.btnDuplicateLayer.Name = "btnDuplicateLayer";
            this.btnDuplicateLayer.Size = new System.Drawing.Size(97, 23);
            this.btnDuplicateLayer.TabIndex = 189;
            this.btnDuplicateLayer.UseVisualStyleBackColor = false;
            this.btnDuplicateLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // btnDeleteLayer
            // 
            this.btnDeleteLayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDeleteLayer.Enabled = false;
            this.btnDeleteLayer.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLayer.Image")));
            this.btnDeleteLayer.Location = new System.Drawing.Point(204, 32);
            this.btnDeleteLayer.Name = "btnDeleteLayer";
            this.btnDeleteLayer.Size = new System.Drawing.Size(97, 23);
            this.btnDeleteLayer.TabIndex = 188;
            this.btnDeleteLayer.UseVisualStyleBackColor = false;
            this.btnDeleteLayer.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // pnlClipartSetup
            // 
            this.pnlClipartSetup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClipartSetup.AutoScroll = true;
            this.pnlClipartSetup.Controls.Add(this.pnlBackForward);
            this.pnlClipartSetup.Controls.Add(this.pnlCliparts);
            this.pnlClipartSetup.Controls.Add(this.cmb2SourcesClipart);
            this.pnlClipartSetup.Controls.Add(this.nudClipartMorph);
            this.pnlClipartSetup.Controls.Add(this.tv_ClipartCategories);
            this.pnlClipartSetup.Controls.Add(this.nudClipartMoveTowards);
            this.pnlClipartSetup.Controls.Add(this.groupBox26);
            this.pnlClipartSetup.Controls.Add(this.groupBox24);
            this.pnlClipartSetup.Controls.Add(this.groupBox1);
            this.pnlClipartSetup.Enabled = false;
            this.pnlClipartSetup.Location = new System.Drawing.Point(3, 60);
            this.pnlClipartSetup.MinimumSize = new System.Drawing.Size(446, 0);
            this.pnlClipartSetup.Name = "pnlClipartSetup";
            this.pnlClipartSetup.Size = new System.Drawing.Size(505, 691);
            this.pnlClipartSetup.TabIndex = 187;
            // 
            // pnlBackForward
            // 
            this.pnlBackForward.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlBackForward.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBackForward.BackgroundImage")));
            this.pnlBackForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBackForward.Controls.Add(this.btnBack);
            this.pnlBackForward.Controls.Add(this.lblMore);
            this.pnlBackForward.Controls.Add(this.btnNext);
            this.pnlBackForward.Location = new System.Drawing.Point(153, 659);
            this.pnlBackForward.Name = "pnlBackForward";
            this.pnlBackForward.Size = new System.Drawing.Size(317, 23);
            this.pnlBackForward.TabIndex = 73;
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
            this.lblMore.Location = new System.Drawing.Point(102, 5);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new System.Drawing.Size(112, 13);
            this.lblMore.TabIndex = 62;
            this.lblMore.TabStop = true;
            this.lblMore.Text = "Download more frame";
            this.lblMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMore_LinkClicked);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(237, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(78, 22);
            this.btnNext.TabIndex = 70;
            this.btnNext.Text = "Next";
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnlCliparts
            // 
            this.pnlCliparts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCliparts.AutoScroll = true;
            this.pnlCliparts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlCliparts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlCliparts.Controls.Add(this.lblImg2);
            this.pnlCliparts.Controls.Add(this.lblImg6);
            this.pnlCliparts.Controls.Add(this.lblImg5);
            this.pnlCliparts.Controls.Add(this.lblImg4);
            this.pnlCliparts.Controls.Add(this.lblImg9);
            this.pnlCliparts.Controls.Add(this.lblImg8);
            this.pnlCliparts.Controls.Add(this.picImg3);
            this.pnlCliparts.Controls.Add(this.picImg9);
            this.pnlCliparts.Controls.Add(this.lblImg1);
            this.pnlCliparts.Controls.Add(this.picImg6);
            this.pnlCliparts.Controls.Add(this.picImg8);
            this.pnlCliparts.Controls.Add(this.picImg5);
            this.pnlCliparts.Controls.Add(this.picImg1);
            this.pnlCliparts.Controls.Add(this.picImg7);
            this.pnlCliparts.Controls.Add(this.picImg2);
            this.pnlCliparts.Controls.Add(this.picImg4);
            this.pnlCliparts.Controls.Add(this.lblImg7);
            this.pnlCliparts.Location = new System.Drawing.Point(118, 333);
            this.pnlCliparts.Name = "pnlCliparts";
            this.pnlCliparts.Size = new System.Drawing.Size(383, 321);
            this.pnlCliparts.TabIndex = 55;
            // 
            // lblImg2
            // 
            this.lblImg2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg2.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg2.Location = new System.Drawing.Point(250, 80);
            this.lblImg2.Name = "lblImg2";
            this.lblImg2.Size = new System.Drawing.Size(99, 35);
            this.lblImg2.TabIndex = 40;
            this.lblImg2.Text = "label46";
            this.lblImg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg2.Visible = false;
            // 
            // lblImg6
            // 
            this.lblImg6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg6.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg6.Location = new System.Drawing.Point(250, 180);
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
            this.lblImg5.Location = new System.Drawing.Point(140, 180);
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
            this.lblImg4.Location = new System.Drawing.Point(30, 180);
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
            this.lblImg9.Location = new System.Drawing.Point(250, 282);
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
            this.lblImg8.Location = new System.Drawing.Point(140, 282);
            this.lblImg8.Name = "lblImg8";
            this.lblImg8.Size = new System.Drawing.Size(99, 35);
            this.lblImg8.TabIndex = 35;
            this.lblImg8.Text = "label46";
            this.lblImg8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg8.Visible = false;
            // 
            // picImg3
            // 
            this.picImg3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg3.Location = new System.Drawing.Point(257, 17);
            this.picImg3.Name = "picImg3";
            this.picImg3.Size = new System.Drawing.Size(86, 60);
            this.picImg3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg3.TabIndex = 25;
            this.picImg3.TabStop = false;
            this.picImg3.Tag = "1";
            this.picImg3.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg9
            // 
            this.picImg9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg9.Location = new System.Drawing.Point(257, 219);
            this.picImg9.Name = "picImg9";
            this.picImg9.Size = new System.Drawing.Size(86, 60);
            this.picImg9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg9.TabIndex = 31;
            this.picImg9.TabStop = false;
            this.picImg9.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // lblImg1
            // 
            this.lblImg1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg1.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg1.Location = new System.Drawing.Point(140, 80);
            this.lblImg1.Name = "lblImg1";
            this.lblImg1.Size = new System.Drawing.Size(99, 35);
            this.lblImg1.TabIndex = 33;
            this.lblImg1.Text = "label46";
            this.lblImg1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg1.Visible = false;
            // 
            // picImg6
            // 
            this.picImg6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg6.Location = new System.Drawing.Point(257, 119);
            this.picImg6.Name = "picImg6";
            this.picImg6.Size = new System.Drawing.Size(86, 60);
            this.picImg6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg6.TabIndex = 28;
            this.picImg6.TabStop = false;
            this.picImg6.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg8
            // 
            this.picImg8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg8.Location = new System.Drawing.Point(147, 219);
            this.picImg8.Name = "picImg8";
            this.picImg8.Size = new System.Drawing.Size(86, 60);
            this.picImg8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg8.TabIndex = 30;
            this.picImg8.TabStop = false;
            this.picImg8.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg5
            // 
            this.picImg5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg5.Location = new System.Drawing.Point(147, 119);
            this.picImg5.Name = "picImg5";
            this.picImg5.Size = new System.Drawing.Size(86, 60);
            this.picImg5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg5.TabIndex = 27;
            this.picImg5.TabStop = false;
            this.picImg5.Tag = "1";
            this.picImg5.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg1
            // 
            this.picImg1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg1.Location = new System.Drawing.Point(37, 17);
            this.picImg1.Name = "picImg1";
            this.picImg1.Size = new System.Drawing.Size(86, 60);
            this.picImg1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg1.TabIndex = 0;
            this.picImg1.TabStop = false;
            this.picImg1.Tag = "1";
            this.picImg1.Click += new System.EventHandler(this.picClipart1_Click);
            // 
            // picImg7
            // 
            this.picImg7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg7.Location = new System.Drawing.Point(37, 219);
            this.picImg7.Name = "picImg7";
            this.picImg7.Size = new System.Drawing.Size(86, 60);
            this.picImg7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg7.TabIndex = 29;
            this.picImg7.TabStop = false;
            this.picImg7.Tag = "1";
            this.picImg7.VisibleChanged += new System.EventHandler(this.picImg_VisibleChanged);
            this.picImg7.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg2
            // 
            this.picImg2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg2.Location = new System.Drawing.Point(147, 17);
            this.picImg2.Name = "picImg2";
            this.picImg2.Size = new System.Drawing.Size(86, 60);
            this.picImg2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg2.TabIndex = 24;
            this.picImg2.TabStop = false;
            this.picImg2.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // picImg4
            // 
            this.picImg4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picImg4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picImg4.Location = new System.Drawing.Point(37, 119);
            this.picImg4.Name = "picImg4";
            this.picImg4.Size = new System.Drawing.Size(86, 60);
            this.picImg4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg4.TabIndex = 26;
            this.picImg4.TabStop = false;
            this.picImg4.VisibleChanged += new System.EventHandler(this.picImg_VisibleChanged);
            this.picImg4.Click += new System.EventHandler(this.picCliparts_Click);
            // 
            // lblImg7
            // 
            this.lblImg7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImg7.Font = new System.Drawing.Font("Miriam Fixed", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImg7.Location = new System.Drawing.Point(30, 282);
            this.lblImg7.Name = "lblImg7";
            this.lblImg7.Size = new System.Drawing.Size(99, 35);
            this.lblImg7.TabIndex = 34;
            this.lblImg7.Text = "label46";
            this.lblImg7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImg7.Visible = false;
            // 
            // cmb2SourcesClipart
            // 
            this.cmb2SourcesClipart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2SourcesClipart.Enabled = false;
            this.cmb2SourcesClipart.FormattingEnabled = true;
            this.cmb2SourcesClipart.Items.AddRange(new object[] {
            "Watermark",
            "Merge",
            "Intersect",
            "Add",
            "Subtract",
            "Difference",
            "Move towards",
            "Morph"});
            this.cmb2SourcesClipart.Location = new System.Drawing.Point(2, 8);
            this.cmb2SourcesClipart.Name = "cmb2SourcesClipart";
            this.cmb2SourcesClipart.Size = new System.Drawing.Size(213, 21);
            this.cmb2SourcesClipart.TabIndex = 11;
            this.cmb2SourcesClipart.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudClipartMorph
            // 
            this.nudClipartMorph.Location = new System.Drawing.Point(158, 8);
            this.nudClipartMorph.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudClipartMorph.Name = "nudClipartMorph";
            this.nudClipartMorph.Size = new System.Drawing.Size(55, 20);
            this.nudClipartMorph.TabIndex = 62;
            this.nudClipartMorph.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudClipartMorph.Visible = false;
            // 
            // tv_ClipartCategories
            // 
            this.tv_ClipartCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.tv_ClipartCategories.HideSelection = false;
            this.tv_ClipartCategories.Location = new System.Drawing.Point(4, 333);
            this.tv_ClipartCategories.Name = "tv_ClipartCategories";
            this.tv_ClipartCategories.Size = new System.Drawing.Size(111, 321);
            this.tv_ClipartCategories.TabIndex = 6;
            this.tv_ClipartCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_ClipartCategories_AfterSelect);
            // 
            // nudClipartMoveTowards
            // 
            this.nudClipartMoveTowards.Location = new System.Drawing.Point(158, 8);
            this.nudClipartMoveTowards.Name = "nudClipartMoveTowards";
            this.nudClipartMoveTowards.Size = new System.Drawing.Size(55, 20);
            this.nudClipartMoveTowards.TabIndex = 12;
            this.nudClipartMoveTowards.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudClipartMoveTowards.Visible = false;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.pnlClipartTransparency);
            this.groupBox26.Controls.Add(this.btnResetClipartMove);
            this.groupBox26.Controls.Add(this.nudClipartMoveSpeed);
            this.groupBox26.Controls.Add(this.label71);
            this.groupBox26.Controls.Add(this.picClipartup);
            this.groupBox26.Controls.Add(this.picClipartDown);
            this.groupBox26.Controls.Add(this.picClipartRight);
            this.groupBox26.Controls.Add(this.picClipartLeft);
            this.groupBox26.Controls.Add(this.label72);
            this.groupBox26.Controls.Add(this.label73);
            this.groupBox26.Controls.Add(this.label74);
            this.groupBox26.Controls.Add(this.label75);
            this.groupBox26.Controls.Add(this.pictureBox12);
            this.groupBox26.Location = new System.Drawing.Point(2, 29);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(212, 206);
            this.groupBox26.TabIndex = 68;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Move Image";
            // 
            // pnlClipartTransparency
            // 
            this.pnlClipartTransparency.Controls.Add(this.label5);
            this.pnlClipartTransparency.Controls.Add(this.label4);
            this.pnlClipartTransparency.Controls.Add(this.lblClipartOpacity);
            this.pnlClipartTransparency.Controls.Add(this.label1);
            this.pnlClipartTransparency.Controls.Add(this.tbrClipartTransp);
            this.pnlClipartTransparency.Location = new System.Drawing.Point(3, 150);
            this.pnlClipartTransparency.Name = "pnlClipartTransparency";
            this.pnlClipartTransparency.Size = new System.Drawing.Size(199, 53);
            this.pnlClipartTransparency.TabIndex = 70;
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
            // lblClipartOpacity
            // 
            this.lblClipartOpacity.AutoSize = true;
            this.lblClipartOpacity.Location = new System.Drawing.Point(87, 38);
            this.lblClipartOpacity.Name = "lblClipartOpacity";
            this.lblClipartOpacity.Size = new System.Drawing.Size(30, 13);
            this.lblClipartOpacity.TabIndex = 72;
            this.lblClipartOpacity.Text = "60%";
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
            // tbrClipartTransp
            // 
            this.tbrClipartTransp.AutoSize = false;
            this.tbrClipartTransp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.tbrClipartTransp.Location = new System.Drawing.Point(3, 18);
            this.tbrClipartTransp.Maximum = 255;
            this.tbrClipartTransp.Name = "tbrClipartTransp";
            this.tbrClipartTransp.Size = new System.Drawing.Size(192, 21);
            this.tbrClipartTransp.TabIndex = 75;
            this.tbrClipartTransp.TickFrequency = 20;
            this.tbrClipartTransp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbrClipartTransp.Value = 155;
            this.tbrClipartTransp.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.tbrClipartTransp.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.tbrClipartTransp.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // btnResetClipartMove
            // 
            this.btnResetClipartMove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnResetClipartMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetClipartMove.Image = ((System.Drawing.Image)(resources.GetObject("btnResetClipartMove.Image")));
            this.btnResetClipartMove.Location = new System.Drawing.Point(23, 125);
            this.btnResetClipartMove.Name = "btnResetClipartMove";
            this.btnResetClipartMove.Size = new System.Drawing.Size(76, 22);
            this.btnResetClipartMove.TabIndex = 66;
            this.btnResetClipartMove.UseVisualStyleBackColor = false;
            this.btnResetClipartMove.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // nudClipartMoveSpeed
            // 
            this.nudClipartMoveSpeed.Location = new System.Drawing.Point(141, 125);
            this.nudClipartMoveSpeed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudClipartMoveSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudClipartMoveSpeed.Name = "nudClipartMoveSpeed";
            this.nudClipartMoveSpeed.Size = new System.Drawing.Size(41, 20);
            this.nudClipartMoveSpeed.TabIndex = 64;
            this.nudClipartMoveSpeed.Value = new decimal(new int[] {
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
            // picClipartup
            // 
            this.picClipartup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClipartup.Image = ((System.Drawing.Image)(resources.GetObject("picClipartup.Image")));
            this.picClipartup.Location = new System.Drawing.Point(99, 30);
            this.picClipartup.Name = "picClipartup";
            this.picClipartup.Size = new System.Drawing.Size(20, 28);
            this.picClipartup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClipartup.TabIndex = 2;
            this.picClipartup.TabStop = false;
            this.picClipartup.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picClipartDown
            // 
            this.picClipartDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClipartDown.Image = ((System.Drawing.Image)(resources.GetObject("picClipartDown.Image")));
            this.picClipartDown.Location = new System.Drawing.Point(99, 80);
            this.picClipartDown.Name = "picClipartDown";
            this.picClipartDown.Size = new System.Drawing.Size(20, 28);
            this.picClipartDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClipartDown.TabIndex = 3;
            this.picClipartDown.TabStop = false;
            this.picClipartDown.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picClipartRight
            // 
            this.picClipartRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClipartRight.Image = ((System.Drawing.Image)(resources.GetObject("picClipartRight.Image")));
            this.picClipartRight.Location = new System.Drawing.Point(119, 58);
            this.picClipartRight.Name = "picClipartRight";
            this.picClipartRight.Size = new System.Drawing.Size(28, 20);
            this.picClipartRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClipartRight.TabIndex = 0;
            this.picClipartRight.TabStop = false;
            this.picClipartRight.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picClipartLeft
            // 
            this.picClipartLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClipartLeft.Image = ((System.Drawing.Image)(resources.GetObject("picClipartLeft.Image")));
            this.picClipartLeft.Location = new System.Drawing.Point(72, 57);
            this.picClipartLeft.Name = "picClipartLeft";
            this.picClipartLeft.Size = new System.Drawing.Size(28, 20);
            this.picClipartLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClipartLeft.TabIndex = 1;
            this.picClipartLeft.TabStop = false;
            this.picClipartLeft.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(101, 109);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(16, 14);
            this.label72.TabIndex = 61;
            this.label72.Text = "D";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label73.Location = new System.Drawing.Point(150, 61);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(16, 14);
            this.label73.TabIndex = 60;
            this.label73.Text = "R";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label74.Location = new System.Drawing.Point(57, 60);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(14, 14);
            this.label74.TabIndex = 59;
            this.label74.Text = "L";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label75.Location = new System.Drawing.Point(102, 15);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(15, 14);
            this.label75.TabIndex = 58;
            this.label75.Text = "U";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Enabled = false;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(99, 58);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 22);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox12.TabIndex = 57;
            this.pictureBox12.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox24.Controls.Add(this.trbClipartHeight);
            this.groupBox24.Controls.Add(this.trbClipartWidth);
            this.groupBox24.Controls.Add(this.btnClipartSettings);
            this.groupBox24.Controls.Add(this.chkClipartConstrainProportion);
            this.groupBox24.Controls.Add(this.lblClipartHeight);
            this.groupBox24.Controls.Add(this.lblClipartWidth);
            this.groupBox24.Controls.Add(this.label67);
            this.groupBox24.Controls.Add(this.label68);
            this.groupBox24.Location = new System.Drawing.Point(2, 237);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(502, 90);
            this.groupBox24.TabIndex = 65;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Resize Clipart";
            // 
            // trbClipartHeight
            // 
            this.trbClipartHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
            this.trbClipartHeight.AutoSize = false;
            this.trbClipartHeight.LargeChange = 1;
            this.trbClipartHeight.Location = new System.Drawing.Point(46, 36);
            this.trbClipartHeight.Maximum = 400;
            this.trbClipartHeight.Minimum = 5;
            this.trbClipartHeight.Name = "trbClipartHeight";
            this.trbClipartHeight.Size = new System.Drawing.Size(416, 22);
            this.trbClipartHeight.TabIndex = 226;
            this.trbClipartHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbClipartHeight.Value = 100;
            this.trbClipartHeight.Scroll += new System.EventHandler (this.trb_Scroll);
			this.trbClipartHeight.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
			this.trbClipartHeight.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // trbClipartWidth
            // 
            this.trbClipartWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbClipartWidth.AutoSize = false;
            this.trbClipartWidth.LargeChange = 1;
            this.trbClipartWidth.Location = new System.Drawing.Point(46, 14);
            this.trbClipartWidth.Maximum = 400;
            this.trbClipartWidth.Minimum = 5;
            this.trbClipartWidth.Name = "trbClipartWidth";
            this.trbClipartWidth.Size = new System.Drawing.Size(416, 22);
            this.trbClipartWidth.TabIndex = 225;
            this.trbClipartWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbClipartWidth.Value = 100;
            this.trbClipartWidth.Scroll += new System.EventHandler (this.trb_Scroll);
			this.trbClipartWidth.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
			this.trbClipartWidth.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // btnClipartSettings
            // 
            this.btnClipartSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClipartSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClipartSettings.Image")));
            this.btnClipartSettings.Location = new System.Drawing.Point(143, 59);
            this.btnClipartSettings.Name = "btnClipartSettings";
            this.btnClipartSettings.Size = new System.Drawing.Size(354, 26);
            this.btnClipartSettings.TabIndex = 64;
            this.btnClipartSettings.Text = "Clipart adjustment";
            this.btnClipartSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClipartSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClipartSettings.UseVisualStyleBackColor = true;
            this.btnClipartSettings.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // chkClipartConstrainProportion
            // 
            this.chkClipartConstrainProportion.AutoSize = true;
            this.chkClipartConstrainProportion.Location = new System.Drawing.Point(9, 65);
            this.chkClipartConstrainProportion.Name = "chkClipartConstrainProportion";
            this.chkClipartConstrainProportion.Size = new System.Drawing.Size(130, 17);
            this.chkClipartConstrainProportion.TabIndex = 68;
            this.chkClipartConstrainProportion.Text = "Constrain Proportions";
            this.chkClipartConstrainProportion.UseVisualStyleBackColor = true;
            this.chkClipartConstrainProportion.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblClipartHeight
            // 
            this.lblClipartHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClipartHeight.AutoSize = true;
            this.lblClipartHeight.Location = new System.Drawing.Point(462, 42);
            this.lblClipartHeight.Name = "lblClipartHeight";
            this.lblClipartHeight.Size = new System.Drawing.Size(0, 13);
            this.lblClipartHeight.TabIndex = 50;
            // 
            // lblClipartWidth
            // 
            this.lblClipartWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClipartWidth.AutoSize = true;
            this.lblClipartWidth.Location = new System.Drawing.Point(462, 22);
            this.lblClipartWidth.Name = "lblClipartWidth";
            this.lblClipartWidth.Size = new System.Drawing.Size(0, 13);
            this.lblClipartWidth.TabIndex = 49;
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmbFlip);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.chkBox);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.chkFlip);
            this.groupBox1.Controls.Add(this.chkFloor);
            this.groupBox1.Controls.Add(this.chkSkew);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.chkReproduce);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(219, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 234);
            this.groupBox1.TabIndex = 69;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Effects";
            // 
            // cmbFlip
            // 
            this.cmbFlip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlip.Enabled = false;
            this.cmbFlip.FormattingEnabled = true;
            this.cmbFlip.Items.AddRange(new object[] {
            "Horz",
            "Vert",
            "Both"});
            this.cmbFlip.Location = new System.Drawing.Point(81, 176);
            this.cmbFlip.Name = "cmbFlip";
            this.cmbFlip.Size = new System.Drawing.Size(202, 21);
            this.cmbFlip.TabIndex = 82;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.trbBoxDepth);
            this.groupBox3.Controls.Add(this.lblBoxDepth);
            this.groupBox3.Location = new System.Drawing.Point(130, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(153, 32);
            this.groupBox3.TabIndex = 133;
            this.groupBox3.TabStop = false;
            // 
            // trbBoxDepth
            // 
            this.trbBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBoxDepth.AutoSize = false;
            this.trbBoxDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbBoxDepth.Enabled = false;
            this.trbBoxDepth.Location = new System.Drawing.Point(4, 11);
            this.trbBoxDepth.Maximum = 512;
            this.trbBoxDepth.Minimum = 1;
            this.trbBoxDepth.Name = "trbBoxDepth";
            this.trbBoxDepth.Size = new System.Drawing.Size(112, 20);
            this.trbBoxDepth.TabIndex = 132;
            this.trbBoxDepth.TickFrequency = 20;
            this.trbBoxDepth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBoxDepth.Value = 25;
            this.trbBoxDepth.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.trbBoxDepth.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.trbBoxDepth.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblBoxDepth
            // 
            this.lblBoxDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBoxDepth.AutoSize = true;
            this.lblBoxDepth.Location = new System.Drawing.Point(115, 12);
            this.lblBoxDepth.Name = "lblBoxDepth";
            this.lblBoxDepth.Size = new System.Drawing.Size(19, 13);
            this.lblBoxDepth.TabIndex = 133;
            this.lblBoxDepth.Text = "25";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.lblRotateClipart);
            this.groupBox8.Controls.Add(this.trbRotateClipart);
            this.groupBox8.Location = new System.Drawing.Point(81, 9);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(202, 30);
            this.groupBox8.TabIndex = 136;
            this.groupBox8.TabStop = false;
            // 
            // lblRotateClipart
            // 
            this.lblRotateClipart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRotateClipart.AutoSize = true;
            this.lblRotateClipart.Location = new System.Drawing.Point(164, 10);
            this.lblRotateClipart.Name = "lblRotateClipart";
            this.lblRotateClipart.Size = new System.Drawing.Size(19, 13);
            this.lblRotateClipart.TabIndex = 133;
            this.lblRotateClipart.Text = "25";
            // 
            // trbRotateClipart
            // 
            this.trbRotateClipart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRotateClipart.AutoSize = false;
            this.trbRotateClipart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRotateClipart.Location = new System.Drawing.Point(5, 9);
            this.trbRotateClipart.Maximum = 360;
            this.trbRotateClipart.Minimum = -360;
            this.trbRotateClipart.Name = "trbRotateClipart";
            this.trbRotateClipart.Size = new System.Drawing.Size(157, 20);
            this.trbRotateClipart.TabIndex = 132;
            this.trbRotateClipart.TickFrequency = 20;
            this.trbRotateClipart.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRotateClipart.Value = 10;
            this.trbRotateClipart.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.trbRotateClipart.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.trbRotateClipart.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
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
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(4, 18);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(74, 13);
            this.label64.TabIndex = 67;
            this.label64.Text = "Rotate Clipart";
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
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.trbYSkew);
            this.groupBox7.Controls.Add(this.lblYSkew);
            this.groupBox7.Controls.Add(this.trbXSkew);
            this.groupBox7.Controls.Add(this.lblXSkew);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Location = new System.Drawing.Point(81, 34);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(202, 59);
            this.groupBox7.TabIndex = 137;
            this.groupBox7.TabStop = false;
            // 
            // trbYSkew
            // 
            this.trbYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbYSkew.AutoSize = false;
            this.trbYSkew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbYSkew.Enabled = false;
            this.trbYSkew.Location = new System.Drawing.Point(59, 37);
            this.trbYSkew.Maximum = 3200;
            this.trbYSkew.Minimum = -3200;
            this.trbYSkew.Name = "trbYSkew";
            this.trbYSkew.Size = new System.Drawing.Size(105, 20);
            this.trbYSkew.TabIndex = 134;
            this.trbYSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbYSkew.Value = 2;
            this.trbYSkew.Scroll += new System.EventHandler (this.trb_Scroll);
            this.trbYSkew.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
            this.trbYSkew.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblYSkew
            // 
            this.lblYSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYSkew.AutoSize = true;
            this.lblYSkew.Location = new System.Drawing.Point(164, 38);
            this.lblYSkew.Name = "lblYSkew";
            this.lblYSkew.Size = new System.Drawing.Size(13, 13);
            this.lblYSkew.TabIndex = 135;
            this.lblYSkew.Tag = "2";
            this.lblYSkew.Text = "2";
            // 
            // trbXSkew
            // 
            this.trbXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbXSkew.AutoSize = false;
            this.trbXSkew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbXSkew.Enabled = false;
            this.trbXSkew.Location = new System.Drawing.Point(59, 12);
            this.trbXSkew.Maximum = 3200;
            this.trbXSkew.Minimum = -3200;
            this.trbXSkew.Name = "trbXSkew";
            this.trbXSkew.Size = new System.Drawing.Size(106, 20);
            this.trbXSkew.TabIndex = 132;
            this.trbXSkew.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbXSkew.Value = 2;
            this.trbXSkew.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.trbXSkew.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.trbXSkew.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblXSkew
            // 
            this.lblXSkew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXSkew.AutoSize = true;
            this.lblXSkew.Location = new System.Drawing.Point(164, 13);
            this.lblXSkew.Name = "lblXSkew";
            this.lblXSkew.Size = new System.Drawing.Size(13, 13);
            this.lblXSkew.TabIndex = 133;
            this.lblXSkew.Tag = "2";
            this.lblXSkew.Text = "2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 75;
            this.label8.Text = "x access";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 77;
            this.label9.Text = "y access";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.trbReproduceHeight);
            this.groupBox6.Controls.Add(this.lblReproduceHeight);
            this.groupBox6.Controls.Add(this.trbReproduceWidth);
            this.groupBox6.Controls.Add(this.lblReproduceWidth);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Location = new System.Drawing.Point(81, 87);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(202, 59);
            this.groupBox6.TabIndex = 134;
            this.groupBox6.TabStop = false;
            // 
            // trbReproduceHeight
            // 
            this.trbReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceHeight.AutoSize = false;
            this.trbReproduceHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbReproduceHeight.Enabled = false;
            this.trbReproduceHeight.Location = new System.Drawing.Point(59, 38);
            this.trbReproduceHeight.Maximum = 50;
            this.trbReproduceHeight.Name = "trbReproduceHeight";
            this.trbReproduceHeight.Size = new System.Drawing.Size(105, 20);
            this.trbReproduceHeight.TabIndex = 134;
            this.trbReproduceHeight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceHeight.Value = 2;
            this.trbReproduceHeight.Scroll += new System.EventHandler (this.trb_Scroll);
            this.trbReproduceHeight.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
            this.trbReproduceHeight.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblReproduceHeight
            // 
            this.lblReproduceHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceHeight.AutoSize = true;
            this.lblReproduceHeight.Location = new System.Drawing.Point(164, 38);
            this.lblReproduceHeight.Name = "lblReproduceHeight";
            this.lblReproduceHeight.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceHeight.TabIndex = 135;
            this.lblReproduceHeight.Tag = "2";
            this.lblReproduceHeight.Text = "2";
            // 
            // trbReproduceWidth
            // 
            this.trbReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbReproduceWidth.AutoSize = false;
            this.trbReproduceWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbReproduceWidth.Enabled = false;
            this.trbReproduceWidth.Location = new System.Drawing.Point(59, 13);
            this.trbReproduceWidth.Maximum = 50;
            this.trbReproduceWidth.Name = "trbReproduceWidth";
            this.trbReproduceWidth.Size = new System.Drawing.Size(105, 20);
            this.trbReproduceWidth.TabIndex = 132;
            this.trbReproduceWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbReproduceWidth.Value = 2;
            this.trbReproduceWidth.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.trbReproduceWidth.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.trbReproduceWidth.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblReproduceWidth
            // 
            this.lblReproduceWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReproduceWidth.AutoSize = true;
            this.lblReproduceWidth.Location = new System.Drawing.Point(164, 13);
            this.lblReproduceWidth.Name = "lblReproduceWidth";
            this.lblReproduceWidth.Size = new System.Drawing.Size(13, 13);
            this.lblReproduceWidth.TabIndex = 133;
            this.lblReproduceWidth.Tag = "2";
            this.lblReproduceWidth.Text = "2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 75;
            this.label2.Text = "x access";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = "y access";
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
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.trbFloorValue);
            this.groupBox4.Controls.Add(this.lblFloorValue);
            this.groupBox4.Location = new System.Drawing.Point(81, 141);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(202, 32);
            this.groupBox4.TabIndex = 138;
            this.groupBox4.TabStop = false;
            // 
            // trbFloorValue
            // 
            this.trbFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFloorValue.AutoSize = false;
            this.trbFloorValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbFloorValue.Enabled = false;
            this.trbFloorValue.Location = new System.Drawing.Point(6, 9);
            this.trbFloorValue.Maximum = 255;
            this.trbFloorValue.Name = "trbFloorValue";
            this.trbFloorValue.Size = new System.Drawing.Size(159, 20);
            this.trbFloorValue.TabIndex = 80;
            this.trbFloorValue.TickFrequency = 20;
            this.trbFloorValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFloorValue.Value = 155;
            this.trbFloorValue.Scroll += new System.EventHandler (this.trb_Scroll);
		    this.trbFloorValue.MouseDown += new System.Windows.Forms.MouseEventHandler (this.trb_MouseDown);
		    this.trbFloorValue.MouseUp += new System.Windows.Forms.MouseEventHandler (this.trb_MouseUp);
            // 
            // lblFloorValue
            // 
            this.lblFloorValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFloorValue.AutoSize = true;
            this.lblFloorValue.Location = new System.Drawing.Point(164, 12);
            this.lblFloorValue.Name = "lblFloorValue";
            this.lblFloorValue.Size = new System.Drawing.Size(25, 13);
            this.lblFloorValue.TabIndex = 131;
            this.lblFloorValue.Text = "120";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(6, 362);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(446, 21);
            this.panel2.TabIndex = 189;
            //
            // uscCliparts
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pnlClipartSetup);
            this.Controls.Add(this.panel2);
            this.Name = "uscCliparts";
            this.Size = new System.Drawing.Size(512, 752);
            this.Load += new System.EventHandler(this.uscCliparts_Load);
            this.groupBox2.ResumeLayout(false);
            this.pnlClipartSetup.ResumeLayout(false);
            this.pnlBackForward.ResumeLayout(false);
            this.pnlBackForward.PerformLayout();
            this.pnlCliparts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMorph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMoveTowards)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.pnlClipartTransparency.ResumeLayout(false);
            this.pnlClipartTransparency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrClipartTransp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudClipartMoveSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClipartLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbClipartHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbClipartWidth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxDepth)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRotateClipart)).EndInit();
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
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Button btnAddClipartLayer;
        private System.Windows.Forms.Button btnDuplicateLayer;
        private System.Windows.Forms.Button btnDeleteLayer;
        private System.Windows.Forms.Panel pnlClipartSetup;
        private System.Windows.Forms.Panel pnlBackForward;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.LinkLabel lblMore;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlCliparts;
        private System.Windows.Forms.Label lblImg2;
        private System.Windows.Forms.Label lblImg6;
        private System.Windows.Forms.Label lblImg5;
        private System.Windows.Forms.Label lblImg4;
        private System.Windows.Forms.Label lblImg9;
        private System.Windows.Forms.Label lblImg8;
        private System.Windows.Forms.PictureBox picImg3;
        private System.Windows.Forms.PictureBox picImg9;
        private System.Windows.Forms.Label lblImg1;
        private System.Windows.Forms.PictureBox picImg6;
        private System.Windows.Forms.PictureBox picImg8;
        private System.Windows.Forms.PictureBox picImg5;
        private System.Windows.Forms.PictureBox picImg1;
        private System.Windows.Forms.PictureBox picImg7;
        private System.Windows.Forms.PictureBox picImg2;
        private System.Windows.Forms.PictureBox picImg4;
        private System.Windows.Forms.Label lblImg7;
        private System.Windows.Forms.ComboBox cmb2SourcesClipart;
        private System.Windows.Forms.NumericUpDown nudClipartMorph;
        private System.Windows.Forms.TreeView tv_ClipartCategories;
        private System.Windows.Forms.NumericUpDown nudClipartMoveTowards;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Panel pnlClipartTransparency;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblClipartOpacity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tbrClipartTransp;
        private System.Windows.Forms.Button btnResetClipartMove;
        private System.Windows.Forms.NumericUpDown nudClipartMoveSpeed;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.PictureBox picClipartup;
        private System.Windows.Forms.PictureBox picClipartDown;
        private System.Windows.Forms.PictureBox picClipartRight;
        private System.Windows.Forms.PictureBox picClipartLeft;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.TrackBar trbClipartHeight;
        private System.Windows.Forms.TrackBar trbClipartWidth;
        private System.Windows.Forms.Button btnClipartSettings;
        private System.Windows.Forms.CheckBox chkClipartConstrainProportion;
        private System.Windows.Forms.Label lblClipartHeight;
        private System.Windows.Forms.Label lblClipartWidth;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbFlip;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TrackBar trbBoxDepth;
        private System.Windows.Forms.Label lblBoxDepth;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblRotateClipart;
        private System.Windows.Forms.TrackBar trbRotateClipart;
        private System.Windows.Forms.CheckBox chkBox;
        private System.Windows.Forms.Label label64;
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
        private System.Windows.Forms.Panel panel2;
    }
}

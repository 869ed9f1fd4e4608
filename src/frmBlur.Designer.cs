namespace Bradavan
{
    partial class frmBlur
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkGaussianBlur = new System.Windows.Forms.CheckBox();
            this.gbxGaussianBlur = new System.Windows.Forms.GroupBox();
            this.lblGaussianBlurCaption = new System.Windows.Forms.Label();
            this.trbGaussianBlur = new System.Windows.Forms.TrackBar();
            this.lblGaussianBlur = new System.Windows.Forms.Label();
            this.chkRadialBlur = new System.Windows.Forms.CheckBox();
            this.gbxRadialBlur = new System.Windows.Forms.GroupBox();
            this.lblRadialBlurCaption = new System.Windows.Forms.Label();
            this.trbRadialBlur = new System.Windows.Forms.TrackBar();
            this.lblRadialBlur = new System.Windows.Forms.Label();
            this.chkZoomBlur = new System.Windows.Forms.CheckBox();
            this.gbxZoomBlur = new System.Windows.Forms.GroupBox();
            this.lblZoomBlurCaption = new System.Windows.Forms.Label();
            this.trbZoomBlur = new System.Windows.Forms.TrackBar();
            this.lblZoomBlur = new System.Windows.Forms.Label();
            this.chkBoxBlur = new System.Windows.Forms.CheckBox();
            this.gbxBoxBlur = new System.Windows.Forms.GroupBox();
            this.lblBoxBlurCaption = new System.Windows.Forms.Label();
            this.trbBoxBlur = new System.Windows.Forms.TrackBar();
            this.lblBoxBlur = new System.Windows.Forms.Label();
            this.chkMotionBlur = new System.Windows.Forms.CheckBox();
            this.gbxMotionBlur = new System.Windows.Forms.GroupBox();
            this.lblMotionBlurValueCaption = new System.Windows.Forms.Label();
            this.trbMotionBlurValue = new System.Windows.Forms.TrackBar();
            this.lblMotionBlurValue = new System.Windows.Forms.Label();
            this.lblMotionBlurDirectionCaption = new System.Windows.Forms.Label();
            this.cmbMotionBlurDirection = new System.Windows.Forms.ComboBox();
            this.groupBox4.SuspendLayout();
            this.gbxGaussianBlur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).BeginInit();
            this.gbxRadialBlur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).BeginInit();
            this.gbxZoomBlur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).BeginInit();
            this.gbxBoxBlur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).BeginInit();
            this.gbxMotionBlur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnGoHome);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(8, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(442, 74);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // btnGoHome
            // 
            this.btnGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGoHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGoHome.Location = new System.Drawing.Point(341, 41);
            this.btnGoHome.Name = "btnGoHome";
            this.btnGoHome.Size = new System.Drawing.Size(96, 26);
            this.btnGoHome.TabIndex = 1;
            this.btnGoHome.Text = "Home";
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
            this.label2.Size = new System.Drawing.Size(330, 58);
            this.label2.TabIndex = 2;
            this.label2.Text = "Blur your photos: mark the blur you need and set its strength";
            // 
            // chkGaussianBlur
            // 
            this.chkGaussianBlur.AutoSize = true;
            this.chkGaussianBlur.Location = new System.Drawing.Point(8, 80);
            this.chkGaussianBlur.Name = "chkGaussianBlur";
            this.chkGaussianBlur.Size = new System.Drawing.Size(120, 17);
            this.chkGaussianBlur.TabIndex = 3;
            this.chkGaussianBlur.Text = "Gaussian Blur";
            this.chkGaussianBlur.UseVisualStyleBackColor = true;
            this.chkGaussianBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxGaussianBlur
            // 
            this.gbxGaussianBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGaussianBlur.Controls.Add(this.lblGaussianBlurCaption);
            this.gbxGaussianBlur.Controls.Add(this.trbGaussianBlur);
            this.gbxGaussianBlur.Controls.Add(this.lblGaussianBlur);
            this.gbxGaussianBlur.Enabled = false;
            this.gbxGaussianBlur.Location = new System.Drawing.Point(24, 100);
            this.gbxGaussianBlur.Name = "gbxGaussianBlur";
            this.gbxGaussianBlur.Size = new System.Drawing.Size(426, 40);
            this.gbxGaussianBlur.TabIndex = 4;
            this.gbxGaussianBlur.TabStop = false;
            // 
            // lblGaussianBlurCaption
            // 
            this.lblGaussianBlurCaption.AutoSize = true;
            this.lblGaussianBlurCaption.Location = new System.Drawing.Point(3, 15);
            this.lblGaussianBlurCaption.Name = "lblGaussianBlurCaption";
            this.lblGaussianBlurCaption.Size = new System.Drawing.Size(50, 13);
            this.lblGaussianBlurCaption.TabIndex = 5;
            this.lblGaussianBlurCaption.Text = "Radius";
            // 
            // trbGaussianBlur
            // 
            this.trbGaussianBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGaussianBlur.AutoSize = false;
            this.trbGaussianBlur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbGaussianBlur.Location = new System.Drawing.Point(70, 11);
            this.trbGaussianBlur.Maximum = 50;
            this.trbGaussianBlur.Minimum = 1;
            this.trbGaussianBlur.Name = "trbGaussianBlur";
            this.trbGaussianBlur.Size = new System.Drawing.Size(319, 22);
            this.trbGaussianBlur.TabIndex = 6;
            this.trbGaussianBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbGaussianBlur.Value = 1;
            this.trbGaussianBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbGaussianBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbGaussianBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblGaussianBlur
            // 
            this.lblGaussianBlur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGaussianBlur.AutoSize = true;
            this.lblGaussianBlur.Location = new System.Drawing.Point(390, 15);
            this.lblGaussianBlur.Name = "lblGaussianBlur";
            this.lblGaussianBlur.Size = new System.Drawing.Size(25, 13);
            this.lblGaussianBlur.TabIndex = 7;
            this.lblGaussianBlur.Text = "1";
            // 
            // chkRadialBlur
            // 
            this.chkRadialBlur.AutoSize = true;
            this.chkRadialBlur.Location = new System.Drawing.Point(8, 146);
            this.chkRadialBlur.Name = "chkRadialBlur";
            this.chkRadialBlur.Size = new System.Drawing.Size(120, 17);
            this.chkRadialBlur.TabIndex = 8;
            this.chkRadialBlur.Text = "Radial Blur";
            this.chkRadialBlur.UseVisualStyleBackColor = true;
            this.chkRadialBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxRadialBlur
            // 
            this.gbxRadialBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRadialBlur.Controls.Add(this.lblRadialBlurCaption);
            this.gbxRadialBlur.Controls.Add(this.trbRadialBlur);
            this.gbxRadialBlur.Controls.Add(this.lblRadialBlur);
            this.gbxRadialBlur.Enabled = false;
            this.gbxRadialBlur.Location = new System.Drawing.Point(24, 166);
            this.gbxRadialBlur.Name = "gbxRadialBlur";
            this.gbxRadialBlur.Size = new System.Drawing.Size(426, 40);
            this.gbxRadialBlur.TabIndex = 9;
            this.gbxRadialBlur.TabStop = false;
            // 
            // lblRadialBlurCaption
            // 
            this.lblRadialBlurCaption.AutoSize = true;
            this.lblRadialBlurCaption.Location = new System.Drawing.Point(3, 15);
            this.lblRadialBlurCaption.Name = "lblRadialBlurCaption";
            this.lblRadialBlurCaption.Size = new System.Drawing.Size(50, 13);
            this.lblRadialBlurCaption.TabIndex = 10;
            this.lblRadialBlurCaption.Text = "Angle";
            // 
            // trbRadialBlur
            // 
            this.trbRadialBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbRadialBlur.AutoSize = false;
            this.trbRadialBlur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbRadialBlur.Location = new System.Drawing.Point(70, 11);
            this.trbRadialBlur.Maximum = 90;
            this.trbRadialBlur.Minimum = 1;
            this.trbRadialBlur.Name = "trbRadialBlur";
            this.trbRadialBlur.Size = new System.Drawing.Size(319, 22);
            this.trbRadialBlur.TabIndex = 11;
            this.trbRadialBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbRadialBlur.Value = 15;
            this.trbRadialBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbRadialBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbRadialBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblRadialBlur
            // 
            this.lblRadialBlur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRadialBlur.AutoSize = true;
            this.lblRadialBlur.Location = new System.Drawing.Point(390, 15);
            this.lblRadialBlur.Name = "lblRadialBlur";
            this.lblRadialBlur.Size = new System.Drawing.Size(25, 13);
            this.lblRadialBlur.TabIndex = 12;
            this.lblRadialBlur.Text = "15";
            // 
            // chkZoomBlur
            // 
            this.chkZoomBlur.AutoSize = true;
            this.chkZoomBlur.Location = new System.Drawing.Point(8, 212);
            this.chkZoomBlur.Name = "chkZoomBlur";
            this.chkZoomBlur.Size = new System.Drawing.Size(120, 17);
            this.chkZoomBlur.TabIndex = 13;
            this.chkZoomBlur.Text = "Zoom Blur";
            this.chkZoomBlur.UseVisualStyleBackColor = true;
            this.chkZoomBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxZoomBlur
            // 
            this.gbxZoomBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxZoomBlur.Controls.Add(this.lblZoomBlurCaption);
            this.gbxZoomBlur.Controls.Add(this.trbZoomBlur);
            this.gbxZoomBlur.Controls.Add(this.lblZoomBlur);
            this.gbxZoomBlur.Enabled = false;
            this.gbxZoomBlur.Location = new System.Drawing.Point(24, 232);
            this.gbxZoomBlur.Name = "gbxZoomBlur";
            this.gbxZoomBlur.Size = new System.Drawing.Size(426, 40);
            this.gbxZoomBlur.TabIndex = 14;
            this.gbxZoomBlur.TabStop = false;
            // 
            // lblZoomBlurCaption
            // 
            this.lblZoomBlurCaption.AutoSize = true;
            this.lblZoomBlurCaption.Location = new System.Drawing.Point(3, 15);
            this.lblZoomBlurCaption.Name = "lblZoomBlurCaption";
            this.lblZoomBlurCaption.Size = new System.Drawing.Size(50, 13);
            this.lblZoomBlurCaption.TabIndex = 15;
            this.lblZoomBlurCaption.Text = "Length";
            // 
            // trbZoomBlur
            // 
            this.trbZoomBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbZoomBlur.AutoSize = false;
            this.trbZoomBlur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbZoomBlur.Location = new System.Drawing.Point(70, 11);
            this.trbZoomBlur.Maximum = 30;
            this.trbZoomBlur.Minimum = 1;
            this.trbZoomBlur.Name = "trbZoomBlur";
            this.trbZoomBlur.Size = new System.Drawing.Size(319, 22);
            this.trbZoomBlur.TabIndex = 16;
            this.trbZoomBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbZoomBlur.Value = 2;
            this.trbZoomBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbZoomBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbZoomBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblZoomBlur
            // 
            this.lblZoomBlur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZoomBlur.AutoSize = true;
            this.lblZoomBlur.Location = new System.Drawing.Point(390, 15);
            this.lblZoomBlur.Name = "lblZoomBlur";
            this.lblZoomBlur.Size = new System.Drawing.Size(25, 13);
            this.lblZoomBlur.TabIndex = 17;
            this.lblZoomBlur.Text = "2";
            // 
            // chkBoxBlur
            // 
            this.chkBoxBlur.AutoSize = true;
            this.chkBoxBlur.Location = new System.Drawing.Point(8, 278);
            this.chkBoxBlur.Name = "chkBoxBlur";
            this.chkBoxBlur.Size = new System.Drawing.Size(120, 17);
            this.chkBoxBlur.TabIndex = 18;
            this.chkBoxBlur.Text = "Box Blur";
            this.chkBoxBlur.UseVisualStyleBackColor = true;
            this.chkBoxBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxBoxBlur
            // 
            this.gbxBoxBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBoxBlur.Controls.Add(this.lblBoxBlurCaption);
            this.gbxBoxBlur.Controls.Add(this.trbBoxBlur);
            this.gbxBoxBlur.Controls.Add(this.lblBoxBlur);
            this.gbxBoxBlur.Enabled = false;
            this.gbxBoxBlur.Location = new System.Drawing.Point(24, 298);
            this.gbxBoxBlur.Name = "gbxBoxBlur";
            this.gbxBoxBlur.Size = new System.Drawing.Size(426, 40);
            this.gbxBoxBlur.TabIndex = 19;
            this.gbxBoxBlur.TabStop = false;
            // 
            // lblBoxBlurCaption
            // 
            this.lblBoxBlurCaption.AutoSize = true;
            this.lblBoxBlurCaption.Location = new System.Drawing.Point(3, 15);
            this.lblBoxBlurCaption.Name = "lblBoxBlurCaption";
            this.lblBoxBlurCaption.Size = new System.Drawing.Size(50, 13);
            this.lblBoxBlurCaption.TabIndex = 20;
            this.lblBoxBlurCaption.Text = "Size";
            // 
            // trbBoxBlur
            // 
            this.trbBoxBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbBoxBlur.AutoSize = false;
            this.trbBoxBlur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbBoxBlur.Location = new System.Drawing.Point(70, 11);
            this.trbBoxBlur.Maximum = 36;
            this.trbBoxBlur.Minimum = 2;
            this.trbBoxBlur.Name = "trbBoxBlur";
            this.trbBoxBlur.Size = new System.Drawing.Size(319, 22);
            this.trbBoxBlur.TabIndex = 21;
            this.trbBoxBlur.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbBoxBlur.Value = 5;
            this.trbBoxBlur.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbBoxBlur.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbBoxBlur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblBoxBlur
            // 
            this.lblBoxBlur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBoxBlur.AutoSize = true;
            this.lblBoxBlur.Location = new System.Drawing.Point(390, 15);
            this.lblBoxBlur.Name = "lblBoxBlur";
            this.lblBoxBlur.Size = new System.Drawing.Size(25, 13);
            this.lblBoxBlur.TabIndex = 22;
            this.lblBoxBlur.Text = "5";
            // 
            // chkMotionBlur
            // 
            this.chkMotionBlur.AutoSize = true;
            this.chkMotionBlur.Location = new System.Drawing.Point(8, 344);
            this.chkMotionBlur.Name = "chkMotionBlur";
            this.chkMotionBlur.Size = new System.Drawing.Size(120, 17);
            this.chkMotionBlur.TabIndex = 23;
            this.chkMotionBlur.Text = "Motion Blur";
            this.chkMotionBlur.UseVisualStyleBackColor = true;
            this.chkMotionBlur.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxMotionBlur
            // 
            this.gbxMotionBlur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMotionBlur.Controls.Add(this.lblMotionBlurValueCaption);
            this.gbxMotionBlur.Controls.Add(this.trbMotionBlurValue);
            this.gbxMotionBlur.Controls.Add(this.lblMotionBlurValue);
            this.gbxMotionBlur.Controls.Add(this.lblMotionBlurDirectionCaption);
            this.gbxMotionBlur.Controls.Add(this.cmbMotionBlurDirection);
            this.gbxMotionBlur.Enabled = false;
            this.gbxMotionBlur.Location = new System.Drawing.Point(24, 364);
            this.gbxMotionBlur.Name = "gbxMotionBlur";
            this.gbxMotionBlur.Size = new System.Drawing.Size(426, 70);
            this.gbxMotionBlur.TabIndex = 24;
            this.gbxMotionBlur.TabStop = false;
            // 
            // lblMotionBlurValueCaption
            // 
            this.lblMotionBlurValueCaption.AutoSize = true;
            this.lblMotionBlurValueCaption.Location = new System.Drawing.Point(3, 15);
            this.lblMotionBlurValueCaption.Name = "lblMotionBlurValueCaption";
            this.lblMotionBlurValueCaption.Size = new System.Drawing.Size(50, 13);
            this.lblMotionBlurValueCaption.TabIndex = 25;
            this.lblMotionBlurValueCaption.Text = "Length";
            // 
            // trbMotionBlurValue
            // 
            this.trbMotionBlurValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMotionBlurValue.AutoSize = false;
            this.trbMotionBlurValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbMotionBlurValue.Location = new System.Drawing.Point(70, 11);
            this.trbMotionBlurValue.Maximum = 1000;
            this.trbMotionBlurValue.Minimum = 1;
            this.trbMotionBlurValue.Name = "trbMotionBlurValue";
            this.trbMotionBlurValue.Size = new System.Drawing.Size(319, 22);
            this.trbMotionBlurValue.TabIndex = 26;
            this.trbMotionBlurValue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMotionBlurValue.Value = 20;
            this.trbMotionBlurValue.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMotionBlurValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMotionBlurValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMotionBlurValue
            // 
            this.lblMotionBlurValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMotionBlurValue.AutoSize = true;
            this.lblMotionBlurValue.Location = new System.Drawing.Point(390, 15);
            this.lblMotionBlurValue.Name = "lblMotionBlurValue";
            this.lblMotionBlurValue.Size = new System.Drawing.Size(25, 13);
            this.lblMotionBlurValue.TabIndex = 27;
            this.lblMotionBlurValue.Text = "20";
            // 
            // lblMotionBlurDirectionCaption
            // 
            this.lblMotionBlurDirectionCaption.AutoSize = true;
            this.lblMotionBlurDirectionCaption.Location = new System.Drawing.Point(3, 44);
            this.lblMotionBlurDirectionCaption.Name = "lblMotionBlurDirectionCaption";
            this.lblMotionBlurDirectionCaption.Size = new System.Drawing.Size(49, 13);
            this.lblMotionBlurDirectionCaption.TabIndex = 28;
            this.lblMotionBlurDirectionCaption.Text = "Direction";
            // 
            // cmbMotionBlurDirection
            // 
            this.cmbMotionBlurDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotionBlurDirection.FormattingEnabled = true;
            this.cmbMotionBlurDirection.Items.AddRange(new object[] {
            "Left",
            "Right"});
            this.cmbMotionBlurDirection.Location = new System.Drawing.Point(70, 40);
            this.cmbMotionBlurDirection.Name = "cmbMotionBlurDirection";
            this.cmbMotionBlurDirection.Size = new System.Drawing.Size(121, 21);
            this.cmbMotionBlurDirection.TabIndex = 29;
            this.cmbMotionBlurDirection.SelectedIndex = 0;
            this.cmbMotionBlurDirection.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // frmBlur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 444);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkGaussianBlur);
            this.Controls.Add(this.gbxGaussianBlur);
            this.Controls.Add(this.chkRadialBlur);
            this.Controls.Add(this.gbxRadialBlur);
            this.Controls.Add(this.chkZoomBlur);
            this.Controls.Add(this.gbxZoomBlur);
            this.Controls.Add(this.chkBoxBlur);
            this.Controls.Add(this.gbxBoxBlur);
            this.Controls.Add(this.chkMotionBlur);
            this.Controls.Add(this.gbxMotionBlur);
            this.Name = "frmBlur";
            this.TabText = "Blur";
            this.Text = "Blur";
            this.Load += new System.EventHandler(this.frmBlur_Load);
            this.Enter += new System.EventHandler(this.frmBlur_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxGaussianBlur.ResumeLayout(false);
            this.gbxGaussianBlur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbGaussianBlur)).EndInit();
            this.gbxRadialBlur.ResumeLayout(false);
            this.gbxRadialBlur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbRadialBlur)).EndInit();
            this.gbxZoomBlur.ResumeLayout(false);
            this.gbxZoomBlur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomBlur)).EndInit();
            this.gbxBoxBlur.ResumeLayout(false);
            this.gbxBoxBlur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbBoxBlur)).EndInit();
            this.gbxMotionBlur.ResumeLayout(false);
            this.gbxMotionBlur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMotionBlurValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkGaussianBlur;
        private System.Windows.Forms.GroupBox gbxGaussianBlur;
        private System.Windows.Forms.Label lblGaussianBlurCaption;
        private System.Windows.Forms.TrackBar trbGaussianBlur;
        private System.Windows.Forms.Label lblGaussianBlur;
        private System.Windows.Forms.CheckBox chkRadialBlur;
        private System.Windows.Forms.GroupBox gbxRadialBlur;
        private System.Windows.Forms.Label lblRadialBlurCaption;
        private System.Windows.Forms.TrackBar trbRadialBlur;
        private System.Windows.Forms.Label lblRadialBlur;
        private System.Windows.Forms.CheckBox chkZoomBlur;
        private System.Windows.Forms.GroupBox gbxZoomBlur;
        private System.Windows.Forms.Label lblZoomBlurCaption;
        private System.Windows.Forms.TrackBar trbZoomBlur;
        private System.Windows.Forms.Label lblZoomBlur;
        private System.Windows.Forms.CheckBox chkBoxBlur;
        private System.Windows.Forms.GroupBox gbxBoxBlur;
        private System.Windows.Forms.Label lblBoxBlurCaption;
        private System.Windows.Forms.TrackBar trbBoxBlur;
        private System.Windows.Forms.Label lblBoxBlur;
        private System.Windows.Forms.CheckBox chkMotionBlur;
        private System.Windows.Forms.GroupBox gbxMotionBlur;
        private System.Windows.Forms.Label lblMotionBlurValueCaption;
        private System.Windows.Forms.TrackBar trbMotionBlurValue;
        private System.Windows.Forms.Label lblMotionBlurValue;
        private System.Windows.Forms.Label lblMotionBlurDirectionCaption;
        private System.Windows.Forms.ComboBox cmbMotionBlurDirection;
    }
}

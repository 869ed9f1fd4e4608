namespace Bradavan
{
    partial class frmDistort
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistort));
            this.chkBathroom = new System.Windows.Forms.CheckBox();
            this.lblFractaltraceDepth = new System.Windows.Forms.Label();
            this.gbxWhirlPinch = new System.Windows.Forms.GroupBox();
            this.lblPinch = new System.Windows.Forms.Label();
            this.trbPinch = new System.Windows.Forms.TrackBar();
            this.trbWhirl = new System.Windows.Forms.TrackBar();
            this.lblWhirl = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gbxStripe = new System.Windows.Forms.GroupBox();
            this.trbSwing = new System.Windows.Forms.TrackBar();
            this.trbFrequency = new System.Windows.Forms.TrackBar();
            this.lblSwing = new System.Windows.Forms.Label();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.chkWhirlPinch = new System.Windows.Forms.CheckBox();
            this.chkFractalTrace = new System.Windows.Forms.CheckBox();
            this.chkStripe = new System.Windows.Forms.CheckBox();
            this.chkSwirl = new System.Windows.Forms.CheckBox();
            this.chkMoire = new System.Windows.Forms.CheckBox();
            this.chkTimeWarp = new System.Windows.Forms.CheckBox();
            this.cmbSwirl = new System.Windows.Forms.ComboBox();
            this.cmbTimeWrap = new System.Windows.Forms.ComboBox();
            this.gbxWave = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.trbWaveAmplitude = new System.Windows.Forms.TrackBar();
            this.trbWaveLength = new System.Windows.Forms.TrackBar();
            this.lblWaveAmplitude = new System.Windows.Forms.Label();
            this.lblWaveLength = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.chkWater = new System.Windows.Forms.CheckBox();
            this.chkWave = new System.Windows.Forms.CheckBox();
            this.cmbWater = new System.Windows.Forms.ComboBox();
            this.hscFractaltraceDepth = new System.Windows.Forms.TrackBar();
            this.trbWater = new System.Windows.Forms.TrackBar();
            this.lblWater = new System.Windows.Forms.Label();
            this.gbxWater = new System.Windows.Forms.GroupBox();
            this.gbxSwirl = new System.Windows.Forms.GroupBox();
            this.trbSwirl = new System.Windows.Forms.TrackBar();
            this.lblSwirl = new System.Windows.Forms.Label();
            this.gbxTimeWrap = new System.Windows.Forms.GroupBox();
            this.trbTimeWrap = new System.Windows.Forms.TrackBar();
            this.lblTimeWrap = new System.Windows.Forms.Label();
            this.pnlMoire = new System.Windows.Forms.Panel();
            this.trbMoire = new System.Windows.Forms.TrackBar();
            this.lblMoire = new System.Windows.Forms.Label();
            this.gbxWaterDrops = new System.Windows.Forms.GroupBox();
            this.trbWaterDropsContrast = new System.Windows.Forms.TrackBar();
            this.trbWaterDropsBrightness = new System.Windows.Forms.TrackBar();
            this.trbWaterDropsResize = new System.Windows.Forms.TrackBar();
            this.lblWaterDropsContrast = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblWaterDropsBrightness = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWaterDropsResize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkWaterDrops = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlFractalTrace = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnInformation = new System.Windows.Forms.Button();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbxWhirlPinch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPinch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWhirl)).BeginInit();
            this.gbxStripe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSwing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrequency)).BeginInit();
            this.gbxWave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaveAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaveLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hscFractaltraceDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWater)).BeginInit();
            this.gbxWater.SuspendLayout();
            this.gbxSwirl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSwirl)).BeginInit();
            this.gbxTimeWrap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTimeWrap)).BeginInit();
            this.pnlMoire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoire)).BeginInit();
            this.gbxWaterDrops.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsResize)).BeginInit();
            this.pnlFractalTrace.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkBathroom
            // 
            this.chkBathroom.AutoSize = true;
            this.chkBathroom.Location = new System.Drawing.Point(6, 83);
            this.chkBathroom.Name = "chkBathroom";
            this.chkBathroom.Size = new System.Drawing.Size(72, 17);
            this.chkBathroom.TabIndex = 157;
            this.chkBathroom.Text = "Bathroom";
            this.chkBathroom.UseVisualStyleBackColor = true;
            this.chkBathroom.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblFractaltraceDepth
            // 
            this.lblFractaltraceDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFractaltraceDepth.AutoSize = true;
            this.lblFractaltraceDepth.Location = new System.Drawing.Point(185, 8);
            this.lblFractaltraceDepth.Name = "lblFractaltraceDepth";
            this.lblFractaltraceDepth.Size = new System.Drawing.Size(13, 13);
            this.lblFractaltraceDepth.TabIndex = 163;
            this.lblFractaltraceDepth.Text = "1";
            // 
            // gbxWhirlPinch
            // 
            this.gbxWhirlPinch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWhirlPinch.BackColor = System.Drawing.Color.Transparent;
            this.gbxWhirlPinch.Controls.Add(this.lblPinch);
            this.gbxWhirlPinch.Controls.Add(this.trbPinch);
            this.gbxWhirlPinch.Controls.Add(this.trbWhirl);
            this.gbxWhirlPinch.Controls.Add(this.lblWhirl);
            this.gbxWhirlPinch.Controls.Add(this.label20);
            this.gbxWhirlPinch.Controls.Add(this.label19);
            this.gbxWhirlPinch.Enabled = false;
            this.gbxWhirlPinch.Location = new System.Drawing.Point(92, 429);
            this.gbxWhirlPinch.Name = "gbxWhirlPinch";
            this.gbxWhirlPinch.Size = new System.Drawing.Size(228, 63);
            this.gbxWhirlPinch.TabIndex = 161;
            this.gbxWhirlPinch.TabStop = false;
            // 
            // lblPinch
            // 
            this.lblPinch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPinch.AutoSize = true;
            this.lblPinch.Location = new System.Drawing.Point(185, 40);
            this.lblPinch.Name = "lblPinch";
            this.lblPinch.Size = new System.Drawing.Size(19, 13);
            this.lblPinch.TabIndex = 152;
            this.lblPinch.Text = "45";
            // 
            // trbPinch
            // 
            this.trbPinch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbPinch.AutoSize = false;
            this.trbPinch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbPinch.Location = new System.Drawing.Point(63, 35);
            this.trbPinch.Maximum = 100;
            this.trbPinch.Minimum = -100;
            this.trbPinch.Name = "trbPinch";
            this.trbPinch.Size = new System.Drawing.Size(123, 22);
            this.trbPinch.TabIndex = 196;
            this.trbPinch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbPinch.Value = 45;
            this.trbPinch.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbPinch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbPinch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWhirl
            // 
            this.trbWhirl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWhirl.AutoSize = false;
            this.trbWhirl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbWhirl.Location = new System.Drawing.Point(63, 11);
            this.trbWhirl.Maximum = 360;
            this.trbWhirl.Minimum = -360;
            this.trbWhirl.Name = "trbWhirl";
            this.trbWhirl.Size = new System.Drawing.Size(123, 22);
            this.trbWhirl.TabIndex = 195;
            this.trbWhirl.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWhirl.Value = 45;
            this.trbWhirl.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWhirl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWhirl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWhirl
            // 
            this.lblWhirl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWhirl.AutoSize = true;
            this.lblWhirl.Location = new System.Drawing.Point(185, 14);
            this.lblWhirl.Name = "lblWhirl";
            this.lblWhirl.Size = new System.Drawing.Size(19, 13);
            this.lblWhirl.TabIndex = 150;
            this.lblWhirl.Text = "45";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(31, 13);
            this.label20.TabIndex = 122;
            this.label20.Text = "Whirl";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 124;
            this.label19.Text = "Pinch";
            // 
            // gbxStripe
            // 
            this.gbxStripe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxStripe.BackColor = System.Drawing.Color.Transparent;
            this.gbxStripe.Controls.Add(this.trbSwing);
            this.gbxStripe.Controls.Add(this.trbFrequency);
            this.gbxStripe.Controls.Add(this.lblSwing);
            this.gbxStripe.Controls.Add(this.lblFrequency);
            this.gbxStripe.Controls.Add(this.label18);
            this.gbxStripe.Controls.Add(this.label17);
            this.gbxStripe.Enabled = false;
            this.gbxStripe.Location = new System.Drawing.Point(92, 368);
            this.gbxStripe.Name = "gbxStripe";
            this.gbxStripe.Size = new System.Drawing.Size(228, 61);
            this.gbxStripe.TabIndex = 160;
            this.gbxStripe.TabStop = false;
            // 
            // trbSwing
            // 
            this.trbSwing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSwing.AutoSize = false;
            this.trbSwing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbSwing.Location = new System.Drawing.Point(63, 36);
            this.trbSwing.Maximum = 100;
            this.trbSwing.Name = "trbSwing";
            this.trbSwing.Size = new System.Drawing.Size(123, 22);
            this.trbSwing.TabIndex = 194;
            this.trbSwing.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSwing.Value = 25;
            this.trbSwing.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSwing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSwing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbFrequency
            // 
            this.trbFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFrequency.AutoSize = false;
            this.trbFrequency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbFrequency.Location = new System.Drawing.Point(63, 13);
            this.trbFrequency.Maximum = 100;
            this.trbFrequency.Name = "trbFrequency";
            this.trbFrequency.Size = new System.Drawing.Size(123, 22);
            this.trbFrequency.TabIndex = 193;
            this.trbFrequency.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFrequency.Value = 35;
            this.trbFrequency.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbFrequency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbFrequency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSwing
            // 
            this.lblSwing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSwing.AutoSize = true;
            this.lblSwing.Location = new System.Drawing.Point(185, 39);
            this.lblSwing.Name = "lblSwing";
            this.lblSwing.Size = new System.Drawing.Size(19, 13);
            this.lblSwing.TabIndex = 152;
            this.lblSwing.Text = "25";
            // 
            // lblFrequency
            // 
            this.lblFrequency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(185, 15);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(19, 13);
            this.lblFrequency.TabIndex = 150;
            this.lblFrequency.Text = "35";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 116;
            this.label18.Text = "Amplitude";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 15);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(58, 13);
            this.label17.TabIndex = 119;
            this.label17.Text = "Frequency";
            // 
            // chkWhirlPinch
            // 
            this.chkWhirlPinch.AutoSize = true;
            this.chkWhirlPinch.Location = new System.Drawing.Point(6, 442);
            this.chkWhirlPinch.Name = "chkWhirlPinch";
            this.chkWhirlPinch.Size = new System.Drawing.Size(79, 17);
            this.chkWhirlPinch.TabIndex = 158;
            this.chkWhirlPinch.Text = "Whirl/Pinch";
            this.chkWhirlPinch.UseVisualStyleBackColor = true;
            this.chkWhirlPinch.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkFractalTrace
            // 
            this.chkFractalTrace.AutoSize = true;
            this.chkFractalTrace.Location = new System.Drawing.Point(6, 111);
            this.chkFractalTrace.Name = "chkFractalTrace";
            this.chkFractalTrace.Size = new System.Drawing.Size(87, 17);
            this.chkFractalTrace.TabIndex = 159;
            this.chkFractalTrace.Text = "Fractal trace";
            this.chkFractalTrace.UseVisualStyleBackColor = true;
            this.chkFractalTrace.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkStripe
            // 
            this.chkStripe.AutoSize = true;
            this.chkStripe.Location = new System.Drawing.Point(6, 382);
            this.chkStripe.Name = "chkStripe";
            this.chkStripe.Size = new System.Drawing.Size(54, 17);
            this.chkStripe.TabIndex = 156;
            this.chkStripe.Text = "Stripe";
            this.chkStripe.UseVisualStyleBackColor = true;
            this.chkStripe.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkSwirl
            // 
            this.chkSwirl.AutoSize = true;
            this.chkSwirl.Location = new System.Drawing.Point(6, 503);
            this.chkSwirl.Name = "chkSwirl";
            this.chkSwirl.Size = new System.Drawing.Size(48, 17);
            this.chkSwirl.TabIndex = 164;
            this.chkSwirl.Text = "Swirl";
            this.chkSwirl.UseVisualStyleBackColor = true;
            this.chkSwirl.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkMoire
            // 
            this.chkMoire.AutoSize = true;
            this.chkMoire.Location = new System.Drawing.Point(6, 139);
            this.chkMoire.Name = "chkMoire";
            this.chkMoire.Size = new System.Drawing.Size(52, 17);
            this.chkMoire.TabIndex = 168;
            this.chkMoire.Text = "Moire";
            this.chkMoire.UseVisualStyleBackColor = true;
            this.chkMoire.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkTimeWarp
            // 
            this.chkTimeWarp.AutoSize = true;
            this.chkTimeWarp.Location = new System.Drawing.Point(6, 562);
            this.chkTimeWarp.Name = "chkTimeWarp";
            this.chkTimeWarp.Size = new System.Drawing.Size(77, 17);
            this.chkTimeWarp.TabIndex = 166;
            this.chkTimeWarp.Text = "Time Warp";
            this.chkTimeWarp.UseVisualStyleBackColor = true;
            this.chkTimeWarp.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbSwirl
            // 
            this.cmbSwirl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSwirl.FormattingEnabled = true;
            this.cmbSwirl.Items.AddRange(new object[] {
            "Normal",
            "Anti-Alias"});
            this.cmbSwirl.Location = new System.Drawing.Point(5, 13);
            this.cmbSwirl.Name = "cmbSwirl";
            this.cmbSwirl.Size = new System.Drawing.Size(186, 21);
            this.cmbSwirl.TabIndex = 165;
            this.cmbSwirl.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbTimeWrap
            // 
            this.cmbTimeWrap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeWrap.FormattingEnabled = true;
            this.cmbTimeWrap.Items.AddRange(new object[] {
            "Normal",
            "Anti-Alias"});
            this.cmbTimeWrap.Location = new System.Drawing.Point(5, 13);
            this.cmbTimeWrap.Name = "cmbTimeWrap";
            this.cmbTimeWrap.Size = new System.Drawing.Size(202, 21);
            this.cmbTimeWrap.TabIndex = 167;
            this.cmbTimeWrap.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxWave
            // 
            this.gbxWave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWave.BackColor = System.Drawing.Color.Transparent;
            this.gbxWave.Controls.Add(this.label26);
            this.gbxWave.Controls.Add(this.trbWaveAmplitude);
            this.gbxWave.Controls.Add(this.trbWaveLength);
            this.gbxWave.Controls.Add(this.lblWaveAmplitude);
            this.gbxWave.Controls.Add(this.lblWaveLength);
            this.gbxWave.Controls.Add(this.label25);
            this.gbxWave.Enabled = false;
            this.gbxWave.Location = new System.Drawing.Point(92, 158);
            this.gbxWave.Name = "gbxWave";
            this.gbxWave.Size = new System.Drawing.Size(228, 58);
            this.gbxWave.TabIndex = 191;
            this.gbxWave.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 13);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 13);
            this.label26.TabIndex = 140;
            this.label26.Text = "Wavelength";
            // 
            // trbWaveAmplitude
            // 
            this.trbWaveAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWaveAmplitude.AutoSize = false;
            this.trbWaveAmplitude.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbWaveAmplitude.Location = new System.Drawing.Point(63, 34);
            this.trbWaveAmplitude.Maximum = 50;
            this.trbWaveAmplitude.Minimum = 1;
            this.trbWaveAmplitude.Name = "trbWaveAmplitude";
            this.trbWaveAmplitude.Size = new System.Drawing.Size(123, 22);
            this.trbWaveAmplitude.TabIndex = 193;
            this.trbWaveAmplitude.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWaveAmplitude.Value = 10;
            this.trbWaveAmplitude.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWaveAmplitude.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWaveAmplitude.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWaveLength
            // 
            this.trbWaveLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWaveLength.AutoSize = false;
            this.trbWaveLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbWaveLength.Location = new System.Drawing.Point(63, 12);
            this.trbWaveLength.Maximum = 50;
            this.trbWaveLength.Minimum = 1;
            this.trbWaveLength.Name = "trbWaveLength";
            this.trbWaveLength.Size = new System.Drawing.Size(123, 22);
            this.trbWaveLength.TabIndex = 192;
            this.trbWaveLength.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWaveLength.Value = 30;
            this.trbWaveLength.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWaveLength.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWaveLength.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWaveAmplitude
            // 
            this.lblWaveAmplitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaveAmplitude.AutoSize = true;
            this.lblWaveAmplitude.Location = new System.Drawing.Point(185, 36);
            this.lblWaveAmplitude.Name = "lblWaveAmplitude";
            this.lblWaveAmplitude.Size = new System.Drawing.Size(19, 13);
            this.lblWaveAmplitude.TabIndex = 152;
            this.lblWaveAmplitude.Text = "10";
            // 
            // lblWaveLength
            // 
            this.lblWaveLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaveLength.AutoSize = true;
            this.lblWaveLength.Location = new System.Drawing.Point(185, 14);
            this.lblWaveLength.Name = "lblWaveLength";
            this.lblWaveLength.Size = new System.Drawing.Size(19, 13);
            this.lblWaveLength.TabIndex = 150;
            this.lblWaveLength.Text = "30";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 36);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(54, 13);
            this.label25.TabIndex = 142;
            this.label25.Text = "Amplitude";
            // 
            // chkWater
            // 
            this.chkWater.AutoSize = true;
            this.chkWater.Location = new System.Drawing.Point(6, 228);
            this.chkWater.Name = "chkWater";
            this.chkWater.Size = new System.Drawing.Size(56, 17);
            this.chkWater.TabIndex = 187;
            this.chkWater.Text = "Water";
            this.chkWater.UseVisualStyleBackColor = true;
            this.chkWater.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkWave
            // 
            this.chkWave.AutoSize = true;
            this.chkWave.Location = new System.Drawing.Point(6, 167);
            this.chkWave.Name = "chkWave";
            this.chkWave.Size = new System.Drawing.Size(54, 17);
            this.chkWave.TabIndex = 190;
            this.chkWave.Text = "Wave";
            this.chkWave.UseVisualStyleBackColor = true;
            this.chkWave.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // cmbWater
            // 
            this.cmbWater.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWater.FormattingEnabled = true;
            this.cmbWater.Items.AddRange(new object[] {
            "Normal",
            "Anti-Alias"});
            this.cmbWater.Location = new System.Drawing.Point(6, 12);
            this.cmbWater.Name = "cmbWater";
            this.cmbWater.Size = new System.Drawing.Size(184, 21);
            this.cmbWater.TabIndex = 188;
            this.cmbWater.SelectedIndexChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // hscFractaltraceDepth
            // 
            this.hscFractaltraceDepth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hscFractaltraceDepth.AutoSize = false;
            this.hscFractaltraceDepth.Location = new System.Drawing.Point(3, 3);
            this.hscFractaltraceDepth.Maximum = 4;
            this.hscFractaltraceDepth.Minimum = 1;
            this.hscFractaltraceDepth.Name = "hscFractaltraceDepth";
            this.hscFractaltraceDepth.Size = new System.Drawing.Size(183, 22);
            this.hscFractaltraceDepth.TabIndex = 197;
            this.hscFractaltraceDepth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.hscFractaltraceDepth.Value = 1;
            this.hscFractaltraceDepth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.hscFractaltraceDepth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.hscFractaltraceDepth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWater
            // 
            this.trbWater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWater.AutoSize = false;
            this.trbWater.Location = new System.Drawing.Point(3, 31);
            this.trbWater.Maximum = 100;
            this.trbWater.Name = "trbWater";
            this.trbWater.Size = new System.Drawing.Size(183, 22);
            this.trbWater.TabIndex = 199;
            this.trbWater.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWater.Value = 10;
            this.trbWater.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWater.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWater.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWater
            // 
            this.lblWater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWater.AutoSize = true;
            this.lblWater.Location = new System.Drawing.Point(185, 33);
            this.lblWater.Name = "lblWater";
            this.lblWater.Size = new System.Drawing.Size(19, 13);
            this.lblWater.TabIndex = 198;
            this.lblWater.Text = "10";
            // 
            // gbxWater
            // 
            this.gbxWater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWater.Controls.Add(this.cmbWater);
            this.gbxWater.Controls.Add(this.trbWater);
            this.gbxWater.Controls.Add(this.lblWater);
            this.gbxWater.Enabled = false;
            this.gbxWater.Location = new System.Drawing.Point(92, 216);
            this.gbxWater.Name = "gbxWater";
            this.gbxWater.Size = new System.Drawing.Size(228, 58);
            this.gbxWater.TabIndex = 200;
            this.gbxWater.TabStop = false;
            // 
            // gbxSwirl
            // 
            this.gbxSwirl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSwirl.Controls.Add(this.trbSwirl);
            this.gbxSwirl.Controls.Add(this.lblSwirl);
            this.gbxSwirl.Controls.Add(this.cmbSwirl);
            this.gbxSwirl.Enabled = false;
            this.gbxSwirl.Location = new System.Drawing.Point(92, 491);
            this.gbxSwirl.Name = "gbxSwirl";
            this.gbxSwirl.Size = new System.Drawing.Size(228, 63);
            this.gbxSwirl.TabIndex = 201;
            this.gbxSwirl.TabStop = false;
            // 
            // trbSwirl
            // 
            this.trbSwirl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbSwirl.AutoSize = false;
            this.trbSwirl.Location = new System.Drawing.Point(3, 35);
            this.trbSwirl.Maximum = 100;
            this.trbSwirl.Name = "trbSwirl";
            this.trbSwirl.Size = new System.Drawing.Size(186, 22);
            this.trbSwirl.TabIndex = 203;
            this.trbSwirl.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbSwirl.Value = 10;
            this.trbSwirl.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbSwirl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbSwirl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblSwirl
            // 
            this.lblSwirl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSwirl.AutoSize = true;
            this.lblSwirl.Location = new System.Drawing.Point(188, 38);
            this.lblSwirl.Name = "lblSwirl";
            this.lblSwirl.Size = new System.Drawing.Size(19, 13);
            this.lblSwirl.TabIndex = 202;
            this.lblSwirl.Text = "10";
            // 
            // gbxTimeWrap
            // 
            this.gbxTimeWrap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTimeWrap.Controls.Add(this.trbTimeWrap);
            this.gbxTimeWrap.Controls.Add(this.lblTimeWrap);
            this.gbxTimeWrap.Controls.Add(this.cmbTimeWrap);
            this.gbxTimeWrap.Enabled = false;
            this.gbxTimeWrap.Location = new System.Drawing.Point(92, 554);
            this.gbxTimeWrap.Name = "gbxTimeWrap";
            this.gbxTimeWrap.Size = new System.Drawing.Size(228, 65);
            this.gbxTimeWrap.TabIndex = 202;
            this.gbxTimeWrap.TabStop = false;
            // 
            // trbTimeWrap
            // 
            this.trbTimeWrap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbTimeWrap.AutoSize = false;
            this.trbTimeWrap.Location = new System.Drawing.Point(3, 38);
            this.trbTimeWrap.Maximum = 50;
            this.trbTimeWrap.Minimum = 1;
            this.trbTimeWrap.Name = "trbTimeWrap";
            this.trbTimeWrap.Size = new System.Drawing.Size(186, 22);
            this.trbTimeWrap.TabIndex = 205;
            this.trbTimeWrap.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTimeWrap.Value = 12;
            this.trbTimeWrap.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbTimeWrap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbTimeWrap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblTimeWrap
            // 
            this.lblTimeWrap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeWrap.AutoSize = true;
            this.lblTimeWrap.Location = new System.Drawing.Point(188, 42);
            this.lblTimeWrap.Name = "lblTimeWrap";
            this.lblTimeWrap.Size = new System.Drawing.Size(19, 13);
            this.lblTimeWrap.TabIndex = 204;
            this.lblTimeWrap.Text = "12";
            // 
            // pnlMoire
            // 
            this.pnlMoire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMoire.Controls.Add(this.trbMoire);
            this.pnlMoire.Controls.Add(this.lblMoire);
            this.pnlMoire.Enabled = false;
            this.pnlMoire.Location = new System.Drawing.Point(92, 135);
            this.pnlMoire.Name = "pnlMoire";
            this.pnlMoire.Size = new System.Drawing.Size(228, 27);
            this.pnlMoire.TabIndex = 203;
            // 
            // trbMoire
            // 
            this.trbMoire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMoire.AutoSize = false;
            this.trbMoire.Location = new System.Drawing.Point(3, 3);
            this.trbMoire.Maximum = 100;
            this.trbMoire.Name = "trbMoire";
            this.trbMoire.Size = new System.Drawing.Size(183, 22);
            this.trbMoire.TabIndex = 205;
            this.trbMoire.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMoire.Value = 15;
            this.trbMoire.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMoire.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMoire.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMoire
            // 
            this.lblMoire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoire.AutoSize = true;
            this.lblMoire.Location = new System.Drawing.Point(185, 7);
            this.lblMoire.Name = "lblMoire";
            this.lblMoire.Size = new System.Drawing.Size(19, 13);
            this.lblMoire.TabIndex = 204;
            this.lblMoire.Text = "15";
            // 
            // gbxWaterDrops
            // 
            this.gbxWaterDrops.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWaterDrops.Controls.Add(this.trbWaterDropsContrast);
            this.gbxWaterDrops.Controls.Add(this.trbWaterDropsBrightness);
            this.gbxWaterDrops.Controls.Add(this.trbWaterDropsResize);
            this.gbxWaterDrops.Controls.Add(this.lblWaterDropsContrast);
            this.gbxWaterDrops.Controls.Add(this.label5);
            this.gbxWaterDrops.Controls.Add(this.lblWaterDropsBrightness);
            this.gbxWaterDrops.Controls.Add(this.label3);
            this.gbxWaterDrops.Controls.Add(this.lblWaterDropsResize);
            this.gbxWaterDrops.Controls.Add(this.label1);
            this.gbxWaterDrops.Enabled = false;
            this.gbxWaterDrops.Location = new System.Drawing.Point(92, 274);
            this.gbxWaterDrops.Name = "gbxWaterDrops";
            this.gbxWaterDrops.Size = new System.Drawing.Size(228, 94);
            this.gbxWaterDrops.TabIndex = 205;
            this.gbxWaterDrops.TabStop = false;
            // 
            // trbWaterDropsContrast
            // 
            this.trbWaterDropsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWaterDropsContrast.AutoSize = false;
            this.trbWaterDropsContrast.Location = new System.Drawing.Point(64, 67);
            this.trbWaterDropsContrast.Maximum = 255;
            this.trbWaterDropsContrast.Minimum = -255;
            this.trbWaterDropsContrast.Name = "trbWaterDropsContrast";
            this.trbWaterDropsContrast.Size = new System.Drawing.Size(122, 22);
            this.trbWaterDropsContrast.TabIndex = 249;
            this.trbWaterDropsContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWaterDropsContrast.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWaterDropsContrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWaterDropsContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWaterDropsBrightness
            // 
            this.trbWaterDropsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWaterDropsBrightness.AutoSize = false;
            this.trbWaterDropsBrightness.Location = new System.Drawing.Point(64, 38);
            this.trbWaterDropsBrightness.Maximum = 255;
            this.trbWaterDropsBrightness.Minimum = -255;
            this.trbWaterDropsBrightness.Name = "trbWaterDropsBrightness";
            this.trbWaterDropsBrightness.Size = new System.Drawing.Size(122, 22);
            this.trbWaterDropsBrightness.TabIndex = 246;
            this.trbWaterDropsBrightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWaterDropsBrightness.Value = 1;
            this.trbWaterDropsBrightness.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWaterDropsBrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWaterDropsBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // trbWaterDropsResize
            // 
            this.trbWaterDropsResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trbWaterDropsResize.AutoSize = false;
            this.trbWaterDropsResize.Location = new System.Drawing.Point(64, 11);
            this.trbWaterDropsResize.Maximum = 300;
            this.trbWaterDropsResize.Minimum = 20;
            this.trbWaterDropsResize.Name = "trbWaterDropsResize";
            this.trbWaterDropsResize.Size = new System.Drawing.Size(122, 22);
            this.trbWaterDropsResize.TabIndex = 243;
            this.trbWaterDropsResize.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbWaterDropsResize.Value = 100;
            this.trbWaterDropsResize.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbWaterDropsResize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbWaterDropsResize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblWaterDropsContrast
            // 
            this.lblWaterDropsContrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaterDropsContrast.AutoSize = true;
            this.lblWaterDropsContrast.Location = new System.Drawing.Point(185, 71);
            this.lblWaterDropsContrast.Name = "lblWaterDropsContrast";
            this.lblWaterDropsContrast.Size = new System.Drawing.Size(13, 13);
            this.lblWaterDropsContrast.TabIndex = 248;
            this.lblWaterDropsContrast.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 247;
            this.label5.Text = "Depth";
            // 
            // lblWaterDropsBrightness
            // 
            this.lblWaterDropsBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaterDropsBrightness.AutoSize = true;
            this.lblWaterDropsBrightness.Location = new System.Drawing.Point(185, 42);
            this.lblWaterDropsBrightness.Name = "lblWaterDropsBrightness";
            this.lblWaterDropsBrightness.Size = new System.Drawing.Size(13, 13);
            this.lblWaterDropsBrightness.TabIndex = 245;
            this.lblWaterDropsBrightness.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 244;
            this.label3.Text = "Brightness";
            // 
            // lblWaterDropsResize
            // 
            this.lblWaterDropsResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWaterDropsResize.AutoSize = true;
            this.lblWaterDropsResize.Location = new System.Drawing.Point(185, 15);
            this.lblWaterDropsResize.Name = "lblWaterDropsResize";
            this.lblWaterDropsResize.Size = new System.Drawing.Size(36, 13);
            this.lblWaterDropsResize.TabIndex = 242;
            this.lblWaterDropsResize.Text = "100%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 241;
            this.label1.Text = "Spacing";
            // 
            // chkWaterDrops
            // 
            this.chkWaterDrops.AutoSize = true;
            this.chkWaterDrops.Location = new System.Drawing.Point(6, 288);
            this.chkWaterDrops.Name = "chkWaterDrops";
            this.chkWaterDrops.Size = new System.Drawing.Size(86, 17);
            this.chkWaterDrops.TabIndex = 204;
            this.chkWaterDrops.Text = "Water drops";
            this.chkWaterDrops.UseVisualStyleBackColor = true;
            this.chkWaterDrops.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(1, 395);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(326, 21);
            this.panel2.TabIndex = 228;
            // 
            // pnlFractalTrace
            // 
            this.pnlFractalTrace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFractalTrace.Controls.Add(this.hscFractaltraceDepth);
            this.pnlFractalTrace.Controls.Add(this.lblFractaltraceDepth);
            this.pnlFractalTrace.Enabled = false;
            this.pnlFractalTrace.Location = new System.Drawing.Point(92, 105);
            this.pnlFractalTrace.Name = "pnlFractalTrace";
            this.pnlFractalTrace.Size = new System.Drawing.Size(228, 27);
            this.pnlFractalTrace.TabIndex = 206;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnInformation);
            this.groupBox2.Controls.Add(this.btnGoHome);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(4, -3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(316, 79);
            this.groupBox2.TabIndex = 242;
            this.groupBox2.TabStop = false;
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(215, 47);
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
            this.btnGoHome.Location = new System.Drawing.Point(118, 47);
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
            this.label2.Size = new System.Drawing.Size(302, 59);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mark the distortion effect commands check box that you want to apply to your images";
            // 
            // frmDistort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(327, 663);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxWhirlPinch);
            this.Controls.Add(this.pnlMoire);
            this.Controls.Add(this.pnlFractalTrace);
            this.Controls.Add(this.chkWaterDrops);
            this.Controls.Add(this.gbxTimeWrap);
            this.Controls.Add(this.gbxSwirl);
            this.Controls.Add(this.gbxWater);
            this.Controls.Add(this.chkWater);
            this.Controls.Add(this.chkWave);
            this.Controls.Add(this.chkSwirl);
            this.Controls.Add(this.chkTimeWarp);
            this.Controls.Add(this.chkBathroom);
            this.Controls.Add(this.chkWhirlPinch);
            this.Controls.Add(this.chkStripe);
            this.Controls.Add(this.gbxWave);
            this.Controls.Add(this.gbxStripe);
            this.Controls.Add(this.gbxWaterDrops);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.chkMoire);
            this.Controls.Add(this.chkFractalTrace);
            this.MinimumSize = new System.Drawing.Size(16, 36);
            this.Name = "frmDistort";
            this.TabText = "Distortion Effects";
            this.Text = "Distortion Effects";
            this.Enter += new System.EventHandler(this.frmDistort_Enter);
            this.gbxWhirlPinch.ResumeLayout(false);
            this.gbxWhirlPinch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbPinch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWhirl)).EndInit();
            this.gbxStripe.ResumeLayout(false);
            this.gbxStripe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSwing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrequency)).EndInit();
            this.gbxWave.ResumeLayout(false);
            this.gbxWave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaveAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaveLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hscFractaltraceDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWater)).EndInit();
            this.gbxWater.ResumeLayout(false);
            this.gbxWater.PerformLayout();
            this.gbxSwirl.ResumeLayout(false);
            this.gbxSwirl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbSwirl)).EndInit();
            this.gbxTimeWrap.ResumeLayout(false);
            this.gbxTimeWrap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTimeWrap)).EndInit();
            this.pnlMoire.ResumeLayout(false);
            this.pnlMoire.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbMoire)).EndInit();
            this.gbxWaterDrops.ResumeLayout(false);
            this.gbxWaterDrops.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbWaterDropsResize)).EndInit();
            this.pnlFractalTrace.ResumeLayout(false);
            this.pnlFractalTrace.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkBathroom;
        private System.Windows.Forms.Label lblFractaltraceDepth;
        private System.Windows.Forms.Label lblPinch;
        private System.Windows.Forms.Label lblWhirl;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblSwing;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkWhirlPinch;
        private System.Windows.Forms.CheckBox chkFractalTrace;
        private System.Windows.Forms.CheckBox chkStripe;
        private System.Windows.Forms.CheckBox chkSwirl;
        private System.Windows.Forms.CheckBox chkMoire;
        private System.Windows.Forms.CheckBox chkTimeWarp;
        private System.Windows.Forms.ComboBox cmbSwirl;
        private System.Windows.Forms.ComboBox cmbTimeWrap;
        private System.Windows.Forms.GroupBox gbxWave;
        private System.Windows.Forms.Label lblWaveAmplitude;
        private System.Windows.Forms.Label lblWaveLength;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkWater;
        private System.Windows.Forms.CheckBox chkWave;
        private System.Windows.Forms.ComboBox cmbWater;
        private System.Windows.Forms.TrackBar trbWaveLength;
        private System.Windows.Forms.TrackBar trbWaveAmplitude;
        private System.Windows.Forms.TrackBar trbFrequency;
        private System.Windows.Forms.TrackBar trbSwing;
        private System.Windows.Forms.TrackBar trbWhirl;
        private System.Windows.Forms.TrackBar trbPinch;
        private System.Windows.Forms.TrackBar hscFractaltraceDepth;
        private System.Windows.Forms.TrackBar trbWater;
        private System.Windows.Forms.Label lblWater;
        private System.Windows.Forms.GroupBox gbxWater;
        private System.Windows.Forms.GroupBox gbxSwirl;
        private System.Windows.Forms.TrackBar trbSwirl;
        private System.Windows.Forms.Label lblSwirl;
        private System.Windows.Forms.GroupBox gbxTimeWrap;
        private System.Windows.Forms.TrackBar trbTimeWrap;
        private System.Windows.Forms.Label lblTimeWrap;
        private System.Windows.Forms.Panel pnlMoire;
        private System.Windows.Forms.TrackBar trbMoire;
        private System.Windows.Forms.Label lblMoire;
        private System.Windows.Forms.GroupBox gbxWaterDrops;
        private System.Windows.Forms.CheckBox chkWaterDrops;
        private System.Windows.Forms.TrackBar trbWaterDropsContrast;
        private System.Windows.Forms.TrackBar trbWaterDropsBrightness;
        private System.Windows.Forms.TrackBar trbWaterDropsResize;
        private System.Windows.Forms.Label lblWaterDropsContrast;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblWaterDropsBrightness;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWaterDropsResize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbxWhirlPinch;
        private System.Windows.Forms.GroupBox gbxStripe;
        private System.Windows.Forms.Panel pnlFractalTrace;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}

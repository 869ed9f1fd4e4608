namespace Bradavan
{
    partial class frmCustom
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
            this.chkCustomFilter = new System.Windows.Forms.CheckBox();
            this.gbxCustomFilter = new System.Windows.Forms.GroupBox();
            this.rdbBlock3 = new System.Windows.Forms.RadioButton();
            this.rdbBlock5 = new System.Windows.Forms.RadioButton();
            this.nudKernel00 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel01 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel02 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel03 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel04 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel10 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel11 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel12 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel13 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel14 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel20 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel21 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel22 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel23 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel24 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel30 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel31 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel32 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel33 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel34 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel40 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel41 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel42 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel43 = new System.Windows.Forms.NumericUpDown();
            this.nudKernel44 = new System.Windows.Forms.NumericUpDown();
            this.lblCustomFilterDivisorCaption = new System.Windows.Forms.Label();
            this.nudCustomFilterDivisor = new System.Windows.Forms.NumericUpDown();
            this.lblCustomFilterBaisCaption = new System.Windows.Forms.Label();
            this.nudCustomFilterBais = new System.Windows.Forms.NumericUpDown();
            this.groupBox4.SuspendLayout();
            this.gbxCustomFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomFilterDivisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomFilterBais)).BeginInit();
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
            this.label2.Text = "Design your own filter: enter the weights of the matrix, its divisor and offset";
            // 
            // chkCustomFilter
            // 
            this.chkCustomFilter.AutoSize = true;
            this.chkCustomFilter.Location = new System.Drawing.Point(8, 80);
            this.chkCustomFilter.Name = "chkCustomFilter";
            this.chkCustomFilter.Size = new System.Drawing.Size(120, 17);
            this.chkCustomFilter.TabIndex = 3;
            this.chkCustomFilter.Text = "Custom filter";
            this.chkCustomFilter.UseVisualStyleBackColor = true;
            this.chkCustomFilter.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxCustomFilter
            // 
            this.gbxCustomFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCustomFilter.Controls.Add(this.rdbBlock3);
            this.gbxCustomFilter.Controls.Add(this.rdbBlock5);
            this.gbxCustomFilter.Controls.Add(this.nudKernel00);
            this.gbxCustomFilter.Controls.Add(this.nudKernel01);
            this.gbxCustomFilter.Controls.Add(this.nudKernel02);
            this.gbxCustomFilter.Controls.Add(this.nudKernel03);
            this.gbxCustomFilter.Controls.Add(this.nudKernel04);
            this.gbxCustomFilter.Controls.Add(this.nudKernel10);
            this.gbxCustomFilter.Controls.Add(this.nudKernel11);
            this.gbxCustomFilter.Controls.Add(this.nudKernel12);
            this.gbxCustomFilter.Controls.Add(this.nudKernel13);
            this.gbxCustomFilter.Controls.Add(this.nudKernel14);
            this.gbxCustomFilter.Controls.Add(this.nudKernel20);
            this.gbxCustomFilter.Controls.Add(this.nudKernel21);
            this.gbxCustomFilter.Controls.Add(this.nudKernel22);
            this.gbxCustomFilter.Controls.Add(this.nudKernel23);
            this.gbxCustomFilter.Controls.Add(this.nudKernel24);
            this.gbxCustomFilter.Controls.Add(this.nudKernel30);
            this.gbxCustomFilter.Controls.Add(this.nudKernel31);
            this.gbxCustomFilter.Controls.Add(this.nudKernel32);
            this.gbxCustomFilter.Controls.Add(this.nudKernel33);
            this.gbxCustomFilter.Controls.Add(this.nudKernel34);
            this.gbxCustomFilter.Controls.Add(this.nudKernel40);
            this.gbxCustomFilter.Controls.Add(this.nudKernel41);
            this.gbxCustomFilter.Controls.Add(this.nudKernel42);
            this.gbxCustomFilter.Controls.Add(this.nudKernel43);
            this.gbxCustomFilter.Controls.Add(this.nudKernel44);
            this.gbxCustomFilter.Controls.Add(this.lblCustomFilterDivisorCaption);
            this.gbxCustomFilter.Controls.Add(this.nudCustomFilterDivisor);
            this.gbxCustomFilter.Controls.Add(this.lblCustomFilterBaisCaption);
            this.gbxCustomFilter.Controls.Add(this.nudCustomFilterBais);
            this.gbxCustomFilter.Enabled = false;
            this.gbxCustomFilter.Location = new System.Drawing.Point(24, 100);
            this.gbxCustomFilter.Name = "gbxCustomFilter";
            this.gbxCustomFilter.Size = new System.Drawing.Size(426, 204);
            this.gbxCustomFilter.TabIndex = 4;
            this.gbxCustomFilter.TabStop = false;
            // 
            // rdbBlock3
            // 
            this.rdbBlock3.AutoSize = true;
            this.rdbBlock3.Location = new System.Drawing.Point(6, 18);
            this.rdbBlock3.Name = "rdbBlock3";
            this.rdbBlock3.Size = new System.Drawing.Size(48, 17);
            this.rdbBlock3.TabIndex = 5;
            this.rdbBlock3.Text = "3 x 3";
            this.rdbBlock3.UseVisualStyleBackColor = true;
            this.rdbBlock3.Checked = true;
            // 
            // rdbBlock5
            // 
            this.rdbBlock5.AutoSize = true;
            this.rdbBlock5.Location = new System.Drawing.Point(70, 18);
            this.rdbBlock5.Name = "rdbBlock5";
            this.rdbBlock5.Size = new System.Drawing.Size(48, 17);
            this.rdbBlock5.TabIndex = 6;
            this.rdbBlock5.Text = "5 x 5";
            this.rdbBlock5.UseVisualStyleBackColor = true;
            this.rdbBlock5.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel00
            // 
            this.nudKernel00.Location = new System.Drawing.Point(6, 44);
            this.nudKernel00.Maximum = 100;
            this.nudKernel00.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel00.Name = "nudKernel00";
            this.nudKernel00.Size = new System.Drawing.Size(56, 20);
            this.nudKernel00.TabIndex = 7;
            this.nudKernel00.Value = 1;
            this.nudKernel00.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel01
            // 
            this.nudKernel01.Location = new System.Drawing.Point(68, 44);
            this.nudKernel01.Maximum = 100;
            this.nudKernel01.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel01.Name = "nudKernel01";
            this.nudKernel01.Size = new System.Drawing.Size(56, 20);
            this.nudKernel01.TabIndex = 8;
            this.nudKernel01.Value = 1;
            this.nudKernel01.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel02
            // 
            this.nudKernel02.Location = new System.Drawing.Point(130, 44);
            this.nudKernel02.Maximum = 100;
            this.nudKernel02.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel02.Name = "nudKernel02";
            this.nudKernel02.Size = new System.Drawing.Size(56, 20);
            this.nudKernel02.TabIndex = 9;
            this.nudKernel02.Value = 1;
            this.nudKernel02.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel03
            // 
            this.nudKernel03.Enabled = false;
            this.nudKernel03.Location = new System.Drawing.Point(192, 44);
            this.nudKernel03.Maximum = 100;
            this.nudKernel03.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel03.Name = "nudKernel03";
            this.nudKernel03.Size = new System.Drawing.Size(56, 20);
            this.nudKernel03.TabIndex = 10;
            this.nudKernel03.Value = 0;
            this.nudKernel03.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel04
            // 
            this.nudKernel04.Enabled = false;
            this.nudKernel04.Location = new System.Drawing.Point(254, 44);
            this.nudKernel04.Maximum = 100;
            this.nudKernel04.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel04.Name = "nudKernel04";
            this.nudKernel04.Size = new System.Drawing.Size(56, 20);
            this.nudKernel04.TabIndex = 11;
            this.nudKernel04.Value = 0;
            this.nudKernel04.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel10
            // 
            this.nudKernel10.Location = new System.Drawing.Point(6, 70);
            this.nudKernel10.Maximum = 100;
            this.nudKernel10.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel10.Name = "nudKernel10";
            this.nudKernel10.Size = new System.Drawing.Size(56, 20);
            this.nudKernel10.TabIndex = 12;
            this.nudKernel10.Value = 1;
            this.nudKernel10.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel11
            // 
            this.nudKernel11.Location = new System.Drawing.Point(68, 70);
            this.nudKernel11.Maximum = 100;
            this.nudKernel11.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel11.Name = "nudKernel11";
            this.nudKernel11.Size = new System.Drawing.Size(56, 20);
            this.nudKernel11.TabIndex = 13;
            this.nudKernel11.Value = 1;
            this.nudKernel11.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel12
            // 
            this.nudKernel12.Location = new System.Drawing.Point(130, 70);
            this.nudKernel12.Maximum = 100;
            this.nudKernel12.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel12.Name = "nudKernel12";
            this.nudKernel12.Size = new System.Drawing.Size(56, 20);
            this.nudKernel12.TabIndex = 14;
            this.nudKernel12.Value = 1;
            this.nudKernel12.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel13
            // 
            this.nudKernel13.Enabled = false;
            this.nudKernel13.Location = new System.Drawing.Point(192, 70);
            this.nudKernel13.Maximum = 100;
            this.nudKernel13.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel13.Name = "nudKernel13";
            this.nudKernel13.Size = new System.Drawing.Size(56, 20);
            this.nudKernel13.TabIndex = 15;
            this.nudKernel13.Value = 0;
            this.nudKernel13.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel14
            // 
            this.nudKernel14.Enabled = false;
            this.nudKernel14.Location = new System.Drawing.Point(254, 70);
            this.nudKernel14.Maximum = 100;
            this.nudKernel14.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel14.Name = "nudKernel14";
            this.nudKernel14.Size = new System.Drawing.Size(56, 20);
            this.nudKernel14.TabIndex = 16;
            this.nudKernel14.Value = 0;
            this.nudKernel14.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel20
            // 
            this.nudKernel20.Location = new System.Drawing.Point(6, 96);
            this.nudKernel20.Maximum = 100;
            this.nudKernel20.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel20.Name = "nudKernel20";
            this.nudKernel20.Size = new System.Drawing.Size(56, 20);
            this.nudKernel20.TabIndex = 17;
            this.nudKernel20.Value = 1;
            this.nudKernel20.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel21
            // 
            this.nudKernel21.Location = new System.Drawing.Point(68, 96);
            this.nudKernel21.Maximum = 100;
            this.nudKernel21.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel21.Name = "nudKernel21";
            this.nudKernel21.Size = new System.Drawing.Size(56, 20);
            this.nudKernel21.TabIndex = 18;
            this.nudKernel21.Value = 1;
            this.nudKernel21.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel22
            // 
            this.nudKernel22.Location = new System.Drawing.Point(130, 96);
            this.nudKernel22.Maximum = 100;
            this.nudKernel22.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel22.Name = "nudKernel22";
            this.nudKernel22.Size = new System.Drawing.Size(56, 20);
            this.nudKernel22.TabIndex = 19;
            this.nudKernel22.Value = 1;
            this.nudKernel22.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel23
            // 
            this.nudKernel23.Enabled = false;
            this.nudKernel23.Location = new System.Drawing.Point(192, 96);
            this.nudKernel23.Maximum = 100;
            this.nudKernel23.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel23.Name = "nudKernel23";
            this.nudKernel23.Size = new System.Drawing.Size(56, 20);
            this.nudKernel23.TabIndex = 20;
            this.nudKernel23.Value = 0;
            this.nudKernel23.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel24
            // 
            this.nudKernel24.Enabled = false;
            this.nudKernel24.Location = new System.Drawing.Point(254, 96);
            this.nudKernel24.Maximum = 100;
            this.nudKernel24.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel24.Name = "nudKernel24";
            this.nudKernel24.Size = new System.Drawing.Size(56, 20);
            this.nudKernel24.TabIndex = 21;
            this.nudKernel24.Value = 0;
            this.nudKernel24.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel30
            // 
            this.nudKernel30.Enabled = false;
            this.nudKernel30.Location = new System.Drawing.Point(6, 122);
            this.nudKernel30.Maximum = 100;
            this.nudKernel30.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel30.Name = "nudKernel30";
            this.nudKernel30.Size = new System.Drawing.Size(56, 20);
            this.nudKernel30.TabIndex = 22;
            this.nudKernel30.Value = 0;
            this.nudKernel30.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel31
            // 
            this.nudKernel31.Enabled = false;
            this.nudKernel31.Location = new System.Drawing.Point(68, 122);
            this.nudKernel31.Maximum = 100;
            this.nudKernel31.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel31.Name = "nudKernel31";
            this.nudKernel31.Size = new System.Drawing.Size(56, 20);
            this.nudKernel31.TabIndex = 23;
            this.nudKernel31.Value = 0;
            this.nudKernel31.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel32
            // 
            this.nudKernel32.Enabled = false;
            this.nudKernel32.Location = new System.Drawing.Point(130, 122);
            this.nudKernel32.Maximum = 100;
            this.nudKernel32.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel32.Name = "nudKernel32";
            this.nudKernel32.Size = new System.Drawing.Size(56, 20);
            this.nudKernel32.TabIndex = 24;
            this.nudKernel32.Value = 0;
            this.nudKernel32.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel33
            // 
            this.nudKernel33.Enabled = false;
            this.nudKernel33.Location = new System.Drawing.Point(192, 122);
            this.nudKernel33.Maximum = 100;
            this.nudKernel33.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel33.Name = "nudKernel33";
            this.nudKernel33.Size = new System.Drawing.Size(56, 20);
            this.nudKernel33.TabIndex = 25;
            this.nudKernel33.Value = 0;
            this.nudKernel33.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel34
            // 
            this.nudKernel34.Enabled = false;
            this.nudKernel34.Location = new System.Drawing.Point(254, 122);
            this.nudKernel34.Maximum = 100;
            this.nudKernel34.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel34.Name = "nudKernel34";
            this.nudKernel34.Size = new System.Drawing.Size(56, 20);
            this.nudKernel34.TabIndex = 26;
            this.nudKernel34.Value = 0;
            this.nudKernel34.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel40
            // 
            this.nudKernel40.Enabled = false;
            this.nudKernel40.Location = new System.Drawing.Point(6, 148);
            this.nudKernel40.Maximum = 100;
            this.nudKernel40.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel40.Name = "nudKernel40";
            this.nudKernel40.Size = new System.Drawing.Size(56, 20);
            this.nudKernel40.TabIndex = 27;
            this.nudKernel40.Value = 0;
            this.nudKernel40.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel41
            // 
            this.nudKernel41.Enabled = false;
            this.nudKernel41.Location = new System.Drawing.Point(68, 148);
            this.nudKernel41.Maximum = 100;
            this.nudKernel41.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel41.Name = "nudKernel41";
            this.nudKernel41.Size = new System.Drawing.Size(56, 20);
            this.nudKernel41.TabIndex = 28;
            this.nudKernel41.Value = 0;
            this.nudKernel41.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel42
            // 
            this.nudKernel42.Enabled = false;
            this.nudKernel42.Location = new System.Drawing.Point(130, 148);
            this.nudKernel42.Maximum = 100;
            this.nudKernel42.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel42.Name = "nudKernel42";
            this.nudKernel42.Size = new System.Drawing.Size(56, 20);
            this.nudKernel42.TabIndex = 29;
            this.nudKernel42.Value = 0;
            this.nudKernel42.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel43
            // 
            this.nudKernel43.Enabled = false;
            this.nudKernel43.Location = new System.Drawing.Point(192, 148);
            this.nudKernel43.Maximum = 100;
            this.nudKernel43.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel43.Name = "nudKernel43";
            this.nudKernel43.Size = new System.Drawing.Size(56, 20);
            this.nudKernel43.TabIndex = 30;
            this.nudKernel43.Value = 0;
            this.nudKernel43.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // nudKernel44
            // 
            this.nudKernel44.Enabled = false;
            this.nudKernel44.Location = new System.Drawing.Point(254, 148);
            this.nudKernel44.Maximum = 100;
            this.nudKernel44.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudKernel44.Name = "nudKernel44";
            this.nudKernel44.Size = new System.Drawing.Size(56, 20);
            this.nudKernel44.TabIndex = 31;
            this.nudKernel44.Value = 0;
            this.nudKernel44.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblCustomFilterDivisorCaption
            // 
            this.lblCustomFilterDivisorCaption.AutoSize = true;
            this.lblCustomFilterDivisorCaption.Location = new System.Drawing.Point(6, 176);
            this.lblCustomFilterDivisorCaption.Name = "lblCustomFilterDivisorCaption";
            this.lblCustomFilterDivisorCaption.Size = new System.Drawing.Size(44, 13);
            this.lblCustomFilterDivisorCaption.TabIndex = 32;
            this.lblCustomFilterDivisorCaption.Text = "Divisor";
            // 
            // nudCustomFilterDivisor
            // 
            this.nudCustomFilterDivisor.Location = new System.Drawing.Point(68, 174);
            this.nudCustomFilterDivisor.Maximum = 10000;
            this.nudCustomFilterDivisor.Minimum = 1;
            this.nudCustomFilterDivisor.Name = "nudCustomFilterDivisor";
            this.nudCustomFilterDivisor.Size = new System.Drawing.Size(70, 20);
            this.nudCustomFilterDivisor.TabIndex = 33;
            this.nudCustomFilterDivisor.Value = 9;
            this.nudCustomFilterDivisor.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblCustomFilterBaisCaption
            // 
            this.lblCustomFilterBaisCaption.AutoSize = true;
            this.lblCustomFilterBaisCaption.Location = new System.Drawing.Point(150, 176);
            this.lblCustomFilterBaisCaption.Name = "lblCustomFilterBaisCaption";
            this.lblCustomFilterBaisCaption.Size = new System.Drawing.Size(35, 13);
            this.lblCustomFilterBaisCaption.TabIndex = 34;
            this.lblCustomFilterBaisCaption.Text = "Offset";
            // 
            // nudCustomFilterBais
            // 
            this.nudCustomFilterBais.Location = new System.Drawing.Point(192, 174);
            this.nudCustomFilterBais.Maximum = 255;
            this.nudCustomFilterBais.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.nudCustomFilterBais.Name = "nudCustomFilterBais";
            this.nudCustomFilterBais.Size = new System.Drawing.Size(70, 20);
            this.nudCustomFilterBais.TabIndex = 35;
            this.nudCustomFilterBais.Value = 0;
            this.nudCustomFilterBais.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // frmCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 290);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkCustomFilter);
            this.Controls.Add(this.gbxCustomFilter);
            this.Name = "frmCustom";
            this.TabText = "Custom Filter";
            this.Text = "Custom Filter";
            this.Load += new System.EventHandler(this.frmCustom_Load);
            this.Enter += new System.EventHandler(this.frmCustom_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxCustomFilter.ResumeLayout(false);
            this.gbxCustomFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKernel44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomFilterDivisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomFilterBais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkCustomFilter;
        private System.Windows.Forms.GroupBox gbxCustomFilter;
        private System.Windows.Forms.RadioButton rdbBlock3;
        private System.Windows.Forms.RadioButton rdbBlock5;
        private System.Windows.Forms.NumericUpDown nudKernel00;
        private System.Windows.Forms.NumericUpDown nudKernel01;
        private System.Windows.Forms.NumericUpDown nudKernel02;
        private System.Windows.Forms.NumericUpDown nudKernel03;
        private System.Windows.Forms.NumericUpDown nudKernel04;
        private System.Windows.Forms.NumericUpDown nudKernel10;
        private System.Windows.Forms.NumericUpDown nudKernel11;
        private System.Windows.Forms.NumericUpDown nudKernel12;
        private System.Windows.Forms.NumericUpDown nudKernel13;
        private System.Windows.Forms.NumericUpDown nudKernel14;
        private System.Windows.Forms.NumericUpDown nudKernel20;
        private System.Windows.Forms.NumericUpDown nudKernel21;
        private System.Windows.Forms.NumericUpDown nudKernel22;
        private System.Windows.Forms.NumericUpDown nudKernel23;
        private System.Windows.Forms.NumericUpDown nudKernel24;
        private System.Windows.Forms.NumericUpDown nudKernel30;
        private System.Windows.Forms.NumericUpDown nudKernel31;
        private System.Windows.Forms.NumericUpDown nudKernel32;
        private System.Windows.Forms.NumericUpDown nudKernel33;
        private System.Windows.Forms.NumericUpDown nudKernel34;
        private System.Windows.Forms.NumericUpDown nudKernel40;
        private System.Windows.Forms.NumericUpDown nudKernel41;
        private System.Windows.Forms.NumericUpDown nudKernel42;
        private System.Windows.Forms.NumericUpDown nudKernel43;
        private System.Windows.Forms.NumericUpDown nudKernel44;
        private System.Windows.Forms.Label lblCustomFilterDivisorCaption;
        private System.Windows.Forms.NumericUpDown nudCustomFilterDivisor;
        private System.Windows.Forms.Label lblCustomFilterBaisCaption;
        private System.Windows.Forms.NumericUpDown nudCustomFilterBais;
    }
}

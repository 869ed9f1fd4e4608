namespace Bradavan
{
    partial class frmFileResize
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.GroupBox gbxResize;
        public System.Windows.Forms.RadioButton radioButton_Fixed;
        public System.Windows.Forms.RadioButton radioButton_Percent;
        public System.Windows.Forms.RadioButton radioButton_Max;
        public System.Windows.Forms.NumericUpDown numericUpDown_Width;
        public System.Windows.Forms.NumericUpDown numericUpDown_Height;
        public System.Windows.Forms.NumericUpDown numericUpDown_Perc;
        public System.Windows.Forms.NumericUpDown numericUpDown_Max;
        private System.Windows.Forms.Label lblBy;
        private System.Windows.Forms.Label lblFixedUnit;
        private System.Windows.Forms.Label lblPercentUnit;
        private System.Windows.Forms.Label lblMaxUnit;
        private System.Windows.Forms.Button btnApply;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.gbxResize = new System.Windows.Forms.GroupBox();
            this.radioButton_Fixed = new System.Windows.Forms.RadioButton();
            this.radioButton_Percent = new System.Windows.Forms.RadioButton();
            this.radioButton_Max = new System.Windows.Forms.RadioButton();
            this.numericUpDown_Width = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Height = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Perc = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Max = new System.Windows.Forms.NumericUpDown();
            this.lblBy = new System.Windows.Forms.Label();
            this.lblFixedUnit = new System.Windows.Forms.Label();
            this.lblPercentUnit = new System.Windows.Forms.Label();
            this.lblMaxUnit = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbxResize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Perc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEnable
            // 
            this.chkEnable.Location = new System.Drawing.Point(9, 9);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(200, 17);
            this.chkEnable.TabIndex = 0;
            this.chkEnable.Text = "Resize Photos";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxResize
            // 
            this.gbxResize.Controls.Add(this.radioButton_Fixed);
            this.gbxResize.Controls.Add(this.numericUpDown_Width);
            this.gbxResize.Controls.Add(this.lblBy);
            this.gbxResize.Controls.Add(this.numericUpDown_Height);
            this.gbxResize.Controls.Add(this.lblFixedUnit);
            this.gbxResize.Controls.Add(this.radioButton_Percent);
            this.gbxResize.Controls.Add(this.numericUpDown_Perc);
            this.gbxResize.Controls.Add(this.lblPercentUnit);
            this.gbxResize.Controls.Add(this.radioButton_Max);
            this.gbxResize.Controls.Add(this.numericUpDown_Max);
            this.gbxResize.Controls.Add(this.lblMaxUnit);
            this.gbxResize.Enabled = false;
            this.gbxResize.Location = new System.Drawing.Point(5, 32);
            this.gbxResize.Name = "gbxResize";
            this.gbxResize.Size = new System.Drawing.Size(380, 112);
            this.gbxResize.TabIndex = 1;
            this.gbxResize.TabStop = false;
            this.gbxResize.Text = "Output size";
            // 
            // radioButton_Fixed
            // 
            this.radioButton_Fixed.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Fixed.Name = "radioButton_Fixed";
            this.radioButton_Fixed.Size = new System.Drawing.Size(120, 20);
            this.radioButton_Fixed.TabIndex = 0;
            this.radioButton_Fixed.Text = "Fixed size";
            this.radioButton_Fixed.UseVisualStyleBackColor = true;
            this.radioButton_Fixed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // numericUpDown_Width
            // 
            this.numericUpDown_Width.Location = new System.Drawing.Point(135, 20);
            this.numericUpDown_Width.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Width.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Width.Name = "numericUpDown_Width";
            this.numericUpDown_Width.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Width.TabIndex = 1;
            this.numericUpDown_Width.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_Width.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblBy
            // 
            this.lblBy.Location = new System.Drawing.Point(208, 22);
            this.lblBy.Name = "lblBy";
            this.lblBy.Size = new System.Drawing.Size(14, 17);
            this.lblBy.TabIndex = 2;
            this.lblBy.Text = "x";
            // 
            // numericUpDown_Height
            // 
            this.numericUpDown_Height.Location = new System.Drawing.Point(225, 20);
            this.numericUpDown_Height.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Height.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Height.Name = "numericUpDown_Height";
            this.numericUpDown_Height.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Height.TabIndex = 3;
            this.numericUpDown_Height.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDown_Height.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblFixedUnit
            // 
            this.lblFixedUnit.Location = new System.Drawing.Point(300, 22);
            this.lblFixedUnit.Name = "lblFixedUnit";
            this.lblFixedUnit.Size = new System.Drawing.Size(70, 17);
            this.lblFixedUnit.TabIndex = 4;
            this.lblFixedUnit.Text = "pixels";
            // 
            // radioButton_Percent
            // 
            this.radioButton_Percent.Checked = true;
            this.radioButton_Percent.Location = new System.Drawing.Point(10, 50);
            this.radioButton_Percent.Name = "radioButton_Percent";
            this.radioButton_Percent.Size = new System.Drawing.Size(120, 20);
            this.radioButton_Percent.TabIndex = 5;
            this.radioButton_Percent.Text = "Percent";
            this.radioButton_Percent.UseVisualStyleBackColor = true;
            this.radioButton_Percent.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // numericUpDown_Perc
            // 
            this.numericUpDown_Perc.Location = new System.Drawing.Point(135, 50);
            this.numericUpDown_Perc.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_Perc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Perc.Name = "numericUpDown_Perc";
            this.numericUpDown_Perc.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Perc.TabIndex = 6;
            this.numericUpDown_Perc.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_Perc.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblPercentUnit
            // 
            this.lblPercentUnit.Location = new System.Drawing.Point(210, 52);
            this.lblPercentUnit.Name = "lblPercentUnit";
            this.lblPercentUnit.Size = new System.Drawing.Size(70, 17);
            this.lblPercentUnit.TabIndex = 7;
            this.lblPercentUnit.Text = "%";
            // 
            // radioButton_Max
            // 
            this.radioButton_Max.Location = new System.Drawing.Point(10, 80);
            this.radioButton_Max.Name = "radioButton_Max";
            this.radioButton_Max.Size = new System.Drawing.Size(120, 20);
            this.radioButton_Max.TabIndex = 8;
            this.radioButton_Max.Text = "Maximum width";
            this.radioButton_Max.UseVisualStyleBackColor = true;
            this.radioButton_Max.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // numericUpDown_Max
            // 
            this.numericUpDown_Max.Location = new System.Drawing.Point(135, 80);
            this.numericUpDown_Max.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Max.Name = "numericUpDown_Max";
            this.numericUpDown_Max.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Max.TabIndex = 9;
            this.numericUpDown_Max.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown_Max.ValueChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // lblMaxUnit
            // 
            this.lblMaxUnit.Location = new System.Drawing.Point(210, 82);
            this.lblMaxUnit.Name = "lblMaxUnit";
            this.lblMaxUnit.Size = new System.Drawing.Size(70, 17);
            this.lblMaxUnit.TabIndex = 10;
            this.lblMaxUnit.Text = "pixels";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(310, 152);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "OK";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // frmFileResize
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(390, 183);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gbxResize);
            this.Controls.Add(this.chkEnable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileResize";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "Resize";
            this.Text = "Resize";
            this.Load += new System.EventHandler(this.frmFileResize_Load);
            this.gbxResize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Width)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Perc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Max)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

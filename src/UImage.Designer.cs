namespace Bradavan
{
    partial class UImage
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblX;
        public System.Windows.Forms.NumericUpDown numericUpDown_SizeX;
        public System.Windows.Forms.NumericUpDown numericUpDown_SizeY;
        public System.Windows.Forms.Button btnSelect;
        public System.Windows.Forms.Button btnDeselect;
        private System.Windows.Forms.ToolTip toolTip1;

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
            this.components = new System.ComponentModel.Container();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.numericUpDown_SizeX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_SizeY = new System.Windows.Forms.NumericUpDown();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDeselect = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SizeY)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.White;
            this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picImage.Location = new System.Drawing.Point(5, 5);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(120, 90);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.picImage.Click += new System.EventHandler(this.Thumbnail_Click);
            this.picImage.DoubleClick += new System.EventHandler(this.Thumbnail_DoubleClick);
            this.picImage.MouseEnter += new System.EventHandler(this.Thumbnail_MouseEnter);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new System.Drawing.Point(5, 97);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(120, 14);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFileName.Click += new System.EventHandler(this.Thumbnail_Click);
            // 
            // numericUpDown_SizeX
            // 
            this.numericUpDown_SizeX.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_SizeX.InterceptArrowKeys = false;
            this.numericUpDown_SizeX.Location = new System.Drawing.Point(5, 113);
            this.numericUpDown_SizeX.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_SizeX.Name = "numericUpDown_SizeX";
            this.numericUpDown_SizeX.ReadOnly = true;
            this.numericUpDown_SizeX.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown_SizeX.TabIndex = 2;
            this.toolTip1.SetToolTip(this.numericUpDown_SizeX, "Width");
            // 
            // lblX
            // 
            this.lblX.Location = new System.Drawing.Point(59, 116);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(12, 14);
            this.lblX.TabIndex = 3;
            this.lblX.Text = "x";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDown_SizeY
            // 
            this.numericUpDown_SizeY.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_SizeY.InterceptArrowKeys = false;
            this.numericUpDown_SizeY.Location = new System.Drawing.Point(71, 113);
            this.numericUpDown_SizeY.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_SizeY.Name = "numericUpDown_SizeY";
            this.numericUpDown_SizeY.ReadOnly = true;
            this.numericUpDown_SizeY.Size = new System.Drawing.Size(54, 20);
            this.numericUpDown_SizeY.TabIndex = 4;
            this.toolTip1.SetToolTip(this.numericUpDown_SizeY, "Height");
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelect.Location = new System.Drawing.Point(5, 138);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 23);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "Select";
            this.toolTip1.SetToolTip(this.btnSelect, "Select a part of this photo");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.Enabled = false;
            this.btnDeselect.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeselect.Location = new System.Drawing.Point(67, 138);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(58, 23);
            this.btnDeselect.TabIndex = 6;
            this.btnDeselect.Text = "Deselect";
            this.toolTip1.SetToolTip(this.btnDeselect, "Remove the selection from this photo");
            this.btnDeselect.UseVisualStyleBackColor = true;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // UImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnDeselect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.numericUpDown_SizeY);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.numericUpDown_SizeX);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.picImage);
            this.Name = "UImage";
            this.Size = new System.Drawing.Size(132, 168);
            this.Click += new System.EventHandler(this.Thumbnail_Click);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SizeY)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

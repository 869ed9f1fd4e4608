namespace Bradavan
{
    partial class frmBorderFrame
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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkFrameBorder = new System.Windows.Forms.CheckBox();
            this.gbxFrameBorder = new System.Windows.Forms.GroupBox();
            this.lblFrameBorderWidthCaption = new System.Windows.Forms.Label();
            this.trbFrameBorderWidth = new System.Windows.Forms.TrackBar();
            this.lblFrameBorderWidth = new System.Windows.Forms.Label();
            this.btnFrameBorderColor = new System.Windows.Forms.Button();
            this.picFrameBorderColor = new System.Windows.Forms.PictureBox();
            this.groupBox4.SuspendLayout();
            this.gbxFrameBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameBorderWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameBorderColor)).BeginInit();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.Color = System.Drawing.Color.White;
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
            this.label2.Text = "Frame your photos with a border of the color and width you choose";
            // 
            // chkFrameBorder
            // 
            this.chkFrameBorder.AutoSize = true;
            this.chkFrameBorder.Location = new System.Drawing.Point(8, 80);
            this.chkFrameBorder.Name = "chkFrameBorder";
            this.chkFrameBorder.Size = new System.Drawing.Size(120, 17);
            this.chkFrameBorder.TabIndex = 3;
            this.chkFrameBorder.Text = "Add color border";
            this.chkFrameBorder.UseVisualStyleBackColor = true;
            this.chkFrameBorder.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxFrameBorder
            // 
            this.gbxFrameBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFrameBorder.Controls.Add(this.lblFrameBorderWidthCaption);
            this.gbxFrameBorder.Controls.Add(this.trbFrameBorderWidth);
            this.gbxFrameBorder.Controls.Add(this.lblFrameBorderWidth);
            this.gbxFrameBorder.Controls.Add(this.btnFrameBorderColor);
            this.gbxFrameBorder.Controls.Add(this.picFrameBorderColor);
            this.gbxFrameBorder.Enabled = false;
            this.gbxFrameBorder.Location = new System.Drawing.Point(24, 100);
            this.gbxFrameBorder.Name = "gbxFrameBorder";
            this.gbxFrameBorder.Size = new System.Drawing.Size(426, 100);
            this.gbxFrameBorder.TabIndex = 4;
            this.gbxFrameBorder.TabStop = false;
            // 
            // lblFrameBorderWidthCaption
            // 
            this.lblFrameBorderWidthCaption.AutoSize = true;
            this.lblFrameBorderWidthCaption.Location = new System.Drawing.Point(3, 15);
            this.lblFrameBorderWidthCaption.Name = "lblFrameBorderWidthCaption";
            this.lblFrameBorderWidthCaption.Size = new System.Drawing.Size(50, 13);
            this.lblFrameBorderWidthCaption.TabIndex = 5;
            this.lblFrameBorderWidthCaption.Text = "Width";
            // 
            // trbFrameBorderWidth
            // 
            this.trbFrameBorderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbFrameBorderWidth.AutoSize = false;
            this.trbFrameBorderWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbFrameBorderWidth.Location = new System.Drawing.Point(70, 11);
            this.trbFrameBorderWidth.Maximum = 100;
            this.trbFrameBorderWidth.Minimum = 1;
            this.trbFrameBorderWidth.Name = "trbFrameBorderWidth";
            this.trbFrameBorderWidth.Size = new System.Drawing.Size(319, 22);
            this.trbFrameBorderWidth.TabIndex = 6;
            this.trbFrameBorderWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbFrameBorderWidth.Value = 2;
            this.trbFrameBorderWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbFrameBorderWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbFrameBorderWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblFrameBorderWidth
            // 
            this.lblFrameBorderWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrameBorderWidth.AutoSize = true;
            this.lblFrameBorderWidth.Location = new System.Drawing.Point(390, 15);
            this.lblFrameBorderWidth.Name = "lblFrameBorderWidth";
            this.lblFrameBorderWidth.Size = new System.Drawing.Size(25, 13);
            this.lblFrameBorderWidth.TabIndex = 7;
            this.lblFrameBorderWidth.Text = "2";
            // 
            // btnFrameBorderColor
            // 
            this.btnFrameBorderColor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFrameBorderColor.Location = new System.Drawing.Point(70, 42);
            this.btnFrameBorderColor.Name = "btnFrameBorderColor";
            this.btnFrameBorderColor.Size = new System.Drawing.Size(125, 51);
            this.btnFrameBorderColor.TabIndex = 8;
            this.btnFrameBorderColor.Text = "Border color picker";
            this.btnFrameBorderColor.UseVisualStyleBackColor = false;
            this.btnFrameBorderColor.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // picFrameBorderColor
            // 
            this.picFrameBorderColor.BackColor = System.Drawing.Color.Red;
            this.picFrameBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picFrameBorderColor.Location = new System.Drawing.Point(196, 42);
            this.picFrameBorderColor.Name = "picFrameBorderColor";
            this.picFrameBorderColor.Size = new System.Drawing.Size(22, 51);
            this.picFrameBorderColor.TabIndex = 9;
            this.picFrameBorderColor.TabStop = false;
            // 
            // frmBorderFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 210);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkFrameBorder);
            this.Controls.Add(this.gbxFrameBorder);
            this.Name = "frmBorderFrame";
            this.TabText = "Color Border";
            this.Text = "Color Border";
            this.Load += new System.EventHandler(this.frmBorderFrame_Load);
            this.Enter += new System.EventHandler(this.frmBorderFrame_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxFrameBorder.ResumeLayout(false);
            this.gbxFrameBorder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbFrameBorderWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrameBorderColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkFrameBorder;
        private System.Windows.Forms.GroupBox gbxFrameBorder;
        private System.Windows.Forms.Label lblFrameBorderWidthCaption;
        private System.Windows.Forms.TrackBar trbFrameBorderWidth;
        private System.Windows.Forms.Label lblFrameBorderWidth;
        private System.Windows.Forms.Button btnFrameBorderColor;
        private System.Windows.Forms.PictureBox picFrameBorderColor;
    }
}

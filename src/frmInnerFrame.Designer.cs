namespace Bradavan
{
    partial class frmInnerFrame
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
            this.chkInnerFrame = new System.Windows.Forms.CheckBox();
            this.gbxInnerFrame = new System.Windows.Forms.GroupBox();
            this.lblInnerFrameWidthCaption = new System.Windows.Forms.Label();
            this.trbInnerFrameWidth = new System.Windows.Forms.TrackBar();
            this.lblInnerFrameWidth = new System.Windows.Forms.Label();
            this.lblInnerFrameSmoothCaption = new System.Windows.Forms.Label();
            this.trbInnerFrameSmooth = new System.Windows.Forms.TrackBar();
            this.lblInnerFrameSmooth = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.gbxInnerFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbInnerFrameWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbInnerFrameSmooth)).BeginInit();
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
            this.label2.Text = "Add an inner shadowed frame to your photos";
            // 
            // chkInnerFrame
            // 
            this.chkInnerFrame.AutoSize = true;
            this.chkInnerFrame.Location = new System.Drawing.Point(8, 80);
            this.chkInnerFrame.Name = "chkInnerFrame";
            this.chkInnerFrame.Size = new System.Drawing.Size(120, 17);
            this.chkInnerFrame.TabIndex = 3;
            this.chkInnerFrame.Text = "Add inner frame";
            this.chkInnerFrame.UseVisualStyleBackColor = true;
            this.chkInnerFrame.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxInnerFrame
            // 
            this.gbxInnerFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInnerFrame.Controls.Add(this.lblInnerFrameWidthCaption);
            this.gbxInnerFrame.Controls.Add(this.trbInnerFrameWidth);
            this.gbxInnerFrame.Controls.Add(this.lblInnerFrameWidth);
            this.gbxInnerFrame.Controls.Add(this.lblInnerFrameSmoothCaption);
            this.gbxInnerFrame.Controls.Add(this.trbInnerFrameSmooth);
            this.gbxInnerFrame.Controls.Add(this.lblInnerFrameSmooth);
            this.gbxInnerFrame.Enabled = false;
            this.gbxInnerFrame.Location = new System.Drawing.Point(24, 100);
            this.gbxInnerFrame.Name = "gbxInnerFrame";
            this.gbxInnerFrame.Size = new System.Drawing.Size(426, 70);
            this.gbxInnerFrame.TabIndex = 4;
            this.gbxInnerFrame.TabStop = false;
            // 
            // lblInnerFrameWidthCaption
            // 
            this.lblInnerFrameWidthCaption.AutoSize = true;
            this.lblInnerFrameWidthCaption.Location = new System.Drawing.Point(3, 15);
            this.lblInnerFrameWidthCaption.Name = "lblInnerFrameWidthCaption";
            this.lblInnerFrameWidthCaption.Size = new System.Drawing.Size(50, 13);
            this.lblInnerFrameWidthCaption.TabIndex = 5;
            this.lblInnerFrameWidthCaption.Text = "Width";
            // 
            // trbInnerFrameWidth
            // 
            this.trbInnerFrameWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbInnerFrameWidth.AutoSize = false;
            this.trbInnerFrameWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbInnerFrameWidth.Location = new System.Drawing.Point(70, 11);
            this.trbInnerFrameWidth.Maximum = 100;
            this.trbInnerFrameWidth.Minimum = 1;
            this.trbInnerFrameWidth.Name = "trbInnerFrameWidth";
            this.trbInnerFrameWidth.Size = new System.Drawing.Size(319, 22);
            this.trbInnerFrameWidth.TabIndex = 6;
            this.trbInnerFrameWidth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbInnerFrameWidth.Value = 20;
            this.trbInnerFrameWidth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbInnerFrameWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbInnerFrameWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblInnerFrameWidth
            // 
            this.lblInnerFrameWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInnerFrameWidth.AutoSize = true;
            this.lblInnerFrameWidth.Location = new System.Drawing.Point(390, 15);
            this.lblInnerFrameWidth.Name = "lblInnerFrameWidth";
            this.lblInnerFrameWidth.Size = new System.Drawing.Size(25, 13);
            this.lblInnerFrameWidth.TabIndex = 7;
            this.lblInnerFrameWidth.Text = "20";
            // 
            // lblInnerFrameSmoothCaption
            // 
            this.lblInnerFrameSmoothCaption.AutoSize = true;
            this.lblInnerFrameSmoothCaption.Location = new System.Drawing.Point(3, 44);
            this.lblInnerFrameSmoothCaption.Name = "lblInnerFrameSmoothCaption";
            this.lblInnerFrameSmoothCaption.Size = new System.Drawing.Size(50, 13);
            this.lblInnerFrameSmoothCaption.TabIndex = 8;
            this.lblInnerFrameSmoothCaption.Text = "Smooth";
            // 
            // trbInnerFrameSmooth
            // 
            this.trbInnerFrameSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbInnerFrameSmooth.AutoSize = false;
            this.trbInnerFrameSmooth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbInnerFrameSmooth.Location = new System.Drawing.Point(70, 40);
            this.trbInnerFrameSmooth.Maximum = 50;
            this.trbInnerFrameSmooth.Minimum = 2;
            this.trbInnerFrameSmooth.Name = "trbInnerFrameSmooth";
            this.trbInnerFrameSmooth.Size = new System.Drawing.Size(319, 22);
            this.trbInnerFrameSmooth.TabIndex = 9;
            this.trbInnerFrameSmooth.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbInnerFrameSmooth.Value = 10;
            this.trbInnerFrameSmooth.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbInnerFrameSmooth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbInnerFrameSmooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblInnerFrameSmooth
            // 
            this.lblInnerFrameSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInnerFrameSmooth.AutoSize = true;
            this.lblInnerFrameSmooth.Location = new System.Drawing.Point(390, 44);
            this.lblInnerFrameSmooth.Name = "lblInnerFrameSmooth";
            this.lblInnerFrameSmooth.Size = new System.Drawing.Size(25, 13);
            this.lblInnerFrameSmooth.TabIndex = 10;
            this.lblInnerFrameSmooth.Text = "10";
            // 
            // frmInnerFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 180);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkInnerFrame);
            this.Controls.Add(this.gbxInnerFrame);
            this.Name = "frmInnerFrame";
            this.TabText = "Inner Frame";
            this.Text = "Inner Frame";
            this.Load += new System.EventHandler(this.frmInnerFrame_Load);
            this.Enter += new System.EventHandler(this.frmInnerFrame_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxInnerFrame.ResumeLayout(false);
            this.gbxInnerFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbInnerFrameWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbInnerFrameSmooth)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkInnerFrame;
        private System.Windows.Forms.GroupBox gbxInnerFrame;
        private System.Windows.Forms.Label lblInnerFrameWidthCaption;
        private System.Windows.Forms.TrackBar trbInnerFrameWidth;
        private System.Windows.Forms.Label lblInnerFrameWidth;
        private System.Windows.Forms.Label lblInnerFrameSmoothCaption;
        private System.Windows.Forms.TrackBar trbInnerFrameSmooth;
        private System.Windows.Forms.Label lblInnerFrameSmooth;
    }
}

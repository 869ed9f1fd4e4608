namespace Bradavan
{
    partial class frmReplaceColors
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnGoHome = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxReplaceChannels = new System.Windows.Forms.GroupBox();
            this.lblReplaceImageCaption = new System.Windows.Forms.Label();
            this.txtReplaceImagePath = new System.Windows.Forms.TextBox();
            this.btnReplaceImageBrowse = new System.Windows.Forms.Button();
            this.chkReplaceRed = new System.Windows.Forms.CheckBox();
            this.chkReplaceGreen = new System.Windows.Forms.CheckBox();
            this.chkReplaceBlue = new System.Windows.Forms.CheckBox();
            this.gbxCMY = new System.Windows.Forms.GroupBox();
            this.chkCyan = new System.Windows.Forms.CheckBox();
            this.trbCyan = new System.Windows.Forms.TrackBar();
            this.lblCyan = new System.Windows.Forms.Label();
            this.chkMagenta = new System.Windows.Forms.CheckBox();
            this.trbMagenta = new System.Windows.Forms.TrackBar();
            this.lblMagenta = new System.Windows.Forms.Label();
            this.chkYellow = new System.Windows.Forms.CheckBox();
            this.trbYellow = new System.Windows.Forms.TrackBar();
            this.lblYellow = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.gbxReplaceChannels.SuspendLayout();
            this.gbxCMY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCyan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMagenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbYellow)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "BMP|*.bmp|JPEG|*.jpg|GIF|*.gif|ICON|*.ico|TIFF|*.tiff|PNG|*.png|All images files" +
                "|*.bmp;*.jpg;*.gif;*.ico;*.tiff;*.png";
            this.openFileDialog1.FilterIndex = 7;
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
            this.label2.Text = "Replace the red, green or blue channel of your photos with another image, or filter out cyan, magenta and yellow";
            // 
            // gbxReplaceChannels
            // 
            this.gbxReplaceChannels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxReplaceChannels.Controls.Add(this.lblReplaceImageCaption);
            this.gbxReplaceChannels.Controls.Add(this.txtReplaceImagePath);
            this.gbxReplaceChannels.Controls.Add(this.btnReplaceImageBrowse);
            this.gbxReplaceChannels.Controls.Add(this.chkReplaceRed);
            this.gbxReplaceChannels.Controls.Add(this.chkReplaceGreen);
            this.gbxReplaceChannels.Controls.Add(this.chkReplaceBlue);
            this.gbxReplaceChannels.Location = new System.Drawing.Point(8, 80);
            this.gbxReplaceChannels.Name = "gbxReplaceChannels";
            this.gbxReplaceChannels.Size = new System.Drawing.Size(442, 78);
            this.gbxReplaceChannels.TabIndex = 3;
            this.gbxReplaceChannels.TabStop = false;
            this.gbxReplaceChannels.Text = "Replace color channels";
            // 
            // lblReplaceImageCaption
            // 
            this.lblReplaceImageCaption.AutoSize = true;
            this.lblReplaceImageCaption.Location = new System.Drawing.Point(6, 22);
            this.lblReplaceImageCaption.Name = "lblReplaceImageCaption";
            this.lblReplaceImageCaption.Size = new System.Drawing.Size(36, 13);
            this.lblReplaceImageCaption.TabIndex = 4;
            this.lblReplaceImageCaption.Text = "Image";
            // 
            // txtReplaceImagePath
            // 
            this.txtReplaceImagePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplaceImagePath.Location = new System.Drawing.Point(48, 19);
            this.txtReplaceImagePath.Name = "txtReplaceImagePath";
            this.txtReplaceImagePath.ReadOnly = true;
            this.txtReplaceImagePath.Size = new System.Drawing.Size(290, 20);
            this.txtReplaceImagePath.TabIndex = 5;
            // 
            // btnReplaceImageBrowse
            // 
            this.btnReplaceImageBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReplaceImageBrowse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReplaceImageBrowse.Location = new System.Drawing.Point(341, 16);
            this.btnReplaceImageBrowse.Name = "btnReplaceImageBrowse";
            this.btnReplaceImageBrowse.Size = new System.Drawing.Size(96, 26);
            this.btnReplaceImageBrowse.TabIndex = 6;
            this.btnReplaceImageBrowse.Text = "Browse...";
            this.btnReplaceImageBrowse.UseVisualStyleBackColor = false;
            this.btnReplaceImageBrowse.Click += new System.EventHandler(this.VariablesSetup);
            // 
            // chkReplaceRed
            // 
            this.chkReplaceRed.AutoSize = true;
            this.chkReplaceRed.Location = new System.Drawing.Point(48, 50);
            this.chkReplaceRed.Name = "chkReplaceRed";
            this.chkReplaceRed.Size = new System.Drawing.Size(46, 17);
            this.chkReplaceRed.TabIndex = 7;
            this.chkReplaceRed.Text = "Red";
            this.chkReplaceRed.UseVisualStyleBackColor = true;
            this.chkReplaceRed.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkReplaceGreen
            // 
            this.chkReplaceGreen.AutoSize = true;
            this.chkReplaceGreen.Location = new System.Drawing.Point(128, 50);
            this.chkReplaceGreen.Name = "chkReplaceGreen";
            this.chkReplaceGreen.Size = new System.Drawing.Size(55, 17);
            this.chkReplaceGreen.TabIndex = 8;
            this.chkReplaceGreen.Text = "Green";
            this.chkReplaceGreen.UseVisualStyleBackColor = true;
            this.chkReplaceGreen.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // chkReplaceBlue
            // 
            this.chkReplaceBlue.AutoSize = true;
            this.chkReplaceBlue.Location = new System.Drawing.Point(208, 50);
            this.chkReplaceBlue.Name = "chkReplaceBlue";
            this.chkReplaceBlue.Size = new System.Drawing.Size(47, 17);
            this.chkReplaceBlue.TabIndex = 9;
            this.chkReplaceBlue.Text = "Blue";
            this.chkReplaceBlue.UseVisualStyleBackColor = true;
            this.chkReplaceBlue.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // gbxCMY
            // 
            this.gbxCMY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCMY.Controls.Add(this.chkCyan);
            this.gbxCMY.Controls.Add(this.trbCyan);
            this.gbxCMY.Controls.Add(this.lblCyan);
            this.gbxCMY.Controls.Add(this.chkMagenta);
            this.gbxCMY.Controls.Add(this.trbMagenta);
            this.gbxCMY.Controls.Add(this.lblMagenta);
            this.gbxCMY.Controls.Add(this.chkYellow);
            this.gbxCMY.Controls.Add(this.trbYellow);
            this.gbxCMY.Controls.Add(this.lblYellow);
            this.gbxCMY.Location = new System.Drawing.Point(8, 164);
            this.gbxCMY.Name = "gbxCMY";
            this.gbxCMY.Size = new System.Drawing.Size(442, 110);
            this.gbxCMY.TabIndex = 10;
            this.gbxCMY.TabStop = false;
            this.gbxCMY.Text = "Filter cyan, magenta and yellow";
            // 
            // chkCyan
            // 
            this.chkCyan.AutoSize = true;
            this.chkCyan.Location = new System.Drawing.Point(6, 20);
            this.chkCyan.Name = "chkCyan";
            this.chkCyan.Size = new System.Drawing.Size(70, 17);
            this.chkCyan.TabIndex = 11;
            this.chkCyan.Text = "Cyan";
            this.chkCyan.UseVisualStyleBackColor = true;
            this.chkCyan.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbCyan
            // 
            this.trbCyan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbCyan.AutoSize = false;
            this.trbCyan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbCyan.Enabled = false;
            this.trbCyan.Location = new System.Drawing.Point(86, 17);
            this.trbCyan.Maximum = 255;
            this.trbCyan.Minimum = 0;
            this.trbCyan.Name = "trbCyan";
            this.trbCyan.Size = new System.Drawing.Size(300, 22);
            this.trbCyan.TabIndex = 12;
            this.trbCyan.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbCyan.Value = 255;
            this.trbCyan.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbCyan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbCyan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblCyan
            // 
            this.lblCyan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCyan.AutoSize = true;
            this.lblCyan.Location = new System.Drawing.Point(400, 20);
            this.lblCyan.Name = "lblCyan";
            this.lblCyan.Size = new System.Drawing.Size(25, 13);
            this.lblCyan.TabIndex = 13;
            this.lblCyan.Text = "255";
            // 
            // chkMagenta
            // 
            this.chkMagenta.AutoSize = true;
            this.chkMagenta.Location = new System.Drawing.Point(6, 50);
            this.chkMagenta.Name = "chkMagenta";
            this.chkMagenta.Size = new System.Drawing.Size(70, 17);
            this.chkMagenta.TabIndex = 14;
            this.chkMagenta.Text = "Magenta";
            this.chkMagenta.UseVisualStyleBackColor = true;
            this.chkMagenta.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbMagenta
            // 
            this.trbMagenta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbMagenta.AutoSize = false;
            this.trbMagenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbMagenta.Enabled = false;
            this.trbMagenta.Location = new System.Drawing.Point(86, 47);
            this.trbMagenta.Maximum = 255;
            this.trbMagenta.Minimum = 0;
            this.trbMagenta.Name = "trbMagenta";
            this.trbMagenta.Size = new System.Drawing.Size(300, 22);
            this.trbMagenta.TabIndex = 15;
            this.trbMagenta.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbMagenta.Value = 255;
            this.trbMagenta.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbMagenta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbMagenta.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblMagenta
            // 
            this.lblMagenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMagenta.AutoSize = true;
            this.lblMagenta.Location = new System.Drawing.Point(400, 50);
            this.lblMagenta.Name = "lblMagenta";
            this.lblMagenta.Size = new System.Drawing.Size(25, 13);
            this.lblMagenta.TabIndex = 16;
            this.lblMagenta.Text = "255";
            // 
            // chkYellow
            // 
            this.chkYellow.AutoSize = true;
            this.chkYellow.Location = new System.Drawing.Point(6, 80);
            this.chkYellow.Name = "chkYellow";
            this.chkYellow.Size = new System.Drawing.Size(70, 17);
            this.chkYellow.TabIndex = 17;
            this.chkYellow.Text = "Yellow";
            this.chkYellow.UseVisualStyleBackColor = true;
            this.chkYellow.CheckedChanged += new System.EventHandler(this.VariablesSetup);
            // 
            // trbYellow
            // 
            this.trbYellow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbYellow.AutoSize = false;
            this.trbYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.trbYellow.Enabled = false;
            this.trbYellow.Location = new System.Drawing.Point(86, 77);
            this.trbYellow.Maximum = 255;
            this.trbYellow.Minimum = 0;
            this.trbYellow.Name = "trbYellow";
            this.trbYellow.Size = new System.Drawing.Size(300, 22);
            this.trbYellow.TabIndex = 18;
            this.trbYellow.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbYellow.Value = 255;
            this.trbYellow.Scroll += new System.EventHandler(this.trb_Scroll);
            this.trbYellow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trb_MouseDown);
            this.trbYellow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trb_MouseUp);
            // 
            // lblYellow
            // 
            this.lblYellow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYellow.AutoSize = true;
            this.lblYellow.Location = new System.Drawing.Point(400, 80);
            this.lblYellow.Name = "lblYellow";
            this.lblYellow.Size = new System.Drawing.Size(25, 13);
            this.lblYellow.TabIndex = 19;
            this.lblYellow.Text = "255";
            // 
            // frmReplaceColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(460, 290);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbxReplaceChannels);
            this.Controls.Add(this.gbxCMY);
            this.Name = "frmReplaceColors";
            this.TabText = "Replace Colors";
            this.Text = "Replace Colors";
            this.Load += new System.EventHandler(this.frmReplaceColors_Load);
            this.Enter += new System.EventHandler(this.frmReplaceColors_Enter);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbxReplaceChannels.ResumeLayout(false);
            this.gbxReplaceChannels.PerformLayout();
            this.gbxCMY.ResumeLayout(false);
            this.gbxCMY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbCyan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbMagenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbYellow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnGoHome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxReplaceChannels;
        private System.Windows.Forms.Label lblReplaceImageCaption;
        public System.Windows.Forms.TextBox txtReplaceImagePath;
        private System.Windows.Forms.Button btnReplaceImageBrowse;
        private System.Windows.Forms.CheckBox chkReplaceRed;
        private System.Windows.Forms.CheckBox chkReplaceGreen;
        private System.Windows.Forms.CheckBox chkReplaceBlue;
        private System.Windows.Forms.GroupBox gbxCMY;
        private System.Windows.Forms.CheckBox chkCyan;
        private System.Windows.Forms.TrackBar trbCyan;
        private System.Windows.Forms.Label lblCyan;
        private System.Windows.Forms.CheckBox chkMagenta;
        private System.Windows.Forms.TrackBar trbMagenta;
        private System.Windows.Forms.Label lblMagenta;
        private System.Windows.Forms.CheckBox chkYellow;
        private System.Windows.Forms.TrackBar trbYellow;
        private System.Windows.Forms.Label lblYellow;
    }
}

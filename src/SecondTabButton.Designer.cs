namespace Bradavan
{
    partial class SecondTabButton
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.lblTag = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(42, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 39);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseLeave += new System.EventHandler(this.SecondTabButton_MouseLeave);
            this.label1.Click += new System.EventHandler(this.SecondTabButton_Click);
            this.label1.MouseEnter += new System.EventHandler(this.SecondTabButton_MouseEnter);
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Location = new System.Drawing.Point(5, 6);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            this.picIcon.MouseLeave += new System.EventHandler(this.SecondTabButton_MouseLeave);
            this.picIcon.Click += new System.EventHandler(this.SecondTabButton_Click);
            this.picIcon.MouseEnter += new System.EventHandler(this.SecondTabButton_MouseEnter);
            // 
            // lblTag
            // 
            this.lblTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.lblTag.BackColor = System.Drawing.Color.Transparent;
            this.lblTag.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblTag.ForeColor = System.Drawing.Color.Gray;
            this.lblTag.Location = new System.Drawing.Point(42, 45);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(318, 36);
            this.lblTag.TabIndex = 15;
            this.lblTag.Text = "label2";
            this.lblTag.MouseLeave += new System.EventHandler(this.SecondTabButton_MouseLeave);
            this.lblTag.Click += new System.EventHandler(this.SecondTabButton_Click);
            this.lblTag.MouseEnter += new System.EventHandler(this.SecondTabButton_MouseEnter);
            // 
            // SecondTabButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblTag);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picIcon);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Name = "SecondTabButton";
            this.Size = new System.Drawing.Size(364, 45);
            this.MouseLeave += new System.EventHandler(this.SecondTabButton_MouseLeave);
            this.Click += new System.EventHandler(this.SecondTabButton_Click);
            this.MouseEnter += new System.EventHandler(this.SecondTabButton_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTag;
    }
}

namespace Bradavan
{
    partial class MainTabButton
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
            this.label2 = new System.Windows.Forms.Label();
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
            this.label1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(35, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(319, 24);
            this.label1.TabIndex = 0;
            this.label1.Tag = "label1";
            this.label1.Text = "label1";
            this.label1.MouseLeave += new System.EventHandler(this.MainTabButton_MouseLeave);
            this.label1.Click += new System.EventHandler(this.MainTabButton_Click);
            this.label1.MouseEnter += new System.EventHandler(this.MainTabButton_MouseEnter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(35, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(319, 21);
            this.label2.TabIndex = 3;
            this.label2.Tag = "label2";
            this.label2.Text = "label2";
            this.label2.MouseLeave += new System.EventHandler(this.MainTabButton_MouseLeave);
            this.label2.Click += new System.EventHandler(this.MainTabButton_Click);
            this.label2.MouseEnter += new System.EventHandler(this.MainTabButton_MouseEnter);
            // 
            // picIcon
            // 
            this.picIcon.BackColor = System.Drawing.Color.Transparent;
            this.picIcon.Image = global::Bradavan.Properties.Resources.Arrow3;
            this.picIcon.Location = new System.Drawing.Point(4, 9);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(37, 36);
            this.picIcon.TabIndex = 2;
            this.picIcon.TabStop = false;
            this.picIcon.Tag = "icon";
            this.picIcon.MouseLeave += new System.EventHandler(this.MainTabButton_MouseLeave);
            this.picIcon.Click += new System.EventHandler(this.MainTabButton_Click);
            this.picIcon.MouseEnter += new System.EventHandler(this.MainTabButton_MouseEnter);
            // 
            // lblTag
            // 
            this.lblTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.lblTag.BackColor = System.Drawing.Color.Transparent;
            this.lblTag.ForeColor = System.Drawing.Color.White;
            this.lblTag.Location = new System.Drawing.Point(35, 49);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(319, 42);
            this.lblTag.TabIndex = 15;
            this.lblTag.Text = "label1\r\nlabel2\r\nLabel3";
            this.lblTag.MouseLeave += new System.EventHandler(this.MainTabButton_MouseLeave);
            this.lblTag.Click += new System.EventHandler(this.MainTabButton_Click);
            this.lblTag.MouseEnter += new System.EventHandler(this.MainTabButton_MouseEnter);
            // 
            // MainTabButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.BackgroundImage = global::Bradavan.Properties.Resources.LeftPanel;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblTag);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picIcon);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "MainTabButton";
            this.Size = new System.Drawing.Size(361, 98);
            this.Tag = "control";
            this.Load += new System.EventHandler(this.MainTabButton_Load);
            this.MouseLeave += new System.EventHandler(this.MainTabButton_MouseLeave);
            this.Click += new System.EventHandler(this.MainTabButton_Click);
            this.MouseEnter += new System.EventHandler(this.MainTabButton_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblTag;


    }
}

namespace Bradavan
{
    partial class frmAddImage
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbxDestination;
        private System.Windows.Forms.Label lblDestination;
        public System.Windows.Forms.TextBox textBox_DestinationPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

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
            this.gbxDestination = new System.Windows.Forms.GroupBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.textBox_DestinationPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gbxDestination.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDestination
            // 
            this.gbxDestination.Controls.Add(this.lblDestination);
            this.gbxDestination.Controls.Add(this.textBox_DestinationPath);
            this.gbxDestination.Controls.Add(this.btnBrowse);
            this.gbxDestination.Location = new System.Drawing.Point(5, 9);
            this.gbxDestination.Name = "gbxDestination";
            this.gbxDestination.Size = new System.Drawing.Size(430, 80);
            this.gbxDestination.TabIndex = 0;
            this.gbxDestination.TabStop = false;
            this.gbxDestination.Text = "Output folder";
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(6, 20);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(410, 17);
            this.lblDestination.TabIndex = 0;
            this.lblDestination.Text = "The processed photos are written to this folder:";
            // 
            // textBox_DestinationPath
            // 
            this.textBox_DestinationPath.Location = new System.Drawing.Point(9, 44);
            this.textBox_DestinationPath.Name = "textBox_DestinationPath";
            this.textBox_DestinationPath.Size = new System.Drawing.Size(330, 20);
            this.textBox_DestinationPath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(345, 42);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(360, 97);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "OK";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Choose the output folder";
            // 
            // frmAddImage
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(440, 128);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gbxDestination);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "Output folder";
            this.Text = "Output folder";
            this.Load += new System.EventHandler(this.frmAddImage_Load);
            this.gbxDestination.ResumeLayout(false);
            this.gbxDestination.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

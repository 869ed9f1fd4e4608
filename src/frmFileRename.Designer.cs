namespace Bradavan
{
    partial class frmFileRename
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbxRename;
        private System.Windows.Forms.Label lblPrefix;
        public System.Windows.Forms.TextBox textBox_Prefix;
        private System.Windows.Forms.Label lblExample;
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
            this.gbxRename = new System.Windows.Forms.GroupBox();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.textBox_Prefix = new System.Windows.Forms.TextBox();
            this.lblExample = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.gbxRename.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxRename
            // 
            this.gbxRename.Controls.Add(this.lblPrefix);
            this.gbxRename.Controls.Add(this.textBox_Prefix);
            this.gbxRename.Controls.Add(this.lblExample);
            this.gbxRename.Location = new System.Drawing.Point(5, 9);
            this.gbxRename.Name = "gbxRename";
            this.gbxRename.Size = new System.Drawing.Size(380, 100);
            this.gbxRename.TabIndex = 0;
            this.gbxRename.TabStop = false;
            this.gbxRename.Text = "Rename";
            // 
            // lblPrefix
            // 
            this.lblPrefix.Location = new System.Drawing.Point(6, 20);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(360, 17);
            this.lblPrefix.TabIndex = 0;
            this.lblPrefix.Text = "Name prefix (leave empty to keep the original names):";
            // 
            // textBox_Prefix
            // 
            this.textBox_Prefix.Location = new System.Drawing.Point(9, 42);
            this.textBox_Prefix.Name = "textBox_Prefix";
            this.textBox_Prefix.Size = new System.Drawing.Size(250, 20);
            this.textBox_Prefix.TabIndex = 1;
            this.textBox_Prefix.TextChanged += new System.EventHandler(this.textBox_Prefix_TextChanged);
            // 
            // lblExample
            // 
            this.lblExample.ForeColor = System.Drawing.Color.Gray;
            this.lblExample.Location = new System.Drawing.Point(6, 70);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(360, 17);
            this.lblExample.TabIndex = 2;
            this.lblExample.Text = "Example: the original names are kept";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(310, 117);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "OK";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // frmFileRename
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(390, 148);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gbxRename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFileRename";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "Rename";
            this.Text = "Rename";
            this.gbxRename.ResumeLayout(false);
            this.gbxRename.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

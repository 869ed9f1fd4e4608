namespace Bradavan
{
    partial class SingleLayer
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckBox chkEditable;
        private System.Windows.Forms.CheckBox chkView;
        private System.Windows.Forms.TextBox txtLayerName;
        private System.Windows.Forms.PictureBox picLayer;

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
            this.chkEditable = new System.Windows.Forms.CheckBox();
            this.chkView = new System.Windows.Forms.CheckBox();
            this.txtLayerName = new System.Windows.Forms.TextBox();
            this.picLayer = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLayer)).BeginInit();
            this.SuspendLayout();
            // 
            // chkEditable
            // 
            this.chkEditable.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkEditable.AutoSize = true;
            this.chkEditable.Checked = true;
            this.chkEditable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEditable.Location = new System.Drawing.Point(212, 5);
            this.chkEditable.Name = "chkEditable";
            this.chkEditable.Size = new System.Drawing.Size(64, 17);
            this.chkEditable.TabIndex = 7;
            this.chkEditable.Text = "Editable";
            this.chkEditable.UseVisualStyleBackColor = true;
            this.chkEditable.Click += new System.EventHandler(this.Layer_Click);
            this.chkEditable.CheckedChanged += new System.EventHandler(this.chkEditable_CheckedChanged);
            // 
            // chkView
            // 
            this.chkView.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkView.AutoSize = true;
            this.chkView.Checked = true;
            this.chkView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkView.Location = new System.Drawing.Point(153, 5);
            this.chkView.Name = "chkView";
            this.chkView.Size = new System.Drawing.Size(48, 17);
            this.chkView.TabIndex = 6;
            this.chkView.Text = "View";
            this.chkView.UseVisualStyleBackColor = true;
            this.chkView.Click += new System.EventHandler(this.Layer_Click);
            this.chkView.CheckedChanged += new System.EventHandler(this.chkView_CheckedChanged);
            // 
            // txtLayerName
            // 
            this.txtLayerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLayerName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtLayerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLayerName.Location = new System.Drawing.Point(33, 6);
            this.txtLayerName.Name = "txtLayerName";
            this.txtLayerName.Size = new System.Drawing.Size(74, 13);
            this.txtLayerName.TabIndex = 5;
            this.txtLayerName.Text = "Layer name";
            this.txtLayerName.Click += new System.EventHandler(this.Layer_Click);
            this.txtLayerName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtLayerName_MouseClick);
            this.txtLayerName.TextChanged += new System.EventHandler(this.txtLayerName_TextChanged);
            // 
            // picLayer
            // 
            this.picLayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picLayer.Location = new System.Drawing.Point(0, 0);
            this.picLayer.Name = "picLayer";
            this.picLayer.Size = new System.Drawing.Size(26, 26);
            this.picLayer.TabIndex = 4;
            this.picLayer.TabStop = false;
            this.picLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // SingleLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkEditable);
            this.Controls.Add(this.chkView);
            this.Controls.Add(this.txtLayerName);
            this.Controls.Add(this.picLayer);
            this.Name = "SingleLayer";
            this.Size = new System.Drawing.Size(279, 26);
            this.Click += new System.EventHandler(this.Layer_Click);
            ((System.ComponentModel.ISupportInitialize)(this.picLayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

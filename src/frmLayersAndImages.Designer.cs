namespace Bradavan
{
    partial class frmLayersAndImages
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layerManager1 = new Bradavan.LayerManager();
            this.SuspendLayout();
            // 
            // layerManager1
            // 
            this.layerManager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layerManager1.Location = new System.Drawing.Point(0, 0);
            this.layerManager1.Name = "layerManager1";
            this.layerManager1.Size = new System.Drawing.Size(767, 348);
            this.layerManager1.TabIndex = 0;
            // 
            // frmLayersAndImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(767, 348);
            this.Controls.Add(this.layerManager1);
            this.HideOnClose = true;
            this.Name = "frmLayersAndImages";
            this.TabText = "Layers and images";
            this.Text = "Layers and images";
            this.DockStateChanged += new System.EventHandler(this.frmLayersAndImages_DockStateChanged);
            this.ResumeLayout(false);

        }

        #endregion

        public LayerManager layerManager1;
    }
}

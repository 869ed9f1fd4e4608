using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// The enlarged original of a thumbnail, shown over the image list (layerManager1.auxpanel)
    /// when a thumbnail is double-clicked.
    /// </summary>
    public class ExpandedImage : UserControl
    {
        private PictureBox picExpanded;

        public ExpandedImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The photo to show; it is drawn whole, with its aspect kept.
        /// </summary>
        public void setimage(Bitmap image)
        {
            picExpanded.Image = image;
        }

        /// <summary>
        /// Fills the panel that holds it and comes to the front.
        /// </summary>
        public void expand()
        {
            Dock = DockStyle.Fill;
            BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && picExpanded.Image != null)
                picExpanded.Image.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picExpanded = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picExpanded)).BeginInit();
            this.SuspendLayout();
            // 
            // picExpanded
            // 
            this.picExpanded.BackColor = System.Drawing.Color.Transparent;
            this.picExpanded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picExpanded.Location = new System.Drawing.Point(0, 0);
            this.picExpanded.Name = "picExpanded";
            this.picExpanded.Size = new System.Drawing.Size(300, 200);
            this.picExpanded.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picExpanded.TabIndex = 0;
            this.picExpanded.TabStop = false;
            // 
            // ExpandedImage
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.picExpanded);
            this.Name = "ExpandedImage";
            this.Size = new System.Drawing.Size(300, 200);
            ((System.ComponentModel.ISupportInitialize)(this.picExpanded)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

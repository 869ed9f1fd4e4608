namespace Bradavan
{
    partial class ImagesPanel
    {
        private SecondTabButton stbGoHome;
        private SecondTabButton stbImageOverlay;
        private SecondTabButton stbCliparts;
        private SecondTabButton stbShapesImageMask;
        private SecondTabButton stbStarsBanners;
        private SecondTabButton stbSignsTitles;
        private SecondTabButton stbCartoons;
        private System.Windows.Forms.Panel panel1;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagesPanel));
            this.stbGoHome = new SecondTabButton();
            this.stbImageOverlay = new SecondTabButton();
            this.stbCliparts = new SecondTabButton();
            this.stbShapesImageMask = new SecondTabButton();
            this.stbStarsBanners = new SecondTabButton();
            this.stbSignsTitles = new SecondTabButton();
            this.stbCartoons = new SecondTabButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // stbGoHome
            // 
            this.stbGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbGoHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbGoHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbGoHome.BackgroundImage")));
            this.stbGoHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbGoHome.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbGoHome.ControlIcon")));
            this.stbGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbGoHome.InfoDisplay = false;
            this.stbGoHome.Label1 = "Go Back Home";
            this.stbGoHome.Label1TextBold = false;
            this.stbGoHome.Location = new System.Drawing.Point(0, 270);
            this.stbGoHome.Name = "stbGoHome";
            this.stbGoHome.parent = null;
            this.stbGoHome.Selected = false;
            this.stbGoHome.Size = new System.Drawing.Size(364, 45);
            this.stbGoHome.TabIndex = 7;
            this.stbGoHome.Tag = "Home";
            this.stbGoHome.TagLabel = "label2";
            // 
            // stbImageOverlay
            // 
            this.stbImageOverlay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbImageOverlay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbImageOverlay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbImageOverlay.BackgroundImage")));
            this.stbImageOverlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbImageOverlay.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbImageOverlay.ControlIcon")));
            this.stbImageOverlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbImageOverlay.InfoDisplay = true;
            this.stbImageOverlay.Label1 = "Image Overlay - Add a digital watermark to your photos";
            this.stbImageOverlay.Label1TextBold = false;
            this.stbImageOverlay.Location = new System.Drawing.Point(0, 0);
            this.stbImageOverlay.Name = "stbImageOverlay";
            this.stbImageOverlay.parent = null;
            this.stbImageOverlay.Selected = false;
            this.stbImageOverlay.Size = new System.Drawing.Size(364, 45);
            this.stbImageOverlay.TabIndex = 6;
            this.stbImageOverlay.Tag = "ImageOverlay";
            this.stbImageOverlay.TagLabel = "Click to add a digital watermark onto your images/photos ";
            // 
            // stbCliparts
            // 
            this.stbCliparts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbCliparts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbCliparts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbCliparts.BackgroundImage")));
            this.stbCliparts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbCliparts.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbCliparts.ControlIcon")));
            this.stbCliparts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbCliparts.InfoDisplay = true;
            this.stbCliparts.Label1 = "Cliparts - Add holiday, animals, and more clipart onto your photos";
            this.stbCliparts.Label1TextBold = false;
            this.stbCliparts.Location = new System.Drawing.Point(0, 45);
            this.stbCliparts.Name = "stbCliparts";
            this.stbCliparts.parent = null;
            this.stbCliparts.Selected = false;
            this.stbCliparts.Size = new System.Drawing.Size(364, 45);
            this.stbCliparts.TabIndex = 8;
            this.stbCliparts.Tag = "Cliparts";
            this.stbCliparts.TagLabel = "Click to add original (Holiday, Animals, and more) cliparts onto your images/photos";
            // 
            // stbShapesImageMask
            // 
            this.stbShapesImageMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbShapesImageMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbShapesImageMask.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbShapesImageMask.BackgroundImage")));
            this.stbShapesImageMask.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbShapesImageMask.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbShapesImageMask.ControlIcon")));
            this.stbShapesImageMask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbShapesImageMask.InfoDisplay = true;
            this.stbShapesImageMask.Label1 = "Basic Shapes and Image Masks - Add basic shapes and image masks onto your photos";
            this.stbShapesImageMask.Label1TextBold = false;
            this.stbShapesImageMask.Location = new System.Drawing.Point(0, 180);
            this.stbShapesImageMask.Name = "stbShapesImageMask";
            this.stbShapesImageMask.parent = null;
            this.stbShapesImageMask.Selected = false;
            this.stbShapesImageMask.Size = new System.Drawing.Size(364, 45);
            this.stbShapesImageMask.TabIndex = 9;
            this.stbShapesImageMask.Tag = "ShapesAndMask";
            this.stbShapesImageMask.TagLabel = "Click to add black shadowed images and more onto your images/photos";
            // 
            // stbStarsBanners
            // 
            this.stbStarsBanners.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbStarsBanners.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbStarsBanners.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbStarsBanners.BackgroundImage")));
            this.stbStarsBanners.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbStarsBanners.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbStarsBanners.ControlIcon")));
            this.stbStarsBanners.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbStarsBanners.InfoDisplay = true;
            this.stbStarsBanners.Label1 = "Signs and Shapes Image Objects - Add signs and shapes image objects onto your photos";
            this.stbStarsBanners.Label1TextBold = false;
            this.stbStarsBanners.Location = new System.Drawing.Point(0, 90);
            this.stbStarsBanners.Name = "stbStarsBanners";
            this.stbStarsBanners.parent = null;
            this.stbStarsBanners.Selected = false;
            this.stbStarsBanners.Size = new System.Drawing.Size(364, 45);
            this.stbStarsBanners.TabIndex = 10;
            this.stbStarsBanners.Tag = "StarsBanners";
            this.stbStarsBanners.TagLabel = "Click to add image object onto your images/photos (An image object is a simple graphics which can create more complex artworks)";
            // 
            // stbSignsTitles
            // 
            this.stbSignsTitles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbSignsTitles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbSignsTitles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbSignsTitles.BackgroundImage")));
            this.stbSignsTitles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbSignsTitles.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbSignsTitles.ControlIcon")));
            this.stbSignsTitles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbSignsTitles.InfoDisplay = true;
            this.stbSignsTitles.Label1 = "Signs, Titles, and Banners - Add signs, titles, and banners onto your photos";
            this.stbSignsTitles.Label1TextBold = false;
            this.stbSignsTitles.Location = new System.Drawing.Point(0, 225);
            this.stbSignsTitles.Name = "stbSignsTitles";
            this.stbSignsTitles.parent = null;
            this.stbSignsTitles.Selected = false;
            this.stbSignsTitles.Size = new System.Drawing.Size(364, 45);
            this.stbSignsTitles.TabIndex = 11;
            this.stbSignsTitles.Tag = "SignsTitles";
            this.stbSignsTitles.TagLabel = "Click to add Signs (e.g.: stop sign) and banners onto your images/photos";
            // 
            // stbCartoons
            // 
            this.stbCartoons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stbCartoons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbCartoons.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbCartoons.BackgroundImage")));
            this.stbCartoons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbCartoons.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbCartoons.ControlIcon")));
            this.stbCartoons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbCartoons.InfoDisplay = true;
            this.stbCartoons.Label1 = "Cartoons - Add business, kids, and more cartoons onto your photos";
            this.stbCartoons.Label1TextBold = false;
            this.stbCartoons.Location = new System.Drawing.Point(1, 135);
            this.stbCartoons.Name = "stbCartoons";
            this.stbCartoons.parent = null;
            this.stbCartoons.Selected = false;
            this.stbCartoons.Size = new System.Drawing.Size(364, 45);
            this.stbCartoons.TabIndex = 12;
            this.stbCartoons.Tag = "Cartoons";
            this.stbCartoons.TagLabel = "Click to add (business, kids, and more) cartoon graphics to your images/photos";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(51, 278);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 17);
            this.panel1.TabIndex = 14;
            // 
            // ImagesPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(365, 448);
            this.Controls.Add(this.stbSignsTitles);
            this.Controls.Add(this.stbShapesImageMask);
            this.Controls.Add(this.stbCliparts);
            this.Controls.Add(this.stbGoHome);
            this.Controls.Add(this.stbImageOverlay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.stbCartoons);
            this.Controls.Add(this.stbStarsBanners);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImagesPanel";
            this.TabText = "Graphics and Watermark";
            this.Text = "Graphics and Watermark";
            this.Load += new System.EventHandler(this.ImagesPanel_Load);
            this.Enter += new System.EventHandler(this.ImagesPanel_Enter);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

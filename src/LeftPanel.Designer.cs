namespace Bradavan
{
    partial class LeftPanel
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeftPanel));
            this.mtbPhotoCirculation = new MainTabButton();
            this.mtbFrameBorder = new MainTabButton();
            this.mtbText = new MainTabButton();
            this.mtbTextures = new MainTabButton();
            this.mtbFilters = new MainTabButton();
            this.mtbColorAdjust = new MainTabButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // mtbPhotoCirculation
            // 
            this.mtbPhotoCirculation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbPhotoCirculation.BackColor = System.Drawing.Color.Transparent;
            this.mtbPhotoCirculation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbPhotoCirculation.BackgroundImage")));
            this.mtbPhotoCirculation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbPhotoCirculation.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbPhotoCirculation.ControlIcon")));
            this.mtbPhotoCirculation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbPhotoCirculation.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.mtbPhotoCirculation.Label1 = "Graphics and Watermark";
            this.mtbPhotoCirculation.Label2 = "Add various kinds of graphics onto your photos";
            this.mtbPhotoCirculation.Location = new System.Drawing.Point(1, 200);
            this.mtbPhotoCirculation.Name = "mtbPhotoCirculation";
            this.mtbPhotoCirculation.Selected = false;
            this.mtbPhotoCirculation.Size = new System.Drawing.Size(432, 50);
            this.mtbPhotoCirculation.TabIndex = 4;
            this.mtbPhotoCirculation.Tag = "Graphics";
            this.mtbPhotoCirculation.TagLabel = "Add professionally designed (clipart, shapes, banners, digital watermarks, and more) to an entire list of images at the same time";
            // 
            // mtbFrameBorder
            // 
            this.mtbFrameBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbFrameBorder.BackColor = System.Drawing.Color.Transparent;
            this.mtbFrameBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbFrameBorder.BackgroundImage")));
            this.mtbFrameBorder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbFrameBorder.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbFrameBorder.ControlIcon")));
            this.mtbFrameBorder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbFrameBorder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtbFrameBorder.Label1 = "Frames and Borders";
            this.mtbFrameBorder.Label2 = "Add uniquely designed frames and borders to your photos";
            this.mtbFrameBorder.Location = new System.Drawing.Point(1, 250);
            this.mtbFrameBorder.Name = "mtbFrameBorder";
            this.mtbFrameBorder.Selected = false;
            this.mtbFrameBorder.Size = new System.Drawing.Size(432, 50);
            this.mtbFrameBorder.TabIndex = 5;
            this.mtbFrameBorder.Tag = "Frames";
            this.mtbFrameBorder.TagLabel = "Add a special frame, border, shadows, or edge to an entire list of images at the same time";
            // 
            // mtbText
            // 
            this.mtbText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbText.BackColor = System.Drawing.Color.Transparent;
            this.mtbText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbText.BackgroundImage")));
            this.mtbText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbText.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbText.ControlIcon")));
            this.mtbText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtbText.Label1 = "Text";
            this.mtbText.Label2 = "Add a regular, circle, or arc shape text onto your photos";
            this.mtbText.Location = new System.Drawing.Point(1, 150);
            this.mtbText.Name = "mtbText";
            this.mtbText.Selected = false;
            this.mtbText.Size = new System.Drawing.Size(432, 50);
            this.mtbText.TabIndex = 3;
            this.mtbText.Tag = "Text";
            this.mtbText.TagLabel = "Add one or more (regular, circle, or arc) shape text layer onto your photos, you can easily apply 3D effect, rotate, or move text";
            // 
            // mtbTextures
            // 
            this.mtbTextures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbTextures.BackColor = System.Drawing.Color.Transparent;
            this.mtbTextures.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbTextures.BackgroundImage")));
            this.mtbTextures.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbTextures.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbTextures.ControlIcon")));
            this.mtbTextures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbTextures.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtbTextures.Label1 = "Textures and Patterns";
            this.mtbTextures.Label2 = "Add an organic look to your photos";
            this.mtbTextures.Location = new System.Drawing.Point(1, 0);
            this.mtbTextures.Name = "mtbTextures";
            this.mtbTextures.Selected = false;
            this.mtbTextures.Size = new System.Drawing.Size(432, 50);
            this.mtbTextures.TabIndex = 0;
            this.mtbTextures.Tag = "Textures";
            this.mtbTextures.TagLabel = "Make photos appears as if they are painted onto fabric, papers, wood, bricks, or viewed through blocks, rocks, sand, and more";
            // 
            // mtbFilters
            // 
            this.mtbFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbFilters.BackColor = System.Drawing.Color.Transparent;
            this.mtbFilters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbFilters.BackgroundImage")));
            this.mtbFilters.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbFilters.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbFilters.ControlIcon")));
            this.mtbFilters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbFilters.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtbFilters.Label1 = "Filters and Effects";
            this.mtbFilters.Label2 = "Flip, rotate, create 3D cube shape and more.";
            this.mtbFilters.Location = new System.Drawing.Point(1, 50);
            this.mtbFilters.Name = "mtbFilters";
            this.mtbFilters.Selected = false;
            this.mtbFilters.Size = new System.Drawing.Size(432, 50);
            this.mtbFilters.TabIndex = 1;
            this.mtbFilters.Tag = "FiltersEffects";
            this.mtbFilters.TagLabel = "Easily add artistic filters to an entire list of images, you can flip, rotate, create a 3D cube shape, and many other reshaping effects";
            // 
            // mtbColorAdjust
            // 
            this.mtbColorAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbColorAdjust.BackColor = System.Drawing.Color.Transparent;
            this.mtbColorAdjust.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mtbColorAdjust.BackgroundImage")));
            this.mtbColorAdjust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mtbColorAdjust.ControlIcon = ((System.Drawing.Image)(resources.GetObject("mtbColorAdjust.ControlIcon")));
            this.mtbColorAdjust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbColorAdjust.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtbColorAdjust.Label1 = "Adjustments";
            this.mtbColorAdjust.Label2 = "Adjust photos brightness, colors, light, and more";
            this.mtbColorAdjust.Location = new System.Drawing.Point(1, 100);
            this.mtbColorAdjust.Name = "mtbColorAdjust";
            this.mtbColorAdjust.Selected = false;
            this.mtbColorAdjust.Size = new System.Drawing.Size(432, 50);
            this.mtbColorAdjust.TabIndex = 2;
            this.mtbColorAdjust.Tag = "Adjust";
            this.mtbColorAdjust.TagLabel = "Adjust photos brightness, contrast, colors, sharpness, and more. Bradavan can automatically correct, fix, or repair your photos";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(69, 282);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 17);
            this.panel1.TabIndex = 6;
            // 
            // LeftPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.ClientSize = new System.Drawing.Size(434, 584);
            this.Controls.Add(this.mtbPhotoCirculation);
            this.Controls.Add(this.mtbFrameBorder);
            this.Controls.Add(this.mtbTextures);
            this.Controls.Add(this.mtbText);
            this.Controls.Add(this.mtbColorAdjust);
            this.Controls.Add(this.mtbFilters);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LeftPanel";
            this.TabText = "Home panel";
            this.Text = "Home panel";
            this.Load += new System.EventHandler(this.LeftPanel_Load);
            this.Enter += new System.EventHandler(this.LeftPanel_Enter);
            this.ResumeLayout(false);
        }

        #endregion

        private MainTabButton mtbTextures;
        private MainTabButton mtbFilters;
        private MainTabButton mtbColorAdjust;
        private MainTabButton mtbText;
        private MainTabButton mtbFrameBorder;
        private MainTabButton mtbPhotoCirculation;
        private System.Windows.Forms.Panel panel1;
    }
}

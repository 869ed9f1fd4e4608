namespace Bradavan
{
    partial class FiltersEffectsPanel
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
            this.stbImageEffects = new Bradavan.SecondTabButton();
            this.stbStylize = new Bradavan.SecondTabButton();
            this.stbDistort = new Bradavan.SecondTabButton();
            this.stbArtistic = new Bradavan.SecondTabButton();
            this.stbNoise = new Bradavan.SecondTabButton();
            this.stbTransform = new Bradavan.SecondTabButton();
            this.stbCustom = new Bradavan.SecondTabButton();
            this.stbGoHome = new Bradavan.SecondTabButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // stbImageEffects
            // 
            this.stbImageEffects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbImageEffects.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbImageEffects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbImageEffects.InfoDisplay = true;
            this.stbImageEffects.Label1 = "Image effects - Flip, rotate, skew, round corners, drop shadow, and more";
            this.stbImageEffects.Label1TextBold = false;
            this.stbImageEffects.Location = new System.Drawing.Point(0, 0);
            this.stbImageEffects.Name = "stbImageEffects";
            this.stbImageEffects.parent = null;
            this.stbImageEffects.Selected = false;
            this.stbImageEffects.Size = new System.Drawing.Size(405, 45);
            this.stbImageEffects.TabIndex = 0;
            this.stbImageEffects.Tag = "ImageEffects";
            this.stbImageEffects.TagLabel = "Click to flip, rotate, skew, round the corners, drop a shadow, tile, add a gradient or ripple, and more";
            // 
            // stbStylize
            // 
            this.stbStylize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbStylize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbStylize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbStylize.InfoDisplay = true;
            this.stbStylize.Label1 = "Stylize and edge effects - Edge detection, emboss, pixelate, and more";
            this.stbStylize.Label1TextBold = false;
            this.stbStylize.Location = new System.Drawing.Point(0, 45);
            this.stbStylize.Name = "stbStylize";
            this.stbStylize.parent = null;
            this.stbStylize.Selected = false;
            this.stbStylize.Size = new System.Drawing.Size(405, 45);
            this.stbStylize.TabIndex = 1;
            this.stbStylize.Tag = "Stylize";
            this.stbStylize.TagLabel = "Click to detect edges, emboss, jitter, pixelate, shift, or add a 3D grid to your images/photos";
            // 
            // stbDistort
            // 
            this.stbDistort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbDistort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbDistort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbDistort.InfoDisplay = true;
            this.stbDistort.Label1 = "Distortion - Swirl, water, waves, pinch, and more";
            this.stbDistort.Label1TextBold = false;
            this.stbDistort.Location = new System.Drawing.Point(0, 90);
            this.stbDistort.Name = "stbDistort";
            this.stbDistort.parent = null;
            this.stbDistort.Selected = false;
            this.stbDistort.Size = new System.Drawing.Size(405, 45);
            this.stbDistort.TabIndex = 2;
            this.stbDistort.Tag = "Distort";
            this.stbDistort.TagLabel = "Click to swirl, twist, ripple, or wave your images/photos, or view them through water drops";
            // 
            // stbArtistic
            // 
            this.stbArtistic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbArtistic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbArtistic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbArtistic.InfoDisplay = true;
            this.stbArtistic.Label1 = "Artistic effects - Oil painting, posterize, dither, halftone, and more";
            this.stbArtistic.Label1TextBold = false;
            this.stbArtistic.Location = new System.Drawing.Point(0, 135);
            this.stbArtistic.Name = "stbArtistic";
            this.stbArtistic.parent = null;
            this.stbArtistic.Selected = false;
            this.stbArtistic.Size = new System.Drawing.Size(405, 45);
            this.stbArtistic.TabIndex = 3;
            this.stbArtistic.Tag = "Artistic";
            this.stbArtistic.TagLabel = "Click to make your images/photos look like oil paintings, posters, halftone prints, and more";
            // 
            // stbNoise
            // 
            this.stbNoise.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbNoise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbNoise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbNoise.InfoDisplay = true;
            this.stbNoise.Label1 = "Noise - Add noise, marble, wood, clouds, and more textures";
            this.stbNoise.Label1TextBold = false;
            this.stbNoise.Location = new System.Drawing.Point(0, 180);
            this.stbNoise.Name = "stbNoise";
            this.stbNoise.parent = null;
            this.stbNoise.Selected = false;
            this.stbNoise.Size = new System.Drawing.Size(405, 45);
            this.stbNoise.TabIndex = 4;
            this.stbNoise.Tag = "Noise";
            this.stbNoise.TagLabel = "Click to add grayscale or color noise, or marble, wood, clouds, and other generated textures";
            // 
            // stbTransform
            // 
            this.stbTransform.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbTransform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbTransform.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbTransform.InfoDisplay = true;
            this.stbTransform.Label1 = "Transformation - 3D box, cylinder, sphere, fisheye, and more";
            this.stbTransform.Label1TextBold = false;
            this.stbTransform.Location = new System.Drawing.Point(0, 225);
            this.stbTransform.Name = "stbTransform";
            this.stbTransform.parent = null;
            this.stbTransform.Selected = false;
            this.stbTransform.Size = new System.Drawing.Size(405, 45);
            this.stbTransform.TabIndex = 5;
            this.stbTransform.Tag = "Transform";
            this.stbTransform.TagLabel = "Click to shape your images/photos as a 3D box, cylinder, sphere, lens, or floor reflection";
            // 
            // stbCustom
            // 
            this.stbCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbCustom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbCustom.InfoDisplay = true;
            this.stbCustom.Label1 = "Custom filter - Design your own filter";
            this.stbCustom.Label1TextBold = false;
            this.stbCustom.Location = new System.Drawing.Point(0, 270);
            this.stbCustom.Name = "stbCustom";
            this.stbCustom.parent = null;
            this.stbCustom.Selected = false;
            this.stbCustom.Size = new System.Drawing.Size(405, 45);
            this.stbCustom.TabIndex = 6;
            this.stbCustom.Tag = "Custom";
            this.stbCustom.TagLabel = "Click to apply a filter matrix of your own to your images/photos";
            // 
            // stbGoHome
            // 
            this.stbGoHome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbGoHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbGoHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbGoHome.InfoDisplay = false;
            this.stbGoHome.Label1 = "Go Back Home";
            this.stbGoHome.Label1TextBold = false;
            this.stbGoHome.Location = new System.Drawing.Point(0, 315);
            this.stbGoHome.Name = "stbGoHome";
            this.stbGoHome.parent = null;
            this.stbGoHome.Selected = false;
            this.stbGoHome.Size = new System.Drawing.Size(405, 45);
            this.stbGoHome.TabIndex = 7;
            this.stbGoHome.Tag = "Home";
            this.stbGoHome.TagLabel = "Click to go back to home page";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 366);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 17);
            this.panel1.TabIndex = 8;
            // 
            // FiltersEffectsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(406, 490);
            this.Controls.Add(this.stbImageEffects);
            this.Controls.Add(this.stbStylize);
            this.Controls.Add(this.stbDistort);
            this.Controls.Add(this.stbArtistic);
            this.Controls.Add(this.stbNoise);
            this.Controls.Add(this.stbTransform);
            this.Controls.Add(this.stbCustom);
            this.Controls.Add(this.stbGoHome);
            this.Controls.Add(this.panel1);
            this.Name = "FiltersEffectsPanel";
            this.TabText = "Filters and Effects";
            this.Text = "Filters and Effects";
            this.Enter += new System.EventHandler(this.FiltersEffectsPanel_Enter);
            this.ResumeLayout(false);

        }

        #endregion

        private SecondTabButton stbImageEffects;
        private SecondTabButton stbStylize;
        private SecondTabButton stbDistort;
        private SecondTabButton stbArtistic;
        private SecondTabButton stbNoise;
        private SecondTabButton stbTransform;
        private SecondTabButton stbCustom;
        private SecondTabButton stbGoHome;
        private System.Windows.Forms.Panel panel1;
    }
}

namespace Bradavan
{
    partial class TextureScreenPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextureScreenPanel));
            this.stbFabric = new Bradavan.SecondTabButton();
            this.stbGoHome = new Bradavan.SecondTabButton();
            this.stbTextures = new Bradavan.SecondTabButton();
            this.stbTiles = new Bradavan.SecondTabButton();
            this.stbMaterials = new Bradavan.SecondTabButton();
            this.stbShapes = new Bradavan.SecondTabButton();
            this.stbPattern = new Bradavan.SecondTabButton();
            this.stbGeneral = new Bradavan.SecondTabButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // stbFabric
            // 
            this.stbFabric.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbFabric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbFabric.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbFabric.BackgroundImage")));
            this.stbFabric.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbFabric.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbFabric.ControlIcon")));
            this.stbFabric.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbFabric.InfoDisplay = true;
            this.stbFabric.Label1 = "Fabric - Make your photos as if they are painted onto various kinds of fabrics";
            this.stbFabric.Label1TextBold = false;
            this.stbFabric.Location = new System.Drawing.Point(0, 91);
            this.stbFabric.Name = "stbFabric";
            this.stbFabric.parent = null;
            this.stbFabric.Selected = false;
            this.stbFabric.Size = new System.Drawing.Size(405, 45);
            this.stbFabric.TabIndex = 11;
            this.stbFabric.Tag = "Fabric";
            this.stbFabric.TagLabel = "Click to make images/photos as if they are painted onto various kinds of fabrics";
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
            this.stbGoHome.Location = new System.Drawing.Point(0, 316);
            this.stbGoHome.Name = "stbGoHome";
            this.stbGoHome.parent = null;
            this.stbGoHome.Selected = false;
            this.stbGoHome.Size = new System.Drawing.Size(405, 45);
            this.stbGoHome.TabIndex = 10;
            this.stbGoHome.Tag = "Home";
            this.stbGoHome.TagLabel = "label2";
            // 
            // stbTextures
            // 
            this.stbTextures.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbTextures.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbTextures.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbTextures.BackgroundImage")));
            this.stbTextures.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbTextures.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbTextures.ControlIcon")));
            this.stbTextures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbTextures.InfoDisplay = true;
            this.stbTextures.Label1 = "Textures - Give your photos a rocky, sandy, grainy, and craquelure look";
            this.stbTextures.Label1TextBold = false;
            this.stbTextures.Location = new System.Drawing.Point(0, 136);
            this.stbTextures.Name = "stbTextures";
            this.stbTextures.parent = null;
            this.stbTextures.Selected = false;
            this.stbTextures.Size = new System.Drawing.Size(405, 45);
            this.stbTextures.TabIndex = 9;
            this.stbTextures.Tag = "Textures";
            this.stbTextures.TagLabel = "Click to give images/photos the appearance of an organic look as if they appear " +
                "through a substance (rocks, sand, and more)";
            // 
            // stbTiles
            // 
            this.stbTiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbTiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbTiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbTiles.BackgroundImage")));
            this.stbTiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbTiles.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbTiles.ControlIcon")));
            this.stbTiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbTiles.InfoDisplay = true;
            this.stbTiles.Label1 = "Tiles - Make your photos as if they are made up of stones, ceramic, mosaic, or bri" +
                "cks";
            this.stbTiles.Label1TextBold = false;
            this.stbTiles.Location = new System.Drawing.Point(0, 1);
            this.stbTiles.Name = "stbTiles";
            this.stbTiles.parent = null;
            this.stbTiles.Selected = false;
            this.stbTiles.Size = new System.Drawing.Size(405, 45);
            this.stbTiles.TabIndex = 12;
            this.stbTiles.Tag = "Tiles";
            this.stbTiles.TagLabel = "Click to make images/photos appear as if they are viewed through stones, ceramic" +
                ", mosaic, and brick";
            // 
            // stbMaterials
            // 
            this.stbMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbMaterials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbMaterials.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbMaterials.BackgroundImage")));
            this.stbMaterials.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbMaterials.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbMaterials.ControlIcon")));
            this.stbMaterials.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbMaterials.InfoDisplay = true;
            this.stbMaterials.Label1 = "Materials - Make your photos as if they are painted onto wood, papers, marbles, o" +
                "r glass blocks ";
            this.stbMaterials.Label1TextBold = false;
            this.stbMaterials.Location = new System.Drawing.Point(0, 46);
            this.stbMaterials.Name = "stbMaterials";
            this.stbMaterials.parent = null;
            this.stbMaterials.Selected = false;
            this.stbMaterials.Size = new System.Drawing.Size(405, 45);
            this.stbMaterials.TabIndex = 13;
            this.stbMaterials.Tag = "Materials";
            this.stbMaterials.TagLabel = "Click to make images/photos as if they are painted onto wood, papers, marbles, a" +
                "nd glass blocks";
            // 
            // stbShapes
            // 
            this.stbShapes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbShapes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbShapes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbShapes.BackgroundImage")));
            this.stbShapes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbShapes.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbShapes.ControlIcon")));
            this.stbShapes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbShapes.InfoDisplay = true;
            this.stbShapes.Label1 = "Shapes - Add circles, dots, lines, waves, and other textures appearance onto your" +
                " photos";
            this.stbShapes.Label1TextBold = false;
            this.stbShapes.Location = new System.Drawing.Point(0, 181);
            this.stbShapes.Name = "stbShapes";
            this.stbShapes.parent = null;
            this.stbShapes.Selected = false;
            this.stbShapes.Size = new System.Drawing.Size(405, 45);
            this.stbShapes.TabIndex = 14;
            this.stbShapes.Tag = "Shapes";
            this.stbShapes.TagLabel = "Click to make circles, dots, lines, waves, and other textures appear through you" +
                "r images/photos";
            // 
            // stbPattern
            // 
            this.stbPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbPattern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbPattern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbPattern.BackgroundImage")));
            this.stbPattern.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbPattern.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbPattern.ControlIcon")));
            this.stbPattern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbPattern.InfoDisplay = true;
            this.stbPattern.Label1 = "Patterns - Paint stars, different net outlines, and many other artistic patterns" +
                " onto your photos";
            this.stbPattern.Label1TextBold = false;
            this.stbPattern.Location = new System.Drawing.Point(0, 226);
            this.stbPattern.Name = "stbPattern";
            this.stbPattern.parent = null;
            this.stbPattern.Selected = false;
            this.stbPattern.Size = new System.Drawing.Size(405, 45);
            this.stbPattern.TabIndex = 16;
            this.stbPattern.Tag = "Pattern";
            this.stbPattern.TagLabel = "Click to paint artistic patterns on your images/photos such as stars, different " +
                "net outline, and many other";
            // 
            // stbGeneral
            // 
            this.stbGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stbGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.stbGeneral.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("stbGeneral.BackgroundImage")));
            this.stbGeneral.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stbGeneral.ControlIcon = ((System.Drawing.Image)(resources.GetObject("stbGeneral.ControlIcon")));
            this.stbGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.stbGeneral.InfoDisplay = true;
            this.stbGeneral.Label1 = "General - Add occasions, seasons, and other textures appearance onto your photos";
            this.stbGeneral.Label1TextBold = false;
            this.stbGeneral.Location = new System.Drawing.Point(0, 271);
            this.stbGeneral.Name = "stbGeneral";
            this.stbGeneral.parent = null;
            this.stbGeneral.Selected = false;
            this.stbGeneral.Size = new System.Drawing.Size(405, 45);
            this.stbGeneral.TabIndex = 17;
            this.stbGeneral.Tag = "General";
            this.stbGeneral.TagLabel = "Click to make occasions, seasons, and other textures appearance onto your images" +
                "/photos";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-1, 316);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 17);
            this.panel1.TabIndex = 18;
            // 
            // TextureScreenPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(406, 490);
            this.Controls.Add(this.stbGeneral);
            this.Controls.Add(this.stbPattern);
            this.Controls.Add(this.stbShapes);
            this.Controls.Add(this.stbMaterials);
            this.Controls.Add(this.stbTiles);
            this.Controls.Add(this.stbFabric);
            this.Controls.Add(this.stbGoHome);
            this.Controls.Add(this.stbTextures);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TextureScreenPanel";
            this.TabText = "Textures and Patterns";
            this.Text = "Textures and Patterns";
            this.Enter += new System.EventHandler(this.TextureScreenPanel_Enter);
            this.ResumeLayout(false);

        }

        #endregion

        private SecondTabButton stbGoHome;
        public SecondTabButton stbFabric;
        public SecondTabButton stbTextures;
        public SecondTabButton stbTiles;
        public SecondTabButton stbMaterials;
        public SecondTabButton stbShapes;
        public SecondTabButton stbPattern;
        public SecondTabButton stbGeneral;
        private System.Windows.Forms.Panel panel1;
    }
}

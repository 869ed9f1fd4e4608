namespace Bradavan
{
    partial class LayerManager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerManager));
            this.tbcImagesLayers = new System.Windows.Forms.TabControl();
            this.tbcImages = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbImageListInfo = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveProcessed = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveAll = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveImage = new System.Windows.Forms.ToolStripButton();
            this.pnlContainers = new System.Windows.Forms.Panel();
            this.lblAddImages = new System.Windows.Forms.Label();
            this.panello1 = new Panello(this.components);
            this.picCompairOriginal = new System.Windows.Forms.PictureBox();
            this.auxpanel = new System.Windows.Forms.Panel();
            this.pnlScroll = new System.Windows.Forms.Panel();
            this.tbcLayers = new System.Windows.Forms.TabPage();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbLayerManagerInfo = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveAllLayers = new System.Windows.Forms.ToolStripButton();
            this.tsbDuplicateLayer = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveLayer = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveLayerDown = new System.Windows.Forms.ToolStripButton();
            this.tsbMoveLayerUp = new System.Windows.Forms.ToolStripButton();
            this.pnlLayers1 = new pnlLayers(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbcImagesLayers.SuspendLayout();
            this.tbcImages.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlContainers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompairOriginal)).BeginInit();
            this.tbcLayers.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcImagesLayers
            // 
            this.tbcImagesLayers.Controls.Add(this.tbcImages);
            this.tbcImagesLayers.Controls.Add(this.tbcLayers);
            this.tbcImagesLayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcImagesLayers.ImageList = this.imageList1;
            this.tbcImagesLayers.Location = new System.Drawing.Point(0, 0);
            this.tbcImagesLayers.Name = "tbcImagesLayers";
            this.tbcImagesLayers.SelectedIndex = 0;
            this.tbcImagesLayers.Size = new System.Drawing.Size(767, 348);
            this.tbcImagesLayers.TabIndex = 0;
            // 
            // tbcImages
            // 
            this.tbcImages.AutoScroll = true;
            this.tbcImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.tbcImages.Controls.Add(this.toolStrip1);
            this.tbcImages.Controls.Add(this.pnlContainers);
            this.tbcImages.Controls.Add(this.pnlScroll);
            this.tbcImages.ImageKey = "imagelist.png";
            this.tbcImages.Location = new System.Drawing.Point(4, 23);
            this.tbcImages.Name = "tbcImages";
            this.tbcImages.Padding = new System.Windows.Forms.Padding(3);
            this.tbcImages.Size = new System.Drawing.Size(759, 321);
            this.tbcImages.TabIndex = 0;
            this.tbcImages.Text = "Image List";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImageListInfo,
            this.tsbRemoveProcessed,
            this.tsbRemoveAll,
            this.tsbRemoveImage});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(3, 291);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(753, 27);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbImageListInfo
            // 
            this.tsbImageListInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImageListInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbImageListInfo.Image")));
            this.tsbImageListInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImageListInfo.Name = "tsbImageListInfo";
            this.tsbImageListInfo.Size = new System.Drawing.Size(23, 24);
            this.tsbImageListInfo.Text = "More info";
            this.tsbImageListInfo.Click += new System.EventHandler(this.tsbImageListInfo_Click);
            // 
            // tsbRemoveProcessed
            // 
            this.tsbRemoveProcessed.AutoSize = false;
            this.tsbRemoveProcessed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveProcessed.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveProcessed.Image")));
            this.tsbRemoveProcessed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveProcessed.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveProcessed.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbRemoveProcessed.Name = "tsbRemoveProcessed";
            this.tsbRemoveProcessed.Size = new System.Drawing.Size(27, 27);
            this.tsbRemoveProcessed.Tag = "Remove proceeded photos";
            this.tsbRemoveProcessed.Text = "Remove proceeded photos";
            this.tsbRemoveProcessed.Click += new System.EventHandler(this.tsbRemoveProcessed_Click);
            // 
            // tsbRemoveAll
            // 
            this.tsbRemoveAll.AutoSize = false;
            this.tsbRemoveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveAll.Image")));
            this.tsbRemoveAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveAll.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbRemoveAll.Name = "tsbRemoveAll";
            this.tsbRemoveAll.Size = new System.Drawing.Size(27, 27);
            this.tsbRemoveAll.Tag = "Remove all photos";
            this.tsbRemoveAll.Text = "Remove all photos";
            this.tsbRemoveAll.Click += new System.EventHandler(this.tsbRemoveAll_Click);
            // 
            // tsbRemoveImage
            // 
            this.tsbRemoveImage.AutoSize = false;
            this.tsbRemoveImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveImage.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveImage.Image")));
            this.tsbRemoveImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveImage.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbRemoveImage.Name = "tsbRemoveImage";
            this.tsbRemoveImage.Size = new System.Drawing.Size(27, 27);
            this.tsbRemoveImage.Tag = "Remove selected photo";
            this.tsbRemoveImage.Text = "Remove selected photo";
            this.tsbRemoveImage.Click += new System.EventHandler(this.tsbRemoveImage_Click);
            // 
            // pnlContainers
            // 
            this.pnlContainers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainers.BackColor = System.Drawing.Color.Transparent;
            this.pnlContainers.Controls.Add(this.lblAddImages);
            this.pnlContainers.Controls.Add(this.panello1);
            this.pnlContainers.Controls.Add(this.picCompairOriginal);
            this.pnlContainers.Controls.Add(this.auxpanel);
            this.pnlContainers.Location = new System.Drawing.Point(0, 2);
            this.pnlContainers.Name = "pnlContainers";
            this.pnlContainers.Size = new System.Drawing.Size(759, 292);
            this.pnlContainers.TabIndex = 5;
            // 
            // lblAddImages
            // 
            this.lblAddImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddImages.BackColor = System.Drawing.Color.Transparent;
            this.lblAddImages.Location = new System.Drawing.Point(76, 36);
            this.lblAddImages.Name = "lblAddImages";
            this.lblAddImages.Size = new System.Drawing.Size(607, 221);
            this.lblAddImages.TabIndex = 8;
            this.lblAddImages.Text = "Please insert images to the viewer";
            this.lblAddImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panello1
            // 
            this.panello1.AutoScroll = true;
            this.panello1.BackColor = System.Drawing.Color.Transparent;
            this.panello1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panello1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panello1.Location = new System.Drawing.Point(0, 0);
            this.panello1.MinimumSize = new System.Drawing.Size(300, 4);
            this.panello1.Name = "panello1";
            this.panello1.Size = new System.Drawing.Size(759, 292);
            this.panello1.TabIndex = 7;
            // 
            // picCompairOriginal
            // 
            this.picCompairOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCompairOriginal.Location = new System.Drawing.Point(0, 0);
            this.picCompairOriginal.Name = "picCompairOriginal";
            this.picCompairOriginal.Size = new System.Drawing.Size(759, 292);
            this.picCompairOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCompairOriginal.TabIndex = 1;
            this.picCompairOriginal.TabStop = false;
            // 
            // auxpanel
            // 
            this.auxpanel.BackColor = System.Drawing.Color.Transparent;
            this.auxpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auxpanel.Location = new System.Drawing.Point(0, 0);
            this.auxpanel.Name = "auxpanel";
            this.auxpanel.Size = new System.Drawing.Size(759, 292);
            this.auxpanel.TabIndex = 5;
            // 
            // pnlScroll
            // 
            this.pnlScroll.Location = new System.Drawing.Point(8, 8);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(466, 19);
            this.pnlScroll.TabIndex = 7;
            // 
            // tbcLayers
            // 
            this.tbcLayers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.tbcLayers.Controls.Add(this.toolStrip2);
            this.tbcLayers.Controls.Add(this.pnlLayers1);
            this.tbcLayers.ImageKey = "layers.png";
            this.tbcLayers.Location = new System.Drawing.Point(4, 23);
            this.tbcLayers.Name = "tbcLayers";
            this.tbcLayers.Padding = new System.Windows.Forms.Padding(3);
            this.tbcLayers.Size = new System.Drawing.Size(759, 321);
            this.tbcLayers.TabIndex = 1;
            this.tbcLayers.Text = "Layer Manager";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLayerManagerInfo,
            this.tsbRemoveAllLayers,
            this.tsbDuplicateLayer,
            this.tsbRemoveLayer,
            this.tsbMoveLayerDown,
            this.tsbMoveLayerUp});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(3, 293);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip2.Size = new System.Drawing.Size(753, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbLayerManagerInfo
            // 
            this.tsbLayerManagerInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLayerManagerInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbLayerManagerInfo.Image")));
            this.tsbLayerManagerInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLayerManagerInfo.Name = "tsbLayerManagerInfo";
            this.tsbLayerManagerInfo.Size = new System.Drawing.Size(23, 22);
            this.tsbLayerManagerInfo.Text = "More info";
            this.tsbLayerManagerInfo.Click += new System.EventHandler(this.tsbLayerManagerInfo_Click);
            // 
            // tsbRemoveAllLayers
            // 
            this.tsbRemoveAllLayers.AutoSize = false;
            this.tsbRemoveAllLayers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveAllLayers.Enabled = false;
            this.tsbRemoveAllLayers.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveAllLayers.Image")));
            this.tsbRemoveAllLayers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveAllLayers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveAllLayers.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbRemoveAllLayers.Name = "tsbRemoveAllLayers";
            this.tsbRemoveAllLayers.Size = new System.Drawing.Size(27, 27);
            this.tsbRemoveAllLayers.Tag = "Delete all layers";
            this.tsbRemoveAllLayers.Text = "Delete all layers";
            this.tsbRemoveAllLayers.ToolTipText = "Delete all layers";
            this.tsbRemoveAllLayers.Click += new System.EventHandler(this.tsbRemoveAllLayers_Click);
            // 
            // tsbDuplicateLayer
            // 
            this.tsbDuplicateLayer.AutoSize = false;
            this.tsbDuplicateLayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDuplicateLayer.Enabled = false;
            this.tsbDuplicateLayer.Image = ((System.Drawing.Image)(resources.GetObject("tsbDuplicateLayer.Image")));
            this.tsbDuplicateLayer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDuplicateLayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDuplicateLayer.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbDuplicateLayer.Name = "tsbDuplicateLayer";
            this.tsbDuplicateLayer.Size = new System.Drawing.Size(27, 27);
            this.tsbDuplicateLayer.Tag = "Duplicate (Copy) layer";
            this.tsbDuplicateLayer.Text = "Duplicate (Copy) layer";
            this.tsbDuplicateLayer.Click += new System.EventHandler(this.tsbDuplicateLayer_Click);
            // 
            // tsbRemoveLayer
            // 
            this.tsbRemoveLayer.AutoSize = false;
            this.tsbRemoveLayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveLayer.Enabled = false;
            this.tsbRemoveLayer.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveLayer.Image")));
            this.tsbRemoveLayer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRemoveLayer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveLayer.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbRemoveLayer.Name = "tsbRemoveLayer";
            this.tsbRemoveLayer.Size = new System.Drawing.Size(27, 27);
            this.tsbRemoveLayer.Tag = "Delete selected layer that you no longer need";
            this.tsbRemoveLayer.Text = "Delete selected layer that you no longer need";
            this.tsbRemoveLayer.ToolTipText = "Delete selected layer that you no longer need";
            this.tsbRemoveLayer.Click += new System.EventHandler(this.tsbRemoveLayer_Click);
            // 
            // tsbMoveLayerDown
            // 
            this.tsbMoveLayerDown.AutoSize = false;
            this.tsbMoveLayerDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveLayerDown.Enabled = false;
            this.tsbMoveLayerDown.Image = ((System.Drawing.Image)(resources.GetObject("tsbMoveLayerDown.Image")));
            this.tsbMoveLayerDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMoveLayerDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMoveLayerDown.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbMoveLayerDown.Name = "tsbMoveLayerDown";
            this.tsbMoveLayerDown.Size = new System.Drawing.Size(27, 27);
            this.tsbMoveLayerDown.Tag = "Move layer order down";
            this.tsbMoveLayerDown.Text = "Move layer order down";
            this.tsbMoveLayerDown.Click += new System.EventHandler(this.tsbMoveLayerDown_Click);
            // 
            // tsbMoveLayerUp
            // 
            this.tsbMoveLayerUp.AutoSize = false;
            this.tsbMoveLayerUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMoveLayerUp.Enabled = false;
            this.tsbMoveLayerUp.Image = ((System.Drawing.Image)(resources.GetObject("tsbMoveLayerUp.Image")));
            this.tsbMoveLayerUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMoveLayerUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMoveLayerUp.Margin = new System.Windows.Forms.Padding(0, 6, 0, 5);
            this.tsbMoveLayerUp.Name = "tsbMoveLayerUp";
            this.tsbMoveLayerUp.Size = new System.Drawing.Size(27, 27);
            this.tsbMoveLayerUp.Tag = "Move layer order up";
            this.tsbMoveLayerUp.Text = "Move layer order up";
            this.tsbMoveLayerUp.Click += new System.EventHandler(this.tsbMoveLayerUp_Click);
            // 
            // pnlLayers1
            // 
            this.pnlLayers1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLayers1.BackColor = System.Drawing.Color.Transparent;
            this.pnlLayers1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLayers1.Location = new System.Drawing.Point(1, 0);
            this.pnlLayers1.Name = "pnlLayers1";
            this.pnlLayers1.Size = new System.Drawing.Size(759, 290);
            this.pnlLayers1.TabIndex = 9;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "layers.png");
            this.imageList1.Images.SetKeyName(1, "imagelist.png");
            // 
            // LayerManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(235)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.tbcImagesLayers);
            this.Name = "LayerManager";
            this.Size = new System.Drawing.Size(767, 348);
            this.Load += new System.EventHandler(this.LayerManager_Load);
            this.SizeChanged += new System.EventHandler(this.LayerManager_SizeChanged);
            this.tbcImagesLayers.ResumeLayout(false);
            this.tbcImages.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlContainers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCompairOriginal)).EndInit();
            this.tbcLayers.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tbcLayers;
        public pnlLayers pnlLayers1;
        private System.Windows.Forms.Panel pnlContainers;
        public System.Windows.Forms.PictureBox picCompairOriginal;
        public System.Windows.Forms.Panel auxpanel;
        internal Panello panello1;
        internal System.Windows.Forms.Label lblAddImages;
        public System.Windows.Forms.TabControl tbcImagesLayers;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbRemoveProcessed;
        private System.Windows.Forms.ToolStripButton tsbRemoveAll;
        private System.Windows.Forms.ToolStripButton tsbRemoveImage;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbRemoveAllLayers;
        private System.Windows.Forms.ToolStripButton tsbDuplicateLayer;
        private System.Windows.Forms.ToolStripButton tsbRemoveLayer;
        private System.Windows.Forms.ToolStripButton tsbMoveLayerUp;
        private System.Windows.Forms.ToolStripButton tsbMoveLayerDown;
        public System.Windows.Forms.Panel pnlScroll;
        private System.Windows.Forms.TabPage tbcImages;
        private System.Windows.Forms.ToolStripButton tsbImageListInfo;
        private System.Windows.Forms.ToolStripButton tsbLayerManagerInfo;
        private System.Windows.Forms.ImageList imageList1;
    }
}

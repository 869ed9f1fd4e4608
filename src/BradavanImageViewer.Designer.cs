namespace Bradavan
{
    partial class BradavanImageViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BradavanImageViewer));
            this.pnlViewer = new System.Windows.Forms.Panel();
            this.Image = new System.Windows.Forms.PictureBox();
            this.tsbViewerToolBar = new System.Windows.Forms.ToolStrip();
            this.tsbPrevios = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDefaultSize = new System.Windows.Forms.ToolStripButton();
            this.tsbActualSize = new System.Windows.Forms.ToolStripButton();
            this.tsbSlideShow = new System.Windows.Forms.ToolStripSplitButton();
            this.slideShowSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tsbZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRedEyeRemoval = new System.Windows.Forms.ToolStripButton();
            this.tsbFillSelectedArea = new System.Windows.Forms.ToolStripButton();
            this.tsbMagicEraser = new System.Windows.Forms.ToolStripButton();
            this.tsbCrop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbColorCount = new System.Windows.Forms.ToolStripButton();
            this.tsbHistogram = new System.Windows.Forms.ToolStripButton();
            this.tsbwallpaper = new System.Windows.Forms.ToolStripSplitButton();
            this.centeredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stretchedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centeredToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tiledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.tsbExitActualSize = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInfo = new System.Windows.Forms.ToolStripButton();
            this.pnlViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image)).BeginInit();
            this.tsbViewerToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlViewer
            // 
            this.pnlViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlViewer.AutoScroll = true;
            this.pnlViewer.BackColor = System.Drawing.Color.Transparent;
            this.pnlViewer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlViewer.BackgroundImage")));
            this.pnlViewer.Controls.Add(this.Image);
            this.pnlViewer.Location = new System.Drawing.Point(2, 3);
            this.pnlViewer.Name = "pnlViewer";
            this.pnlViewer.Size = new System.Drawing.Size(671, 355);
            this.pnlViewer.TabIndex = 5;
            this.pnlViewer.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.pnlViewer.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // Image
            // 
            this.Image.Image = Bradavan.Properties.Resources.tramonto;
            this.Image.Location = new System.Drawing.Point(232, 68);
            this.Image.Name = "Image";
            this.Image.Size = new System.Drawing.Size(200, 150);
            this.Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image.TabIndex = 0;
            this.Image.TabStop = false;
            this.Image.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.Image.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // tsbViewerToolBar
            // 
            this.tsbViewerToolBar.AutoSize = false;
            this.tsbViewerToolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tsbViewerToolBar.BackgroundImage")));
            this.tsbViewerToolBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsbViewerToolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsbViewerToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsbViewerToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrevios,
            this.tsbNext,
            this.toolStripSeparator1,
            this.tsbDefaultSize,
            this.tsbActualSize,
            this.tsbSlideShow,
            this.toolStripSeparator2,
            this.tsbZoomIn,
            this.tsbZoomOut,
            this.toolStripSeparator3,
            this.tsbRedEyeRemoval,
            this.tsbFillSelectedArea,
            this.tsbMagicEraser,
            this.tsbCrop,
            this.toolStripSeparator5,
            this.tsbColorCount,
            this.tsbHistogram,
            this.tsbwallpaper,
            this.toolStripSeparator4,
            this.tsbHome,
            this.tsbExitActualSize,
            this.toolStripSeparator6,
            this.tsbInfo});
            this.tsbViewerToolBar.Location = new System.Drawing.Point(0, 361);
            this.tsbViewerToolBar.Name = "tsbViewerToolBar";
            this.tsbViewerToolBar.Size = new System.Drawing.Size(675, 41);
            this.tsbViewerToolBar.TabIndex = 5;
            this.tsbViewerToolBar.Text = "Viewer toolbar";
            // 
            // tsbPrevios
            // 
            this.tsbPrevios.AutoSize = false;
            this.tsbPrevios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrevios.Enabled = false;
            this.tsbPrevios.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevios.Image")));
            this.tsbPrevios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPrevios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevios.Name = "tsbPrevios";
            this.tsbPrevios.Size = new System.Drawing.Size(22, 20);
            this.tsbPrevios.Text = "Previous Image";
            this.tsbPrevios.Click += new System.EventHandler(this.tsbPrevios_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.AutoSize = false;
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNext.Enabled = false;

            this.tsbNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbNext.Image")));
            this.tsbNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(22, 20);
            this.tsbNext.Text = "Next Image";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbDefaultSize
            // 
            this.tsbDefaultSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDefaultSize.Enabled = false;
            this.tsbDefaultSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbDefaultSize.Image")));
            this.tsbDefaultSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDefaultSize.Name = "tsbDefaultSize";
            this.tsbDefaultSize.Size = new System.Drawing.Size(23, 38);
            this.tsbDefaultSize.Text = "Best Fit";
            this.tsbDefaultSize.Click += new System.EventHandler(this.tsbDefaultSize_Click);
            // 
            // tsbActualSize
            // 
            this.tsbActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbActualSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbActualSize.Image")));
            this.tsbActualSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbActualSize.Name = "tsbActualSize";
            this.tsbActualSize.Size = new System.Drawing.Size(23, 38);
            this.tsbActualSize.Text = "Actual Size";
            this.tsbActualSize.Click += new System.EventHandler(this.tsbActualSize_Click);
            // 
            // tsbSlideShow
            // 
            this.tsbSlideShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSlideShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slideShowSetupToolStripMenuItem,
            this.playToolStripMenuItem});
            this.tsbSlideShow.Image = ((System.Drawing.Image)(resources.GetObject("tsbSlideShow.Image")));
            this.tsbSlideShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSlideShow.Name = "tsbSlideShow";
            this.tsbSlideShow.Size = new System.Drawing.Size(32, 38);
            this.tsbSlideShow.Text = "Play full screen slideshow F12";
            this.tsbSlideShow.ToolTipText = "Play full screen slideshow F12";
            this.tsbSlideShow.ButtonClick += new System.EventHandler(this.tsbSlideShow_Click);
            // 
            // slideShowSetupToolStripMenuItem
            // 
            this.slideShowSetupToolStripMenuItem.Name = "slideShowSetupToolStripMenuItem";
            this.slideShowSetupToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.slideShowSetupToolStripMenuItem.Text = "Slideshow setup";
            this.slideShowSetupToolStripMenuItem.Click += new System.EventHandler(this.tsbSlideShowSetup_Click);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.playToolStripMenuItem.Text = "Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.tsbSlideShow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbZoomIn
            // 
            this.tsbZoomIn.AutoSize = false;
            this.tsbZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tsbZoomIn.Image")));
            this.tsbZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoomIn.Name = "tsbZoomIn";
            this.tsbZoomIn.Size = new System.Drawing.Size(22, 20);
            this.tsbZoomIn.Text = "Zoom In";
            this.tsbZoomIn.Click += new System.EventHandler(this.tsbZoomIn_Click);
            // 
            // tsbZoomOut
            // 
            this.tsbZoomOut.AutoSize = false;
            this.tsbZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tsbZoomOut.Image")));
            this.tsbZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbZoomOut.Name = "tsbZoomOut";
            this.tsbZoomOut.Size = new System.Drawing.Size(22, 20);
            this.tsbZoomOut.Text = "Zoom Out";
            this.tsbZoomOut.Click += new System.EventHandler(this.tsbZoomOut_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbRedEyeRemoval
            // 
            this.tsbRedEyeRemoval.AutoSize = false;
            this.tsbRedEyeRemoval.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRedEyeRemoval.Image = ((System.Drawing.Image)(resources.GetObject("tsbRedEyeRemoval.Image")));
            this.tsbRedEyeRemoval.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRedEyeRemoval.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRedEyeRemoval.Name = "tsbRedEyeRemoval";
            this.tsbRedEyeRemoval.Size = new System.Drawing.Size(22, 20);
            this.tsbRedEyeRemoval.Tag = "Fix red-eye";
            this.tsbRedEyeRemoval.Text = "Fix red-eye";
            this.tsbRedEyeRemoval.Click += new System.EventHandler(this.tsbRedEyeRemoval_Click);
            // 
            // tsbFillSelectedArea
            // 
            this.tsbFillSelectedArea.AutoSize = false;
            this.tsbFillSelectedArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFillSelectedArea.Image = ((System.Drawing.Image)(resources.GetObject("tsbFillSelectedArea.Image")));
            this.tsbFillSelectedArea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFillSelectedArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFillSelectedArea.Name = "tsbFillSelectedArea";
            this.tsbFillSelectedArea.Size = new System.Drawing.Size(22, 20);
            this.tsbFillSelectedArea.Tag = "Fill an area with a desired color";
            this.tsbFillSelectedArea.Text = "Fill an area with a desired color";
            this.tsbFillSelectedArea.ToolTipText = "Fill an area with a desired color";
            this.tsbFillSelectedArea.Click += new System.EventHandler(this.tsbFillSelectedArea_Click);
            // 
            // tsbMagicEraser
            // 
            this.tsbMagicEraser.AutoSize = false;
            this.tsbMagicEraser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMagicEraser.Image = ((System.Drawing.Image)(resources.GetObject("tsbMagicEraser.Image")));
            this.tsbMagicEraser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMagicEraser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMagicEraser.Name = "tsbMagicEraser";
            this.tsbMagicEraser.Size = new System.Drawing.Size(22, 20);
            this.tsbMagicEraser.Tag = "Remove backgrounds";
            this.tsbMagicEraser.Text = "Remove backgrounds";
            this.tsbMagicEraser.Click += new System.EventHandler(this.tsbMagicEraser_Click);
            // 
            // tsbCrop
            // 
            this.tsbCrop.AutoSize = false;
            this.tsbCrop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCrop.Image = ((System.Drawing.Image)(resources.GetObject("tsbCrop.Image")));
            this.tsbCrop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCrop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCrop.Name = "tsbCrop";
            this.tsbCrop.Size = new System.Drawing.Size(22, 20);
            this.tsbCrop.Tag = "Crop: Trim unwanted edges";
            this.tsbCrop.Text = "Crop: Trim unwanted edges";
            this.tsbCrop.Click += new System.EventHandler(this.tsbCrop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbColorCount
            // 
            this.tsbColorCount.AutoSize = false;
            this.tsbColorCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbColorCount.Image = ((System.Drawing.Image)(resources.GetObject("tsbColorCount.Image")));
            this.tsbColorCount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbColorCount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbColorCount.Name = "tsbColorCount";
            this.tsbColorCount.Size = new System.Drawing.Size(22, 20);
            this.tsbColorCount.Tag = "Count colors on photo";
            this.tsbColorCount.Text = "Count colors on photo";
            this.tsbColorCount.Click += new System.EventHandler(this.tsbColorCount_Click);
            // 
            // tsbHistogram
            // 
            this.tsbHistogram.AutoSize = false;
            this.tsbHistogram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHistogram.Image = ((System.Drawing.Image)(resources.GetObject("tsbHistogram.Image")));
            this.tsbHistogram.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHistogram.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistogram.Name = "tsbHistogram";
            this.tsbHistogram.Size = new System.Drawing.Size(22, 20);
            this.tsbHistogram.Tag = "Histogram";
            this.tsbHistogram.Text = "Histogram";
            this.tsbHistogram.Click += new System.EventHandler(this.tsbHistogram_Click);
            // 
            // tsbwallpaper
            // 
            this.tsbwallpaper.AutoSize = false;
            this.tsbwallpaper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbwallpaper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centeredToolStripMenuItem,
            this.wallpaperToolStripMenuItem});
            this.tsbwallpaper.Image = ((System.Drawing.Image)(resources.GetObject("tsbwallpaper.Image")));
            this.tsbwallpaper.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbwallpaper.Name = "tsbwallpaper";
            this.tsbwallpaper.Size = new System.Drawing.Size(32, 20);
            this.tsbwallpaper.Tag = "Set as desktop wallpaper";
            this.tsbwallpaper.Text = "Set as desktop wallpaper";
            this.tsbwallpaper.ButtonClick += new System.EventHandler(this.wallpaperToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem
            // 
            this.centeredToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stretchedToolStripMenuItem,
            this.centeredToolStripMenuItem1,
            this.tiledToolStripMenuItem});
            this.centeredToolStripMenuItem.Name = "centeredToolStripMenuItem";
            this.centeredToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.centeredToolStripMenuItem.Text = "Setting";
            // 
            // stretchedToolStripMenuItem
            // 
            this.stretchedToolStripMenuItem.Checked = true;
            this.stretchedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stretchedToolStripMenuItem.Name = "stretchedToolStripMenuItem";
            this.stretchedToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.stretchedToolStripMenuItem.Text = "Stretched";
            this.stretchedToolStripMenuItem.Click += new System.EventHandler(this.stretchedToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem1
            // 
            this.centeredToolStripMenuItem1.Name = "centeredToolStripMenuItem1";
            this.centeredToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.centeredToolStripMenuItem1.Text = "Centered";
            this.centeredToolStripMenuItem1.Click += new System.EventHandler(this.centeredToolStripMenuItem1_Click);
            // 
            // tiledToolStripMenuItem
            // 
            this.tiledToolStripMenuItem.Name = "tiledToolStripMenuItem";
            this.tiledToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.tiledToolStripMenuItem.Text = "Tiled";
            this.tiledToolStripMenuItem.Click += new System.EventHandler(this.tiledToolStripMenuItem_Click);
            // 
            // wallpaperToolStripMenuItem
            // 
            this.wallpaperToolStripMenuItem.Name = "wallpaperToolStripMenuItem";
            this.wallpaperToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.wallpaperToolStripMenuItem.Text = "Set as wallpaper";
            this.wallpaperToolStripMenuItem.Click += new System.EventHandler(this.wallpaperToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbHome
            // 
            this.tsbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHome.Image = ((System.Drawing.Image)(resources.GetObject("tsbHome.Image")));
            this.tsbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(23, 38);
            this.tsbHome.Text = "Home";
            this.tsbHome.Click += new System.EventHandler(this.tsbHome_Click);
            // 
            // tsbExitActualSize
            // 
            this.tsbExitActualSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExitActualSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbExitActualSize.Image")));
            this.tsbExitActualSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExitActualSize.Name = "tsbExitActualSize";
            this.tsbExitActualSize.Size = new System.Drawing.Size(23, 38);
            this.tsbExitActualSize.Text = "Exit Viewer";
            this.tsbExitActualSize.Click += new System.EventHandler(this.tsbExitActualSize_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // tsbInfo
            // 
            this.tsbInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsbInfo.Image")));
            this.tsbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInfo.Name = "tsbInfo";
            this.tsbInfo.Size = new System.Drawing.Size(23, 38);
            this.tsbInfo.Text = "More information";
            this.tsbInfo.Click += new System.EventHandler(this.tsbInfo_Click);
            // 
            // BradavanImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlViewer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tsbViewerToolBar);
            this.Name = "BradavanImageViewer";
            this.Size = new System.Drawing.Size(675, 402);
            this.Load += new System.EventHandler(this.BradavanImageViewer_Load);
            this.SizeChanged += new System.EventHandler(this.ImageViewer_SizeChanged);
            this.pnlViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Image)).EndInit();
            this.tsbViewerToolBar.ResumeLayout(false);
            this.tsbViewerToolBar.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlViewer;
        public  System.Windows.Forms.PictureBox Image;
        private System.Windows.Forms.ToolStrip tsbViewerToolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbDefaultSize;      
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbActualSize;
        public System.Windows.Forms.ToolStripButton tsbPrevios;
        public System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbHome;
        private System.Windows.Forms.ToolStripSplitButton tsbSlideShow;
        private System.Windows.Forms.ToolStripMenuItem slideShowSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbZoomIn;
        private System.Windows.Forms.ToolStripButton tsbZoomOut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbRedEyeRemoval;
        private System.Windows.Forms.ToolStripButton tsbFillSelectedArea;
        private System.Windows.Forms.ToolStripButton tsbMagicEraser;
        private System.Windows.Forms.ToolStripButton tsbCrop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbColorCount;
        private System.Windows.Forms.ToolStripButton tsbHistogram;
        private System.Windows.Forms.ToolStripSplitButton tsbwallpaper;
        private System.Windows.Forms.ToolStripMenuItem centeredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stretchedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centeredToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tiledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wallpaperToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        
        private System.Windows.Forms.ToolStripButton tsbExitActualSize;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbInfo;
    }
}

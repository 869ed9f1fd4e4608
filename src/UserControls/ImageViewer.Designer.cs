namespace Bradavan.UserControls
{
    partial class ImageViewer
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
            this.pnlViewer = new System.Windows.Forms.Panel();
            this.loadingCircle = new MRG.Controls.UI.LoadingCircle();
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
            this.tsbImageQuality = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbImageQualityLow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbImageQualityMedium = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbImageQualityHigh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbImageQualityRealSize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCompareWithOriginal = new System.Windows.Forms.ToolStripButton();
            this.tsbExitCompare = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.pnlViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image)).BeginInit();
            this.tsbViewerToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlViewer
            // 
            this.pnlViewer.AutoScroll = true;
            this.pnlViewer.BackColor = System.Drawing.Color.Transparent;
            this.pnlViewer.Controls.Add(this.loadingCircle);
            this.pnlViewer.Controls.Add(this.Image);
            this.pnlViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlViewer.Location = new System.Drawing.Point(0, 0);
            this.pnlViewer.Name = "pnlViewer";
            this.pnlViewer.Size = new System.Drawing.Size(518, 226);
            this.pnlViewer.TabIndex = 5;
            this.pnlViewer.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.pnlViewer.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.loadingCircle.ForeColor = System.Drawing.Color.DarkGray;
            this.loadingCircle.Location = new System.Drawing.Point(157, 34);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.Size = new System.Drawing.Size(200, 150);
            this.loadingCircle.TabIndex = 1;
            this.loadingCircle.Visible = false;
            // 
            // Image
            // 
            this.Image.Image = Bradavan.Properties.Resources.Bradavan_logo;
            this.Image.Location = new System.Drawing.Point(157, 34);
            this.Image.Name = "Image";
            this.Image.Size = new System.Drawing.Size(200, 150);
            this.Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image.TabIndex = 0;
            this.Image.TabStop = false;
            this.Image.LocationChanged += new System.EventHandler(this.Image_BoundsChanged);
            this.Image.SizeChanged += new System.EventHandler(this.Image_BoundsChanged);
            this.Image.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.Image.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // tsbViewerToolBar
            // 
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
            this.tsbImageQuality,
            this.toolStripSeparator3,
            this.tsbCompareWithOriginal,
            this.tsbExitCompare,
            this.toolStripSeparator4,
            this.tsbRedEyeRemoval,
            this.tsbFillSelectedArea,
            this.tsbMagicEraser,
            this.tsbCrop,
            this.toolStripSeparator5,
            this.tsbColorCount,
            this.tsbHistogram,
            this.tsbwallpaper});
            this.tsbViewerToolBar.Location = new System.Drawing.Point(0, 226);
            this.tsbViewerToolBar.Name = "tsbViewerToolBar";
            this.tsbViewerToolBar.Size = new System.Drawing.Size(518, 25);
            this.tsbViewerToolBar.TabIndex = 6;
            this.tsbViewerToolBar.Text = "Viewer toolbar";
            // 
            // tsbPrevios
            // 
            this.tsbPrevios.Enabled = false;
            this.tsbPrevios.Name = "tsbPrevios";
            this.tsbPrevios.Text = "<";
            this.tsbPrevios.ToolTipText = "Previous Image";
            this.tsbPrevios.Click += new System.EventHandler(this.tsbPrevios_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.Enabled = false;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Text = ">";
            this.tsbNext.ToolTipText = "Next Image";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbDefaultSize
            // 
            this.tsbDefaultSize.Enabled = false;
            this.tsbDefaultSize.Name = "tsbDefaultSize";
            this.tsbDefaultSize.Text = "Fit";
            this.tsbDefaultSize.ToolTipText = "Best Fit";
            this.tsbDefaultSize.Click += new System.EventHandler(this.tsbDefaultSize_Click);
            // 
            // tsbActualSize
            // 
            this.tsbActualSize.Name = "tsbActualSize";
            this.tsbActualSize.Text = "1:1";
            this.tsbActualSize.ToolTipText = "Actual Size";
            this.tsbActualSize.Click += new System.EventHandler(this.tsbActualSize_Click);
            // 
            // tsbSlideShow
            // 
            this.tsbSlideShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slideShowSetupToolStripMenuItem,
            this.playToolStripMenuItem});
            this.tsbSlideShow.Name = "tsbSlideShow";
            this.tsbSlideShow.Text = "Slideshow";
            this.tsbSlideShow.ToolTipText = "Play full screen slideshow";
            this.tsbSlideShow.ButtonClick += new System.EventHandler(this.tsbSlideShow_Click);
            // 
            // slideShowSetupToolStripMenuItem
            // 
            this.slideShowSetupToolStripMenuItem.Name = "slideShowSetupToolStripMenuItem";
            this.slideShowSetupToolStripMenuItem.Text = "Slideshow setup";
            this.slideShowSetupToolStripMenuItem.Click += new System.EventHandler(this.tsbSlideShowSetup_Click);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Text = "Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.tsbSlideShow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbZoomIn
            // 
            this.tsbZoomIn.Name = "tsbZoomIn";
            this.tsbZoomIn.Text = "+";
            this.tsbZoomIn.ToolTipText = "Zoom In";
            this.tsbZoomIn.Click += new System.EventHandler(this.tsbZoomIn_Click);
            // 
            // tsbZoomOut
            // 
            this.tsbZoomOut.Name = "tsbZoomOut";
            this.tsbZoomOut.Text = "-";
            this.tsbZoomOut.ToolTipText = "Zoom Out";
            this.tsbZoomOut.Click += new System.EventHandler(this.tsbZoomOut_Click);
            // 
            // tsbImageQuality
            // 
            this.tsbImageQuality.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbImageQualityLow,
            this.tsbImageQualityMedium,
            this.tsbImageQualityHigh,
            this.tsbImageQualityRealSize});
            this.tsbImageQuality.Name = "tsbImageQuality";
            this.tsbImageQuality.Text = "Quality";
            this.tsbImageQuality.ToolTipText = "Image quality";
            // 
            // tsbImageQualityLow
            // 
            this.tsbImageQualityLow.Name = "tsbImageQualityLow";
            this.tsbImageQualityLow.Text = "Low";
            this.tsbImageQualityLow.Click += new System.EventHandler(this.tsbImageQualityLow_Click);
            // 
            // tsbImageQualityMedium
            // 
            this.tsbImageQualityMedium.Name = "tsbImageQualityMedium";
            this.tsbImageQualityMedium.Text = "Medium";
            this.tsbImageQualityMedium.Click += new System.EventHandler(this.tsbImageQualityMedium_Click);
            // 
            // tsbImageQualityHigh
            // 
            this.tsbImageQualityHigh.Name = "tsbImageQualityHigh";
            this.tsbImageQualityHigh.Text = "High";
            this.tsbImageQualityHigh.Click += new System.EventHandler(this.tsbImageQualityHigh_Click);
            // 
            // tsbImageQualityRealSize
            // 
            this.tsbImageQualityRealSize.Name = "tsbImageQualityRealSize";
            this.tsbImageQualityRealSize.Text = "Real size";
            this.tsbImageQualityRealSize.Click += new System.EventHandler(this.tsbImageQualityRealSize_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsbCompareWithOriginal
            // 
            this.tsbCompareWithOriginal.Name = "tsbCompareWithOriginal";
            this.tsbCompareWithOriginal.Text = "Compare";
            this.tsbCompareWithOriginal.ToolTipText = "Compare with the original";
            this.tsbCompareWithOriginal.Click += new System.EventHandler(this.tsbCompaireWithOriginal_Click);
            // 
            // tsbExitCompare
            // 
            this.tsbExitCompare.Name = "tsbExitCompare";
            this.tsbExitCompare.Text = "Exit compare";
            this.tsbExitCompare.ToolTipText = "Exit compare";
            this.tsbExitCompare.Visible = false;
            this.tsbExitCompare.Click += new System.EventHandler(this.tsbExitCompair_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsbRedEyeRemoval
            // 
            this.tsbRedEyeRemoval.Name = "tsbRedEyeRemoval";
            this.tsbRedEyeRemoval.Tag = "Fix red-eye";
            this.tsbRedEyeRemoval.Text = "Red-eye";
            this.tsbRedEyeRemoval.ToolTipText = "Fix red-eye";
            this.tsbRedEyeRemoval.Click += new System.EventHandler(this.tsbRedEyeRemoval_Click);
            // 
            // tsbFillSelectedArea
            // 
            this.tsbFillSelectedArea.Name = "tsbFillSelectedArea";
            this.tsbFillSelectedArea.Tag = "Fill an area with a desired color";
            this.tsbFillSelectedArea.Text = "Fill";
            this.tsbFillSelectedArea.ToolTipText = "Fill an area with a desired color";
            this.tsbFillSelectedArea.Click += new System.EventHandler(this.tsbFillSelectedArea_Click);
            // 
            // tsbMagicEraser
            // 
            this.tsbMagicEraser.Name = "tsbMagicEraser";
            this.tsbMagicEraser.Tag = "Remove backgrounds";
            this.tsbMagicEraser.Text = "Eraser";
            this.tsbMagicEraser.ToolTipText = "Remove backgrounds";
            this.tsbMagicEraser.Click += new System.EventHandler(this.tsbMagicEraser_Click);
            // 
            // tsbCrop
            // 
            this.tsbCrop.Name = "tsbCrop";
            this.tsbCrop.Tag = "Crop: Trim unwanted edges";
            this.tsbCrop.Text = "Crop";
            this.tsbCrop.ToolTipText = "Crop: Trim unwanted edges";
            this.tsbCrop.Click += new System.EventHandler(this.tsbCrop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsbColorCount
            // 
            this.tsbColorCount.Name = "tsbColorCount";
            this.tsbColorCount.Tag = "Count colors on photo";
            this.tsbColorCount.Text = "Colors";
            this.tsbColorCount.ToolTipText = "Count colors on photo";
            this.tsbColorCount.Click += new System.EventHandler(this.tsbColorCount_Click);
            // 
            // tsbHistogram
            // 
            this.tsbHistogram.Name = "tsbHistogram";
            this.tsbHistogram.Tag = "Histogram";
            this.tsbHistogram.Text = "Histogram";
            this.tsbHistogram.ToolTipText = "Histogram";
            this.tsbHistogram.Click += new System.EventHandler(this.tsbHistogram_Click);
            // 
            // tsbwallpaper
            // 
            this.tsbwallpaper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.centeredToolStripMenuItem,
            this.wallpaperToolStripMenuItem});
            this.tsbwallpaper.Name = "tsbwallpaper";
            this.tsbwallpaper.Tag = "Set as desktop wallpaper";
            this.tsbwallpaper.Text = "Wallpaper";
            this.tsbwallpaper.ToolTipText = "Set as desktop wallpaper";
            this.tsbwallpaper.ButtonClick += new System.EventHandler(this.wallpaperToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem
            // 
            this.centeredToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stretchedToolStripMenuItem,
            this.centeredToolStripMenuItem1,
            this.tiledToolStripMenuItem});
            this.centeredToolStripMenuItem.Name = "centeredToolStripMenuItem";
            this.centeredToolStripMenuItem.Text = "Setting";
            // 
            // stretchedToolStripMenuItem
            // 
            this.stretchedToolStripMenuItem.Checked = true;
            this.stretchedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stretchedToolStripMenuItem.Name = "stretchedToolStripMenuItem";
            this.stretchedToolStripMenuItem.Text = "Stretched";
            this.stretchedToolStripMenuItem.Click += new System.EventHandler(this.stretchedToolStripMenuItem_Click);
            // 
            // centeredToolStripMenuItem1
            // 
            this.centeredToolStripMenuItem1.Name = "centeredToolStripMenuItem1";
            this.centeredToolStripMenuItem1.Text = "Centered";
            this.centeredToolStripMenuItem1.Click += new System.EventHandler(this.centeredToolStripMenuItem1_Click);
            // 
            // tiledToolStripMenuItem
            // 
            this.tiledToolStripMenuItem.Name = "tiledToolStripMenuItem";
            this.tiledToolStripMenuItem.Text = "Tiled";
            this.tiledToolStripMenuItem.Click += new System.EventHandler(this.tiledToolStripMenuItem_Click);
            // 
            // wallpaperToolStripMenuItem
            // 
            this.wallpaperToolStripMenuItem.Name = "wallpaperToolStripMenuItem";
            this.wallpaperToolStripMenuItem.Text = "Set as wallpaper";
            this.wallpaperToolStripMenuItem.Click += new System.EventHandler(this.wallpaperToolStripMenuItem_Click);
            // 
            // ImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlViewer);
            this.Controls.Add(this.tsbViewerToolBar);
            this.Name = "ImageViewer";
            this.Size = new System.Drawing.Size(518, 251);
            this.SizeChanged += new System.EventHandler(this.ImageViewer_SizeChanged);
            this.pnlViewer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Image)).EndInit();
            this.tsbViewerToolBar.ResumeLayout(false);
            this.tsbViewerToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel pnlViewer;
        public System.Windows.Forms.PictureBox Image;
        public MRG.Controls.UI.LoadingCircle loadingCircle;
        private System.Windows.Forms.ToolStrip tsbViewerToolBar;
        public System.Windows.Forms.ToolStripButton tsbPrevios;
        public System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbDefaultSize;
        private System.Windows.Forms.ToolStripButton tsbActualSize;
        private System.Windows.Forms.ToolStripSplitButton tsbSlideShow;
        private System.Windows.Forms.ToolStripMenuItem slideShowSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbZoomIn;
        private System.Windows.Forms.ToolStripButton tsbZoomOut;
        private System.Windows.Forms.ToolStripDropDownButton tsbImageQuality;
        private System.Windows.Forms.ToolStripMenuItem tsbImageQualityLow;
        private System.Windows.Forms.ToolStripMenuItem tsbImageQualityMedium;
        private System.Windows.Forms.ToolStripMenuItem tsbImageQualityHigh;
        private System.Windows.Forms.ToolStripMenuItem tsbImageQualityRealSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsbCompareWithOriginal;
        public System.Windows.Forms.ToolStripButton tsbExitCompare;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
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
    }
}

namespace Bradavan
{
    partial class mainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addPhotosFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addPhotosFromFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.framesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.combinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipartsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.shapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cartoonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alphaImagerFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alphaImagerPatternFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.magicEraserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redEyeRemovalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.revertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeProceededToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.imageQualityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mediumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.compareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.histogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorCountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.cartoonsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.duplicateLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllLayersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.texturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.texturesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fabricsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shapesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.patternsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjustmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sharpnessAndSoftnessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blurToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lightAdjustmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractColorChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceColorChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stylizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artisticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.graphicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageOverlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clipartsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicShapesAndImageMaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starsAndBannersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signsAndTitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.framesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.innerFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polaroidFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBordersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameBorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.framesMaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.artisticCombinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elaborationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slideShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setWallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsWallpaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strechedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layerManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVirticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequentlyAskQuestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFreeContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderingInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseAgreementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.coToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbAddFiles = new System.Windows.Forms.ToolStripButton();
            this.tsbAddFolder = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.tsbBack = new System.Windows.Forms.ToolStripButton();
            this.tsbForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSlideShow = new System.Windows.Forms.ToolStripSplitButton();
            this.playToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbFolderOutput = new System.Windows.Forms.ToolStripButton();
            this.tsbFormat = new System.Windows.Forms.ToolStripButton();
            this.tsbRemane = new System.Windows.Forms.ToolStripButton();
            this.tsbResize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGo = new System.Windows.Forms.ToolStripButton();
            this.tsbPause = new System.Windows.Forms.ToolStripButton();
            this.tsbResume = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.loadingCircleToolStripMenuItem = new MRG.Controls.UI.LoadingCircleToolStripMenuItem();
            this.BasicDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileMenu,
                this.editMenu,
                this.viewMenu,
                this.toolsMenu,
                this.elaborationToolStripMenuItem,
                this.slideShowToolStripMenuItem,
                this.setWallpaperToolStripMenuItem,
                this.windowsToolStripMenuItem,
                this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Size = new System.Drawing.Size(1016, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Name = "menuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.addPhotosFromFileToolStripMenuItem,
                this.addPhotosFromFolderToolStripMenuItem,
                this.toolStripSeparator3,
                this.importToolStripMenuItem,
                this.alphaImagerFileToolStripMenuItem,
                this.alphaImagerPatternFileToolStripMenuItem,
                this.toolStripSeparator4,
                this.printSetupToolStripMenuItem,
                this.printPreviewToolStripMenuItem,
                this.printToolStripMenuItem,
                this.toolStripSeparator5,
                this.exitToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Text = "&File";
            // 
            // addPhotosFromFileToolStripMenuItem
            // 
            this.addPhotosFromFileToolStripMenuItem.Name = "addPhotosFromFileToolStripMenuItem";
            this.addPhotosFromFileToolStripMenuItem.Text = "Add photos from file...";
            this.addPhotosFromFileToolStripMenuItem.Click += new System.EventHandler(this.addPhotosFromFileToolStripMenuItem_Click);
            // 
            // addPhotosFromFolderToolStripMenuItem
            // 
            this.addPhotosFromFolderToolStripMenuItem.Name = "addPhotosFromFolderToolStripMenuItem";
            this.addPhotosFromFolderToolStripMenuItem.Text = "Add photos from folder...";
            this.addPhotosFromFolderToolStripMenuItem.Click += new System.EventHandler(this.addPhotosFromFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.framesToolStripMenuItem1,
                this.combinationsToolStripMenuItem,
                this.masksToolStripMenuItem,
                this.bordersToolStripMenuItem,
                this.clipartsToolStripMenuItem1,
                this.shapesToolStripMenuItem,
                this.starsToolStripMenuItem,
                this.signsToolStripMenuItem,
                this.cartoonsToolStripMenuItem});
            this.importToolStripMenuItem.Enabled = false;
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Text = "Import";
            // 
            // framesToolStripMenuItem1
            // 
            this.framesToolStripMenuItem1.Name = "framesToolStripMenuItem1";
            this.framesToolStripMenuItem1.Text = "Frames...";
            this.framesToolStripMenuItem1.Click += new System.EventHandler(this.framesToolStripMenuItem1_Click);
            // 
            // combinationsToolStripMenuItem
            // 
            this.combinationsToolStripMenuItem.Name = "combinationsToolStripMenuItem";
            this.combinationsToolStripMenuItem.Text = "Combinations...";
            this.combinationsToolStripMenuItem.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
            // 
            // masksToolStripMenuItem
            // 
            this.masksToolStripMenuItem.Name = "masksToolStripMenuItem";
            this.masksToolStripMenuItem.Text = "Masks...";
            this.masksToolStripMenuItem.Click += new System.EventHandler(this.masksToolStripMenuItem_Click);
            // 
            // bordersToolStripMenuItem
            // 
            this.bordersToolStripMenuItem.Name = "bordersToolStripMenuItem";
            this.bordersToolStripMenuItem.Text = "Borders...";
            this.bordersToolStripMenuItem.Click += new System.EventHandler(this.bordersToolStripMenuItem_Click);
            // 
            // clipartsToolStripMenuItem1
            // 
            this.clipartsToolStripMenuItem1.Name = "clipartsToolStripMenuItem1";
            this.clipartsToolStripMenuItem1.Text = "Cliparts...";
            this.clipartsToolStripMenuItem1.Click += new System.EventHandler(this.clipartsToolStripMenuItem1_Click);
            // 
            // shapesToolStripMenuItem
            // 
            this.shapesToolStripMenuItem.Name = "shapesToolStripMenuItem";
            this.shapesToolStripMenuItem.Text = "Shapes and image masks...";
            this.shapesToolStripMenuItem.Click += new System.EventHandler(this.shapesToolStripMenuItem_Click);
            // 
            // starsToolStripMenuItem
            // 
            this.starsToolStripMenuItem.Name = "starsToolStripMenuItem";
            this.starsToolStripMenuItem.Text = "Image objects...";
            this.starsToolStripMenuItem.Click += new System.EventHandler(this.starsToolStripMenuItem_Click);
            // 
            // signsToolStripMenuItem
            // 
            this.signsToolStripMenuItem.Name = "signsToolStripMenuItem";
            this.signsToolStripMenuItem.Text = "Signs...";
            this.signsToolStripMenuItem.Click += new System.EventHandler(this.signsToolStripMenuItem_Click);
            // 
            // cartoonsToolStripMenuItem
            // 
            this.cartoonsToolStripMenuItem.Name = "cartoonsToolStripMenuItem";
            this.cartoonsToolStripMenuItem.Text = "Cartoons...";
            this.cartoonsToolStripMenuItem.Click += new System.EventHandler(this.cartoonsToolStripMenuItem_Click);
            // 
            // alphaImagerFileToolStripMenuItem
            // 
            this.alphaImagerFileToolStripMenuItem.Name = "alphaImagerFileToolStripMenuItem";
            this.alphaImagerFileToolStripMenuItem.Text = "Save as Alpha Imager file...";
            this.alphaImagerFileToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // alphaImagerPatternFileToolStripMenuItem
            // 
            this.alphaImagerPatternFileToolStripMenuItem.Visible = false;
            this.alphaImagerPatternFileToolStripMenuItem.Name = "alphaImagerPatternFileToolStripMenuItem";
            this.alphaImagerPatternFileToolStripMenuItem.Text = "Save as Alpha Imager pattern file...";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Enabled = false;
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Text = "Print setup...";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Enabled = false;
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Text = "Print preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Enabled = false;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectToolStripMenuItem,
                this.deselectToolStripMenuItem,
                this.toolStripSeparator1,
                this.cropToolStripMenuItem,
                this.fillToolStripMenuItem,
                this.magicEraserToolStripMenuItem,
                this.redEyeRemovalToolStripMenuItem,
                this.revertToolStripMenuItem,
                this.toolStripSeparator2,
                this.removeToolStripMenuItem,
                this.removeProceededToolStripMenuItem,
                this.removeAllToolStripMenuItem});
            this.editMenu.Enabled = false;
            this.editMenu.Name = "editMenu";
            this.editMenu.Text = "&Edit";
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Text = "Select";
            this.selectToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // deselectToolStripMenuItem
            // 
            this.deselectToolStripMenuItem.Name = "deselectToolStripMenuItem";
            this.deselectToolStripMenuItem.Text = "Deselect";
            this.deselectToolStripMenuItem.Click += new System.EventHandler(this.deselectToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // cropToolStripMenuItem
            // 
            this.cropToolStripMenuItem.Name = "cropToolStripMenuItem";
            this.cropToolStripMenuItem.Text = "Crop";
            this.cropToolStripMenuItem.Click += new System.EventHandler(this.cropToolStripMenuItem_Click);
            // 
            // fillToolStripMenuItem
            // 
            this.fillToolStripMenuItem.Name = "fillToolStripMenuItem";
            this.fillToolStripMenuItem.Text = "Fill";
            this.fillToolStripMenuItem.Click += new System.EventHandler(this.fillToolStripMenuItem_Click);
            // 
            // magicEraserToolStripMenuItem
            // 
            this.magicEraserToolStripMenuItem.Name = "magicEraserToolStripMenuItem";
            this.magicEraserToolStripMenuItem.Text = "Magic eraser";
            this.magicEraserToolStripMenuItem.Click += new System.EventHandler(this.magicEraserToolStripMenuItem_Click);
            // 
            // redEyeRemovalToolStripMenuItem
            // 
            this.redEyeRemovalToolStripMenuItem.Name = "redEyeRemovalToolStripMenuItem";
            this.redEyeRemovalToolStripMenuItem.Text = "Red-eye removal";
            this.redEyeRemovalToolStripMenuItem.Click += new System.EventHandler(this.redEyeRemovalToolStripMenuItem_Click);
            // 
            // revertToolStripMenuItem
            // 
            this.revertToolStripMenuItem.Enabled = false;
            this.revertToolStripMenuItem.Name = "revertToolStripMenuItem";
            this.revertToolStripMenuItem.Text = "Revert";
            this.revertToolStripMenuItem.Click += new System.EventHandler(this.revertToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Enabled = false;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // removeProceededToolStripMenuItem
            // 
            this.removeProceededToolStripMenuItem.Enabled = false;
            this.removeProceededToolStripMenuItem.Name = "removeProceededToolStripMenuItem";
            this.removeProceededToolStripMenuItem.Text = "Remove processed";
            this.removeProceededToolStripMenuItem.Click += new System.EventHandler(this.removeProceededToolStripMenuItem_Click);
            // 
            // removeAllToolStripMenuItem
            // 
            this.removeAllToolStripMenuItem.Enabled = false;
            this.removeAllToolStripMenuItem.Name = "removeAllToolStripMenuItem";
            this.removeAllToolStripMenuItem.Text = "Remove all";
            this.removeAllToolStripMenuItem.Click += new System.EventHandler(this.removeAllToolStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolBarToolStripMenuItem,
                this.statusBarToolStripMenuItem,
                this.toolStripSeparator6,
                this.homeToolStripMenuItem,
                this.backToolStripMenuItem,
                this.nextToolStripMenuItem,
                this.toolStripSeparator7,
                this.imageQualityToolStripMenuItem,
                this.toolStripSeparator11,
                this.zoomInToolStripMenuItem,
                this.zoomOutToolStripMenuItem,
                this.actualSizeToolStripMenuItem,
                this.toolStripSeparator12,
                this.compareToolStripMenuItem,
                this.histogramToolStripMenuItem,
                this.colorCountToolStripMenuItem});
            this.viewMenu.Enabled = false;
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Text = "&View";
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            this.toolBarToolStripMenuItem.Text = "Toolbar";
            this.toolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Text = "Status bar";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // homeToolStripMenuItem
            // 
            this.homeToolStripMenuItem.Enabled = false;
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Text = "Home";
            this.homeToolStripMenuItem.Click += new System.EventHandler(this.homeToolStripMenuItem_Click);
            // 
            // backToolStripMenuItem
            // 
            this.backToolStripMenuItem.Enabled = false;
            this.backToolStripMenuItem.Name = "backToolStripMenuItem";
            this.backToolStripMenuItem.Text = "Back";
            this.backToolStripMenuItem.Click += new System.EventHandler(this.backToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Enabled = false;
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Text = "Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // imageQualityToolStripMenuItem
            // 
            this.imageQualityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lowToolStripMenuItem,
                this.mediumToolStripMenuItem,
                this.highToolStripMenuItem,
                this.realSizeToolStripMenuItem});
            this.imageQualityToolStripMenuItem.Name = "imageQualityToolStripMenuItem";
            this.imageQualityToolStripMenuItem.Text = "Image quality";
            // 
            // lowToolStripMenuItem
            // 
            this.lowToolStripMenuItem.Name = "lowToolStripMenuItem";
            this.lowToolStripMenuItem.Text = "Low";
            this.lowToolStripMenuItem.Click += new System.EventHandler(this.lowToolStripMenuItem_Click);
            // 
            // mediumToolStripMenuItem
            // 
            this.mediumToolStripMenuItem.Checked = true;
            this.mediumToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mediumToolStripMenuItem.Name = "mediumToolStripMenuItem";
            this.mediumToolStripMenuItem.Text = "Medium";
            this.mediumToolStripMenuItem.Click += new System.EventHandler(this.mediumToolStripMenuItem_Click);
            // 
            // highToolStripMenuItem
            // 
            this.highToolStripMenuItem.Name = "highToolStripMenuItem";
            this.highToolStripMenuItem.Text = "High";
            this.highToolStripMenuItem.Click += new System.EventHandler(this.highToolStripMenuItem_Click);
            // 
            // realSizeToolStripMenuItem
            // 
            this.realSizeToolStripMenuItem.Name = "realSizeToolStripMenuItem";
            this.realSizeToolStripMenuItem.Text = "Real size";
            this.realSizeToolStripMenuItem.Click += new System.EventHandler(this.realSizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Enabled = false;
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Text = "Zoom in";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Enabled = false;
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Text = "Zoom out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Enabled = false;
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Text = "Actual size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // compareToolStripMenuItem
            // 
            this.compareToolStripMenuItem.Enabled = false;
            this.compareToolStripMenuItem.Name = "compareToolStripMenuItem";
            this.compareToolStripMenuItem.Text = "Compare with original";
            this.compareToolStripMenuItem.Click += new System.EventHandler(this.compareToolStripMenuItem_Click);
            // 
            // histogramToolStripMenuItem
            // 
            this.histogramToolStripMenuItem.Enabled = false;
            this.histogramToolStripMenuItem.Name = "histogramToolStripMenuItem";
            this.histogramToolStripMenuItem.Text = "Histogram";
            this.histogramToolStripMenuItem.Click += new System.EventHandler(this.histogramToolStripMenuItem_Click);
            // 
            // colorCountToolStripMenuItem
            // 
            this.colorCountToolStripMenuItem.Name = "colorCountToolStripMenuItem";
            this.colorCountToolStripMenuItem.Text = "Color count";
            this.colorCountToolStripMenuItem.Click += new System.EventHandler(this.colorCountToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.newLayerToolStripMenuItem,
                this.texturesToolStripMenuItem,
                this.adjustmentToolStripMenuItem,
                this.filtersToolStripMenuItem,
                this.textToolStripMenuItem1,
                this.graphicsToolStripMenuItem,
                this.framesToolStripMenuItem});
            this.toolsMenu.Enabled = false;
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Text = "&Tools";
            // 
            // newLayerToolStripMenuItem
            // 
            this.newLayerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.textToolStripMenuItem,
                this.toolStripMenuItem1,
                this.toolStripMenuItem8,
                this.toolStripSeparator13,
                this.duplicateLayerToolStripMenuItem,
                this.deleteLayerToolStripMenuItem,
                this.deleteAllLayersToolStripMenuItem});
            this.newLayerToolStripMenuItem.Name = "newLayerToolStripMenuItem";
            this.newLayerToolStripMenuItem.Text = "New layer";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem16,
                this.toolStripMenuItem17,
                this.toolStripMenuItem18,
                this.toolStripMenuItem19,
                this.toolStripMenuItem20,
                this.cartoonsToolStripMenuItem1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Graphics";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Text = "Watermark";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Text = "Clipart";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Text = "Shape and image mask";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "Star and banner";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Text = "Sign and title";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // cartoonsToolStripMenuItem1
            // 
            this.cartoonsToolStripMenuItem1.Name = "cartoonsToolStripMenuItem1";
            this.cartoonsToolStripMenuItem1.Text = "Cartoon";
            this.cartoonsToolStripMenuItem1.Click += new System.EventHandler(this.cartoonsToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem9,
                this.toolStripMenuItem15,
                this.toolStripMenuItem14,
                this.toolStripMenuItem13});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Frames";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "Image frame";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Text = "Artistic combination";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "Frame mask";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "Frame border";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // duplicateLayerToolStripMenuItem
            // 
            this.duplicateLayerToolStripMenuItem.Enabled = false;
            this.duplicateLayerToolStripMenuItem.Name = "duplicateLayerToolStripMenuItem";
            this.duplicateLayerToolStripMenuItem.Text = "Duplicate layer";
            this.duplicateLayerToolStripMenuItem.Click += new System.EventHandler(this.duplicateLayerToolStripMenuItem_Click);
            // 
            // deleteLayerToolStripMenuItem
            // 
            this.deleteLayerToolStripMenuItem.Enabled = false;
            this.deleteLayerToolStripMenuItem.Name = "deleteLayerToolStripMenuItem";
            this.deleteLayerToolStripMenuItem.Text = "Delete layer";
            this.deleteLayerToolStripMenuItem.Click += new System.EventHandler(this.deleteLayerToolStripMenuItem_Click);
            // 
            // deleteAllLayersToolStripMenuItem
            // 
            this.deleteAllLayersToolStripMenuItem.Enabled = false;
            this.deleteAllLayersToolStripMenuItem.Name = "deleteAllLayersToolStripMenuItem";
            this.deleteAllLayersToolStripMenuItem.Text = "Delete all layers";
            this.deleteAllLayersToolStripMenuItem.Click += new System.EventHandler(this.deleteAllLayersToolStripMenuItem_Click);
            // 
            // texturesToolStripMenuItem
            // 
            this.texturesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.texturesToolStripMenuItem1,
                this.fabricsToolStripMenuItem,
                this.tilesToolStripMenuItem,
                this.materialsToolStripMenuItem,
                this.shapesToolStripMenuItem1,
                this.patternsToolStripMenuItem,
                this.generalToolStripMenuItem});
            this.texturesToolStripMenuItem.Name = "texturesToolStripMenuItem";
            this.texturesToolStripMenuItem.Text = "Textures";
            // 
            // texturesToolStripMenuItem1
            // 
            this.texturesToolStripMenuItem1.Name = "texturesToolStripMenuItem1";
            this.texturesToolStripMenuItem1.Text = "Textures";
            this.texturesToolStripMenuItem1.Click += new System.EventHandler(this.texturesToolStripMenuItem1_Click);
            // 
            // fabricsToolStripMenuItem
            // 
            this.fabricsToolStripMenuItem.Name = "fabricsToolStripMenuItem";
            this.fabricsToolStripMenuItem.Text = "Fabrics";
            this.fabricsToolStripMenuItem.Click += new System.EventHandler(this.fabricsToolStripMenuItem_Click);
            // 
            // tilesToolStripMenuItem
            // 
            this.tilesToolStripMenuItem.Name = "tilesToolStripMenuItem";
            this.tilesToolStripMenuItem.Text = "Tiles";
            this.tilesToolStripMenuItem.Click += new System.EventHandler(this.tilesToolStripMenuItem_Click);
            // 
            // materialsToolStripMenuItem
            // 
            this.materialsToolStripMenuItem.Name = "materialsToolStripMenuItem";
            this.materialsToolStripMenuItem.Text = "Materials";
            this.materialsToolStripMenuItem.Click += new System.EventHandler(this.materialsToolStripMenuItem_Click);
            // 
            // shapesToolStripMenuItem1
            // 
            this.shapesToolStripMenuItem1.Name = "shapesToolStripMenuItem1";
            this.shapesToolStripMenuItem1.Text = "Shapes";
            this.shapesToolStripMenuItem1.Click += new System.EventHandler(this.shapesToolStripMenuItem1_Click);
            // 
            // patternsToolStripMenuItem
            // 
            this.patternsToolStripMenuItem.Name = "patternsToolStripMenuItem";
            this.patternsToolStripMenuItem.Text = "Patterns";
            this.patternsToolStripMenuItem.Click += new System.EventHandler(this.patternsToolStripMenuItem_Click);
            // 
            // generalToolStripMenuItem
            // 
            this.generalToolStripMenuItem.Name = "generalToolStripMenuItem";
            this.generalToolStripMenuItem.Text = "General";
            this.generalToolStripMenuItem.Click += new System.EventHandler(this.generalToolStripMenuItem_Click);
            // 
            // adjustmentToolStripMenuItem
            // 
            this.adjustmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.colorToolStripMenuItem,
                this.sharpnessAndSoftnessToolStripMenuItem,
                this.blurToolStripMenuItem,
                this.lightAdjustmentsToolStripMenuItem,
                this.extractColorChannelsToolStripMenuItem,
                this.replaceColorChannelsToolStripMenuItem});
            this.adjustmentToolStripMenuItem.Name = "adjustmentToolStripMenuItem";
            this.adjustmentToolStripMenuItem.Text = "Adjustment";
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Text = "Color";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // sharpnessAndSoftnessToolStripMenuItem
            // 
            this.sharpnessAndSoftnessToolStripMenuItem.Name = "sharpnessAndSoftnessToolStripMenuItem";
            this.sharpnessAndSoftnessToolStripMenuItem.Text = "Sharpness and softness";
            this.sharpnessAndSoftnessToolStripMenuItem.Click += new System.EventHandler(this.sharpnessAndSoftnessToolStripMenuItem_Click);
            // 
            // blurToolStripMenuItem
            // 
            this.blurToolStripMenuItem.Name = "blurToolStripMenuItem";
            this.blurToolStripMenuItem.Text = "Blur";
            this.blurToolStripMenuItem.Click += new System.EventHandler(this.blurToolStripMenuItem_Click);
            // 
            // lightAdjustmentsToolStripMenuItem
            // 
            this.lightAdjustmentsToolStripMenuItem.Name = "lightAdjustmentsToolStripMenuItem";
            this.lightAdjustmentsToolStripMenuItem.Text = "Light adjustments";
            this.lightAdjustmentsToolStripMenuItem.Click += new System.EventHandler(this.lightAdjustmentsToolStripMenuItem_Click);
            // 
            // extractColorChannelsToolStripMenuItem
            // 
            this.extractColorChannelsToolStripMenuItem.Name = "extractColorChannelsToolStripMenuItem";
            this.extractColorChannelsToolStripMenuItem.Text = "Extract color channels";
            this.extractColorChannelsToolStripMenuItem.Click += new System.EventHandler(this.extractColorChannelsToolStripMenuItem_Click);
            // 
            // replaceColorChannelsToolStripMenuItem
            // 
            this.replaceColorChannelsToolStripMenuItem.Name = "replaceColorChannelsToolStripMenuItem";
            this.replaceColorChannelsToolStripMenuItem.Text = "Replace color channels";
            this.replaceColorChannelsToolStripMenuItem.Click += new System.EventHandler(this.replaceColorChannelsToolStripMenuItem_Click);
            // 
            // filtersToolStripMenuItem
            // 
            this.filtersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.imageToolStripMenuItem,
                this.stylizeToolStripMenuItem,
                this.distortToolStripMenuItem,
                this.artisticToolStripMenuItem,
                this.noiseToolStripMenuItem,
                this.transformToolStripMenuItem,
                this.customToolStripMenuItem});
            this.filtersToolStripMenuItem.Name = "filtersToolStripMenuItem";
            this.filtersToolStripMenuItem.Text = "Filters";
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Text = "Image";
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // stylizeToolStripMenuItem
            // 
            this.stylizeToolStripMenuItem.Name = "stylizeToolStripMenuItem";
            this.stylizeToolStripMenuItem.Text = "Stylize";
            this.stylizeToolStripMenuItem.Click += new System.EventHandler(this.stylizeToolStripMenuItem_Click);
            // 
            // distortToolStripMenuItem
            // 
            this.distortToolStripMenuItem.Name = "distortToolStripMenuItem";
            this.distortToolStripMenuItem.Text = "Distort";
            this.distortToolStripMenuItem.Click += new System.EventHandler(this.distortToolStripMenuItem_Click);
            // 
            // artisticToolStripMenuItem
            // 
            this.artisticToolStripMenuItem.Name = "artisticToolStripMenuItem";
            this.artisticToolStripMenuItem.Text = "Artistic";
            this.artisticToolStripMenuItem.Click += new System.EventHandler(this.artisticToolStripMenuItem_Click);
            // 
            // noiseToolStripMenuItem
            // 
            this.noiseToolStripMenuItem.Name = "noiseToolStripMenuItem";
            this.noiseToolStripMenuItem.Text = "Noise";
            this.noiseToolStripMenuItem.Click += new System.EventHandler(this.noiseToolStripMenuItem_Click);
            // 
            // transformToolStripMenuItem
            // 
            this.transformToolStripMenuItem.Name = "transformToolStripMenuItem";
            this.transformToolStripMenuItem.Text = "Transform";
            this.transformToolStripMenuItem.Click += new System.EventHandler(this.transformToolStripMenuItem_Click);
            // 
            // customToolStripMenuItem
            // 
            this.customToolStripMenuItem.Name = "customToolStripMenuItem";
            this.customToolStripMenuItem.Text = "Custom";
            this.customToolStripMenuItem.Click += new System.EventHandler(this.customToolStripMenuItem_Click);
            // 
            // textToolStripMenuItem1
            // 
            this.textToolStripMenuItem1.Name = "textToolStripMenuItem1";
            this.textToolStripMenuItem1.Text = "Text";
            this.textToolStripMenuItem1.Click += new System.EventHandler(this.textToolStripMenuItem1_Click);
            // 
            // graphicsToolStripMenuItem
            // 
            this.graphicsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.imageOverlayToolStripMenuItem,
                this.clipartsToolStripMenuItem,
                this.basicShapesAndImageMaskToolStripMenuItem,
                this.starsAndBannersToolStripMenuItem,
                this.signsAndTitlesToolStripMenuItem});
            this.graphicsToolStripMenuItem.Name = "graphicsToolStripMenuItem";
            this.graphicsToolStripMenuItem.Text = "Graphics";
            // 
            // imageOverlayToolStripMenuItem
            // 
            this.imageOverlayToolStripMenuItem.Name = "imageOverlayToolStripMenuItem";
            this.imageOverlayToolStripMenuItem.Text = "Image overlay";
            this.imageOverlayToolStripMenuItem.Click += new System.EventHandler(this.imageOverlayToolStripMenuItem_Click);
            // 
            // clipartsToolStripMenuItem
            // 
            this.clipartsToolStripMenuItem.Name = "clipartsToolStripMenuItem";
            this.clipartsToolStripMenuItem.Text = "Cliparts";
            this.clipartsToolStripMenuItem.Click += new System.EventHandler(this.clipartsToolStripMenuItem_Click);
            // 
            // basicShapesAndImageMaskToolStripMenuItem
            // 
            this.basicShapesAndImageMaskToolStripMenuItem.Name = "basicShapesAndImageMaskToolStripMenuItem";
            this.basicShapesAndImageMaskToolStripMenuItem.Text = "Basic shapes and image mask";
            this.basicShapesAndImageMaskToolStripMenuItem.Click += new System.EventHandler(this.basicShapesAndImageMaskToolStripMenuItem_Click);
            // 
            // starsAndBannersToolStripMenuItem
            // 
            this.starsAndBannersToolStripMenuItem.Name = "starsAndBannersToolStripMenuItem";
            this.starsAndBannersToolStripMenuItem.Text = "Stars and banners";
            this.starsAndBannersToolStripMenuItem.Click += new System.EventHandler(this.starsAndBannersToolStripMenuItem_Click);
            // 
            // signsAndTitlesToolStripMenuItem
            // 
            this.signsAndTitlesToolStripMenuItem.Name = "signsAndTitlesToolStripMenuItem";
            this.signsAndTitlesToolStripMenuItem.Text = "Signs and titles";
            this.signsAndTitlesToolStripMenuItem.Click += new System.EventHandler(this.signsAndTitlesToolStripMenuItem_Click);
            // 
            // framesToolStripMenuItem
            // 
            this.framesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.imageFrameToolStripMenuItem,
                this.innerFrameToolStripMenuItem,
                this.polaroidFrameToolStripMenuItem,
                this.addBordersToolStripMenuItem,
                this.frameBorderToolStripMenuItem,
                this.framesMaskToolStripMenuItem,
                this.artisticCombinationsToolStripMenuItem});
            this.framesToolStripMenuItem.Name = "framesToolStripMenuItem";
            this.framesToolStripMenuItem.Text = "Frames";
            // 
            // imageFrameToolStripMenuItem
            // 
            this.imageFrameToolStripMenuItem.Name = "imageFrameToolStripMenuItem";
            this.imageFrameToolStripMenuItem.Text = "Image frame";
            this.imageFrameToolStripMenuItem.Click += new System.EventHandler(this.imageFrameToolStripMenuItem_Click);
            // 
            // innerFrameToolStripMenuItem
            // 
            this.innerFrameToolStripMenuItem.Name = "innerFrameToolStripMenuItem";
            this.innerFrameToolStripMenuItem.Text = "Inner frame";
            this.innerFrameToolStripMenuItem.Click += new System.EventHandler(this.innerFrameToolStripMenuItem_Click);
            // 
            // polaroidFrameToolStripMenuItem
            // 
            this.polaroidFrameToolStripMenuItem.Name = "polaroidFrameToolStripMenuItem";
            this.polaroidFrameToolStripMenuItem.Text = "Polaroid frame";
            this.polaroidFrameToolStripMenuItem.Click += new System.EventHandler(this.polaroidFrameToolStripMenuItem_Click);
            // 
            // addBordersToolStripMenuItem
            // 
            this.addBordersToolStripMenuItem.Name = "addBordersToolStripMenuItem";
            this.addBordersToolStripMenuItem.Text = "Add borders";
            this.addBordersToolStripMenuItem.Click += new System.EventHandler(this.addBordersToolStripMenuItem_Click);
            // 
            // frameBorderToolStripMenuItem
            // 
            this.frameBorderToolStripMenuItem.Name = "frameBorderToolStripMenuItem";
            this.frameBorderToolStripMenuItem.Text = "Frame border";
            this.frameBorderToolStripMenuItem.Click += new System.EventHandler(this.frameBorderToolStripMenuItem_Click);
            // 
            // framesMaskToolStripMenuItem
            // 
            this.framesMaskToolStripMenuItem.Name = "framesMaskToolStripMenuItem";
            this.framesMaskToolStripMenuItem.Text = "Frames mask";
            this.framesMaskToolStripMenuItem.Click += new System.EventHandler(this.framesMaskToolStripMenuItem_Click);
            // 
            // artisticCombinationsToolStripMenuItem
            // 
            this.artisticCombinationsToolStripMenuItem.Name = "artisticCombinationsToolStripMenuItem";
            this.artisticCombinationsToolStripMenuItem.Text = "Artistic combinations";
            this.artisticCombinationsToolStripMenuItem.Click += new System.EventHandler(this.artisticCombinationsToolStripMenuItem_Click);
            // 
            // elaborationToolStripMenuItem
            // 
            this.elaborationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.folderOutputToolStripMenuItem,
                this.formatToolStripMenuItem,
                this.renameToolStripMenuItem,
                this.resizeToolStripMenuItem,
                this.toolStripSeparator17,
                this.startToolStripMenuItem,
                this.pauseToolStripMenuItem,
                this.resumeToolStripMenuItem,
                this.stopToolStripMenuItem});
            this.elaborationToolStripMenuItem.Enabled = false;
            this.elaborationToolStripMenuItem.Name = "elaborationToolStripMenuItem";
            this.elaborationToolStripMenuItem.Text = "&Output";
            // 
            // folderOutputToolStripMenuItem
            // 
            this.folderOutputToolStripMenuItem.Enabled = false;
            this.folderOutputToolStripMenuItem.Name = "folderOutputToolStripMenuItem";
            this.folderOutputToolStripMenuItem.Text = "Output folder...";
            this.folderOutputToolStripMenuItem.Click += new System.EventHandler(this.folderOutputToolStripMenuItem_Click);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.Enabled = false;
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Text = "Format...";
            this.formatToolStripMenuItem.Click += new System.EventHandler(this.formatToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Enabled = false;
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Text = "Rename...";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // resizeToolStripMenuItem
            // 
            this.resizeToolStripMenuItem.Enabled = false;
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Text = "Resize...";
            this.resizeToolStripMenuItem.Click += new System.EventHandler(this.resizeToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Enabled = false;
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.Go_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Enabled = false;
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Text = "Pause";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.tsbPause_Click);
            // 
            // resumeToolStripMenuItem
            // 
            this.resumeToolStripMenuItem.Enabled = false;
            this.resumeToolStripMenuItem.Name = "resumeToolStripMenuItem";
            this.resumeToolStripMenuItem.Text = "Resume";
            this.resumeToolStripMenuItem.Click += new System.EventHandler(this.tsbResume_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Enabled = false;
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // slideShowToolStripMenuItem
            // 
            this.slideShowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.playToolStripMenuItem,
                this.setupToolStripMenuItem});
            this.slideShowToolStripMenuItem.Name = "slideShowToolStripMenuItem";
            this.slideShowToolStripMenuItem.Text = "&Slide show";
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.Enabled = false;
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Text = "Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Text = "Setup...";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // setWallpaperToolStripMenuItem
            // 
            this.setWallpaperToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsWallpaperToolStripMenuItem,
                this.settingsToolStripMenuItem});
            this.setWallpaperToolStripMenuItem.Name = "setWallpaperToolStripMenuItem";
            this.setWallpaperToolStripMenuItem.Text = "W&allpaper";
            // 
            // setAsWallpaperToolStripMenuItem
            // 
            this.setAsWallpaperToolStripMenuItem.Name = "setAsWallpaperToolStripMenuItem";
            this.setAsWallpaperToolStripMenuItem.Text = "Set as wallpaper";
            this.setAsWallpaperToolStripMenuItem.Click += new System.EventHandler(this.setAsWallpaperToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.strechedToolStripMenuItem,
                this.centerToolStripMenuItem,
                this.tileToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Style";
            // 
            // strechedToolStripMenuItem
            // 
            this.strechedToolStripMenuItem.Checked = true;
            this.strechedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.strechedToolStripMenuItem.Name = "strechedToolStripMenuItem";
            this.strechedToolStripMenuItem.Text = "Stretched";
            this.strechedToolStripMenuItem.Click += new System.EventHandler(this.strechedToolStripMenuItem_Click);
            // 
            // centerToolStripMenuItem
            // 
            this.centerToolStripMenuItem.Name = "centerToolStripMenuItem";
            this.centerToolStripMenuItem.Text = "Centered";
            this.centerToolStripMenuItem.Click += new System.EventHandler(this.centerToolStripMenuItem_Click);
            // 
            // tileToolStripMenuItem
            // 
            this.tileToolStripMenuItem.Name = "tileToolStripMenuItem";
            this.tileToolStripMenuItem.Text = "Tiled";
            this.tileToolStripMenuItem.Click += new System.EventHandler(this.tileToolStripMenuItem_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.viewerToolStripMenuItem,
                this.layerManagerToolStripMenuItem,
                this.homePanelToolStripMenuItem,
                this.toolStripSeparator15,
                this.cascadeToolStripMenuItem,
                this.tileVirticalToolStripMenuItem,
                this.tileHorizontalToolStripMenuItem,
                this.closeAllToolStripMenuItem,
                this.restoreDefaultsToolStripMenuItem});
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Text = "&Windows";
            // 
            // viewerToolStripMenuItem
            // 
            this.viewerToolStripMenuItem.Checked = true;
            this.viewerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewerToolStripMenuItem.Name = "viewerToolStripMenuItem";
            this.viewerToolStripMenuItem.Text = "Viewer";
            this.viewerToolStripMenuItem.Click += new System.EventHandler(this.viewerToolStripMenuItem_Click);
            // 
            // layerManagerToolStripMenuItem
            // 
            this.layerManagerToolStripMenuItem.Checked = true;
            this.layerManagerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.layerManagerToolStripMenuItem.Name = "layerManagerToolStripMenuItem";
            this.layerManagerToolStripMenuItem.Text = "Layer manager";
            this.layerManagerToolStripMenuItem.Click += new System.EventHandler(this.layerManagerToolStripMenuItem_Click);
            // 
            // homePanelToolStripMenuItem
            // 
            this.homePanelToolStripMenuItem.Checked = true;
            this.homePanelToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.homePanelToolStripMenuItem.Name = "homePanelToolStripMenuItem";
            this.homePanelToolStripMenuItem.Text = "Home panel";
            this.homePanelToolStripMenuItem.Click += new System.EventHandler(this.homePanelToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Text = "Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileVirticalToolStripMenuItem
            // 
            this.tileVirticalToolStripMenuItem.Name = "tileVirticalToolStripMenuItem";
            this.tileVirticalToolStripMenuItem.Text = "Tile vertical";
            this.tileVirticalToolStripMenuItem.Click += new System.EventHandler(this.tileVirticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Text = "Tile horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.tileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Text = "Close all";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // restoreDefaultsToolStripMenuItem
            // 
            this.restoreDefaultsToolStripMenuItem.Name = "restoreDefaultsToolStripMenuItem";
            this.restoreDefaultsToolStripMenuItem.Text = "Restore defaults";
            this.restoreDefaultsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.helpTopicsToolStripMenuItem,
                this.frequentlyAskQuestionToolStripMenuItem,
                this.onlineSupportToolStripMenuItem,
                this.downloadFreeContentsToolStripMenuItem,
                this.orderingInformationToolStripMenuItem,
                this.licenseAgreementToolStripMenuItem,
                this.homePageToolStripMenuItem,
                this.toolStripSeparator8,
                this.coToolStripMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Text = "&Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Text = "Help topics";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // frequentlyAskQuestionToolStripMenuItem
            // 
            this.frequentlyAskQuestionToolStripMenuItem.Name = "frequentlyAskQuestionToolStripMenuItem";
            this.frequentlyAskQuestionToolStripMenuItem.Text = "Frequently asked questions";
            this.frequentlyAskQuestionToolStripMenuItem.Click += new System.EventHandler(this.frequentlyAskQuestionToolStripMenuItem_Click);
            // 
            // onlineSupportToolStripMenuItem
            // 
            this.onlineSupportToolStripMenuItem.Name = "onlineSupportToolStripMenuItem";
            this.onlineSupportToolStripMenuItem.Text = "Online support";
            this.onlineSupportToolStripMenuItem.Click += new System.EventHandler(this.onlineSupportToolStripMenuItem_Click);
            // 
            // downloadFreeContentsToolStripMenuItem
            // 
            this.downloadFreeContentsToolStripMenuItem.Name = "downloadFreeContentsToolStripMenuItem";
            this.downloadFreeContentsToolStripMenuItem.Text = "Download free contents";
            this.downloadFreeContentsToolStripMenuItem.Click += new System.EventHandler(this.downloadFreeContentsToolStripMenuItem_Click);
            // 
            // orderingInformationToolStripMenuItem
            // 
            this.orderingInformationToolStripMenuItem.Name = "orderingInformationToolStripMenuItem";
            this.orderingInformationToolStripMenuItem.Text = "Ordering information";
            this.orderingInformationToolStripMenuItem.Click += new System.EventHandler(this.orderingInformationToolStripMenuItem_Click);
            // 
            // licenseAgreementToolStripMenuItem
            // 
            this.licenseAgreementToolStripMenuItem.Name = "licenseAgreementToolStripMenuItem";
            this.licenseAgreementToolStripMenuItem.Text = "License agreement";
            this.licenseAgreementToolStripMenuItem.Click += new System.EventHandler(this.licenseAgreementToolStripMenuItem_Click);
            // 
            // homePageToolStripMenuItem
            // 
            this.homePageToolStripMenuItem.Name = "homePageToolStripMenuItem";
            this.homePageToolStripMenuItem.Text = "Home page";
            this.homePageToolStripMenuItem.Click += new System.EventHandler(this.homePageToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // coToolStripMenuItem
            // 
            this.coToolStripMenuItem.Name = "coToolStripMenuItem";
            this.coToolStripMenuItem.Text = "About";
            this.coToolStripMenuItem.Click += new System.EventHandler(this.coToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbAddFiles,
                this.tsbAddFolder,
                this.toolStripSeparator9,
                this.tsbHome,
                this.tsbBack,
                this.tsbForward,
                this.toolStripSeparator14,
                this.tsbSlideShow,
                this.tsPrint,
                this.tsbFolderOutput,
                this.tsbFormat,
                this.tsbRemane,
                this.tsbResize,
                this.toolStripSeparator10,
                this.tsbGo,
                this.tsbPause,
                this.tsbResume,
                this.tsbStop,
                this.helpToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Name = "toolStrip";
            // 
            // tsbAddFiles
            // 
            this.tsbAddFiles.Name = "tsbAddFiles";
            this.tsbAddFiles.Text = "Add files";
            this.tsbAddFiles.Click += new System.EventHandler(this.tsbAddFiles_ButtonClick);
            // 
            // tsbAddFolder
            // 
            this.tsbAddFolder.Name = "tsbAddFolder";
            this.tsbAddFolder.Text = "Add folder";
            this.tsbAddFolder.Click += new System.EventHandler(this.tsbAddFolder_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // tsbHome
            // 
            this.tsbHome.Enabled = false;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Text = "Home";
            this.tsbHome.Click += new System.EventHandler(this.tsbHome_Click);
            // 
            // tsbBack
            // 
            this.tsbBack.Enabled = false;
            this.tsbBack.Name = "tsbBack";
            this.tsbBack.Text = "Back";
            this.tsbBack.Click += new System.EventHandler(this.tsbBack_Click);
            // 
            // tsbForward
            // 
            this.tsbForward.Enabled = false;
            this.tsbForward.Name = "tsbForward";
            this.tsbForward.Text = "Forward";
            this.tsbForward.Click += new System.EventHandler(this.tsbForward_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // tsbSlideShow
            // 
            this.tsbSlideShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.playToolStripMenuItem1,
                this.setupToolStripMenuItem1});
            this.tsbSlideShow.Enabled = false;
            this.tsbSlideShow.Name = "tsbSlideShow";
            this.tsbSlideShow.Text = "Slide show";
            this.tsbSlideShow.ButtonClick += new System.EventHandler(this.tsbSlideShow_ButtonClick);
            // 
            // playToolStripMenuItem1
            // 
            this.playToolStripMenuItem1.Name = "playToolStripMenuItem1";
            this.playToolStripMenuItem1.Text = "Play";
            this.playToolStripMenuItem1.Click += new System.EventHandler(this.playToolStripMenuItem1_Click);
            // 
            // setupToolStripMenuItem1
            // 
            this.setupToolStripMenuItem1.Name = "setupToolStripMenuItem1";
            this.setupToolStripMenuItem1.Text = "Setup...";
            this.setupToolStripMenuItem1.Click += new System.EventHandler(this.setupToolStripMenuItem1_Click);
            // 
            // tsPrint
            // 
            this.tsPrint.Enabled = false;
            this.tsPrint.Name = "tsPrint";
            this.tsPrint.Text = "Print";
            this.tsPrint.Click += new System.EventHandler(this.tsPrint_Click);
            // 
            // tsbFolderOutput
            // 
            this.tsbFolderOutput.Enabled = false;
            this.tsbFolderOutput.Name = "tsbFolderOutput";
            this.tsbFolderOutput.Text = "Output folder";
            this.tsbFolderOutput.Click += new System.EventHandler(this.tsbFolderOutput_Click);
            // 
            // tsbFormat
            // 
            this.tsbFormat.Enabled = false;
            this.tsbFormat.Name = "tsbFormat";
            this.tsbFormat.Text = "Format";
            this.tsbFormat.Click += new System.EventHandler(this.tsbFormat_Click);
            // 
            // tsbRemane
            // 
            this.tsbRemane.Enabled = false;
            this.tsbRemane.Name = "tsbRemane";
            this.tsbRemane.Text = "Rename";
            this.tsbRemane.Click += new System.EventHandler(this.tsbRemane_Click);
            // 
            // tsbResize
            // 
            this.tsbResize.Enabled = false;
            this.tsbResize.Name = "tsbResize";
            this.tsbResize.Text = "Resize";
            this.tsbResize.Click += new System.EventHandler(this.tsbResize_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // tsbGo
            // 
            this.tsbGo.Enabled = false;
            this.tsbGo.Name = "tsbGo";
            this.tsbGo.Text = "Go";
            this.tsbGo.Click += new System.EventHandler(this.Go_Click);
            // 
            // tsbPause
            // 
            this.tsbPause.Enabled = false;
            this.tsbPause.Name = "tsbPause";
            this.tsbPause.Text = "Pause";
            this.tsbPause.Click += new System.EventHandler(this.tsbPause_Click);
            // 
            // tsbResume
            // 
            this.tsbResume.Visible = false;
            this.tsbResume.Name = "tsbResume";
            this.tsbResume.Text = "Resume";
            this.tsbResume.Click += new System.EventHandler(this.tsbResume_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.Enabled = false;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Text = "Stop";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Text = "Help";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripStatusLabel1,
                this.toolStripStatusLabel2,
                this.toolStripProgressBar1,
                this.loadingCircleToolStripMenuItem});
            this.statusStrip.Location = new System.Drawing.Point(0, 712);
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Name = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(250, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(250, 17);
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Size = new System.Drawing.Size(400, 16);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            // 
            // loadingCircleToolStripMenuItem
            // 
            this.loadingCircleToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.loadingCircleToolStripMenuItem.Name = "loadingCircleToolStripMenuItem";
            // 
            // BasicDockPanel
            // 
            this.BasicDockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.MiniTheme();
            this.BasicDockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.BasicDockPanel.DockLeftPortion = 0.35;
            this.BasicDockPanel.DockRightPortion = 0.65;
            this.BasicDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasicDockPanel.Location = new System.Drawing.Point(0, 49);
            this.BasicDockPanel.Name = "BasicDockPanel";
            this.BasicDockPanel.Size = new System.Drawing.Size(1016, 663);
            this.BasicDockPanel.TabIndex = 3;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image files (*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tif;*.png;*.wmf)|*.jpg;*.jpeg;*.gif;*.bmp;*.ico;*.tif;*.png;*.wmf";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Add photos";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Choose the folder whose photos are added";
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.BasicDockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "mainForm";
            this.Text = "Bradavan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.mainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.SizeChanged += new System.EventHandler(this.mainForm_SizeChanged);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem signsToolStripMenuItem;
    }
}

/*
 * Runs the main window. It shows the splash sequence, restores or builds the docked layout, reads
 * command-line arguments, loads images into the thumbnail panel (panello1) and shows the selected
 * one in the viewer and on the basic layer. It also drives the batch job's Go/Pause/Resume/Stop
 * controls and saves the dock layout when the form closes. State is shared with the other forms
 * through the static CommonVariables. In mainForm_Load, Constructing wires this form's handlers
 * into the layer manager and panel before anything else. During a batch, the panel reports each
 * finished item through workfinished, which calls workfinishedall once the processed count reaches
 * the target.
 */
namespace Bradavan
{
    #region Using Directives
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    #endregion

    #region mainForm
    public partial class mainForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Guards PreLoad so its body runs only on the first call.
        /// </summary>
        private bool _Loaded = false;
        /// <summary>
        /// Set to true at the very start of mainForm_Load, before any other load step can fail.
        /// </summary>
        public bool FormLoaded = false;
      
        /// <summary>
        /// Set by LoadArgs when a command-line argument other than the executable path is found.
        /// </summary>
        private bool openFromPath = false;
        /// <summary>
        /// Holds the last non-executable command-line argument, because each such argument
        /// overwrites the one before.
        /// </summary>
        private string pathParam = "";
        /// <summary>
        /// Filepath, FileX and FileY are copied from the UImage that mouseenter last selected: its
        /// file name and its two size spinners, truncated to int.
        /// </summary>
        private string Filepath = "";
        private int FileX = 0;
        private int FileY = 0;
        /// <summary>
        /// Starts true and is cleared after mouseenter has shown an image.
        /// </summary>
        private bool imagechange = true;
        /// <summary>
        /// Replaced by a new instance every time expandimage runs, so it always refers to the
        /// latest expanded view.
        /// </summary>
        public ExpandedImage expandedimg=new ExpandedImage();
        public FormWindowState MyWindowState = FormWindowState.Maximized;
       
       
        private bool printError = false;
        private int picCount = 0;
        #region Set form appearance
        public mainForm()
        {
            // Each splash message is followed by a fixed sleep rather than by the step it names.
            // The sleeps are two of 100 ms and eleven of 200 ms, about 2.4 seconds in all, before
            // any designer control exists.
            Splasher.Status = "Starting up ...";
            System.Threading.Thread.Sleep(100);
            Splasher.Status = "Initializing ...";
            System.Threading.Thread.Sleep(100);
            Splasher.Status = "Initializing components";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Initializing tools";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Reading fonts";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Starting up ...";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Building menus ...";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Loading images";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Loading frames";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Loading cliparts";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Loading textures";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Loading image window";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Filters ...";
            System.Threading.Thread.Sleep(200);
            Splasher.Status = "Finalizing ....";
                      
            // Designer controls exist only from here on, after the whole splash sequence has run.
            InitializeComponent();
            
           }

        /// <summary>
        /// The load steps run in a fixed order: build the layers and delegates, register this form
        /// globally, restore or create the dock layout, read arguments, reset screens, then read
        /// the destination folder. Any exception is caught by the outer handler and the remaining
        /// steps are skipped.
        /// </summary>
        private void mainForm_Load(object sender, System.EventArgs e)
        {
            try
            {
               
                this.FormLoaded = true;
                // Constructing reads CommonVariables.layersAndImagesForm and viewerForm, so those
                // forms must already exist when Load fires.
                Constructing();                
                // Registering the form here lets expandimage and other code reach it as
                // CommonVariables.frmMain.
                CommonVariables.frmMain = this;

                
                string path;
                // This is the same DockPanel.config beside the executable that
                // mainForm_FormClosing writes when the window closes.
                path = System.IO.Path.Combine(
                  System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                  "DockPanel.config");

                BasicDockPanel.Parent = this;
                if (System.IO.File.Exists(path))
                {
                    try
                    {
                        // LoadFromXml asks ReloadContent for each persisted content. Every
                        // restored content is then hidden, so only the viewer, layers/images and
                        // left panel forms end up visible, whatever the saved layout had open.
                        this.BasicDockPanel.LoadFromXml(path, new WeifenLuo.WinFormsUI.Docking.DeserializeDockContent(ReloadContent));
                        for (int i = 0; i < this.BasicDockPanel.Panes.Count; i++)
                        {
                            for (int j = 0; j < this.BasicDockPanel.Panes[i].Contents.Count; j++)
                                this.BasicDockPanel.Panes[i].Contents[j].DockHandler.Hide();
                        }
                        CommonVariables.viewerForm.Show();
                        CommonVariables.layersAndImagesForm.Show();
                        CommonVariables.leftPanelForm.Show();

                        }
                    catch
                    {
                        // A layout file that fails to load falls back to the default arrangement
                        // instead of leaving the panel empty.
                        CreateBasicLayout();
                     }
                }
                else
                    CreateBasicLayout();

                LoadArgs();

                // Clears the screen list so the left panel becomes the only current screen.
                CommonVariables.HideAllScreens();
                CommonVariables.lstCurrentScreens.Clear();
                CommonVariables.AddScreen(CommonVariables.leftPanelForm);
                this.EnableDisableControls(false);

                // The destination folder comes from the database with a backslash appended, so
                // later code can join file names straight onto it.
                CommonVariables.DestinationPath = DBAL.ExecuteScaler("Select folder from destinationfolder").ToString() +
                "\\";
            }
            catch (Exception ex)
            {
               
            }
        }

        /// <summary>
        /// Creates the extension table (cf) used by AddRemoveItem and the handlers the panel and
        /// layer manager call back into. It also creates the text overlay and the basic layer at
        /// index 0. Any exception is caught and ignored, so a failure part-way leaves the later
        /// items unset.
        /// </summary>
        private void Constructing()
        {
            try
            {
                #region Startup
                this.cf = new CFile();
                this.mouseenter_delegate = new EventHandler(this.mouseenter);
                // From here on, hovering or selecting a thumbnail in the panel calls this form's
                // mouseenter.
                CommonVariables.layersAndImagesForm.layerManager1.panello1.mouseenter_delegate = this.mouseenter_delegate;
                this.workfinished_delegate = new System.EventHandler(this.workfinished);
                this.workfinishedall_delegate = new System.EventHandler(this.workfinishedall);
                this.expandimage_delegate = new System.EventHandler(this.expandimage);
                // The panel reports each finished batch item through this delegate, which drives
                // the progress bar in workfinished.
                CommonVariables.layersAndImagesForm.layerManager1.panello1.workfinished_delegate = this.workfinished_delegate;
                this.LayerClick_delegate = new System.EventHandler(this.layerClick);
                this.viewChecked_delegate = new System.EventHandler(this.viewChecked);
                CommonVariables.layersAndImagesForm.layerManager1.MainLayerClick_delegate = this.LayerClick_delegate;
                CommonVariables.layersAndImagesForm.layerManager1.MainViewChecked_delegate = this.viewChecked_delegate;
                CommonVariables.layersAndImagesForm.layerManager1.panello1.expandimage_delegate = this.expandimage_delegate;
                #endregion

                #region Construct text overlay
                txtOvl = new CImage.TextOverlay();
                #endregion

                #region Layer Manager
                BasicLayer = new SingleLayer(BASIC_VALUE);
                BasicLayer.color = Color.White;
                // OriginalImage is seeded from the viewer's current image only when no image has
                // been loaded yet, so an existing selection is kept.
                if(CommonVariables.OriginalImage==null)
                {
                    CommonVariables.OriginalImage = new System.Drawing.Bitmap(CommonVariables.viewerForm.image);
                }
                // The layer list shows a 26x26 thumbnail scaled from the full image; mouseenter
                // refreshes it on each selection.
                BasicLayer.image =new System.Drawing.Bitmap ( CommonVariables.OriginalImage,26,26);
                BasicLayer.LayerName = "Basic Layer";
                BasicLayer.selected = false;
                BasicLayer.View = true;
                // The basic layer is visible but not editable. viewChecked later toggles its
                // visibility through CommonVariables.ViewBasicLayer.
                BasicLayer.Editable = false;
                BasicLayer.LayerIndex = 0;
                CommonVariables.layersAndImagesForm.layerManager1.AddLayer(BasicLayer);
                #endregion
            }
            catch (Exception Excpobj)
            {
            }
        }

        
  
 


		#endregion


        #region LoadArgs
        /// <summary>
        /// Environment.GetCommandLineArgs includes the program path, which is skipped by exact
        /// string comparison with Application.ExecutablePath. For example, {exe, "a.jpg", "b.jpg"}
        /// leaves pathParam as "b.jpg" and openFromPath true.
        /// </summary>
        public void LoadArgs()
        {
            string[] args = Environment.GetCommandLineArgs();
                
            foreach (string arg in args)
            {
                try
                {
                        if (arg!=Application.ExecutablePath)
                        {
                    this.pathParam=arg;
                    this.openFromPath=true;
                        }
                }
                catch { }
            }
        }

        /// <summary>
        /// This overload only raises openFromPath and leaves pathParam as it was, so it records
        /// that a path was passed but not which one.
        /// </summary>
        public void LoadArgs(string[] args)
        {
            
            foreach (string arg in args)
            
            {
                try
                {
                    if (arg != Application.ExecutablePath)
                        this.openFromPath = true;
                }
                catch { }
            }
        }
        #endregion


        #region Preloader routine for splash screen
        /// <summary>
        /// The splash screen calls this to preload. After the first call, _Loaded is true and later
        /// calls return at once.
        /// </summary>
        public void PreLoad(frmSplash sForm)
        {
            #region Early exit
            // Only load once
            if (this._Loaded)
            {
                return;
            }
            #endregion

            Trace.WriteLine("PreLoad()ing...");

          
                      

            this._Loaded = true;
        }
        #endregion

        #region File commands
        private void SaveAsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog opens in the user's Documents folder and lists .txt files first, with all
            // files as a second filter.
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
            }
        }


        private void ExitToolsStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Edit commands
        private void CutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region View commands
        private void ToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The toolbar follows the menu item's Checked state as it stands when the click is
            // handled.
            this.toolStrip.Visible = this.toolBarToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The status bar follows the menu item's Checked state as it stands when the click is
        /// handled.
        /// </summary>
        private void StatusBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.statusStrip.Visible = this.statusBarToolStripMenuItem.Checked;
        }
        #endregion
        #region Window commands
        private void ArrangeIconsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Arranges the minimized MDI child windows as icons.
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }
        #endregion

        #region When load files
        /// <summary>
        /// Passes every file chosen in the multi-select dialog to AddUimageItem. Cancel returns
        /// without change, and any exception while adding shows "File not supported".
        /// </summary>
        public void Addfiles()
        {
            try
            {
                DialogResult result = openFileDialog1.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                string[] files = openFileDialog1.FileNames;

                AddUimageItem(files);
            }
            catch (Exception ex)
            {
                MessageBox.Show("File not supported");
            }
        }
        /// <summary>
        /// Adds a whole folder through the directory overload of AddUimageItem; any exception shows
        /// the same "File not supported" message.
        /// </summary>
        private void AddDir()
        {
            try
            {
                DialogResult result;

                result = this.folderBrowserDialog1.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                string dirname = this.folderBrowserDialog1.SelectedPath;
                AddUimageItem(dirname);

                
            }
            catch (Exception ex)
            {
                MessageBox.Show("File not supported");
            }

        }

        public void AddUimageItem(string[] FileNames)
        {
            // Emptiness is checked before adding, so the first thumbnail is auto-selected only
            // when the panel had nothing in it.
            bool first = false;
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                first = true;

             CommonVariables.layersAndImagesForm.layerManager1.panello1.AddUimageItem(FileNames);

            // Hides the "add images" hint once files have been handed to the panel.
            CommonVariables.layersAndImagesForm.layerManager1.lblAddImages.Visible = false; 


            if (first)
                if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 0)
                    this.mouseenter(CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[0], null);
            // Next becomes usable as soon as there are at least two thumbnails.
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 1)
                CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = true;
        }

        public void AddUimageItem(string DirName)
        {
            // Passes true so AddRemoveItem adds rather than removes, and shares this form's cf
            // extension table with it.
            AddRemoveItem(DirName, ref cf, true);
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count > 1)
                CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = true;
        }

        /// <summary>
        /// Counts files in di whose names match "*" + key for each key in the extension table. For
        /// example, keys jpg and png over 3 .jpg and 2 .png files give 5. The enumerator is reset
        /// so the caller can walk it again; the rgFiles argument is only reused as a scratch
        /// variable. If an exception occurs, the partial count is returned and the reset is
        /// skipped.
        /// </summary>
        private int calculateitems(System.Collections.IDictionaryEnumerator en, System.IO.FileInfo[] rgFiles, System.IO.DirectoryInfo di)
        {
            int auxiliar = 0;
            try
            {
                while (en.MoveNext())
                {

                    rgFiles = di.GetFiles("*" + en.Key);





                    foreach (System.IO.FileInfo fi in rgFiles)
                    {
                        System.IO.FileInfo file = fi;
                        if (File.Exists(file.FullName))
                        {
                            auxiliar++;
                        }
                    }
                }
                en.Reset();
            }
            catch (Exception) { }
            return auxiliar;
        }

        /// <summary>
        /// Adds (addremove true) or removes (false) thumbnails for either a directory or a single
        /// file, matching names against cf.extension. At the end it posts a summary on the status
        /// bar, and when the panel was empty beforehand it auto-selects the first thumbnail.
        /// </summary>
        public void AddRemoveItem(string dir, ref CFile cf, bool addremove)
        {
            bool first = false;
            if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 0)
                first = true;
            int filescount = 0;
            if (addremove)
                this.setparentstriplabel2("Adding images");
            else
                this.setparentstriplabel2("Removing images");
            if (System.IO.Directory.Exists(dir))
            {
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
                // This only gives rgFiles a starting value; both calculateitems and the loop below
                // replace it for each extension.
                System.IO.FileInfo[] rgFiles = di.GetFiles("*.xxx");

                // The same enumerator is used to count and then to add or remove, which relies on
                // calculateitems resetting it.
                System.Collections.IDictionaryEnumerator en = cf.extension.GetEnumerator();


                int tmp=calculateitems(en, rgFiles, di);
                // An empty folder shows a message and returns here, before the status-bar reset at
                // the end, so the second label still reads "Adding images" or "Removing images".
                if(tmp==0)
                {
                    MessageBox.Show(this, "directory dosn't contain any image");
                    return;
                }
                // The progress maximum is the total counted across all extensions.
                this.setparentprogressbarmax(tmp);
                while (en.MoveNext())
                {

                    rgFiles = di.GetFiles("*" + en.Key);


                    foreach (System.IO.FileInfo fi in rgFiles)
                    {
                        System.IO.FileInfo file = fi;
                        if (File.Exists(file.FullName))
                        {
                            this.setparentstriplabel1(file.Name);
                            filescount++;
                            if (addremove)
                            {
                                CommonVariables.layersAndImagesForm.layerManager1.panello1.AddUimageItem(file.FullName);
                            }
                            else
                            {
                                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveUimageItem(file.FullName);
                            }
                        }
                    }
                }
            }
            else
            {
                // A path that is not a directory is handled only if it names an existing file.
                if (File.Exists(dir))
                {
                    System.Collections.IDictionaryEnumerator en = cf.extension.GetEnumerator();
                    while (en.MoveNext())
                    {
                        FileInfo file = new FileInfo(dir);
                        string ext = file.Extension;
                        // Only the lowercased extension is compared, against "." + key. For
                        // example, Photo.JPG gives ".jpg", which matches key "jpg". The file is
                        // handled once for each key it matches.
                        if (ext.ToLower() == "." + en.Key)
                        {
                            this.setparentstriplabel1(file.Name);
                            filescount++;
                            if (addremove)
                            {
                                CommonVariables.layersAndImagesForm.layerManager1.panello1.AddUimageItem(dir);
                            }
                            else
                            {
                                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveUimageItem(dir);
                            }
                        }
                    }
                }
            }
            // Builds the summary: 1 gives "1 image added", any other count is plural, such as "0
            // images removed".
            this.setparentprogressbarval(0);
            string aux = "s";
            if (filescount == 1)
                aux = "";
            if (addremove)
                this.setparentstriplabel1(filescount.ToString() + " image" + aux + " added");
            else
                this.setparentstriplabel1(filescount.ToString() + " image" + aux + " removed");
            this.setparentstriplabel2("");
            CommonVariables.layersAndImagesForm.layerManager1.panello1.ResumeLayout();
            // Re-enables scrolling so a long thumbnail list can be scrolled.
            CommonVariables.layersAndImagesForm.layerManager1.panello1.AutoScroll = true;
            CommonVariables.layersAndImagesForm.layerManager1.lblAddImages.Visible = false;
            if (first)
                this.mouseenter(CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[0], null);
        }
        #endregion
        #region Delegates
        /// <summary>
        /// Shows the hovered or selected UImage. It loads its pixels into
        /// CommonVariables.OriginalImage and the 26x26 basic-layer thumbnail, sets Previous/Next
        /// from its position, then pushes the prepared image into the viewer. A null sender does
        /// nothing, and any exception is swallowed.
        /// </summary>
        private void mouseenter(object sender, EventArgs e)
        {
            try
            {
                bool enab = true;
                if (sender != null)
                {

                    if (sender == null & !imagechange)
                        return;

                    int i = -1;
                    UImage uim = (UImage)sender;
                    // The code that follows treats i as the item's position in the panel: compared
                    // with 0 and with Count - 1.
                    enab = CommonVariables.setSelectedUImage(uim, ref i);





                    // With one item, both navigation buttons are off; on the last item only
                    // Previous is on; on the first only Next is on; otherwise both are on. With 5
                    // items and i = 4, Previous is on and Next is off.
                    if (CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count == 1)
                        CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = false;
                    else if (i == CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count - 1)
                    {
                        CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = true;
                        CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = false;
                    }
                    else if (i == 0)
                    {
                        CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = false;
                        CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = true;
                    }
                    else
                    {
                        CommonVariables.viewerForm.imageViewer.tsbNext.Enabled = CommonVariables.viewerForm.imageViewer.tsbPrevios.Enabled = true;
                    }

                    this.Filepath = uim.Filename;
                    // The size spinners hold decimals, and the cast truncates them to int.
                    this.FileX = (int)uim.numericUpDown_SizeX.Value;
                    this.FileY = (int)uim.numericUpDown_SizeY.Value;

                    Bitmap img;
                    // Any pending edit on the item (crop, fill, transparency or red-eye
                    // rectangles, or apply-selected-part) means its in-memory OriginalImage is
                    // copied. Otherwise the file is reloaded from disk, so unsaved edits are not
                    // lost.
                    if (uim.CropRectangle.Count > 0 | uim.FillSelectedRectangle.Count > 0 | uim.TransparencySelectedRectangle.Count > 0 | (uim.EnableApplySelectedPart) | uim.RedEyeRemovalRectangleList.Count > 0)
                        img = CommonVariables.OriginalImage = new Bitmap(uim.OriginalImage);
                    
                    else
                    {
                        // This is a case-sensitive substring test on the whole file name, so
                        // ".ICO" goes down the Bitmap path.
                        if (uim.Filename.Contains(".ico") == true)
                            img = CommonVariables.OriginalImage = new System.Drawing.Icon(uim.Filename).ToBitmap();
                        else
                            img = CommonVariables.OriginalImage = new Bitmap(uim.Filename);
                    }

                    
                    BasicLayer.image = new Bitmap(img, 26, 26);

                    deselectToolStripMenuItem.Enabled = uim.btnDeselect.Enabled;
                    // The Select menu item and button are forced to the opposite of the Deselect
                    // button's state, so exactly one of the two is enabled.
                    selectToolStripMenuItem.Enabled = uim.btnSelect.Enabled = !uim.btnDeselect.Enabled;

                    // Runs only after OriginalImage has been replaced above, so the viewer
                    // receives the newly selected image.
                    img = CommonVariables.ImageSetup(true);


                    CommonVariables.viewerForm.imageViewer.SetViewerImage(img);

                    CommonVariables.viewerForm.imageViewer.CheckViewerQuality();


                    imagechange = false;

                                                         
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called once per finished batch item. The target is the panel's total multiplied by the
        /// number of destination formats, or by 1 when conv is null. For example, total 4 and 3
        /// formats give 12. At processed 7, the label reads "Image 3/4" ((7 / 3) + 1 = 3, 12 / 3 =
        /// 4). Reaching 12 ends the job.
        /// </summary>
        public void workfinished(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.layersAndImagesForm.layerManager1.panello1.workfinished(sender, e);
                int lot = CommonVariables.destinationFormatsForm.conv == null ? 1 : CommonVariables.destinationFormatsForm.conv.Length;
                // The maximum is set again before any value is assigned, because a ProgressBar
                // rejects a Value outside Minimum..Maximum.
                this.setparentprogressbarmax(CommonVariables.layersAndImagesForm.layerManager1.panello1.total * lot);
                int candados = (CommonVariables.layersAndImagesForm.layerManager1.panello1.total) * lot;
                int dados = CommonVariables.layersAndImagesForm.layerManager1.panello1.processed;
                if (dados == candados)
                {
                    this.setparentprogressbarval(0);
                    this.setparentstriplabel2("");
                    this.setparentstriplabel1("Job done");
                    // Invoked directly so the toolbar returns to its idle state in the same call
                    // that reports "Job done".
                    this.workfinishedall_delegate(this, null);
                    this.loadingCircleToolStripMenuItem.LoadingCircleControl.Active = false;
                    CommonVariables.PlayLoadingAnimation(false);
                }
                else
                {
                    this.setparentprogressbarval(dados);
                    // While the batch is paused (Resume on) the strip keeps PauseWork's text.
                    if (!this.resumeToolStripMenuItem.Enabled)
                        this.setparentstriplabel2("Processing... please wait");
                    CUtilitties utils = new CUtilitties();
                    this.setparentstriplabel1("Image " + ((dados / lot) + 1) + "/" + (candados / lot) + " ->" + utils.getfilename(CommonVariables.layersAndImagesForm.layerManager1.panello1.processedname) + " processed");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Restores the idle toolbar: Go is enabled, while Pause, Resume and Stop are disabled and
        /// the Resume button is hidden.
        /// </summary>
        void workfinishedall(object sender, EventArgs e)
        {
            this.startToolStripMenuItem.Enabled = this.tsbGo.Enabled = true;
            this.pauseToolStripMenuItem.Enabled = this.tsbPause.Enabled = false;
            this.resumeToolStripMenuItem.Enabled = this.tsbResume.Visible = false;
            this.stopToolStripMenuItem.Enabled = this.tsbStop.Enabled = false;
        }



        /// <summary>
        /// Opens a new ExpandedImage filling auxpanel with the full-size picture read from the
        /// thumbnail's file, not the edited OriginalImage. It then switches the viewer toolbar and
        /// the Compare menu into compare mode.
        /// </summary>
        public void expandimage(object sender, EventArgs e)
        {
            try
            {
               

                this.expandedimg = new ExpandedImage();
                CommonVariables.layersAndImagesForm.layerManager1.auxpanel.Dock = DockStyle.Fill;
                this.expandedimg.Location = new Point(0, 0);
                expandedimg.BringToFront();
                this.expandedimg.Visible = true;
                // The control is placed inside auxpanel, and both are brought to the front so it
                // covers the layer manager's other children.
                this.expandedimg.Parent = CommonVariables.layersAndImagesForm.layerManager1.auxpanel;
                UImage img = (UImage)sender;
                if (img.Filename.Contains(".ico") == true)
                    this.expandedimg.setimage(new System.Drawing.Icon(img.Filename).ToBitmap());
                else
                    this.expandedimg.setimage(new Bitmap(img.Filename));
                expandedimg.BringToFront();
                CommonVariables.layersAndImagesForm.layerManager1.auxpanel.BringToFront();
                this.expandedimg.expand();

                CommonVariables.viewerForm.imageViewer.tsbCompareWithOriginal.Visible = false;
                CommonVariables.viewerForm.imageViewer.tsbExitCompare.Visible = true;

                CommonVariables.frmMain.compareToolStripMenuItem.Checked = true;
            }
            catch (Exception) { }
        }
        #endregion
        #region setparentcontrols
        /// <summary>
        /// Refresh repaints at once so the text appears while a long loop such as AddRemoveItem is
        /// still running on the UI thread.
        /// </summary>
        private void setparentstriplabel2(string text)
        {
            this.toolStripStatusLabel2.Text = text;
            this.Refresh();
        }
        private void setparentstriplabel1(string text)
        {
            this.toolStripStatusLabel1.Text = text;
            this.Refresh();
        }
        /// <summary>
        /// Callers set this before setparentprogressbarval so the value stays within the bar's
        /// range.
        /// </summary>
        private void setparentprogressbarmax(int max)
        {
            this.toolStripProgressBar1.Maximum = max;
        }
        private void setparentprogressbarval(int val)
        {
            this.toolStripProgressBar1.Value = val;
        }
        #endregion

        #region Layers Delegates
        /// <summary>
        /// Records the clicked layer's index for the rest of the program to read.
        /// </summary>
        private void layerClick(object sender, EventArgs e)
        {
            CommonVariables.LayerIndex = ((SingleLayer)sender).LayerIndex;
        }

        /// <summary>
        /// Stores whether the basic layer is shown, then rebuilds the viewer image so the change is
        /// visible at once.
        /// </summary>
        private void viewChecked(object sender, EventArgs e)
        {
            CommonVariables.ViewBasicLayer = ((SingleLayer)sender).View;
            CommonVariables.viewerForm.image = CommonVariables.ImageSetup(true);

        }
        #endregion

        #region Compose DockPanel
        /// <summary>
        /// The default layout docks the viewer on the right and puts the layers/images form under
        /// the viewer, taking 0.4 of that pane. The left panel is docked on the left. The viewer
        /// must be shown first, because the layers form is placed into the viewer's Pane.
        /// </summary>
        private void CreateBasicLayout()
        {
            this.closeAllToolStripMenuItem_Click(null, null);
            CommonVariables.viewerForm.Show(BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockRight);
            CommonVariables.layersAndImagesForm.Show(CommonVariables.viewerForm.Pane, WeifenLuo.WinFormsUI.Docking.DockAlignment.Bottom, 0.4);
            CommonVariables.leftPanelForm.Show(this.BasicDockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);



        }
        #endregion

        #region ReloadContent
        /// <summary>
        /// Maps each type name saved in DockPanel.config to the matching form instance already held
        /// in CommonVariables, so a restored layout reuses those instances instead of creating new
        /// ones. The first match in the chain wins.
        /// </summary>
        public WeifenLuo.WinFormsUI.Docking.IDockContent ReloadContent(string persistString)
        {
            try
            {


                if (persistString == typeof(frmLayersAndImages).ToString())
                    return CommonVariables.layersAndImagesForm;
                else if (persistString == typeof(frmViewer).ToString())
                    return CommonVariables.viewerForm;
                else if (persistString == typeof(frmTextOverlay).ToString())
                    return CommonVariables.textoverlayForm;
                else if (persistString == typeof(frmImageOverlay).ToString())
                    return CommonVariables.imageoverlayForm;
                else if (persistString == typeof(frmSharpnessSoftness).ToString())
                    return CommonVariables.SharpnessSoftnessForm;
                else if (persistString == typeof(frmBlur).ToString())
                    return CommonVariables.BlurForm;
                else if (persistString == typeof(frmColors).ToString())
                    return CommonVariables.colorsForm;
                else if (persistString == typeof(frmExtractColors).ToString())
                    return CommonVariables.extractColorsForm;
                else if (persistString == typeof(frmReplaceColors).ToString())
                    return CommonVariables.replaceColorsForm;
                else if (persistString == typeof(frmImageEffects).ToString())
                    return CommonVariables.imageEffectsForm;
                else if (persistString == typeof(frmStylize).ToString())
                    return CommonVariables.stylizeForm;
                else if (persistString == typeof(frmDistort).ToString())
                    return CommonVariables.distortForm;
                else if (persistString == typeof(frmArtistic).ToString())
                    return CommonVariables.artisticForm;
                else if (persistString == typeof(frmNoise).ToString())
                    return CommonVariables.noiseForm;
                else if (persistString == typeof(frmTransform).ToString())
                    return CommonVariables.transformForm;
                else if (persistString == typeof(frmCustom).ToString())
                    return CommonVariables.customForm;
                else if (persistString == typeof(frmPolaroidFrame).ToString())
                    return CommonVariables.polaroidFrameForm;
                else if (persistString == typeof(frmBorderFrame).ToString())
                    return CommonVariables.borderFrameForm;
                else if (persistString == typeof(frmInnerFrame).ToString())
                    return CommonVariables.innerFrameForm;
                 else if (persistString == typeof(frmFrames).ToString())
                    return CommonVariables.framesFrom;
                  else if (persistString == typeof(frmFramesCombinations).ToString())
                      return CommonVariables.framesCombinationsFrom;
                  else if (persistString == typeof(frmFramesMasks).ToString())
                      return CommonVariables.framesMasksFrom;
                  else if (persistString == typeof(frmFramesBorders).ToString())
                     return CommonVariables.framesBordersFrom;
                    else if (persistString == typeof(frmCliparts).ToString())
                     return CommonVariables.clipartsForm;
                    else if (persistString == typeof(frmClipartsCartoons).ToString())
                     return CommonVariables.clipartsCartoonsForm;
                    else if (persistString == typeof(frmClipartsShapes).ToString())
                     return CommonVariables.clipartsShapesForm;
                    else if (persistString == typeof(frmClipartsSigns).ToString())
                     return CommonVariables.clipartsSignsForm;
                    else if (persistString == typeof(frmClipartsStars).ToString())
                     return CommonVariables.clipartsStarsForm;
                    else if (persistString == typeof(frmTextureEffects).ToString())
                     return CommonVariables.textureEffectsForm;
                    else if (persistString == typeof(frmFabric).ToString())
                     return CommonVariables.fabricForm;
                    else if (persistString == typeof(frmTiles).ToString())
                     return CommonVariables.tilesForm;
                    else if (persistString == typeof(frmMaterials).ToString())
                     return CommonVariables.materialsForm;
                    else if (persistString == typeof(frmShapes).ToString())
                     return CommonVariables.shapesForm;
                    else if (persistString == typeof(frmPattern).ToString())
                     return CommonVariables.patternForm;

                else if (persistString == typeof(frmGeneral).ToString())
                    return CommonVariables.generalForm;
                else if (persistString == typeof(frmWebpages).ToString())
                    return CommonVariables.webpageForm;
                
                else if (persistString == typeof(frmViewer).ToString())
                    return CommonVariables.viewerForm;
                else if (persistString == typeof(frmLayersAndImages).ToString())
                    return CommonVariables.layersAndImagesForm;
                else if (persistString == typeof(frmLightVideo).ToString())
                    return CommonVariables.lightvideoForm;
                else if (persistString == typeof(frm3DBox).ToString())
                    return CommonVariables._3DBoxForm;
                else if (persistString == typeof(LeftPanel).ToString())
                    return CommonVariables.leftPanelForm;
                else if (persistString == typeof(FramesPanel).ToString())
                    return CommonVariables.framesPanelForm;
                else if (persistString == typeof(ImagesPanel).ToString())
                    return CommonVariables.imagesPanelForm;
                else if (persistString == typeof(FiltersEffectsPanel).ToString())
                    return CommonVariables.filtersEffectsPanelForm;
                else if (persistString == typeof(AdjustPanel).ToString())
                    return CommonVariables.AdjustPanelForm;
                else if (persistString == typeof(EditPanel).ToString())
                    return CommonVariables.SetupPanelForm;
                else if (persistString == (typeof(TextureScreenPanel).ToString()))
                    return CommonVariables.textureScreenPanelForm;
            }
            catch (Exception ex)
            {

            }
            // Reached for a type name no branch matches, or after an exception.
            return null;
             
        }
        #endregion
  #region FormClosing
        /// <summary>
        /// After more than 15 openings (for example 16), closing skips the trial screen, the layout
        /// save and the registry cleanup. Otherwise, Cancel on the trial screen keeps the window
        /// open, and any other result saves the layout and deletes the SwitchScreen registry key
        /// tree.
        /// </summary>
        private void mainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (CommonVariables.BradavanOpenedTimes > 15)
                return;
            frmTrailScreen frm = new frmTrailScreen();

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
                    
            }
            else
            {    // Save dock state to XML file
                string configFile;
                configFile = System.IO.Path.Combine(
                  System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                  "DockPanel.config");
                // Writes the same file that mainForm_Load reads on the next start.
                this.BasicDockPanel.SaveAsXml(configFile);

                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\Bradavan\\SwitchScreen");


            }


        }
         #endregion
        /// <summary>
        /// The only check is for a missing PDF file name when CommonVariables.Pdf is 0. When it
        /// passes, export, go and ViewFiles run in that order; otherwise the user is pointed to the
        /// Export tab.
        /// </summary>
        private void Go_Click(object sender, EventArgs e)
        {
            try
            {
                string mess = "";
                if (CommonVariables.Pdf == 0)
                    if (CommonVariables.pdfFileName == "")
                        mess += "-Enter PDF File name \r\n";
                if (mess == "")
                {

                    this.export();
                    this.go();
                    this.ViewFiles();
                }
                else
                    MessageBox.Show(this, mess + "in the Export tab");
            }
            catch (Exception) { }
        }
        #region Startup
        /// <summary>
        /// The batch is started through Start. Only a true result switches the toolbar to running:
        /// Go disabled, Pause and Stop enabled, Resume hidden and the progress bar reset.
        /// </summary>
        private void go()
        {
            try
            {
                this.loadingCircleToolStripMenuItem.LoadingCircleControl.Active = true;
                CommonVariables.PlayLoadingAnimation(true);
                this.toolStripStatusLabel2.Text = "Work started";
                if (this.Start())
                {
                    this.Cursor = Cursors.Arrow;
                    this.startToolStripMenuItem.Enabled = this.tsbGo.Enabled = false;
                    this.pauseToolStripMenuItem.Enabled = this.tsbPause.Enabled = true;
                    this.stopToolStripMenuItem.Enabled = this.tsbStop.Enabled = true;
                    this.resumeToolStripMenuItem.Enabled = false;
                    this.tsbResume.Visible = false;
                    this.toolStripProgressBar1.Value = 0;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The loading animation stops before Pause is asked, whether or not the pause succeeds. On
        /// success, Resume is shown and Go is hidden.
        /// </summary>
        private void PauseWork()
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                this.loadingCircleToolStripMenuItem.LoadingCircleControl.Active = false;
                CommonVariables.PlayLoadingAnimation(false);
                if (this.Pause())
                {
                    this.resumeToolStripMenuItem.Enabled = true;
                    this.tsbResume.Visible = true;
                    this.stopToolStripMenuItem.Enabled = true;
                    this.tsbStop.Enabled = true;
                    this.startToolStripMenuItem.Enabled = false;
                    this.tsbGo.Visible = false;
                    this.pauseToolStripMenuItem.Enabled = false;
                    this.tsbPause.Enabled = false;
                    this.toolStripStatusLabel2.Text = "Work suspended. Click resume to continue";
                    this.Refresh();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// The animation restarts before Resume is asked. On success, Go is shown again but left
        /// disabled while the batch runs.
        /// </summary>
        private void ResumeWork()
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                this.loadingCircleToolStripMenuItem.LoadingCircleControl.Active = true;
                CommonVariables.PlayLoadingAnimation(true);
                if (this.Resume())
                {
                    this.pauseToolStripMenuItem.Enabled = this.tsbPause.Enabled =
                    this.tsbPause.Visible = true;
                    this.resumeToolStripMenuItem.Enabled = this.tsbResume.Visible = false;
                    this.stopToolStripMenuItem.Enabled = this.tsbStop.Enabled = true;
                    this.startToolStripMenuItem.Enabled = false;
                    this.tsbGo.Visible = true;
                    this.tsbGo.Enabled = false;
                    this.toolStripStatusLabel2.Text = "Work resumed. Processing...";
                    this.Refresh();
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Stops the batch and, on success, restores the idle toolbar, resets the progress bar and
        /// thumbnail colours, and reports the abort on the status bar.
        /// </summary>
        public void StopWork()
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                this.loadingCircleToolStripMenuItem.LoadingCircleControl.Active = false;
                CommonVariables.PlayLoadingAnimation(false);

                if (this.Stop())
                {

                    this.pauseToolStripMenuItem.Enabled = this.tsbPause.Enabled = false;
                    this.resumeToolStripMenuItem.Enabled = this.tsbResume.Visible = false;
                    this.stopToolStripMenuItem.Enabled = this.tsbStop.Enabled = false;
                    this.startToolStripMenuItem.Enabled = true;
                    this.tsbGo.Visible = this.tsbGo.Enabled = true;
                    this.toolStripProgressBar1.Value = 0;

                    this.toolStripStatusLabel2.Text = "Work aborted by user";
                    this.toolStripStatusLabel1.Text = "Job done";

                    this.ResetControlsColors();

                    this.Refresh();
                }
            }
            catch (Exception ex)
           { }
        }
        
        /// <summary>
        /// Passes the request to the panel; any exception is swallowed.
        /// </summary>
        private void ResetControlsColors()
        {
            try
            {

               
                CommonVariables.layersAndImagesForm.layerManager1.panello1.ResetOriginalColor();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Start, Pause, Resume and Stop pass straight through to the panel, and their true/false
        /// results decide whether the toolbar changes state.
        /// </summary>
        public bool Start()
        {
            
            return CommonVariables.layersAndImagesForm.layerManager1.panello1.Go();
        }
        public bool Pause()
        {
           return CommonVariables.layersAndImagesForm.layerManager1.panello1.Pause();
        }
        public bool Resume()
        {
            return CommonVariables.layersAndImagesForm.layerManager1.panello1.Resume();
        }
        public bool Stop()
        {
            return CommonVariables.layersAndImagesForm.layerManager1.panello1.Stop();

        }
        #endregion
        #region ViewFiles
        /// <summary>
        /// Opens exported PDFs only when both viewing and exporting are turned on. With no single
        /// PDF name, it opens one PDF per thumbnail in the destination folder, named after the
        /// image with its extension replaced. For example, if getfilename yields photo.jpg and the
        /// destination is C:\out, the file opened is C:\out\photo.pdf.
        /// </summary>
        private void ViewFiles()
        {
            string filename="";
           


            Panello tmp = CommonVariables.layersAndImagesForm.layerManager1.panello1;
           
            CUtilitties util = new CUtilitties();

           
         if( CommonVariables.ViewPdfFile)
            if (CommonVariables.ExportPdf)
                if (CommonVariables.pdfFileName.Equals(""))
                {
                    for (int i = 0; i < tmp.Controls.Count; i++)
                    {
                        filename = CommonVariables.addImageForm.textBox_DestinationPath.Text+"\\"
                        + util.getfilename(((UImage)tmp.Controls[i]).Filename);
                        // Cuts at the last dot, so a name like a.b.jpg becomes a.b before .pdf is
                        // added.
                        filename = filename.Substring(0, filename.LastIndexOf("."));
                        Process.Start(filename + ".pdf");
                    }
                }
                else
                {
                    
                    // With a single PDF name set, only that file is opened, with its associated
                    // program.
                    Process.Start(CommonVariables.pdfFileName);
                }
        
        }
        #endregion
        #region Export
        private void export()
        {
            // Runs only when PDF export is on, passing the PDF file name, the "PDF" format and the
            // Pdf flag.
            if(CommonVariables.ExportPdf) this.export(CommonVariables.pdfFileName,"PDF", CommonVariables.Pdf);
           }
        private void export(string fileName, string format, int flag)
        {
          
           }
        #endregion
        /// <summary>
        /// Each toolbar handler wraps its work method in its own handler so an exception never
        /// leaves the click event.
        /// </summary>
        private void tsbPause_Click(object sender, EventArgs e)
        {
            try { this.PauseWork(); }
            catch (Exception ex) { }
        }
        private void tsbResume_Click(object sender, EventArgs e)
        {
            try { this.ResumeWork(); }
            catch (Exception ex) { }
        }
        private void tsbStop_Click(object sender, EventArgs e)
        {
            try { this.StopWork(); }
            catch (Exception ex) { }
        }

        private void tsRemoveAll_Click(object sender, EventArgs e)
        {
            try {
                // Hands the removal of every thumbnail to the panel; any exception is swallowed.
                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll();
            }
            catch (Exception Exceptionobj)
            {
               
            }
        }

    }
    #endregion
}

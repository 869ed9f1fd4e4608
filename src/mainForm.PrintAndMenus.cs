/*
 * Prints the images in the image panel and routes the main form's menu and toolbar commands to the
 * viewer, the layer manager and the docked tool forms reached through CommonVariables. Page setup
 * records whether the chosen page size is usable in the printError flag, and PrintPage checks that
 * flag before drawing anything. PrintPage walks the image panel's controls starting at the
 * picCount field, which keeps its value between PrintPage calls so each page resumes where the
 * last one stopped; it goes back to zero when the job ends or fails. EnableDisableControls
 * switches the whole menu and toolbar set together. Most other handlers either forward a click to
 * another form's handler with null arguments, or dock a tool form and hide an earlier screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using WeifenLuo.WinFormsUI.Docking;

namespace Bradavan
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Opens a page setup dialog on printDocument1 and sets printError, which
        /// printDocument1_PrintPage also reads. Any exception is shown in a message box rather than
        /// passed on.
        /// </summary>
        private  void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {   
                // The dialog is bound to printDocument1, so it edits that document's default page
                // settings directly. The bounds checked after OK therefore already hold the user's
                // choice.
                PageSetupDialog setup = new PageSetupDialog();
                setup.Document = printDocument1;

                // On Cancel, printError is not recomputed and keeps its value from the previous
                // setup, so an earlier invalid size still blocks the assignment below.
                if (setup.ShowDialog() == DialogResult.OK)
                {
                    // A page with zero width or zero height is treated as invalid. The
                    // non-short-circuit | evaluates both sides, with the same result as ||.
                    if (printDocument1.DefaultPageSettings.Bounds.Width == 0 | printDocument1.DefaultPageSettings.Bounds.Height == 0)
                        printError = true;
                    else
                        printError = false;
                }
                // The settings are only reassigned when the size is valid. The message is repeated
                // at print time by the PrintPage handler.
                if (printError)
                {   
                    MessageBox.Show("Size of printing is not valid");
                    return;
                }

                // Also runs after Cancel when printError is false, reassigning the dialog's page
                // settings to the document.
                printDocument1.DefaultPageSettings = setup.PageSettings;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints one page per call, stacking images from the image panel top to bottom within the
        /// margins. It resumes at picCount and sets HasMorePages while images remain. Each image is
        /// reloaded from its file, fitted to the margins, passed through CommonVariables.ImageSetup
        /// with that image temporarily selected, fitted again, and then drawn centred.
        /// </summary>
        private  void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // An invalid page size from setup stops the page before anything is drawn.
                // HasMorePages stays false, so the job ends after this one page.
                if (printError)
                {   
                    MessageBox.Show("Size of printing is not valid");
                    return;
                }

                // x becomes true when an image does not fit in the space left on this page, which
                // tells the code after the loop to request another page.
                Bitmap imge; 
                int width = 0;
                int height = 0;
                bool x = false;

                // top is the running vertical position on the current page, and it starts at the
                // top margin on every page.
                int top = e.MarginBounds.Top;

                // picCount is a field rather than a local, so after a page break the next call
                // carries on with the first image that did not fit.
                while (picCount < CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls.Count)
                {
                    UImage pic = 
                                (UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.
                                Controls[picCount];

                    // Any file path containing ".ico", anywhere in it, is loaded through Icon and
                    // converted to a bitmap. The using block disposes the icon once the bitmap
                    // exists.
                    if(pic.Filename.Contains(".ico"))
                    {
                        using (System.Drawing.Icon icon = new System.Drawing.Icon(pic.Filename))
                            imge = icon.ToBitmap();
                    }
                    else
                        imge = new Bitmap(pic.Filename);

                    width = imge.Width;
                    height = imge.Height;

                    // First fit: the height is clamped to the margin height and the width scaled
                    // to keep the aspect ratio, then the width is checked the same way. Example
                    // with margins of 650 by 900 and a 3000 by 2000 image: height 2000 > 900 gives
                    // 900 and width 3000*900/2000 = 1350; then 1350 > 650 gives width 650 and
                    // height 2000*650/3000 = 433. Integer division truncates.
                    if (height > e.MarginBounds.Height)
                    {
                        height = e.MarginBounds.Height;
                        width = imge.Width * height / imge.Height;
                    }
                    
                    // This check uses the original image size for the ratio, so a height already
                    // reduced above is recomputed from the original proportions rather than scaled
                    // twice.
                    if (width > e.MarginBounds.Width)
                    {
                        width = e.MarginBounds.Width;
                        height = imge.Height * width / imge.Width;
                    }
                    
                    // The image being printed is made the selected one while ImageSetup runs, and
                    // the previous selection is put back afterwards. The same ind variable is
                    // passed by reference to both calls.
                    int ind = 0;
                    UImage picSelected = CommonVariables.getSelectedUImage();
                    CommonVariables.setSelectedUImage((UImage)CommonVariables.layersAndImagesForm.layerManager1.panello1.Controls[picCount],ref ind);
                    // The image is resampled to the fitted size before ImageSetup runs. Each
                    // intermediate bitmap is disposed as soon as the next one has been made from
                    // it.
                    Bitmap scaled = new System.Drawing.Bitmap(imge, width, height);
                    imge.Dispose();
                    imge = new System.Drawing.Bitmap(CommonVariables.ImageSetup(scaled, false));
                    scaled.Dispose();
                    CommonVariables.setSelectedUImage(picSelected, ref ind);

                    // The bitmap returned by ImageSetup can differ in size from the one passed in.
                    // When it is at least as large in either direction, it is fitted to the
                    // margins again using the same height-then-width steps; a smaller one keeps
                    // its own size.
                    if (width <= imge.Width | height <= imge.Height)
                    {
                        // Repeats the height-then-width clamp on the processed bitmap, because the
                        // bitmap returned by ImageSetup can exceed the margins.
                        width = imge.Width;
                        height = imge.Height;
                        if (height > e.MarginBounds.Height)
                        {
                            height = e.MarginBounds.Height;
                            width = imge.Width * height / imge.Height;
                        }
                        if (width > e.MarginBounds.Width)
                        {
                            width = e.MarginBounds.Width;
                            height = imge.Height * width / imge.Width;
                        }
                    }
                    else
                    {
                        // A processed bitmap smaller in both directions is drawn at its own size
                        // without rescaling.
                        width = imge.Width;
                        height = imge.Height;
                    }
                    // An image that would run past the bottom margin is not drawn. picCount is not
                    // advanced, so the same image is tried again at the top of the next page.
                    // After fitting, an image is never taller than the margin, so it always fits
                    // on a fresh page.
                    if (top + height > e.MarginBounds.Bottom)
                    {
                        imge.Dispose();
                        x = true;
                        break;
                    }

                    // Centers the image horizontally between the left and right margins. The
                    // offset is computed from the fitted width.
                    e.Graphics.DrawImage(imge, new System.Drawing.Rectangle(e.MarginBounds.Left + (e.MarginBounds.Width - width) / 2, top, width, height));
                    imge.Dispose();
                    // Moves down by the image height plus a gap of one twentieth of it. A 433-high
                    // image leaves 433 + 21 = 454.
                    top += height + height / 20;
                    picCount += 1;

                }
                // If every image was placed, the job ends and picCount is reset so the next print
                // starts with the first image again.
                if (x)
                    e.HasMorePages = true;
                else
                {   
                    e.HasMorePages = false;
                    picCount = 0;
                }
            }
            catch (Exception ex)
            {   
                // On any error, picCount is reset so a later print does not resume partway through
                // the list. HasMorePages is left unset, which ends the job.
                picCount = 0;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Starts the viewer's slide show, passing false; the slide-show setup menu passes true.
        /// </summary>
        private  void tsbSlideShow_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.SlideShow(false);
        }

        /// <summary>
        /// Any exception thrown by Print is discarded, so a failed print gives no message here.
        /// </summary>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Print();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The toolbar button and the Folder Output menu item open the same modal dialog.
        /// </summary>
        private  void tsbFolderOutput_Click(object sender, EventArgs e)
        {
            CommonVariables.addImageForm.ShowDialog();
        }

        private  void tsbFormat_Click(object sender, EventArgs e)
        {
            CommonVariables.destinationFormatsForm.ShowDialog();
        }

        private  void tsbRemane_Click(object sender, EventArgs e)
        {
            CommonVariables.fileRenameForm.ShowDialog();
        }

        private  void tsbResize_Click(object sender, EventArgs e)
        {
            CommonVariables.fileResizeForm.ShowDialog();
        }

        /// <summary>
        /// Adds images chosen as individual files; the next handler adds a whole folder.
        /// </summary>
        private  void addPhotosFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Addfiles();
        }

        private  void addPhotosFromFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDir();
        }

        /// <summary>
        /// Same dialog as the toolbar button tsbFolderOutput_Click.
        /// </summary>
        private  void folderOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.addImageForm.ShowDialog();
        }

        private  void formatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.destinationFormatsForm.ShowDialog();
        }

        private  void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.fileRenameForm.ShowDialog();
        }

        private  void resizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.fileResizeForm.ShowDialog();
        }

        /// <summary>
        /// Forwards to the selected UImage's own select handler with null arguments. That handler
        /// must not rely on its sender or event arguments.
        /// </summary>
        private  void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.getSelectedUImage().btnSelect_Click(null, null);
        }

        private  void deselectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.getSelectedUImage().btnDeselect_Click(null, null);
        }

        /// <summary>
        /// The crop, fill, magic eraser and red-eye items forward to the matching toolbar handlers
        /// on the viewer, with null sender and arguments.
        /// </summary>
        private  void cropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbCrop_Click(null, null);
        }

        private  void fillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbFillSelectedArea_Click(null, null);
        }

        private  void magicEraserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbMagicEraser_Click(null, null);
        }

        private  void redEyeRemovalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbRedEyeRemoval_Click(null, null);
        }

        /// <summary>
        /// The viewer image is resized each time the main form becomes active.
        /// </summary>
        private  void mainForm_Activated(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.adjustImageSize();
        }

        /// <summary>
        /// Opens the subkey under the current user's hive, creating it if it does not exist, and
        /// writes the named value as false. RegistryKey.SetValue stores a bool as its string form.
        /// </summary>
        private void clearRegisteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
                                    "Software\\ststst\\12ho34mb");
            rk.SetValue("kokake", false);
        }

        /// <summary>
        /// Enables or disables the whole menu and toolbar set together. When disabling, it first
        /// resets the viewer to the logo image. Any exception is swallowed, so a failure partway
        /// can leave some controls in their previous state.
        /// </summary>
        public void EnableDisableControls(bool enabled)
        {
            try
            {
                Image pic;

                // When disabling, the application logo is shown in the viewer. OriginalImage gets
                // its own new bitmap made from the logo, so the shown image and the original are
                // separate bitmaps.
                if (!enabled)
                {
                    pic = CommonVariables.viewerForm.imageViewer.Image.Image =
                           new Bitmap(Bradavan.Properties.Resources.Bradavan_logo);
                    CommonVariables.OriginalImage =
                        new Bitmap(pic);
                    CommonVariables.viewerForm.imageViewer.adjustImageSize();
                }

                // Called with null sender and arguments before the controls are switched.
                workfinished(null,null);
                // Chained assignment: every property in the chain, including the shared
                // CommonVariables.EnableDisableControls flag, the viewer and layer forms and the
                // layer panel's scroll visibility, receives the same enabled value.
                CommonVariables.EnableDisableControls =
                startToolStripMenuItem.Enabled =
                homeToolStripMenuItem.Enabled =
                nextToolStripMenuItem.Enabled =
                backToolStripMenuItem.Enabled =                
                zoomInToolStripMenuItem.Enabled =
                zoomOutToolStripMenuItem.Enabled =
                actualSizeToolStripMenuItem.Enabled =                
                histogramToolStripMenuItem.Enabled =
                compareToolStripMenuItem.Enabled =
                folderOutputToolStripMenuItem.Enabled =
                formatToolStripMenuItem.Enabled =                
                renameToolStripMenuItem.Enabled =
                resizeToolStripMenuItem.Enabled =                
                playToolStripMenuItem.Enabled =
                removeToolStripMenuItem.Enabled =
                removeProceededToolStripMenuItem.Enabled =
                removeAllToolStripMenuItem.Enabled =                
                importToolStripMenuItem.Enabled =
                printToolStripMenuItem.Enabled =
                printPreviewToolStripMenuItem.Enabled =
                printSetupToolStripMenuItem.Enabled =                
                editMenu.Enabled =
                viewMenu.Enabled =                
                elaborationToolStripMenuItem.Enabled =
                toolsMenu.Enabled =                
                tsbGo.Enabled =
                tsbFolderOutput.Enabled =
                tsbFormat.Enabled =
                tsbRemane.Enabled =
                tsbResize.Enabled =
                revertToolStripMenuItem.Enabled =                
                tsbSlideShow.Enabled =
                tsPrint.Enabled =
                tsbHome.Enabled =                
                CommonVariables.viewerForm.Enabled =
                CommonVariables.layersAndImagesForm.Enabled =
                CommonVariables.layersAndImagesForm.layerManager1.ScrollPanelVisible = enabled ;
                
                // After disabling, the viewer is sent to the home screen through the toolbar's
                // home handler.
                if (!enabled)
                    tsbHome_Click(null,null);

                // On enable, the back and forward buttons are left to
                // CommonVariables.EnabelBackNaxt to decide; on disable both are forced off.
                if(enabled)
                    CommonVariables.EnabelBackNaxt();
                else
                    tsbBack.Enabled = tsbForward.Enabled = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passing true opens the slide-show setup; playToolStripMenuItem_Click and the toolbar
        /// button pass false.
        /// </summary>
        private  void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.SlideShow(true);
        }

        private  void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.SlideShow(false);
        }

        /// <summary>
        /// The three remove items call the image panel's RemoveSelected, RemoveProcessed and
        /// RemoveAll.
        /// </summary>
        private  void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveSelected();
        }

        private  void removeProceededToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveProcessed();
        }

        private  void removeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveAll();
        }

        /// <summary>
        /// Unlike the other tool-form handlers, this one hides the screen at CurrentFormIndex
        /// itself, with no count check. It docks the text overlay form at lastDockState only if the
        /// form is not docked yet (DockState.Unknown) and otherwise just shows it.
        /// </summary>
        private  void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex].Hide();
            if (CommonVariables.textoverlayForm.DockState == DockState.Unknown )
                CommonVariables.textoverlayForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            else
                CommonVariables.textoverlayForm.Show();
            // Passing the form's add-text-layer button as the sender prepares the form for adding
            // a new text layer.
            CommonVariables.textoverlayForm.VariablesSetup(CommonVariables.textoverlayForm.btnAddTextLayer, null);
        }

        private  void duplicateLayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.DuplicateLayer();
        }

        private  void deleteLayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.RemoveLayer();
        }

        private  void deleteAllLayersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.layersAndImagesForm.layerManager1.RemoveAllLayers();
        }

        /// <summary>
        /// The home, next and back menu items call the toolbar handlers with null arguments, so
        /// both routes behave the same.
        /// </summary>
        private  void homeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbHome_Click(null, null);
        }

        private  void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbForward_Click(null, null);
        }

        private  void backToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbBack_Click(null, null);
        }

        /// <summary>
        /// Low and medium quality pass levels 1 and 2 to ViewerQuality; high and real size go
        /// through the viewer's toolbar handlers instead.
        /// </summary>
        private  void lowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.ViewerQuality(1);
        }

        private  void mediumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.ViewerQuality(2);
        }

        private  void highToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbImageQualityHigh_Click(null, null);
        }

        private  void realSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbImageQualityRealSize_Click(null, null);
        }

        private  void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbZoomIn_Click(null, null);
        }

        private  void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbZoomOut_Click(null, null);
        }

        private  void actualSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbActualSize_Click(null, null);
        }

        private  void colorCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tsbColorCount_Click(null, null);
        }

        /// <summary>
        /// The menu item's Checked state picks the action: unchecked starts comparing with the
        /// original, and checked exits comparison. This handler does not change Checked itself.
        /// </summary>
        private  void compareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CommonVariables.frmMain.compareToolStripMenuItem.Checked)
                CommonVariables.viewerForm.imageViewer.tsbCompaireWithOriginal_Click(null, null);
            else
                CommonVariables.viewerForm.imageViewer.tsbExitCompair_Click(null, null);
        }

        private  void setAsWallpaperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.wallpaperToolStripMenuItem_Click(null,null);
        }

        /// <summary>
        /// The stretched, centred and tiled items act as one radio group: each click checks its own
        /// item and clears the other two after the viewer applies the wallpaper style.
        /// </summary>
        private  void strechedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.stretchedToolStripMenuItem_Click(null, null);
            strechedToolStripMenuItem.Checked = true;
            centerToolStripMenuItem.Checked = false;
            tileToolStripMenuItem.Checked = false;
        }

        private  void centerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.centeredToolStripMenuItem1_Click(null,null);
            strechedToolStripMenuItem.Checked = false;
            centerToolStripMenuItem.Checked = true;
            tileToolStripMenuItem.Checked = false;
        }

        private  void tileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.viewerForm.imageViewer.tiledToolStripMenuItem_Click(null,null);
            strechedToolStripMenuItem.Checked = false;
            centerToolStripMenuItem.Checked = false;
            tileToolStripMenuItem.Checked = true;
        }

        private  void histogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
           CommonVariables.viewerForm.imageViewer.tsbHistogram_Click(null, null);
        }

        /// <summary>
        /// Docks the tool form at lastDockState, then hides the screen at CurrentFormIndex - 1. The
        /// hide runs only when lstCurrentScreens holds more than one entry. The effect and
        /// adjustment handlers below all follow this same order.
        /// </summary>
        private  void tilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.tilesForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Same show-then-hide order as the tiles handler, for the materials form.
        /// </summary>
        private  void materialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.materialsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void fabricsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.fabricForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void texturesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CommonVariables.textureEffectsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Same pattern for the shapes form.
        /// </summary>
        private  void shapesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CommonVariables.shapesForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void patternsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.patternForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void generalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.generalForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.imageEffectsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Same pattern for the stylize form.
        /// </summary>
        private  void stylizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.stylizeForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void distortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.distortForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void artisticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.artisticForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void noiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.noiseForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void transformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.transformForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Same pattern for the custom form.
        /// </summary>
        private  void customToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.customForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.colorsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void sharpnessAndSoftnessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.SharpnessSoftnessForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void blurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.BlurForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Same pattern for the light adjustments form.
        /// </summary>
        private  void lightAdjustmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.lightvideoForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void extractColorChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.extractColorsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void replaceColorChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.replaceColorsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// Unlike textToolStripMenuItem_Click, this always docks at lastDockState and skips the
        /// add-text-layer setup.
        /// </summary>
        private  void textToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CommonVariables.textoverlayForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        private  void imageOverlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonVariables.imageoverlayForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
            if (CommonVariables.lstCurrentScreens.Count > 1)
                CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
        }

        /// <summary>
        /// After the cliparts form is docked, the layer selected in its table is found. If there is
        /// one, it is passed to the form's layer-click delegate and recorded as selected, so the
        /// form opens showing that layer. An index of -1 means no selection and the method stops
        /// there. Any exception is swallowed.
        /// </summary>
        private  void clipartsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.clipartsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.clipartsForm.getSelectedIndex(CommonVariables.clipartsForm.TableID);

                if (index == -1) return;
                CommonVariables.clipartsForm.ClipartsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                // The first argument is a constant specific to this form; the other clipart and
                // frame handlers each pass their own.
                CommonVariables.clipartsForm.SetSelectedLayer(3, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same show, look-up and re-select sequence as the cliparts handler, for the basic shapes
        /// form.
        /// </summary>
        private  void basicShapesAndImageMaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.clipartsShapesForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.clipartsShapesForm.getSelectedIndex(CommonVariables.clipartsShapesForm.TableID);

                if (index == -1) return;
                CommonVariables.clipartsShapesForm.ShapesLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                CommonVariables.clipartsShapesForm.SetSelectedLayer(8, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence for the stars and banners form.
        /// </summary>
        private  void starsAndBannersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.clipartsStarsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.clipartsStarsForm.getSelectedIndex(CommonVariables.clipartsStarsForm.TableID);

                if (index == -1) return;
                CommonVariables.clipartsStarsForm.StarsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                CommonVariables.clipartsStarsForm.SetSelectedLayer(9, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence for the signs and titles form.
        /// </summary>
        private  void signsAndTitlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.clipartsSignsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.clipartsSignsForm.getSelectedIndex(CommonVariables.clipartsSignsForm.TableID);

                if (index == -1) return;
                CommonVariables.clipartsSignsForm.SignsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                CommonVariables.clipartsSignsForm.SetSelectedLayer(10, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence for the cartoons form.
        /// </summary>
        private  void cartoonsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.clipartsCartoonsForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.clipartsCartoonsForm.getSelectedIndex(CommonVariables.clipartsCartoonsForm.TableID);

                if (index == -1) return;
                CommonVariables.clipartsCartoonsForm.CartoonsLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                CommonVariables.clipartsCartoonsForm.SetSelectedLayer(11, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same sequence for the image frame form, which is reached through framesFrom.
        /// </summary>
        private  void imageFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.framesFrom.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();

                int index = CommonVariables.framesFrom.getSelectedIndex(CommonVariables.framesFrom.TableID);

                if (index == -1) return;
                CommonVariables.framesFrom.FramesLayerClick_delegate(CommonVariables.layersAndImagesForm.layerManager1.pnlLayers1.getSingleLayer(index), null);
                CommonVariables.framesFrom.SetSelectedLayer(2, index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only docks the inner frame form and hides the earlier screen. No layer is re-selected,
        /// and exceptions are swallowed.
        /// </summary>
        private  void innerFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.innerFrameForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the inner frame handler, for the polaroid frame form.
        /// </summary>
        private  void polaroidFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.polaroidFrameForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the inner frame handler, for the border frame form.
        /// </summary>
        private  void addBordersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.borderFrameForm.Show(this.BasicDockPanel, CommonVariables.lastDockState);
                if (CommonVariables.lstCurrentScreens.Count > 1)
                    CommonVariables.lstCurrentScreens[CommonVariables.CurrentFormIndex - 1].Hide();
            }
            catch (Exception)
            {
            }
        }
    }
}

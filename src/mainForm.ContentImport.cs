/*
 * Imports gallery content files into the database and handles a few other main-window events. A
 * menu handler names a content kind, and ImportFiles turns that kind into an open-dialog filter.
 * OpenFromPath then deserializes the chosen file into the pd field and creates any missing
 * categories in its chain. It rejects an image whose PNG bytes match one already stored in the
 * innermost category; otherwise it stores the image and tells the clipart and frame gallery forms
 * to look for new items. SetTables maps the file's numeric table id to the table and column names
 * used by both the duplicate query and the insert.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;




namespace Bradavan
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Removes processed items from the layer panel of the shared layers-and-images form; any
        /// exception is swallowed, so a failure leaves the panel as it was without a message.
        /// </summary>
        private void tsRemoveProcessed_Click(object sender, EventArgs e)
        {
            try
            {
                CommonVariables.layersAndImagesForm.layerManager1.panello1.RemoveProcessed();
            }
            catch (Exception ex) { }

        }

        public void ImportFiles(string filterName)
        {
            // A trial notice is shown first, and the file-import steps sit in the branch taken
            // only when the notice does not return OK.
            if (MessageBox.Show("Downlowding more frames and graphics from Bradavan online gallery is limited in trial version. " +
                                "To remove this limitation you are welcome to purchase Bradavan.\r\nRisk Free: Bradavan is packed with 30 day Money Back Guarantee."
            , "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk)
                == DialogResult.OK){}
            else
            {
                try
                {
                    // Set before the switch so that a kind name matching no case still gets the
                    // frames filter; matching is exact and case-sensitive.
                    string filterString = "Bradavan Frames Files(*.lkf)|*.lkf";
                    // The title is the same for every content kind; only the filter changes.
                    string dialogTitle = "Open Bradavan Files";
                    switch (filterName)
                    {
                        case "Frames":
                            filterString = "Bradavan Frames Files(*.lkf)|*.lkf";
                            break;
                        case "Combinations":
                            filterString = "Bradavan Combination Frames Files(*.lkcf)|*.lkcf";
                            break;
                        case "Masks":
                            filterString = "Bradavan Mask Frames Files(*.lkmf)|*.lkmf";
                            break;
                        case "Borders":
                            filterString = "Bradavan Image Borders Files(*.lkib)|*.lkib";
                            break;
                        case "Cliparts":
                            filterString = "Bradavan Cliparts Files(*.lkc)|*.lkc";
                            break;
                        case "Shapes":
                            filterString = "Bradavan Shapes and image masks Files(*.lksh)|*.lksh";
                            break;
                        case "Image objects":
                            filterString = "Bradavan Image Objects Files(*.lkio)|*.lkio";
                            break;
                        case "Signs":
                            filterString = "Bradavan Signs, titles, and banners Files(*.lks)|*.lks";
                            break;
                        case "Cartoons":
                            filterString = "Bradavan Cartoons Files(*.lkct)|*.lkct";
                            break;
                    }

                    OpenFileDialog opnfile = new OpenFileDialog();
                    opnfile.Title = dialogTitle;
                    opnfile.Filter = filterString;
                    // Cancelling ends the import with nothing read, and an empty file name is also
                    // treated as no choice.
                    if (opnfile.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        string sFilePath = opnfile.FileName;
                        if (sFilePath == "")
                            return;

                        OpenFromPath(sFilePath);
                    }
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Reads one serialized content file and adds its image to the database under its category
        /// path. CategoryPath is read with index 0 as the innermost category and index Count-1 as
        /// the top level. An empty CategoryPath, a file that does not deserialize, or any database
        /// error throws and is swallowed by the catch at the end, so the method stops without a
        /// message.
        /// </summary>
        public void OpenFromPath(string sFilePath)
        {
            try
            {
                // The file-type label is worked out from the extension before loading, because it
                // is needed only for the two result messages.
                string filterMsg = getFilterMsg(sFilePath);
                string[] pathTokens = sFilePath.Split('.');
                pd = new ImagesData();
                // The deserialized object replaces the pd field, so after this call pd holds the
                // data of the last file opened, whether or not its image is added.
                pd = ProjectSerializer.Deserialize(sFilePath);

                int categoryID = 0;

                object[] category_Sqlparams = new object[] { pd.CategoryPath[pd.CategoryPath.Count - 1], pd.ImageTable };
                // If the top-level category already exists, the innermost category's id is looked
                // up so that the duplicate check below searches in the right place. Otherwise, or
                // when the innermost category does not exist yet, categoryID stays 0 for that check.
                if (DBAL.ExecuteNonQuery("CheckExistingCategory", category_Sqlparams).Rows.Count > 0)
                {
                    category_Sqlparams = new object[] { pd.CategoryPath[0], pd.ImageTable };
                    DataTable innermost = DBAL.ExecuteNonQuery("getCategoryID", category_Sqlparams);
                    if (innermost.Rows.Count > 0)
                        categoryID = (int)innermost.Rows[0][0];
                }

                // A file without an image is loaded into pd but adds nothing and shows no message.
                if (pd.ImageFile != null)
                {
                    MemoryStream ImageFileStream = new MemoryStream();
                    // The image is re-encoded as PNG, and those bytes are both the duplicate-check
                    // key and the stored blob, so two files count as equal only when their PNG
                    // encodings match byte for byte.
                    pd.ImageFile.Save(ImageFileStream, ImageFormat.Png);

                    // Column 0 of each returned row holds the stored image bytes for the category
                    // found above; with categoryID 0 the query looks at rows whose categoryID is
                    // 0.
                    DataTable dt = CheckExistingImage(categoryID, pd.ImageTable);
                    bool isExisting = false;
                    for (int i = 0; i < dt.Rows.Count && !isExisting; i++)
                    {
                        byte[] imageFileByte_row = ImageFileStream.ToArray();
                        byte[] dt_row = (byte[])dt.Rows[i][0];
                        // Blobs of different length are never equal, so only a same-length row
                        // starts a byte-by-byte check. The flag is set optimistically and cleared
                        // on the first differing byte, and the outer loop stops as soon as one row
                        // matches fully.
                        if (imageFileByte_row.Length == dt_row.Length)
                        {
                            isExisting = true;
                            for (int j = 0; j < imageFileByte_row.Length; j++)
                            {
                                if (imageFileByte_row[j] != dt_row[j])
                                {
                                    isExisting = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (isExisting)
                    {
                        MessageBox.Show(this, filterMsg + " '" + sFilePath.Substring(sFilePath.LastIndexOf("\\") + 1) + "' already exists");
                    }
                    else
                    {
                        // Walks from the top level down to the innermost category so that each
                        // parent exists before its child. Example: for the path
                        // ["Summer","Frames"], i=1 adds "Frames" with parent 0 if missing; i=0
                        // looks up the id of "Frames" and adds "Summer" under it.
                        for (int i = pd.CategoryPath.Count - 1; i >= 0; i--)
                        {
                            bool categoryIsExisting = DBAL.ExecuteNonQuery("CheckExistingCategory",
                                new object[] { pd.CategoryPath[i], pd.ImageTable }).Rows.Count > 0;
                            if (!categoryIsExisting)
                            {
                                // Every level below the top takes as its parent the id of the
                                // category one step outward, at i+1, which the previous pass has
                                // already found or created.
                                if (!(i == pd.CategoryPath.Count - 1))
                                {
                                    categoryID = (int)DBAL.ExecuteNonQuery("getCategoryID",
                                    new object[] { pd.CategoryPath[i + 1], pd.ImageTable }).Rows[0][0];
                                }
                                Object[] catParams = new object[] { pd.CategoryPath[i], pd.ImageTable, i == pd.CategoryPath.Count - 1 ? 0 : categoryID };
                                DBAL.Add("Categories", catParams);
                            }
                        }

                        // After the loop the whole chain exists, so the innermost category's id
                        // can be read directly; the new image is filed under that id.
                        categoryID = (int)DBAL.ExecuteNonQuery("getCategoryID",
                                new object[] { pd.CategoryPath[0], pd.ImageTable, pd.ImageTable }).Rows[0][0];

                        string tableName = "", tableField = "";
                        // An ImageTable value outside 1 to 9 leaves tableName empty, so the insert
                        // below fails and the exception is swallowed.
                        SetTables(pd.ImageTable, ref tableName, ref tableField);

                        DBAL.Add(tableName, new object[] { ImageFileStream.ToArray(), categoryID });

                        // Each gallery form is told to look for new items, whichever table
                        // received the image, so the frame and clipart forms stay in step with the
                        // database.
                        CommonVariables.clipartsForm.checkNewCliparts();
                        CommonVariables.clipartsCartoonsForm.checkNewCliparts();
                        CommonVariables.clipartsShapesForm.checkNewCliparts();
                        CommonVariables.clipartsSignsForm.checkNewCliparts();
                        CommonVariables.clipartsStarsForm.checkNewCliparts();

                        CommonVariables.framesFrom.checkNewFrames();
                        CommonVariables.framesCombinationsFrom.checkNewFrames();
                        CommonVariables.framesMasksFrom.checkNewFrames();
                        CommonVariables.framesBordersFrom.checkNewFrames();

                        MessageBox.Show(this, filterMsg + " '" +
                            sFilePath.Substring(sFilePath.LastIndexOf("\\") + 1) + "' is added successfully");
                    }
                }
            }
            catch (Exception ex) { }
        }
        
        /// <summary>
        /// Turns a file extension into the singular label used in import messages. The text after
        /// the last dot is matched case-sensitively; for a name with no dot, LastIndexOf returns
        /// -1, so the whole name is compared, and an unknown extension keeps the default "Frames".
        /// </summary>
        private string getFilterMsg(string fileName)
        {
            string filterMsg = "Frames";
            try
            {
                string ext = fileName.Substring(fileName.LastIndexOf(".") + 1);
                switch (ext)
                {
                    case "lkf":
                        filterMsg = "Frame";
                        break;
                    case "lkcf":
                        filterMsg = "Combination frame";
                        break;
                    case "lkmf":
                        filterMsg = "Mask frame";
                        break;
                    case "lkib":
                        filterMsg = "Image border";
                        break;
                    case "lkc":
                        filterMsg = "Clipart";
                        break;
                    case "lksh":
                        filterMsg = "Shape and image mask";
                        break;
                    case "lkio":
                        filterMsg = "Image object";
                        break;
                    case "lks":
                        filterMsg = "Sign, title, or banner";
                        break;
                    case "lkct":
                        filterMsg = "Cartoon";
                        break;
                }
            }
            catch (Exception ex) { }
            return filterMsg;
        }

        /// <summary>
        /// Maps a numeric table id to the table holding that content and its image column; ids 1 to
        /// 9 are handled, and any other id leaves both ref strings unchanged.
        /// </summary>
        private void SetTables(int tableID, ref string tableName, ref string tableField)
        {
            switch (tableID)
            {
                case 1:
                    tableName = "Frames";
                    tableField = "Frame";
                    break;
                case 2:
                    tableName = "Combinations";
                    tableField = "Combination";
                    break;
                case 3:
                    tableName = "Masks";
                    tableField = "Mask";
                    break;
                case 4:
                    tableName = "Borders";
                    tableField = "Border";
                    break;
                case 5:
                    tableName = "Cliparts";
                    tableField = "Clipart";
                    break;
                case 6:
                    tableName = "Shapes";
                    tableField = "Shape";
                    break;
                case 7:
                    tableName = "Stars";
                    tableField = "Star";
                    break;
                case 8:
                    tableName = "Signs";
                    tableField = "Sign";
                    break;
                case 9:
                    tableName = "Cartoons";
                    tableField = "Cartoon";
                    break;
            }
        }

        /// <summary>
        /// Returns the stored images of one category in one content table. For example, tableID 1
        /// and categoryID 3 build "Select Frame, categoryID from Frames where categoryID = 3".
        /// </summary>
        private DataTable CheckExistingImage(int categoryID, int tableID)
        {
            string tableName = "", tableField = "";
            SetTables(tableID, ref tableName, ref tableField);
            return DBAL.ExecuteDatatable("Select " + tableField + ", categoryID from " + tableName + " where categoryID = " + categoryID);
        }

        /// <summary>
        /// Each import menu handler runs the import dialog and then reloads the matching gallery
        /// form, whether or not a file was added.
        /// </summary>
        private void framesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImportFiles("Frames");
            CommonVariables.framesFrom.setPictures();
        }

        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Combinations");
            CommonVariables.framesCombinationsFrom.setPictures();
        }

        private void masksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Masks");
            CommonVariables.framesMasksFrom.setPictures();
        }

        private void bordersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Borders");
            CommonVariables.framesBordersFrom.setPictures();
        }

        private void clipartsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ImportFiles("Cliparts");
            CommonVariables.clipartsForm.setCliparts();
        }

        private void shapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Shapes");
            CommonVariables.clipartsShapesForm.setCliparts();
        }

        private void starsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "Image objects" kind, with the lkio extension, is paired here with the stars
            // clipart form.
            ImportFiles("Image objects");
            CommonVariables.clipartsStarsForm.setCliparts();
        }

        public void signsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Signs");
            CommonVariables.clipartsSignsForm.setCliparts();
        }

        private void cartoonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFiles("Cartoons");
            CommonVariables.clipartsCartoonsForm.setCliparts();
        }
        
        /// <summary>
        /// Splits the status strip width not used by the loading circle between the progress bar
        /// and two labels. For a 1000-pixel strip and a 120-pixel circle, the remaining 880 pixels
        /// give the bar 880/2.2 = 400 and each label (int)(880/3.9) = 225.
        /// </summary>
        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                toolStripProgressBar1.Width = (int)((statusStrip.Width - loadingCircleToolStripMenuItem.Width) / 2.2);
                toolStripStatusLabel1.Width = (int)((statusStrip.Width - loadingCircleToolStripMenuItem.Width) / 3.9);
                toolStripStatusLabel2.Width = (int)((statusStrip.Width - loadingCircleToolStripMenuItem.Width) / 3.9);
                // Only a normal or maximized state is recorded, so MyWindowState keeps the last
                // visible state while the window is minimized.
                if (WindowState != FormWindowState.Minimized)
                {
                    MyWindowState = WindowState;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shows the trial screen on each tick. Once the open count passes 15 it is pinned at 16,
        /// the continue button is disabled, and the application exits when the modal screen closes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                frmTrailScreen frm = new frmTrailScreen();
                if (CommonVariables.BradavanOpenedTimes > 15)
                {
                    CommonVariables.BradavanOpenedTimes = 16;
                    frm.lblTrysNo.Text = "0 uses remaining, to continue you have to purchase Bradavan";
                    frm.btnContinue.Enabled = false;
                    frm.ShowDialog();
                    Application.Exit();
                }
                else
                    frm.ShowDialog();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Writes the data collected by FillAlphaImagerData to a chosen .alp file, and the dialog
        /// asks before overwriting an existing file. Unlike the other handlers here, an exception
        /// is shown to the user in a message box.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog savefile = new SaveFileDialog();
                // set filters - this can be done in properties as well
                savefile.Filter = "Alpha Imager Frames Files(*.alp)|*.alp";

                savefile.OverwritePrompt = true;

                if (savefile.ShowDialog() == DialogResult.OK)
                    AlphaSerializer.Serialize(savefile.FileName, FillAlphaImagerData());

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        
    }
}

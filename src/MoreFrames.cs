/*
 * Browses an FTP server's folders and image files through a category tree and a nine-slot grid,
 * and stores a chosen image in the database under its category path. Selecting a tree node lists
 * that folder through GetFiles and adds any new subfolders as child nodes. It then either shows
 * the children as folder icons through setFolders, or downloads the files on a background thread
 * through SetPictures and startloading. ImagesIndex is the first entry of the current page and
 * moves by nine on Next and Back. Downloaded bitmaps are cached in arlDirectoryImages in file
 * order, so going back reuses them. Clicking a folder slot selects the matching child node, which
 * reruns the listing; clicking an image slot adds missing categories for the node's path, inserts
 * or updates the image bytes and closes the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace Bradavan
{
    public partial class MoreFrames : Form
    {
        /// <summary>
        /// Results of the last listing, matched by index: strFiles holds entry names and
        /// strDirectories the detail lines that GetFiles reads to tell folders from files.
        /// </summary>
        string[] strDirectories, strFiles;
        /// <summary>
        /// arlDirectoryFiles and arlDirectoryFolders hold the names split out by GetFiles.
        /// arlDirectoryImages caches downloaded bitmaps, where position n is the image for file n,
        /// because startloading only appends in page order starting from zero.
        /// </summary>
        ArrayList arlDirectoryFiles, arlDirectoryImages,arlDirectoryFolders;
        /// <summary>
        /// First entry of the current page of nine. It is zero or a multiple of nine, and it
        /// indexes child nodes in folder view or arlDirectoryFiles in image view.
        /// </summary>
        int ImagesIndex;
        /// <summary>
        /// Replaced by each GetFiles call; SetPictures also attaches the progress form to it, and
        /// startloading closes that form.
        /// </summary>
        Ftp ftp;
        /// <summary>
        /// Text of the selected tree node, which pic_Click uses to look up the category ID that an
        /// image is filed under.
        /// </summary>
        string selectedCategory="";

        /// <summary>
        /// Background thread that startloading runs on; SetPictures creates a new one for each page
        /// load.
        /// </summary>
        Thread loadFrames = null;


        /// <summary>
        /// Lists the server's root folder and fills the All node with one child per folder before
        /// any selection happens.
        /// </summary>
        public MoreFrames()
        {
            arlDirectoryFiles = new ArrayList();
            arlDirectoryImages = new ArrayList();
            arlDirectoryFolders = new ArrayList();
            InitializeComponent();

            ImagesIndex = 0;

            

            GetFiles("All");

            // The first two folder entries of the listing are skipped. Node i - 2 gets folder i,
            // and its name is used as both text and Tag; setFolders and pic_Click match on the
            // Tag.
            for (int i = 2; i < arlDirectoryFolders.Count; i++)
            {
                tv_Categories.Nodes[0].Nodes.Add((string)arlDirectoryFolders[i]);
                tv_Categories.Nodes[0].Nodes[i - 2].Tag = (string)arlDirectoryFolders[i];
            }
            selectedCategory = "All";
        }

        /// <summary>
        /// Opens a new connection and splits one directory listing into folders and files. An empty
        /// category, or any category text containing All, leaves the connection at its default
        /// address. Otherwise the path is appended to the server address, so Nature/Trees lists
        /// SERVER_IP/Nature/Trees.
        /// </summary>
        private void GetFiles(string strCategory)
        {
            ftp = new Ftp(CommonVariables.ftbIP, CommonVariables.ftbUserName, CommonVariables.ftbPwd);
            // Both lists are rebuilt on each call, so callers see only the requested folder's
            // entries.
            arlDirectoryFiles = new ArrayList();
            arlDirectoryFolders = new ArrayList();

            if (strCategory != "" && !strCategory.Contains("All"))
                ftp.newFtpServerIP = ftp.SERVER_IP + "/" + strCategory;

            strFiles = ftp.GetFileList();
            strDirectories = ftp.GetFilesDetailList();
            if (strFiles != null)
            {
                // Entry i is a folder when detail line i starts with d in either case, which
                // relies on both listings returning the same entries in the same order. A null
                // name list leaves both lists empty.
                for (int i = 0; i < strFiles.Length; i++)
                    if (strDirectories[i].Substring(0, 1).ToLower() == "d")
                        arlDirectoryFolders.Add(strFiles[i]);
                    else
                        arlDirectoryFiles.Add(strFiles[i]);
            }
        }

        #region[UI functions]
        /// <summary>
        /// Runs on every selection, including selections made by pic_Click, and resets paging, the
        /// Back link and the image cache before listing the new folder.
        /// </summary>
        private void tv_Categories_AfterSelect(object sender, TreeViewEventArgs e)
        {
            HidePictures();
            arlDirectoryFolders = new ArrayList();
            arlDirectoryFiles = new ArrayList();
            arlDirectoryImages = new ArrayList();
            lnkBack.Enabled = false;
            ImagesIndex = 0;
            selectedCategory=tv_Categories.SelectedNode.Text;
            tv_Categories.SelectedNode.Expand();
            string strCategory = tv_Categories.SelectedNode.FullPath;
            // FullPath joins node texts with the tree's / separator. Stripping the root text and
            // then one separator turns All/Nature/Trees into Nature/Trees, and turns All into an
            // empty string that GetFiles treats as the root.
            strCategory = strCategory.Remove(0, tv_Categories.Nodes[0].Text.Length);
            try
            {
                if (strCategory.Length > 0)
                    strCategory = strCategory.Remove(0, 1);
                GetFiles(strCategory);
                bool exist = false;
                
                // More than two folder entries means there are folders beyond the two skipped
                // ones, so the node is shown in folder view; otherwise its files are shown.
                if (arlDirectoryFolders.Count > 2)
                {
                    for (int i = 2; i < arlDirectoryFolders.Count; i++)
                    {
                        // Names already present as children are not added again, so reselecting a
                        // node keeps its child list free of duplicates.
                        for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                            if (tv_Categories.SelectedNode.Nodes[j].Text == (string)arlDirectoryFolders[i])
                                exist = true;
                        if (!exist)
                        {
                            tv_Categories.SelectedNode.Nodes.Add((string)arlDirectoryFolders[i]).Tag = (string)arlDirectoryFolders[i];
                        }
                        // exist is reset for each folder, so one match does not suppress later
                        // additions.
                        exist=false;
                    }
                    setFolders();
                    // This overrides the value that setFolders just set from the child-node count.
                    lnkNext.Enabled=  arlDirectoryFolders.Count > 9;
                }

                else
                {
                    if (arlDirectoryFiles != null)
                        SetPictures();
                    // SetPictures returns as soon as the download thread starts, so Next is set
                    // while images are still loading; the form stays disabled until that thread
                    // finishes.
                    lnkNext.Enabled = arlDirectoryFiles.Count > 9;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows up to nine children of the selected node, starting at ImagesIndex, as folder icons
        /// with name labels. Every slot gets the same folder image, but only slots with a child
        /// behind them become visible; for example, 11 children on page index 9 show slots 1 and 2
        /// only.
        /// </summary>
        private void setFolders()
        {
            HidePictures();

            lnkNext.Enabled = tv_Categories.SelectedNode.Nodes.Count > 9;

            PictureBox pic;
            pic = pic1;
            pic.Image = pic2.Image = pic3.Image = pic4.Image = pic5.Image = pic6.Image = pic7.Image = pic8.Image = pic9.Image = Bradavan.Properties.Resources.Folder_Back;
            

            if (ImagesIndex < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic1.Visible = true;
                lbl_F1.Visible = true;
                // The child's Tag is stored on the picture, and pic_Click compares it to pick the
                // node to open.
                pic1.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex].Tag.ToString();
                lbl_F1.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex].Tag.ToString();
            }
            if (ImagesIndex + 1 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic2.Visible = true;
                lbl_F2.Visible = true;
                pic2.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 1].Tag.ToString();
                lbl_F2.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 1].Tag.ToString();
            }
            if (ImagesIndex + 2 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic3.Visible = true;
                lbl_F3.Visible = true;
                pic3.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 2].Tag.ToString();
                lbl_F3.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 2].Tag.ToString();
            }
            if (ImagesIndex + 3 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic4.Visible = true;
                lbl_F4.Visible = true;
                pic4.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 3].Tag.ToString();
                lbl_F4.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 3].Tag.ToString();
            }
            if (ImagesIndex + 4 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic5.Visible = true;
                lbl_F5.Visible = true;
                pic5.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 4].Tag.ToString();
                lbl_F5.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 4].Tag.ToString();
            }
            if (ImagesIndex + 5 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic6.Visible = true;
                lbl_F6.Visible = true;
                pic6.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 5].Tag.ToString();
                lbl_F6.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 5].Tag.ToString();
            }
            if (ImagesIndex + 6 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic7.Visible = true;
                lbl_F7.Visible = true;
                pic7.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 6].Tag.ToString();
                lbl_F7.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 6].Tag.ToString();

            }
            if (ImagesIndex + 7 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic8.Visible = true;
                lbl_F8.Visible = true;
                pic8.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 7].Tag.ToString();
                lbl_F8.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 7].Tag.ToString();
            }
            if (ImagesIndex + 8 < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic9.Visible = true;
                lbl_F9.Visible = true;
                pic9.Tag = tv_Categories.SelectedNode.Nodes[ImagesIndex + 8].Tag.ToString();
                lbl_F9.Text = tv_Categories.SelectedNode.Nodes[ImagesIndex + 8].Tag.ToString();
            }
        }
        /// <summary>
        /// Hides all nine slots and labels, so a page shows only the slots that are refilled.
        /// </summary>
        private void HidePictures()
        {
            lbl_F1.Visible = false;
            lbl_F2.Visible = false;
            lbl_F3.Visible = false;
            lbl_F4.Visible = false;
            lbl_F5.Visible = false;
            lbl_F6.Visible = false;
            lbl_F7.Visible = false;
            lbl_F8.Visible = false;
            lbl_F9.Visible = false;
            pic1.Visible = false;
            pic2.Visible = false;
            pic3.Visible = false;
            pic4.Visible = false;
            pic5.Visible = false;
            pic6.Visible = false;
            pic7.Visible = false;
            pic8.Visible = false;
            pic9.Visible = false;
        }
        /// <summary>
        /// Can be called from the loader thread; it re-enters itself through Invoke, so the control
        /// is only touched on the UI thread.
        /// </summary>
        private void setThumbnail(PictureBox picture, Bitmap bit)
        {
            if (picture.InvokeRequired)
            {
                picture.Invoke((MethodInvoker)delegate { setThumbnail(picture, bit); });
                return;
            }
            double imageRatio = 0;
            // Scales to the slot's width and keeps the aspect ratio: a 400 by 300 bitmap in a
            // 100-pixel-wide slot gives a ratio of 4 and a 100 by 75 thumbnail.
            imageRatio = (double)bit.Width / (double)picture.Width;
            picture.Image = bit.GetThumbnailImage(picture.Width, (int)(bit.Height / imageRatio), null, IntPtr.Zero);
            picture.Visible = true;           
        }
        /// <summary>
        /// Disabling the form blocks tree, paging and picture clicks while the loader thread reads
        /// ImagesIndex and appends to arlDirectoryImages. Refresh paints the disabled state and the
        /// progress window before the thread starts.
        /// </summary>
        private void SetPictures()
        {
            this.Enabled = false;
            // The progress window is sized with the folder's total file count, not the page size.
            ftp.progressForm = new Progress_Form(arlDirectoryFiles.Count);
            ftp.progressForm.Show();
            this.Refresh();
            loadFrames = new Thread(new ThreadStart(startloading));
            loadFrames.Start();
        }

        /// <summary>
        /// Fills the nine slots for the page at ImagesIndex on a background thread, downloading
        /// only the files that are not yet cached.
        /// </summary>
        public void startloading()
        {
            this.Invoke(new MethodInvoker(HidePictures));
            try
            {
                // Every slot k follows the same rule: if a file exists at ImagesIndex + k and the
                // cache is shorter than that position, the file is downloaded and appended.
                // Appending lands at the right position because pages load in order from zero.
                // After page 0 the cache holds 9 images, page 9 appends positions 9 to 17, and
                // Back to 0 reads the cache without downloading.
                if (ImagesIndex < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex]));
                    }
                    setThumbnail(pic1, (Bitmap)arlDirectoryImages[ImagesIndex]);
                }
                if (ImagesIndex + 1 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 1 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 1]));
                    }
                    setThumbnail(pic2, (Bitmap)arlDirectoryImages[ImagesIndex + 1]);
                }
                if (ImagesIndex + 2 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 2 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 2]));
                    }
                    setThumbnail(pic3, (Bitmap)arlDirectoryImages[ImagesIndex + 2]);
                }
                if (ImagesIndex + 3 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 3 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 3]));
                    }
                    setThumbnail(pic4, (Bitmap)arlDirectoryImages[ImagesIndex + 3]);
                }
                if (ImagesIndex + 4 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 4 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 4]));
                    }
                    setThumbnail(pic5, (Bitmap)arlDirectoryImages[ImagesIndex + 4]);
                }
                if (ImagesIndex + 5 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 5 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 5]));
                    }
                    setThumbnail(pic6, (Bitmap)arlDirectoryImages[ImagesIndex + 5]);
                }
                if (ImagesIndex + 6 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 6 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 6]));
                    }
                    setThumbnail(pic7, (Bitmap)arlDirectoryImages[ImagesIndex + 6]);
                }
                if (ImagesIndex + 7 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 7 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 7]));
                    }
                    setThumbnail(pic8, (Bitmap)arlDirectoryImages[ImagesIndex + 7]);
                }
                if (ImagesIndex + 8 < arlDirectoryFiles.Count)
                {
                    if (ImagesIndex + 8 >= arlDirectoryImages.Count)
                    {
                        Thread.Sleep(50);
                        arlDirectoryImages.Add(ftp.Download((string)arlDirectoryFiles[ImagesIndex + 8]));
                    }
                    setThumbnail(pic9, (Bitmap)arlDirectoryImages[ImagesIndex + 8]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The progress form is copied into a local before Invoke. Closing it and
                // re-enabling the form happen on the UI thread whether loading succeeded or
                // failed.
                Progress_Form progress = ftp.progressForm;
                this.Invoke((MethodInvoker)delegate { progress.Close(); this.Enabled = true; });
            }
        }
        /// <summary>
        /// In folder view a click opens the clicked folder; in image view it saves the clicked
        /// image to the database.
        /// </summary>
        private void pic_Click(object sender, EventArgs e)
        {
            // Child nodes mean the grid shows folders. Setting SelectedNode raises AfterSelect,
            // which lists that folder.
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
            {
                string key = ((PictureBox)sender).Tag.ToString();
                for (int i = 0; i < tv_Categories.SelectedNode.Nodes.Count; i++)
                {
                    if (tv_Categories.SelectedNode.Nodes[i].Tag.ToString() == key)
                    {
                        tv_Categories.SelectedNode = tv_Categories.SelectedNode.Nodes[i];
                        break;
                    }

                }
            }
            else
            {
                String fullPath = tv_Categories.SelectedNode.FullPath;
                String [] strCategories=null;
                DataTable countCategory;
                int? parentCegoryID=null;
                // Segment 0 is the root text and is skipped. For All/Nature/Trees, Nature is added
                // with no parent, and Trees with the ID of Nature looked up by name. Parents are
                // handled first, so a parent's row exists when the child needs its ID.
                strCategories = fullPath.Split('/');
                for (int i = 1; i < strCategories.Length; i++)
                {
                    countCategory = DBAL.ExecuteNonQuery("CategoryCount", strCategories[i]);
                    if (i == 1)//root parent
                        parentCegoryID = null;
                    else
                        parentCegoryID = (int) DBAL.ExecuteNonQuery("getCategoryID", strCategories[i-1]).Rows[0][0];

                    // A category is only added when the count query returns zero for its name, so
                    // repeated saves do not add it twice.
                    if ((int)countCategory.Rows[0][0] == 0)
                    {
                        DBAL.Add("Categories",strCategories[i],parentCegoryID);

                    }
                }

                try
                {

                    //get the picture as an array of bytes
                    MemoryStream stream = new MemoryStream();
                    // slot is the clicked picture's position, 0 to 8, in the grid, so ImagesIndex
                    // + slot is the clicked file's position in the cache.
                    int slot = Array.IndexOf(new PictureBox[] { pic1, pic2, pic3, pic4, pic5, pic6, pic7, pic8, pic9 }, sender);
                    ((Bitmap)arlDirectoryImages[ImagesIndex + slot]).Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    byte[] frameArray = stream.GetBuffer();

                    //check if frame is in database:
                    DataTable resultTableForFrameID=DBAL.ExecuteNonQuery("getFrameID",frameArray);
                    // The lookup is by image bytes. No row means a new image filed under the
                    // selected node's category; otherwise the existing row is updated with these
                    // bytes.
                    if (resultTableForFrameID.Rows.Count == 0)
                    {
                        //frame not in the database:add it
                        DBAL.Add("Images",frameArray, (int)DBAL.ExecuteNonQuery("getCategoryID", selectedCategory).Rows[0][0]);
                        

                    }
                    else
                    {
                        DBAL.Update("Images",(int)resultTableForFrameID.Rows[0][0], frameArray);

                    }

                    MessageBox.Show("Frame Added Successfully");
                }
                catch (Exception)
                {

                }
                // The form closes after an image click whether or not saving succeeded.
                Close();
            }

        }


        private void lnkNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Pages move by nine entries. For example, with 20 files Next stays enabled at index 9
            // (9 + 9 = 18 < 20) and is disabled at index 18 (27 >= 20).
            ImagesIndex += 9;
            // Folder view pages over child nodes, and image view pages over files.
            int count = tv_Categories.SelectedNode.Nodes.Count > 0 ? tv_Categories.SelectedNode.Nodes.Count : arlDirectoryFiles.Count;
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
                setFolders();
            else
                SetPictures();
            // Runs after setFolders, which has already set Next from the total count, so this
            // check decides the final state in both views.
            if (ImagesIndex + 9 >= count)
                lnkNext.Enabled = false;
            lnkBack.Enabled = true;
        }

        private void lnkBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            // Back is only enabled after Next, so stepping back by nine never goes below zero;
            // from index 9 it returns to 0 and disables Back.
            ImagesIndex -= 9;
            if (tv_Categories.SelectedNode.Nodes.Count > 0)
                setFolders();
            else
                SetPictures();
            if (ImagesIndex == 0)
                lnkBack.Enabled = false;
            // Next is re-enabled unconditionally, since any page before the current one has at
            // least one page after it.
            lnkNext.Enabled = true;
        }
        #endregion
    }
}

/*
 * Lets the user browse clip-art folders on an FTP server and pick one image to save to the
 * database. Folders appear as nodes under the "All" root of the tree and fill a 3x3 grid nine at a
 * time. A category with child folders shows folder icons, and clicking one selects that child
 * node, which loads the next listing. Otherwise the grid downloads that page's images as
 * thumbnails, and clicking one stores the category path and the image bytes through DBAL, then
 * closes the form. ImagesIndex and the file, folder and image lists are shared by the tree
 * handler, paging links, loader and click handler.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Threading;

namespace Bradavan
{

	/// <summary>
	/// Browses the clip-art frames on the server by category.
	/// </summary>
	public class MoreCliparts : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel pnlCategories;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TreeView tv_Categories;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The nine label/picture pairs form a 3x3 grid in row order: pic1 to pic3 on top, pic7 to
		/// pic9 at the bottom. Slot k shows item ImagesIndex + k - 1 of the current page.
		/// </summary>
		private System.Windows.Forms.Label lbl_F3;
		private System.Windows.Forms.PictureBox pic1;
		private System.Windows.Forms.Label lbl_F6;
		private System.Windows.Forms.PictureBox pic2;
		private System.Windows.Forms.Label lbl_F9;
		private System.Windows.Forms.PictureBox pic3;
		private System.Windows.Forms.Label lbl_F8;
		private System.Windows.Forms.PictureBox pic4;
		private System.Windows.Forms.Label lbl_F7;
		private System.Windows.Forms.PictureBox pic5;
		private System.Windows.Forms.Label lbl_F4;
		private System.Windows.Forms.PictureBox pic6;
		private System.Windows.Forms.Label lbl_F5;
		private System.Windows.Forms.PictureBox pic7;
		private System.Windows.Forms.Label lbl_F2;
		private System.Windows.Forms.PictureBox pic8;
		private System.Windows.Forms.Label lbl_F1;
		private System.Windows.Forms.PictureBox pic9;
		private System.Windows.Forms.LinkLabel lnkBack;
		private System.Windows.Forms.LinkLabel lnkNext;
        private ImageList imageList1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raw detail lines from the same listing as strFiles, read in parallel by index. GetFiles
        /// uses only the first character of each.
        /// </summary>
        private string[] strDirectories;
        private string[] strFiles;
        /// <summary>
        /// Names of the non-folder entries in the current category. Entry i is the file behind
        /// cached image i in arlDirectoryImages.
        /// </summary>
        private ArrayList arlDirectoryFiles;
        /// <summary>
        /// Downloaded bitmaps cached by file index. Only tv_Categories_AfterSelect and the
        /// constructor reset it, so paging back reuses images already fetched.
        /// </summary>
        private ArrayList arlDirectoryImages;
        /// <summary>
        /// Folder entries in listing order. The first two are skipped wherever the list is turned
        /// into tree nodes.
        /// </summary>
        private ArrayList arlDirectoryFolders;
        /// <summary>
        /// Index of the first item on the current page. It moves in steps of 9 from 0.
        /// </summary>
        private int ImagesIndex;
        /// <summary>
        /// Text of the selected node, so only its last path segment. pic_Click looks up the
        /// category id for a new image with it.
        /// </summary>
        private string selectedCategory = "";
        /// <summary>
        /// Replaced on every GetFiles call. SetPictures and startloading use the instance from the
        /// latest listing.
        /// </summary>
        private Ftp ftp;
        private System.Threading.Thread loadFrames = null;

		/// <summary>
		/// Loads the server's top-level listing and adds its folders under the root "All" node.
		/// Nothing is shown in the grid until a node is selected.
		/// </summary>
		public MoreCliparts()
		{
            arlDirectoryFiles = new ArrayList();
            arlDirectoryImages = new ArrayList();
            arlDirectoryFolders = new ArrayList();
			InitializeComponent();
            ImagesIndex = 0;
            GetFiles("All");
            // Skips the first two folder entries, as tv_Categories_AfterSelect does, so entry 2
            // becomes child node 0; hence the j - 2 index.
            for (int j = 2; j < arlDirectoryFolders.Count; j++)
            {
                tv_Categories.Nodes[0].Nodes.Add((string)arlDirectoryFolders[j]);
                tv_Categories.Nodes[0].Nodes[j - 2].Tag = (string)arlDirectoryFolders[j];
            }
            selectedCategory = "All";

            
		}
	    #region Nested Methods
        /// <summary>
        /// Lists one server directory and splits its entries into folders and files. It replaces
        /// both lists and the Ftp instance but leaves the image cache alone.
        /// </summary>
        private void GetFiles(string strCategory)
        {
            ftp = new Ftp();
                arlDirectoryFiles = new ArrayList();
                arlDirectoryFolders = new ArrayList();
                // The subpath is used only when it is non-empty and does not contain "All"
                // anywhere. Otherwise the listing comes from SERVER_IP itself, which is how the
                // root node and the constructor's "All" reach the top level.
                if (strCategory != "" && !strCategory.Contains("All"))
                    ftp.newFtpServerIP = ftp.SERVER_IP + "/" + strCategory;
                strFiles = ftp.GetFileList();
                // Entry i is classed by detail line i, so the two listings must come back in the
                // same order. If the name list is null, both lists stay empty.
                strDirectories = ftp.GetFilesDetailList();
                if (strFiles != null)
                {
                    for (int i = 0; i < strFiles.Length; i++)
                    {
                        // A detail line starting with "d" or "D" marks a directory; every other
                        // entry counts as a file.
                        if (strDirectories[i].Substring(0, 1).ToLower() == "d")
                            arlDirectoryFolders.Add(strFiles[i]);
                        else
                            arlDirectoryFiles.Add(strFiles[i]);
                    }
                }
        }
	    /// <summary>
	    /// Resets paging and the image cache, then lists the selected node's folder. It shows
	    /// folder icons if the listing has subfolders and image thumbnails otherwise. Any failure
	    /// is reported in a message box.
	    /// </summary>
	    private void tv_Categories_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
            HidePictures();
            arlDirectoryFolders = new ArrayList();
            arlDirectoryFiles = new ArrayList();
            arlDirectoryImages = new ArrayList();
            lnkBack.Enabled = false;
            ImagesIndex = 0;
            selectedCategory = tv_Categories.SelectedNode.Text;
            tv_Categories.SelectedNode.Expand();
            string strPath = tv_Categories.SelectedNode.FullPath;
            // Turns the tree path into a server subpath. "All/Animals/Cats" loses "All" to give
            // "/Animals/Cats", and the leading slash is dropped next to give "Animals/Cats". The
            // root alone becomes "", which GetFiles reads as the top level.
            strPath = strPath.Remove(0, tv_Categories.Nodes[0].Text.Length);
            try
            {
                if (strPath.Length > 0)
                    strPath = strPath.Remove(0, 1);
                GetFiles(strPath);
                bool found = false;
                // More than two folder entries means at least one real subfolder once the first
                // two are skipped.
                if (arlDirectoryFolders.Count > 2)
                {
                    for (int i = 2; i < arlDirectoryFolders.Count; i++)
                    {
                        // Checks existing child text first, so selecting the same node again does
                        // not add duplicate children.
                        for (int j = 0; j < tv_Categories.SelectedNode.Nodes.Count; j++)
                            if (tv_Categories.SelectedNode.Nodes[j].Text == (string)arlDirectoryFolders[i])
                                found = true;
                        if (!found)
                        {
                            tv_Categories.SelectedNode.Nodes.Add((string)arlDirectoryFolders[i]).Tag = (string)arlDirectoryFolders[i];
                        }
                        found = false;
                    }
                    setFolders();
                    // Overrides the Next state setFolders just set from the child node count; here
                    // the listing's folder entry count decides.
                    lnkNext.Enabled = arlDirectoryFolders.Count > 9;
                }
                else
                {
                    if (arlDirectoryFiles != null)
                        SetPictures();
                    // For example, 12 files enable Next, since a second page holds files 9 to 11.
                    lnkNext.Enabled = arlDirectoryFiles.Count > 9;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}
        /// <summary>
        /// Draws the selected node's children from ImagesIndex onward as folder icons. Each visible
        /// picture's Tag holds the child node's Tag, so pic_Click can find the child again.
        /// </summary>
        private void setFolders()
        {
            HidePictures();
            lnkNext.Enabled = tv_Categories.SelectedNode.Nodes.Count > 9;
            PictureBox[] arrPictures = new PictureBox[9] { pic1, pic2, pic3, pic4, pic5, pic6, pic7, pic8, pic9 };
            foreach (PictureBox pb in arrPictures)
            {
                // Every slot gets the folder image, but only slots with a matching child are made
                // visible below.
                pb.Image = Bradavan.Properties.Resources.Folder_Back;
            }
            if (ImagesIndex < tv_Categories.SelectedNode.Nodes.Count)
            {
                pic1.Visible = true;
                lbl_F1.Visible = true;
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
        /// Scales the bitmap to the box's width while keeping its aspect ratio.
        /// </summary>
        private void setThumbnail(PictureBox picture, Bitmap bit)
        {
            
            double rat=0;
            rat = (double)bit.Width / picture.Width;
            // Example: a 400x300 bitmap in a 100-wide box gives rat = 4, so the thumbnail is
            // 100x75.
            picture.Image = bit.GetThumbnailImage(picture.Width, (int)(bit.Height / rat), null, new IntPtr());
            picture.Visible = true;
        }
        /// <summary>
        /// Shows a progress form sized to the file count, then starts a worker thread that loads the
        /// current page on the UI thread. The load closes the progress form when it finishes.
        /// </summary>
        private void SetPictures()
        {
                ftp.progressForm = new Progress_Form(arlDirectoryFiles.Count);
                ftp.progressForm.Show();
                this.Refresh();
                loadFrames = new Thread(new ThreadStart(startloading));
                loadFrames.Start();
        }
        /// <summary>
        /// Fills the grid with the thumbnails for the current page, downloading only images not yet
        /// cached. The whole body runs on the UI thread.
        /// </summary>
        public void startloading()
        {
            // On the worker thread this marshals the call to the UI thread and waits for it. The
            // worker does nothing more afterwards.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(startloading));
                return;
            }
            HidePictures();
            try
            {
                if (ImagesIndex < arlDirectoryFiles.Count)
                {
                    // The cache is filled by appending, so a download must land at index
                    // ImagesIndex + k. This holds because pages are visited in steps of 9 from 0
                    // after each reset. Page 0 caches 0 to 8, and Next then appends 9 to 17.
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
            catch(Exception ex)
            {
                // A failed download or cast stops the remaining slots of the page, so later
                // pictures stay hidden.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the progress form on success and on failure alike.
                ftp.progressForm.Close();
            }
        }
		/// <summary>
		/// A click on a folder icon moves into that child category. A click on an image records the
		/// category chain and the image in the database, then closes the form.
		/// </summary>
		private void pic_Click(object sender, System.EventArgs e)
		{

			if(tv_Categories.SelectedNode.Nodes.Count>0)
			{
				string temp=((PictureBox)sender).Tag.ToString();
				for(int i=0;i<tv_Categories.SelectedNode.Nodes.Count;i++)
				{
					if(tv_Categories.SelectedNode.Nodes[i].Tag.ToString()==temp)
					{
						// Setting SelectedNode raises AfterSelect, which loads the chosen child's
						// listing and redraws the grid.
						tv_Categories.SelectedNode=tv_Categories.SelectedNode.Nodes[i];
						break;
					}
				}
			}
			else
			{
				string path=tv_Categories.SelectedNode.FullPath;
				// Splits on '/', the tree's PathSeparator, so directories[0] is the root "All".
				string[] directories=path.Split('/');
				int? catid=null;
				// Walks the path top-down from the first real level. A missing level is added with
				// the id of the level above, and that parent is inserted in an earlier pass so
				// getCategoryID can find it.
				for(int i=1;i<directories.Length;i++)
				{
					DataTable dt = DBAL.ExecuteNonQuery("CategoryCount",directories[i]);
					if (i!=1)
					{
                        // The top level gets a null parent; each deeper level's parent is the id
                        // found for directories[i - 1].
                        catid = (Int32)DBAL.ExecuteNonQuery("getCategoryID", directories[i - 1]).Rows[0][0];
					}
					else
						catid=null;
					if((int)dt.Rows[0][0]==0)
					{
						DBAL.Add("Categories",directories[i],catid);
					}
				}
				try
				{
					MemoryStream memoryStream = new MemoryStream();
					// The clicked box's position in the grid picks the image: slot 4 on the page
					// starting at 9 reads cached image 13.
					int slot = Array.IndexOf(new PictureBox[] { pic1, pic2, pic3, pic4, pic5, pic6, pic7, pic8, pic9 }, sender);
					((Bitmap)arlDirectoryImages[ImagesIndex + slot]).Save(memoryStream,System.Drawing.Imaging.ImageFormat.Png);
					byte[] ar = memoryStream.GetBuffer();
					// Looks for an existing frame by its PNG bytes. A match is updated in place,
					// and no match inserts a new row under the selected category.
					DataTable dt= DBAL.ExecuteNonQuery("getFrameID",ar);
					if(dt.Rows.Count==0)
					{
                        DBAL.Add("Images", ar, (Int32)DBAL.ExecuteNonQuery("getCategoryID", selectedCategory).Rows[0][0]);
					}
					else
                        DBAL.Update("Images", (Int32)dt.Rows[0][0], ar);
					MessageBox.Show("Frame Added Successfully");
						
				}
                catch (Exception){}
				// The form closes whether or not the save above succeeded.
				Close();
			}
		}
		private void lnkNext_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Advances one page of nine. The selected node's child count decides whether folders
			// or images are paged.
			ImagesIndex+=9;
			if(tv_Categories.SelectedNode.Nodes.Count>0)
				setFolders();
			else
				SetPictures();
			// Disables Next when no file or folder lies beyond the page now shown. Example: with 20
			// files, index 9 keeps Next enabled (18 < 20). Index 18 shows files 18 and 19, then
			// disables it (27 >= 20).
			if(ImagesIndex+9>=(tv_Categories.SelectedNode.Nodes.Count>0?tv_Categories.SelectedNode.Nodes.Count:arlDirectoryFiles.Count))
				lnkNext.Enabled=false;
			lnkBack.Enabled=true;
		}
		private void lnkBack_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Goes back one page. When the page holds images, the cached bitmaps are reused
			// without downloading again.
			ImagesIndex-=9;
			if(tv_Categories.SelectedNode.Nodes.Count>0)
				setFolders();
			else
				SetPictures();
			// Back stays enabled on every page but the first; Next is enabled because a later page
			// now exists.
			if(ImagesIndex==0)
				lnkBack.Enabled=false;
			lnkNext.Enabled=true;
		}
		#endregion
        #region PreDeveloped Code

        /// <summary>
        /// Disposes the components container, which owns imageList1, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("All");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreCliparts));
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tv_Categories = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_F3 = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbl_F6 = new System.Windows.Forms.Label();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.lbl_F9 = new System.Windows.Forms.Label();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.lbl_F8 = new System.Windows.Forms.Label();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.lbl_F7 = new System.Windows.Forms.Label();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.lbl_F4 = new System.Windows.Forms.Label();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.lbl_F5 = new System.Windows.Forms.Label();
            this.pic7 = new System.Windows.Forms.PictureBox();
            this.lbl_F2 = new System.Windows.Forms.Label();
            this.pic8 = new System.Windows.Forms.PictureBox();
            this.lbl_F1 = new System.Windows.Forms.Label();
            this.pic9 = new System.Windows.Forms.PictureBox();
            this.lnkBack = new System.Windows.Forms.LinkLabel();
            this.lnkNext = new System.Windows.Forms.LinkLabel();
            this.pnlCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCategories
            // 
            this.pnlCategories.Controls.Add(this.pictureBox1);
            this.pnlCategories.Controls.Add(this.tv_Categories);
            this.pnlCategories.Controls.Add(this.panel1);
            this.pnlCategories.Location = new System.Drawing.Point(4, 8);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(557, 406);
            this.pnlCategories.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Bradavan.Properties.Resources.line;
            this.pictureBox1.Location = new System.Drawing.Point(129, -12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 453);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // tv_Categories
            // 
            this.tv_Categories.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tv_Categories.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tv_Categories.ImageIndex = 0;
            this.tv_Categories.ImageList = this.imageList1;
            this.tv_Categories.Location = new System.Drawing.Point(3, 3);
            this.tv_Categories.Name = "tv_Categories";
            treeNode1.Name = "ndAll";
            treeNode1.Tag = "All";
            treeNode1.Text = "All";
            this.tv_Categories.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv_Categories.PathSeparator = "/";
            this.tv_Categories.SelectedImageIndex = 0;
            this.tv_Categories.Size = new System.Drawing.Size(120, 381);
            this.tv_Categories.TabIndex = 7;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "nodeallclose.gif");
            this.imageList1.Images.SetKeyName(1, "node1close.gif");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(141, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 400);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_F3);
            this.groupBox1.Controls.Add(this.pic1);
            this.groupBox1.Controls.Add(this.lbl_F6);
            this.groupBox1.Controls.Add(this.pic2);
            this.groupBox1.Controls.Add(this.lbl_F9);
            this.groupBox1.Controls.Add(this.pic3);
            this.groupBox1.Controls.Add(this.lbl_F8);
            this.groupBox1.Controls.Add(this.pic4);
            this.groupBox1.Controls.Add(this.lbl_F7);
            this.groupBox1.Controls.Add(this.pic5);
            this.groupBox1.Controls.Add(this.lbl_F4);
            this.groupBox1.Controls.Add(this.pic6);
            this.groupBox1.Controls.Add(this.lbl_F5);
            this.groupBox1.Controls.Add(this.pic7);
            this.groupBox1.Controls.Add(this.lbl_F2);
            this.groupBox1.Controls.Add(this.pic8);
            this.groupBox1.Controls.Add(this.lbl_F1);
            this.groupBox1.Controls.Add(this.pic9);
            this.groupBox1.Controls.Add(this.lnkBack);
            this.groupBox1.Controls.Add(this.lnkNext);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(404, 400);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "All Frames";
            // 
            // lbl_F3
            // 
            this.lbl_F3.AutoSize = true;
            this.lbl_F3.Location = new System.Drawing.Point(307, 131);
            this.lbl_F3.Name = "lbl_F3";
            this.lbl_F3.Size = new System.Drawing.Size(35, 13);
            this.lbl_F3.TabIndex = 19;
            this.lbl_F3.Text = "label1";
            this.lbl_F3.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic1.Location = new System.Drawing.Point(28, 30);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(100, 98);
            this.pic1.TabIndex = 0;
            this.pic1.TabStop = false;
            this.pic1.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F6
            // 
            this.lbl_F6.AutoSize = true;
            this.lbl_F6.Location = new System.Drawing.Point(307, 243);
            this.lbl_F6.Name = "lbl_F6";
            this.lbl_F6.Size = new System.Drawing.Size(35, 13);
            this.lbl_F6.TabIndex = 18;
            this.lbl_F6.Text = "label1";
            this.lbl_F6.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic2.Location = new System.Drawing.Point(155, 30);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(100, 98);
            this.pic2.TabIndex = 1;
            this.pic2.TabStop = false;
            this.pic2.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F9
            // 
            this.lbl_F9.AutoSize = true;
            this.lbl_F9.Location = new System.Drawing.Point(307, 360);
            this.lbl_F9.Name = "lbl_F9";
            this.lbl_F9.Size = new System.Drawing.Size(35, 13);
            this.lbl_F9.TabIndex = 17;
            this.lbl_F9.Text = "label1";
            this.lbl_F9.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic3.Location = new System.Drawing.Point(278, 30);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(100, 98);
            this.pic3.TabIndex = 2;
            this.pic3.TabStop = false;
            this.pic3.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F8
            // 
            this.lbl_F8.AutoSize = true;
            this.lbl_F8.Location = new System.Drawing.Point(189, 360);
            this.lbl_F8.Name = "lbl_F8";
            this.lbl_F8.Size = new System.Drawing.Size(35, 13);
            this.lbl_F8.TabIndex = 16;
            this.lbl_F8.Text = "label1";
            this.lbl_F8.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic4.Location = new System.Drawing.Point(28, 145);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(100, 98);
            this.pic4.TabIndex = 3;
            this.pic4.TabStop = false;
            this.pic4.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F7
            // 
            this.lbl_F7.AutoSize = true;
            this.lbl_F7.Location = new System.Drawing.Point(63, 360);
            this.lbl_F7.Name = "lbl_F7";
            this.lbl_F7.Size = new System.Drawing.Size(35, 13);
            this.lbl_F7.TabIndex = 15;
            this.lbl_F7.Text = "label1";
            this.lbl_F7.Visible = false;
            // 
            // pic5
            // 
            this.pic5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic5.Location = new System.Drawing.Point(155, 145);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(100, 98);
            this.pic5.TabIndex = 4;
            this.pic5.TabStop = false;
            this.pic5.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F4
            // 
            this.lbl_F4.AutoSize = true;
            this.lbl_F4.Location = new System.Drawing.Point(62, 246);
            this.lbl_F4.Name = "lbl_F4";
            this.lbl_F4.Size = new System.Drawing.Size(35, 13);
            this.lbl_F4.TabIndex = 14;
            this.lbl_F4.Text = "label1";
            this.lbl_F4.Visible = false;
            // 
            // pic6
            // 
            this.pic6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic6.Location = new System.Drawing.Point(278, 145);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(100, 98);
            this.pic6.TabIndex = 5;
            this.pic6.TabStop = false;
            this.pic6.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F5
            // 
            this.lbl_F5.AutoSize = true;
            this.lbl_F5.Location = new System.Drawing.Point(189, 246);
            this.lbl_F5.Name = "lbl_F5";
            this.lbl_F5.Size = new System.Drawing.Size(35, 13);
            this.lbl_F5.TabIndex = 13;
            this.lbl_F5.Text = "label1";
            this.lbl_F5.Visible = false;
            // 
            // pic7
            // 
            this.pic7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic7.Location = new System.Drawing.Point(28, 259);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(100, 98);
            this.pic7.TabIndex = 6;
            this.pic7.TabStop = false;
            this.pic7.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F2
            // 
            this.lbl_F2.AutoSize = true;
            this.lbl_F2.Location = new System.Drawing.Point(189, 131);
            this.lbl_F2.Name = "lbl_F2";
            this.lbl_F2.Size = new System.Drawing.Size(35, 13);
            this.lbl_F2.TabIndex = 12;
            this.lbl_F2.Text = "label1";
            this.lbl_F2.Visible = false;
            // 
            // pic8
            // 
            this.pic8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic8.Location = new System.Drawing.Point(155, 259);
            this.pic8.Name = "pic8";
            this.pic8.Size = new System.Drawing.Size(100, 98);
            this.pic8.TabIndex = 7;
            this.pic8.TabStop = false;
            this.pic8.Click += new System.EventHandler(this.pic_Click);
            // 
            // lbl_F1
            // 
            this.lbl_F1.AutoSize = true;
            this.lbl_F1.Location = new System.Drawing.Point(62, 131);
            this.lbl_F1.Name = "lbl_F1";
            this.lbl_F1.Size = new System.Drawing.Size(35, 13);
            this.lbl_F1.TabIndex = 11;
            this.lbl_F1.Text = "label1";
            this.lbl_F1.Visible = false;
            // 
            // pic9
            // 
            this.pic9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic9.Location = new System.Drawing.Point(278, 259);
            this.pic9.Name = "pic9";
            this.pic9.Size = new System.Drawing.Size(100, 98);
            this.pic9.TabIndex = 8;
            this.pic9.TabStop = false;
            this.pic9.Click += new System.EventHandler(this.pic_Click);
            // 
            // lnkBack
            // 
            this.lnkBack.AutoSize = true;
            this.lnkBack.Enabled = false;
            this.lnkBack.Location = new System.Drawing.Point(18, 381);
            this.lnkBack.Name = "lnkBack";
            this.lnkBack.Size = new System.Drawing.Size(29, 13);
            this.lnkBack.TabIndex = 10;
            this.lnkBack.TabStop = true;
            this.lnkBack.Text = "Back";
            this.lnkBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBack_LinkClicked);
            // 
            // lnkNext
            // 
            this.lnkNext.AutoSize = true;
            this.lnkNext.Enabled = false;
            this.lnkNext.Location = new System.Drawing.Point(341, 381);
            this.lnkNext.Name = "lnkNext";
            this.lnkNext.Size = new System.Drawing.Size(30, 13);
            this.lnkNext.TabIndex = 9;
            this.lnkNext.TabStop = true;
            this.lnkNext.Text = "Next";
            this.lnkNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNext_LinkClicked);
            // 
            // MoreCliparts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(564, 423);
            this.Controls.Add(this.pnlCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MoreCliparts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
	}
}

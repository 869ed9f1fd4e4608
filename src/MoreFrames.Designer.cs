namespace Bradavan
{
    partial class MoreFrames
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("All");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoreFrames));
            this.lblNext = new System.Windows.Forms.LinkLabel();
            this.tv_Categories = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Location = new System.Drawing.Point(487, 435);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(45, 13);
            this.lblNext.TabIndex = 2;
            this.lblNext.TabStop = true;
            this.lblNext.Text = "Next ...";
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
            this.tv_Categories.SelectedImageIndex = 1;
            this.tv_Categories.Size = new System.Drawing.Size(120, 381);
            this.tv_Categories.TabIndex = 7;
            this.tv_Categories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Categories_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "nodeallclose.gif");
            this.imageList1.Images.SetKeyName(1, "node1close.gif");
            // 
            // pnlCategories
            // 
            this.pnlCategories.Controls.Add(this.pictureBox1);
            this.pnlCategories.Controls.Add(this.tv_Categories);
            this.pnlCategories.Controls.Add(this.panel1);
            this.pnlCategories.Location = new System.Drawing.Point(7, 7);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(557, 406);
            this.pnlCategories.TabIndex = 9;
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
            this.groupBox1.Text = "All Images";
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
            // MoreFrames
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.ClientSize = new System.Drawing.Size(564, 423);
            this.Controls.Add(this.pnlCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MoreFrames";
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

        private System.Windows.Forms.LinkLabel lblNext;
        private System.Windows.Forms.TreeView tv_Categories;
        private System.Windows.Forms.Panel pnlCategories;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_F9;
        private System.Windows.Forms.Label lbl_F8;
        private System.Windows.Forms.Label lbl_F7;
        private System.Windows.Forms.Label lbl_F4;
        private System.Windows.Forms.Label lbl_F5;
        private System.Windows.Forms.Label lbl_F2;
        private System.Windows.Forms.Label lbl_F1;
        private System.Windows.Forms.LinkLabel lnkBack;
        private System.Windows.Forms.LinkLabel lnkNext;
        private System.Windows.Forms.PictureBox pic9;
        private System.Windows.Forms.PictureBox pic8;
        private System.Windows.Forms.PictureBox pic7;
        private System.Windows.Forms.PictureBox pic6;
        private System.Windows.Forms.PictureBox pic5;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbl_F3;
        private System.Windows.Forms.Label lbl_F6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

namespace Bradavan.UserControls
{
    partial class uscRectangleSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscRectangleSelection));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkFreeSelectionAutomatic = new System.Windows.Forms.CheckBox();
            this.pnlToolbar = new System.Windows.Forms.Panel();
            this.lblZoomOut = new System.Windows.Forms.Label();
            this.lblSelectionAction = new System.Windows.Forms.Label();
            this.lblZoomIn = new System.Windows.Forms.Label();
            this.lblRectangleSelection = new System.Windows.Forms.Label();
            this.lblEllipseSelection = new System.Windows.Forms.Label();
            this.lblFreeSelection = new System.Windows.Forms.Label();
            this.lblText2 = new System.Windows.Forms.Label();
            this.lblText1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlSelection = new System.Windows.Forms.Panel();
            this.picture = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.chkFreeSelectionAutomatic);
            this.panel1.Controls.Add(this.pnlToolbar);
            this.panel1.Controls.Add(this.lblText2);
            this.panel1.Controls.Add(this.lblText1);
            this.panel1.Location = new System.Drawing.Point(4, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 446);
            this.panel1.TabIndex = 167;
            // 
            // chkFreeSelectionAutomatic
            // 
            this.chkFreeSelectionAutomatic.AutoSize = true;
            this.chkFreeSelectionAutomatic.Checked = true;
            this.chkFreeSelectionAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFreeSelectionAutomatic.Enabled = false;
            this.chkFreeSelectionAutomatic.Location = new System.Drawing.Point(57, 392);
            this.chkFreeSelectionAutomatic.Name = "chkFreeSelectionAutomatic";
            this.chkFreeSelectionAutomatic.Size = new System.Drawing.Size(182, 17);
            this.chkFreeSelectionAutomatic.TabIndex = 156;
            this.chkFreeSelectionAutomatic.Text = "Automatically select center point";
            this.chkFreeSelectionAutomatic.UseVisualStyleBackColor = true;
            this.chkFreeSelectionAutomatic.CheckedChanged += new System.EventHandler(this.chkFreeSelectionAutomatic_CheckedChanged);
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.Controls.Add(this.lblZoomOut);
            this.pnlToolbar.Controls.Add(this.lblSelectionAction);
            this.pnlToolbar.Controls.Add(this.lblZoomIn);
            this.pnlToolbar.Controls.Add(this.lblRectangleSelection);
            this.pnlToolbar.Controls.Add(this.lblEllipseSelection);
            this.pnlToolbar.Controls.Add(this.lblFreeSelection);
            this.pnlToolbar.Location = new System.Drawing.Point(56, 414);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(216, 26);
            this.pnlToolbar.TabIndex = 170;
            // 
            // lblZoomOut
            // 
            this.lblZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("lblZoomOut.Image")));
            this.lblZoomOut.Location = new System.Drawing.Point(178, 2);
            this.lblZoomOut.Name = "lblZoomOut";
            this.lblZoomOut.Size = new System.Drawing.Size(35, 22);
            this.lblZoomOut.TabIndex = 4;
            this.toolTip1.SetToolTip(this.lblZoomOut, "Zoom out");
            this.lblZoomOut.MouseLeave += new System.EventHandler(this.lblZoomOut_MouseLeave);
            this.lblZoomOut.Click += new System.EventHandler(this.lblZoomOut_Click);
            this.lblZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZoomOut_MouseDown);
            this.lblZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZoomOut_MouseUp);
            this.lblZoomOut.MouseEnter += new System.EventHandler(this.lblZoomOut_MouseEnter);
            // 
            // lblSelectionAction
            // 
            this.lblSelectionAction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSelectionAction.Image = ((System.Drawing.Image)(resources.GetObject("lblSelectionAction.Image")));
            this.lblSelectionAction.Location = new System.Drawing.Point(108, 2);
            this.lblSelectionAction.Name = "lblSelectionAction";
            this.lblSelectionAction.Size = new System.Drawing.Size(35, 22);
            this.lblSelectionAction.TabIndex = 5;
            this.lblSelectionAction.MouseLeave += new System.EventHandler(this.lblSelectionAction_MouseLeave);
            this.lblSelectionAction.Click += new System.EventHandler(this.lblSelectionAction_Click);
            this.lblSelectionAction.MouseEnter += new System.EventHandler(this.lblSelectionAction_MouseEnter);
            // 
            // lblZoomIn
            // 
            this.lblZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("lblZoomIn.Image")));
            this.lblZoomIn.Location = new System.Drawing.Point(143, 2);
            this.lblZoomIn.Name = "lblZoomIn";
            this.lblZoomIn.Size = new System.Drawing.Size(35, 22);
            this.lblZoomIn.TabIndex = 3;
            this.toolTip1.SetToolTip(this.lblZoomIn, "Zoom in");
            this.lblZoomIn.MouseLeave += new System.EventHandler(this.lblZoomIn_MouseLeave);
            this.lblZoomIn.Click += new System.EventHandler(this.lblZoomIn_Click);
            this.lblZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblZoomIn_MouseDown);
            this.lblZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblZoomIn_MouseUp);
            this.lblZoomIn.MouseEnter += new System.EventHandler(this.lblZoomIn_MouseEnter);
            // 
            // lblRectangleSelection
            // 
            this.lblRectangleSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRectangleSelection.Image = ((System.Drawing.Image)(resources.GetObject("lblRectangleSelection.Image")));
            this.lblRectangleSelection.Location = new System.Drawing.Point(3, 2);
            this.lblRectangleSelection.Name = "lblRectangleSelection";
            this.lblRectangleSelection.Size = new System.Drawing.Size(35, 22);
            this.lblRectangleSelection.TabIndex = 0;
            this.toolTip1.SetToolTip(this.lblRectangleSelection, "Rectangle selection");
            this.lblRectangleSelection.MouseLeave += new System.EventHandler(this.lblRectangleSelection_MouseLeave);
            this.lblRectangleSelection.Click += new System.EventHandler(this.lblRectangleSelection_Click);
            this.lblRectangleSelection.MouseEnter += new System.EventHandler(this.lblRectangleSelection_MouseEnter);
            // 
            // lblEllipseSelection
            // 
            this.lblEllipseSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEllipseSelection.Image = ((System.Drawing.Image)(resources.GetObject("lblEllipseSelection.Image")));
            this.lblEllipseSelection.Location = new System.Drawing.Point(38, 2);
            this.lblEllipseSelection.Name = "lblEllipseSelection";
            this.lblEllipseSelection.Size = new System.Drawing.Size(35, 22);
            this.lblEllipseSelection.TabIndex = 1;
            this.toolTip1.SetToolTip(this.lblEllipseSelection, "Ellipse selection");
            this.lblEllipseSelection.MouseLeave += new System.EventHandler(this.lblEllipseSelection_MouseLeave);
            this.lblEllipseSelection.Click += new System.EventHandler(this.lblEllipseSelection_Click);
            this.lblEllipseSelection.MouseEnter += new System.EventHandler(this.lblEllipseSelection_MouseEnter);
            // 
            // lblFreeSelection
            // 
            this.lblFreeSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFreeSelection.Image = ((System.Drawing.Image)(resources.GetObject("lblFreeSelection.Image")));
            this.lblFreeSelection.Location = new System.Drawing.Point(73, 2);
            this.lblFreeSelection.Name = "lblFreeSelection";
            this.lblFreeSelection.Size = new System.Drawing.Size(35, 22);
            this.lblFreeSelection.TabIndex = 2;
            this.toolTip1.SetToolTip(this.lblFreeSelection, "Free selection");
            this.lblFreeSelection.MouseLeave += new System.EventHandler(this.lblFreeSelection_MouseLeave);
            this.lblFreeSelection.Click += new System.EventHandler(this.lblFreeSelection_Click);
            this.lblFreeSelection.MouseEnter += new System.EventHandler(this.lblFreeSelection_MouseEnter);
            // 
            // lblText2
            // 
            this.lblText2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText2.BackColor = System.Drawing.Color.Transparent;
            this.lblText2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText2.ForeColor = System.Drawing.Color.Gray;
            this.lblText2.Location = new System.Drawing.Point(6, 42);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(309, 350);
            this.lblText2.TabIndex = 168;
            this.lblText2.Text = "1- Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test Test 1 Test \r\n\r\n2- Test 2\r\n\r\n3- Test 3";
            // 
            // lblText1
            // 
            this.lblText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText1.BackColor = System.Drawing.Color.Transparent;
            this.lblText1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.lblText1.Location = new System.Drawing.Point(2, 3);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(313, 53);
            this.lblText1.TabIndex = 169;
            this.lblText1.Text = "This Text\r\nThis Text";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.pnlSelection);
            this.panel4.Location = new System.Drawing.Point(329, 6);
            this.panel4.MinimumSize = new System.Drawing.Size(0, 446);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(459, 468);
            this.panel4.TabIndex = 170;
            // 
            // pnlSelection
            // 
            this.pnlSelection.AutoScroll = true;
            this.pnlSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSelection.BackgroundImage")));
            this.pnlSelection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSelection.Controls.Add(this.picture);
            this.pnlSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelection.Location = new System.Drawing.Point(0, 0);
            this.pnlSelection.Name = "pnlSelection";
            this.pnlSelection.Size = new System.Drawing.Size(459, 468);
            this.pnlSelection.TabIndex = 156;
            this.pnlSelection.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.pnlSelection.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // picture
            // 
            this.picture.Cursor = System.Windows.Forms.Cursors.Default;
            this.picture.Location = new System.Drawing.Point(3, 3);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(323, 295);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture.TabIndex = 155;
            this.picture.TabStop = false;
            this.picture.MouseLeave += new System.EventHandler(this.Zoom_MouseLeave);
            this.picture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picture_MouseMove);
            this.picture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picture_MouseDown);
            this.picture.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_Paint);
            this.picture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picture_MouseUp);
            this.picture.MouseEnter += new System.EventHandler(this.Zoom_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(191, 437);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 14);
            this.panel2.TabIndex = 156;
            // 
            // uscRectangleSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "uscRectangleSelection";
            this.Size = new System.Drawing.Size(793, 481);
            this.Load += new System.EventHandler(this.uscRectangleSelection_Load);
            this.SizeChanged += new System.EventHandler(this.uscRectangleSelection_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlToolbar.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox picture;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlToolbar;
        private System.Windows.Forms.Label lblRectangleSelection;
        private System.Windows.Forms.Label lblEllipseSelection;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblFreeSelection;
        private System.Windows.Forms.Label lblZoomOut;
        private System.Windows.Forms.Label lblZoomIn;
        private System.Windows.Forms.Panel pnlSelection;
        public System.Windows.Forms.Label lblSelectionAction;
        public System.Windows.Forms.CheckBox chkFreeSelectionAutomatic;
        public System.Windows.Forms.Label lblText2;
        public System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.ToolTip toolTip1;
    }
}
